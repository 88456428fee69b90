using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLRADOR.XamDataGridField;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using RALVELOR;
using ZENRARIA.Constant;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;

using static SOLREMEX.Constant.FnTateguLandaniaConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 形状マスタ登録
    /// </summary>
    /// <remarks>形状マスタの設定</remarks>
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region プライベートプロパティ

        /// <summary>
        /// 表示用データ
        /// </summary>
        private VmSugatazuSetting vmSugatazuSetting { get; set; }

        /// <summary>
        /// ユーザ情報
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// 物件情報
        /// </summary>
        private WsQueryBukenBase bukenBase { get; set; }

        /// <summary>
        /// 形状マスタフレーム情報
        /// </summary>
        private IEnumerable<UdtMstSugatazuHontaiInf> sugatazuHontaiInf { get; set; }

        /// <summary>
        /// 形状マスタ計上行情報
        /// </summary>
        private IEnumerable<UdtMstSugatazuMawariInf> sugatazuMawariInf { get; set; }

        /// <summary>
        /// 形状マスタフレーム明細情報
        /// </summary>
        private IEnumerable<UdtMstSugatazuHontaiKikakuInf> sugatazuHontaiKikakuInf { get; set; }

        /// <summary>
        /// 形状マスタ計上行明細情報
        /// </summary>
        private IEnumerable<UdtMstSugatazuMawariKikakuInf> sugatazuMawariKikakuInf { get; set; }

        /// <summary>
        /// 係数情報
        /// </summary>
        private IEnumerable<UdtMstHanyoNmInf> keisuInf { get; set; }

        /// <summary>
        /// フレーム情報
        /// </summary>
        private ObservableCollection<VmSugatazuHontaiMergeInf> sugatazuHontaiMergeInf { get; set; }

        /// <summary>
        /// 形状マスタ計上行情報
        /// </summary>
        private ObservableCollection<VmSugatazuMawariMergeInf> sugatazuMawariMergeInf { get; set; }

        /// <summary>
        /// 仕上名情報
        /// </summary>
        private IEnumerable<UdtMstShiageNmInf> shiageNmInf { get; set; }

        /// <summary>
        /// 規格名情報
        /// </summary>
        private IEnumerable<UdtMstKikakuNmInf> kamokuNmInf { get; set; }


        /// <summary>
        /// 呼出元画面のonClosedAction設定メソッド
        /// </summary>
        /// <remarks>
        /// 参照時はコールバック無
        /// </remarks>
        private System.Action onClosedAction { get; set; }

        /// <summary>
        /// 形状図画面からの問合せメソッド
        /// </summary>
        private System.Func<bool, SUGATAZU_REQUEST_TYPE> valueSelectContactAction { get; set; }

        /// <summary>
        /// 形状図画面にデータを返却する場合
        /// </summary>
        private System.Action<DObjSugatazuMasterInf> valueSelectCallbackAction { get; set; }

        /// <summary>
        /// 本画面の処理モード
        /// </summary>
        private SHORI_MODE shoriMode { get; set; }

        /// <summary>
        /// 形状塗装係数情報
        /// </summary>
        private IList<VmMappedImage<int?>> sugatazuTosoKeisu { get; set; }

        /// <summary>
        /// 計上行列表示カラム用情報
        /// </summary>
        private Dictionary<int, DObjColumnSetting> sugatazuMawariColumnSetting { get; set; }

        /// <summary>
        /// 計上行列表示カラム用幅情報
        /// </summary>
        private Dictionary<int, DObjColumnSetting> sugatazuMawariColumnWidthInf { get; set; }

        #region キー情報

        /// <summary>
        /// 形状図画面のページ番号
        /// </summary>
        private int sugatazuKeijoPage { get; set; }

        /// <summary>
        /// マスタ種別
        /// </summary>
        private FnCommonConstant.MASTER_SHUBETSU masterShubetsu { get; set; }

        /// <summary>
        /// 呼出元モード
        /// </summary>
        private FnCommonConstant.YOBIDASHI_MODE yobidashiMode { get; set; }

        /// <summary>
        /// フレーム作成番号
        /// </summary>
        private int sugatazuNo { get; set; }

        /// <summary>
        /// 仮計上行番号
        /// </summary>
        /// <remarks>更新前の計上行入力番号</remarks>
        private int kariSugatazuMawariNo { get; set; }

        /// <summary>
        /// モードフラグ
        /// </summary>
        /// <remarks>形状、計上行別なのか、処理全体(すべての形状を含む)なのか</remarks>
        private bool exectuteMode { get; set; }

        #endregion

        #region コードマスタにある情報

        /// <summary>
        /// 図面属性
        /// </summary>
        private IEnumerable<UdtMstHanyoNmInf> menType { get; set; }

        #endregion

        #region 自身の値を保存

        /// <summary>
        /// 掃き出しチェックを変更した時に画面上表示の編集を破棄するか確認するために使用
        /// </summary>
        /// <remarks>チェックを操作した後に、確認で破棄しなかった場合は元の値に戻すために使用する</remarks>
        private bool haitaChecked { get; set; }

        #endregion

        #region 入力を伴う一次処理

        /// <summary>
        /// 行削除、行挿入時にカーソル移動位置を指定する
        /// </summary>
        /// <remarks>0:なし、1:フレームの掃き出し、2:計上行の掃き出し</remarks>
        private int newLineAdd { get; set; }

        /// <summary>
        /// 画面を閉じて良いか
        /// </summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// 計上行グリッドの値編集前を保持する
        /// </summary>
        private Dictionary<string, object> mawariEditStartValues { get; set; }

        #endregion

        /// <summary>
        /// セル値編集補助クラス
        /// </summary>
        private CellValueEditorUtility cellValueEditorHelper { get; set; }

        /// <summary>
        /// 画面ロード完了通知
        /// </summary>
        private Action notificateWindowLoaded { get; set; }
        
        #endregion

        #region 初期処理
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>初期化処理を行います</remarks>
        private S170_001_SugatazuMaster()
        {
            //InitializeComponentメソッドはXAMLで定義したコントロールをインスタンス化
            InitializeComponent();

            //データグリッドの書式
            sugatazuDataInfoGrid.SettingDefaultProperties();
            setInitialize();
            //姿図選択時に表示データを初期化
            sugatazuList.SelectionChanged += (s, e) => Initializer();

            cellValueEditorHelper = new CellValueEditorUtility(sugatazuDataInfoGrid);
        }

        /// <summary>
        /// 画面項目の初期化
        /// </summary>
        private void setInitialize()
        {
            vmSugatazuSetting = (VmSugatazuSetting)DataContext;
            vmSugatazuSetting.ShiageJodanLength = 32;
            vmSugatazuSetting.ShiageGedanLength = 32;
            vmSugatazuSetting.ShiageJodanMaxLength = vmSugatazuSetting.ShiageJodanLength + vmSugatazuSetting.ShiageGedanLength;
            vmSugatazuSetting.ShiageGedanMaxLength = vmSugatazuSetting.ShiageGedanLength;
            vmSugatazuSetting.KikakuJodanLength = 32;
            vmSugatazuSetting.KikakuGedanLength = 32;
            vmSugatazuSetting.KikakuJodanMaxLength = vmSugatazuSetting.KikakuJodanLength + vmSugatazuSetting.KikakuGedanLength;
            vmSugatazuSetting.KikakuGedanMaxLength = vmSugatazuSetting.KikakuGedanLength;

            // 変更前データ保持用ディクショナリ
            mawariEditStartValues = new Dictionary<string, object>();
            foreach (Field field in sugatazuDataInfoGrid.FieldLayouts[0].Fields)
            {
                mawariEditStartValues.Add(field.Name, null);
            }
        }

        /// <summary>
        /// 画面名と各コントロールに一意なIdを設定します
        /// </summary>
        /// <remarks>本画面と子画面でウィンドウ名が同一にならないために必要です</remarks>
        public override void setWindowText()
        {
            if (shoriMode == SHORI_MODE.MAINTENANCE)
            {
                Title = Resource.Display.WIN_S170_001;
            }
            else
            {
                //参照画面
                Title = Resource.Display.WIN_F010_009;
            }

            //画面上部のメニューバー
            //編集
            menuEdit.Header = Resource.Display.MENU_HENSHU_E;
            //参照マスタ
            menuMasterReference.Header = Resource.Display.MENU_SANSHO_MASTER_A;
            //切取り
            menuCut.Header = Resource.Display.MENU_CUT_X;
            //複写
            menuCopy.Header = Resource.Display.MENU_COPY_C;
            //貼り付け
            menuPaste.Header = Resource.Display.MENU_PASTE_V;
            //行挿入(空白行)
            menuInsertSpace.Header = Resource.Display.MENU_INS_SPACE_LINE_H;
            //行挿入(1つ上の行コピー)
            menuInsertCopy.Header = Resource.Display.MENU_INS_COPY_LINE_I;
            //クリア
            menuClear.Header = Resource.Display.MENU_CLEAR_K;
            //行削除
            menuDeleteLine.Header = Resource.Display.MENU_DEL_LINE_D;
            //行追加
            menuAppendLine.Header = Resource.Display.MENU_APPEND_LINE_R;
            //マスタ登録
            menuMaster.Header = Resource.Display.MENU_MASTER_M;
            //-名称マスタ
            menuMeisho.Header = Resource.Display.MENU_MEISHO_MASTER_A;
            //-科目マスタ
            menuKamoku.Header = Resource.Display.MENU_KAMOKU;
            //-集計マスタ
            menuShukei.Header = Resource.Display.MENU_SHUKEI;
            //-仕上名称マスタ
            menuShiage.Header = Resource.Display.MENU_SHIAGE_MEISHO;
            //-規格名称マスタ
            menuKikaku.Header = Resource.Display.MENU_KIKAKU_MEISHO;
            //-単位マスタ
            menuTani.Header = Resource.Display.MENU_TANI;

            //右クリックメニュー
            //切取り
            xamCut.Header = Resource.Display.MENU_CUT_X;
            //複写
            xamCopy.Header = Resource.Display.MENU_COPY_C;
            //貼り付け
            xamPaste.Header = Resource.Display.MENU_PASTE_V;
            //行挿入(空白行)
            xamInsertSpace.Header = Resource.Display.MENU_INS_SPACE_LINE_H;
            //行挿入(1つ上の行コピー)
            xamInsertCopy.Header = Resource.Display.MENU_INS_COPY_LINE_I;
            //クリア
            xamClear.Header = Resource.Display.MENU_CLEAR_K;
            //行削除
            xamDeleteLine.Header = Resource.Display.MENU_DEL_LINE_D;
            //行追加
            xamAppendLine.Header = Resource.Display.MENU_APPEND_LINE_R;

            //閉じる
            doClose.Content = Resource.Display.BTN_CLOSE;
            //参照 or 選択
            doSelect.Content = Resource.Display.BTN_SELECT;
            //上の形状
            goPrevPage.Content = Resource.Display.BTN_PAGE_UP_MARK;
            //下の形状
            goNextPage.Content = Resource.Display.BTN_PAGE_DOWN_MARK;
            //形状図
            groupSugatazu.Header = Resource.Display.TXT_KEISUHYO;
            //詳細
            groupDetail.Header = Resource.Display.TXT_DETAILS;
            //仕上げ名称
            meishouLabel.Content = Resource.Display.TXT_SHIAGE_MEISHO_COLON;
            //規格名称
            kikakuLabel.Content = Resource.Display.TXT_KIKAKU_MEISHO_COLON;
            //メモ
            memoLabel.Content = Resource.Display.TXT_MEMO_COLON;
            //係数
            keisuLabel.Content = Resource.Display.TXT_KEISU_COLON;
            //フレーム用グリッドの各カラムの項目名
            //分類
            bunrui.Label = Resource.Display.TXT_BUNRUI;
            //仕上名称１
            shiageCode.Label = Resource.Display.TXT_SHIAGE_MEISHO_CODE;
            //仕上名称２
            shiageCodeKamoku.Label = null;
            //仕上名称３
            shiageCodeShiage.Label = null;
            //仕上名称上段
            shiageUp.Label = Resource.Display.TXT_SHIAGE_MEISHO_UPPER;
            //仕上名称下段
            shiageDown.Label = Resource.Display.TXT_SHIAGE_MEISHO_LOWER;
            //規格名称１
            kikakuCode.Label = Resource.Display.TXT_KIKAKU_MEISHO_CODE;
            //規格名称２
            KikakuCodeKamoku.Label = null;
            //規格名称３
            KikakuCodeKikaku.Label = null;
            //規格名称上段
            kikakuUp.Label = Resource.Display.TXT_KIKAKU_MEISHO_UPPER;
            //規格名称下段
            kikakuDown.Label = Resource.Display.TXT_KIKAKU_MEISHO_LOWER;
            //単位コード
            taniCode.Label = Resource.Display.TXT_TANI_CODE;
            //単位
            tani.Label = Resource.Display.TXT_TANI;
            //計上行用グリッドの各カラムの項目名
            //科目コード
            kamokuCode.Label = Resource.Display.TXT_KAMOKU_CODE;
            //科目名称
            kamokuName.Label = Resource.Display.TXT_KAMOKU_MEISHO;
            //集計コード
            shukeiCode.Label = Resource.Display.TXT_SHUKEI_CODE;
            //集計名称
            shukeiName.Label = Resource.Display.TXT_SHUKEI_MEISHO;
            //計算式
            keisanShiki.Label = Resource.Display.TXT_KEISANSHIKI;
            //倍数
            baisu.Label = Resource.Display.TXT_BAISU;

            //ファンクションボタン
            //マスタ登録
            func01.Content = Resource.Display.F01_MASTER;
            //検定表
            func02.Content = Resource.Display.F05_KIKAKU;

            // ｺﾝﾎﾞﾀｲﾄﾙ
            //コード
            vmSugatazuSetting.ComboTitleCode = Resource.Display.TXT_COMBOTITLE_CODE;
            //名称
            vmSugatazuSetting.ComboTitleName = Resource.Display.TXT_COMBOTITLE_NAME;

            //参照用の文字列設定
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// 形状マスタ登録画面を表示します
        /// </summary>
        /// <param name="bukenMenu">物件メニュー画面</param>
        /// <returns>形状マスタ登録画面</returns>
        /// <remarks>物件メニュー画面から呼び出す場合に使用します</remarks>
        public static async Task<S170_001_SugatazuMaster> Execute(B010_001_BukenMenu bukenMenu)
        {
            return await CreateWinInstanceMaintenanceAsync(bukenMenu);
        }

        /// <summary>
        /// 形状マスタ登録画面を表示します
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="onClosedAction">この画面を閉じた時に呼び出すメソッド</param>
        /// <param name="onDataGaveQueryFunc">呼出元画面への問い合わせ用メソッド</param>
        /// <param name="onNotifyAction">呼出元画面への結果返却用メソッド</param>
        /// <param name="onLoaded">画面ロード完了時に呼び出すメソッド</param>
        /// <returns>形状マスタ登録画面</returns>
        /// <remarks>子画面か外部からの起動を想定</remarks>
        public static async Task<S170_001_SugatazuMaster> Execute(Window owner, Action onClosedAction, Func<bool, SUGATAZU_REQUEST_TYPE> onDataGaveQueryFunc, Action<DObjSugatazuMasterInf> onNotifyAction, Action onLoaded)
        {
            return await CreateWinInstanceHiroinAsync(owner, onDataGaveQueryFunc, onNotifyAction, onClosedAction, onLoaded);
        }

        /// <summary>
        /// 形状マスタ登録画面を表示します
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="onClosedAction">この画面を閉じた時に呼び出すメソッド</param>
        /// <param name="onLoaded">画面ロード完了時に呼び出すメソッド</param>
        /// <returns>形状マスタ登録画面</returns>
        public static async Task<S170_001_SugatazuMaster> Execute(Window owner, Action onClosedAction, Action onLoaded)
        {
            return await CreateNewAsync(owner, onClosedAction, onLoaded);
        }

        #endregion

        #region イベント

        /// <summary>
        /// ウィンドウロード時イベント
        /// </summary>
        /// <param name="sender">Object(使用しません)</param>
        /// <param name="e">RoutedEventArgs(使用しません)</param>
        /// <remarks>主に画面データの初期化処理を記述します</remarks>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 画面データは起動時(setBukenBase / initializeOnShow)に取得済み。表示完了を通知する
            setWindowText();
            notificateWindowLoaded?.Invoke();
        }

        #endregion
    }
}
