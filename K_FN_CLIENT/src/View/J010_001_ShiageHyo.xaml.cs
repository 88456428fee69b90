using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using DataPresenterFwProp = Infragistics.Windows.DataPresenter;
using DoubleAnimation = System.Windows.Media.Animation.DoubleAnimation;

namespace K_FN_CLIENT.View
{
    #region ■ J010_001_ShiageHyoクラス ■

    /// <summary>
    /// 仕上表フォーム
    /// </summary>
    public partial class J010_001_ShiageHyo : KXamRibbonWindow, IReceivableFromParent
    {
        #region 定数

        /// <summary>
        /// 調整用空白セル数
        /// </summary>
        private const int ADJUST_BLANK_ROW_COUNT = 150;

        /// <summary>
        /// 垂直スクロールバー実サイズ
        /// </summary>
        private const double VERTICAL_SCROLL_BAR_ACTUAL_WIDTH = 15d;

        /// <summary>
        /// 垂直スクロールバーのマージンサイズ
        /// </summary>
        private const double VERTICAL_SCROLL_BAR_MARGIN_WIDTH = 2d;

        /// <summary>
        /// 水平線のスクロールコスト
        /// </summary>
        private const double MOVE_HORIZONTAL_LINE_SCROLL_COMMAND_WIDTH = 16d;

        /// <summary>
        /// 行の高さ
        /// </summary>
        private const double ROW_HEIGHT = 15d;

        /// <summary>
        /// 物件仕上げマスタ・部位集計区分選定選択値「ALL」
        /// </summary>
        private const int BUI_SHUYAKU_CODE_ALL_SELECT = 0;

        /// <summary>
        /// 外装、内装選択コンボボックスの初期選択インデックス
        /// </summary>
        private const int INIT_SELECT_BUI_SHUYAKU_CODE = 0;

        /// <summary>
        /// 下地張数部位集計区分の件数
        /// </summary>
        private const int INIT_SELECT_SHITAJIZAI_COUNT = 3;

        /// <summary>
        /// セル幅
        /// </summary>
        private const int CELL_WIDTH = 141;

        #endregion 定数

        #region メンバ変数

        /// <summary>
        /// 表示されている室リストのインデックス配列
        /// </summary>
        IList<int> _visibleHeyaListIndeces = null;
        /// <summary>
        /// 折り畳まれている室リストのインデックス配列
        /// </summary>
        IList<int> _collapsedHeyaListIndices = null;

        /// <summary>
        /// 仕上リスト側の処理で室リストを変更したかどうか
        /// </summary>
        private bool handlingFromListGrid = false;

        /// <summary>
        /// 室リスト側の処理で仕上リストを変更したかどうか
        /// </summary>
        private bool handlingFromHeyaGrid = false;

        #endregion メンバ変数

        #region プロパティ

        #region VIEWMODEL

        /// <summary>
        /// 仕上票ビューモデル
        /// </summary>
        private VmShiageHyo vmShiageHyo { get; set; }

        /// <summary>部位選択で変更指示を受けている</summary>
        private bool changeFromBuiCombChanged { get; set; }

        /// <summary>
        /// 集計用列スタイル辞書（SIZE列は先頭、それ以降は集計区分マスタの並び順）
        /// </summary>
        private Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, Style> checkColumnStyles { get; set; }

        /// <summary>
        /// 集計用列データバインディング用プロパティ名
        /// </summary>
        private string checkColumnsDataBindingProperty { get; set; }

        /// <summary>
        /// 集計用列データバインディング用サブプロパティ名
        /// </summary>
        private string checkColumnsDataBindingSubProperty { get; set; }

        /// <summary>
        /// 集計用列visibleバインディング用プロパティ辞書（SIZE列はnew string[]{ }、それ以降は集計区分マスタの並び順）
        /// </summary>
        private Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, string> checkColumnsVisibleBindingProperties { get; set; }

        /// <summary>
        /// 集計用列幅バインディング用プロパティ名
        /// </summary>
        private string checkColumnsWidthBindingProperty { get; set; }

        /// <summary>
        /// 集計用列値コンバータ
        /// </summary>
        private System.Windows.Data.IValueConverter checkColumnsValueConverter { get; set; }

        #endregion VIEWMODEL

        /// <summary>
        /// メイン画面作成クラスインスタンス
        /// </summary>
        private C010_001_ProcessMenu processMenu { get; set; }

        /// <summary>
        /// 閉じてよいかどうか
        /// </summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// メッセージボックスのオーナーウィンドウ
        /// </summary>
        private Window messageBoxOwner { get; set; }

        /// <summary>
        /// メッセージボックスのタイトル
        /// </summary>
        private string messageBoxTitle { get; set; }

        /// <summary>
        /// 仕上リストグリッド内ScrollViewer
        /// </summary>
        private ScrollViewer shiageListGridScrollViewer { get; set; }

        /// <summary>
        /// 室リストグリッド内ScrollViewer
        /// </summary>
        private ScrollViewer heyaListGridScrollViewer { get; set; }

        /// <summary>
        /// 共通情報オプションマスタレコード
        /// </summary>
        private UdtMstComOptionInf commonOptionInfo { get; set; }

        /// <summary>
        /// 条件算出オプションマスタレコードリスト
        /// </summary>
        private IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo { get; set; }

        /// <summary>
        /// 部位名称マスタリスト
        /// </summary>
        private IList<UdtMstBuiNmInf> buiMeishoList { get; set; }

        /// <summary>
        /// 仕上区分設定レコードリスト
        /// </summary>
        private IList<UdtShiageKbnSeteiInf> shiageKubunSeteiList { get; set; }

        /// <summary>
        /// 部位集計区分別の集計条件（後ほど、集計区分で検索するときに、集計区分ごとの検索条件として利用するために保持）
        /// </summary>
        Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiShukeiConditions { get; set; }

        /// <summary>
        /// 仕上げコードの並び順（MAX+10）
        /// </summary>
        private int shiageCodeOrder { get; set; }

        /// <summary>
        /// 室リスト選択レイアウト情報
        /// </summary>
        private DataPresenterFwProp.FieldLayout heyaListGridFieldLayout { get; set; }

        /// <summary>
        /// 室リストフィールドレイアウト（コードで設定できるもの以外）リスト
        /// </summary>
        private IList<DataGridColumn> heyaListGridConstDefinedFields { get; set; }

        /// <summary>
        /// 室リストフィールドレイアウト（実行時設定フィールド）リスト
        /// </summary>
        private IList<DataGridColumn> heyaListGridRuntimeGenereateFields { get; set; }

        /// <summary>
        /// 物件概算連携リスト情報
        /// </summary>
        private WsQueryBukenBase wsQueryBukenBase { get; set; }

        /// <summary>
        /// 室リストのセル値編集補助
        /// </summary>
        private CellValueEditorUtility cellValueEditorHelper { get; set; }

        /// <summary>
        /// イベントによるスクロールかどうか
        /// </summary>
        public bool ScrollByEvent { get; set; }

        /// <summary>
        /// 新しい値
        /// </summary>
        private int NewValue { get; set; }

        /// <summary>
        /// スクロール理由
        /// </summary>
        public SCROLL_REASON ScrollReason { get; set; }

        /// <summary>
        /// キー押下イベント中かどうか
        /// </summary>
        public bool IsKeyDownEvent { get; set; }

        /// <summary>
        /// セル移動キー割当
        /// </summary>
        public FnCommonConstant.MOVE_CELL_KEY_ASSIGN MoveAsign { get; set; }

        /// <summary>
        /// 同期元グリッド区分
        /// </summary>
        public CALL_GRID_KBN syncroType { get; set; }

        /// <summary>
        /// タイマー
        /// </summary>
        private DispatcherTimer timer { get; set; }

        /// <summary>
        /// 物件学習マスタリスト
        /// </summary>
        private IEnumerable<UdtMstGakushuInf> BukenGakushuMst { get; set; }

        /// <summary>
        /// PDF出力用仕上部屋定型リスト
        /// </summary>
        private IList<UdtShiageHeyaTeikeiInf> shiageHeyaTeikeiUsePdf { get; set; }

        /// <summary>
        /// ショット部位マスタリスト
        /// </summary>
        private IEnumerable<UdtMstShotBuiInf> shotBuiMst { get; set; }

        /// <summary>
        /// 使用者の所属部署がパース部署かどうか
        /// </summary>
        private bool paramCostBim { get; set; }

        /// <summary>
        /// 空間値入力一覧ウィンドウ
        /// </summary>
        private J010_003_ModelingInfo subWin { get; set; }

        #endregion プロパティ

        #region コンストラクタ

        #region 指定処理

        #region execute

        /// <summary>
        /// 仕上表を起動します。
        /// </summary>
        /// <param name="processMenu">メイン画面の作成クラスインスタンス</param>
        /// <param name="costbim">使用者の所属部署のコードがパース部署コードでない場合はfalse、それ以外はtrue</param>
        /// <returns>仕上表フォームのインスタンス</returns>
        public static async Task<J010_001_ShiageHyo> Execute(C010_001_ProcessMenu processMenu, bool costbim = false)
        {
            // Both arguments go to createWindow unchanged, and the awaited result is handed
            // straight back, so the caller receives whatever window instance that task produces.
            // The costbim default of false means a caller that omits it is treated as not
            // belonging to the pars department. Since the constructor is private, outside code has
            // no other way to obtain an instance.
            return await createWindow(processMenu, costbim);
        }

        #endregion execute

        #region ロック処理

        #region 排他チェック共通（プロパティ指定）

        /// <summary>
        /// 物件の表示更新フラグについて排他チェックを行います。
        /// </summary>
        /// <param name="kubun">排他を確認する区分</param>
        /// <returns><see cref="UdtHaitaStatus"/>がtrue（現在編集中なら）falseを、falseなら（編集可能なら）trueを含むインスタンス</returns>
        protected static async Task<UdtHaitaStatus> Exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            // 物件の仕上表について排他制御サービスを呼び出す
            return await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.SHIAGE,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                kubun);
        }

        #endregion 排他チェック共通（プロパティ指定）

        #endregion ロック処理

        #endregion 指定処理

        #region コンストラクタ

        /// <summary>
        /// 仕上表画面のコンストラクタ
        /// </summary>
        /// <param name="costbim">使用者の所属部署のコードがパース部署コードならtrueを設定</param>
        private J010_001_ShiageHyo(bool costbim)
        {
            //パース部署かどうか引数で外部からパース判定の情報調べて引数でセットする
            paramCostBim = costbim;

            // 初期化
            InitializeComponent();

            // 仕上表処理用のWEBサービスデータを作り、asInatanceに取得されたレコード群を保持する
            //のちの処理でも同情報をWEBサービスにアクセスせずに使用するため
            makeQueryBukenBase();

            // グリッド管理変数の初期化
            initializeGridManagementData();

            // データコンテキストの初期化
            initializeDataContext();

            // コンテキストを使用して仕上リストの集計列設定をする
            collectCheckColumnsResourceDefines();

            // コンポーネントの初期化
            settingComponent();

            // 親プロパティ設定
            setParent();
        }

        #endregion コンストラクター

        #endregion コンストラクタ

        #region 親プロパティ設定

        /// <summary>
        /// 親プロパティ設定を行います。
        /// </summary>
        private void setParent()
        {
            //仕上リストグリッド
            shiageListGrid.SetParent(this);
        }

        #endregion 親プロパティ設定

        #region コントロール整理

        #region グリッド管理プロパティ初期化

        /// <summary>
        /// グリッド管理用変数を初期化します。
        /// </summary>
        private void initializeGridManagementData()
        {
            // ToList copies the current column collection into a separate list, so columns added
            // to heyaListGrid.Columns later are not reflected here. This snapshot therefore holds
            // only the columns that exist right after InitializeComponent, which is why this
            // method must run after it in the constructor. The column objects themselves are
            // shared with the grid, not duplicated, so changing a column's properties through
            // either the grid or this list affects the same object.
            heyaListGridConstDefinedFields = heyaListGrid.Columns.ToList();
            // Starts empty, so until runtime columns are recorded its count is zero and every
            // column the grid has is also in the fixed list above. Keeping the two lists apart
            // lets the XAML-declared columns be told from ones added while the window runs.
            heyaListGridRuntimeGenereateFields = new List<DataGridColumn>();

            // The helper is bound to this same heyaListGrid instance and is created once per
            // window here. Since this runs before initializeDataContext and the later constructor
            // steps, those steps can already use cellValueEditorHelper.
            cellValueEditorHelper = new CellValueEditorUtility(heyaListGrid);
        }

        #endregion グリッド管理プロパティ初期化

        #region データコンテキスト初期化

        #region スクロール理由
        /// <summary>
        /// スクロール理由の列挙型
        /// </summary>
        public enum SCROLL_REASON
        {
            /// <summary>
            /// As the first member, None has the underlying value 0, which is also the default of
            /// the ScrollReason property until something assigns it, so a fresh window reports no
            /// scroll reason.
            /// </summary>
            None, //理由なし
            MouseWheel, //マウスホイール操作
            Cursor, //カーソル位置
            /// <summary>
            /// Being last, Others has the underlying value 3; placing new members before it would
            /// change its number, so any code that stores or compares the numeric value would need
            /// to follow.
            /// </summary>
            Others, //以上以外の理由  
        }
        #endregion スクロール理由

        #endregion データコンテキスト初期化

        #endregion コントロール整理
    }

    #endregion ■ J010_001_ShiageHyoクラス ■
}
