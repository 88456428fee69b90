/*
 * Shows a modal WPF dialog that lists mismatches between finishing-list codes and part-name codes,
 * then returns the processing method the user picks. Execute prepares the shared detail rows and
 * creates the dialog. It calls setInit to load the part-name master and build the grid rows, and
 * shows the dialog only when setInit succeeds. shoriMethodFlg starts as NO_UPDATE and only the yes
 * and betsu handlers change it before closing, so closing any other way returns NO_UPDATE.
 * shoriMode picks the subtitle and button texts, and the reference button filters the stored
 * detail rows against the mismatch list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using Microsoft.VisualBasic;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上リスト部位名コード不一致確認画面
    /// </summary>
    public partial class G100_018_ShiageListMismatching : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// {0} is the mismatching column and {1} the full-width row number; column "X" with row 12
        /// gives "X１２行目が一致しません", and a null row number leaves {1} empty.
        /// </summary>
        const string fuichiString = "{0}{1}行目が一致しません";

        #region プロパティ

        /// <summary>
        /// ユーザーインフォ
        /// </summary>
        DObjClientUserInfo clientUserInf { get; set; }

        /// <summary>
        /// 処理種別
        /// </summary>
        int shoriMode { get; set; }

        /// <summary>
        /// 処理方法フラグ
        /// </summary>
        int shoriMethodFlg { get; set; }

        /// <summary>
        /// 仕上げ符号区分情報
        /// </summary>
        private IEnumerable<UdtShiageFuichiInf> shaigeListFuichiInf { get; set; }

        /// <summary>
        /// 仕上部屋明細情報
        /// </summary>
        private IEnumerable<VmShiageLandaniaInf> shiageLandaniaHeyaMeisaiInf { get; set; }

        /// <summary>
        /// 部位名情報
        /// </summary>
        private IEnumerable<UdtMstBuiNmInf> buiNmInf { get; set; }

        /// <summary>
        /// 仕上リスト符号情報表示用
        /// </summary>
        private ObservableCollection<VmShiageListFuichiInf> shiageListFuichiDisp { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Private, so every instance comes from Execute, which fills the properties before setInit
        /// reads them.
        /// </summary>
        private G100_018_ShiageListMismatching()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Returns the SHORI_METHOD_FLG value left in the dialog; if setInit fails it returns
        /// NO_UPDATE without showing anything.
        /// </summary>
        public static async Task<int> Execute(Window owner, 
            int shoriMode, 
            IEnumerable<UdtShiageFuichiInf> shiageFuichiInf, 
            IEnumerable<VmShiageLandaniaInf> shiageLandaniaInf)
        {
            // A null detail list becomes empty, so the loops below and the reference filter run
            // over nothing instead of failing.
            shiageLandaniaInf = shiageLandaniaInf ?? Enumerable.Empty<VmShiageLandaniaInf>();

            var dlg = new G100_018_ShiageListMismatching();

            // 処理種別
            dlg.shoriMode = shoriMode;

            // 処理方法フラグ
            dlg.shoriMethodFlg = (int)SHORI_METHOD_FLG.NO_UPDATE;

            // 仕上げ符号区分情報
            dlg.shaigeListFuichiInf = shiageFuichiInf;

            // 仕上部屋明細情報（ボタンイベントで使用するのでメンバ変数で持つ）
            dlg.shiageLandaniaHeyaMeisaiInf = shiageLandaniaInf;

            // 同じ明細並び順の明細に仕上コード・部位コードを反映
            foreach (var item in shiageLandaniaInf
                .Where(x => !string.IsNullOrWhiteSpace(x.MeisaiInfo.SHIAGE_CD)))
            {
                // Copies each row's non-blank SHIAGE_CD and BUI_CD_KBN to every row with the same
                // MEISAI_NARABI_JUN; a row with order 5 and code "A1"/2 gives a blank order-5 row
                // "A1"/2 too. These objects are mutated in place, so the caller's rows change as
                // well.
                foreach (var x in dlg.shiageLandaniaHeyaMeisaiInf.Where(x => x.MeisaiInfo.MEISAI_NARABI_JUN == item.MeisaiInfo.MEISAI_NARABI_JUN))
                {
                    x.MeisaiInfo.SHIAGE_CD = item.MeisaiInfo.SHIAGE_CD;
                    x.MeisaiInfo.BUI_CD_KBN = item.MeisaiInfo.BUI_CD_KBN;
                }
            }

            // メモリ上にある行番号を更新する
            foreach (var x in shiageLandaniaInf)
            {
                // Keeps the finishing info's GYO_NO equal to the detail row's GYO_NO for every
                // row.
                x.ShiageInfo.GYO_NO = x.MeisaiInfo.GYO_NO;
            }

            // A false result skips ShowDialog, so the flag stays NO_UPDATE.
            var result = await dlg.setInit();
            if (result)
            {
                dlg.Owner = owner;
                dlg.ShowDialog();
            }

            // 処理方法フラグを返す
            return dlg.shoriMethodFlg;
        }

        /// <summary>
        /// Searches the part-name master with the current user's connection, user name and selected
        /// project. It builds one display row per mismatch, sets mode-specific texts and binds the
        /// grid. It returns false only when the master search yields null.
        /// </summary>
        private async Task<bool> setInit()
        {
            // ユーザーインフォの取得
            clientUserInf = DObjClientUserInfo.Instance;

            // 検索情報クラスの作成
            WsQueryBukenBase queryBukenBase = new WsQueryBukenBase
            {
                DBConnection = clientUserInf.DBConnection,
                SystemUserName = clientUserInf.SystemUserInfo.USER_NM,
                BukenName = clientUserInf.SelectedBuken.BUKEN_NM
            };

            // 部位名マスタの検索
            buiNmInf = await DataLoader.GetBuiNmInf(queryBukenBase, MASTER_KETSUGO_KBN.RESULT);

            // Only null stops here; an empty master continues, and every row then shows a null
            // part name.
            if (this.buiNmInf == null)
            {
                MessageBox.Show(Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 仕上リスト符号情報表示用の作成
            this.shiageListFuichiDisp = new ObservableCollection<VmShiageListFuichiInf>();

            string buiNm = null;
            string kensuNo = null;
            foreach (var item in shaigeListFuichiInf)
            {
                // Reset per item so a name or row number from the previous mismatch is not reused.
                buiNm = null;
                kensuNo = null;
                // 部位コード区分をキーに部位名マスタ情報を取得
                if (buiNmInf.FirstOrDefault(x => x.BUI_CD_KBN == item.BUI_CD_KBN) != null)
                {
                    // Takes the first master entry with the same BUI_CD_KBN; if none matches,
                    // buiNm stays null.
                    buiNm = buiNmInf.FirstOrDefault(x => x.BUI_CD_KBN == item.BUI_CD_KBN).BUI_NM;
                }

                if (item.FUICHI_SHIAGE_GYO_NO != null)
                {
                    // 符号_記事 行番号
                    kensuNo = Strings.StrConv(item.FUICHI_SHIAGE_GYO_NO.ToString(), VbStrConv.Wide);
                }
                // When both row numbers are set, the spec-code row number overwrites the note row
                // number; StrConv makes 12 into "１２".
                if (item.FUICHI_KIKAKU_GYO_NO != null)
                {
                    // 符号_規格 行番号
                    kensuNo = Strings.StrConv(item.FUICHI_KIKAKU_GYO_NO.ToString(), VbStrConv.Wide);
                }

                // Grid rows follow the order of shaigeListFuichiInf.
                this.shiageListFuichiDisp.Add(new VmShiageListFuichiInf
                {
                    BuiNm = buiNm,
                    ShiageCode = item.SHIAGE_CD,
                    FuichiColumn = string.Format(fuichiString, item.FUICHI_COLUMN, kensuNo)
                });
            }

            // 一括入力画面から「品番部位名再取込」によって呼ばれた場合、サブタイトル副情報を変更
            if (shoriMode == (int)SHORI_MODE.TOVIEWFROMHINBAN)
            {
                // Re-import from part numbers: the dialog hides subTitle3 and shows yes/no texts.
                subTitle2.Content = Resource.Display.TXT_G100018_SUBTITLE2;
                subTitle3.Visibility = Visibility.Collapsed;
                shiageListReference.Content = Resource.Display.BTN_SANSHO_SHIAGELIST;
                yes.Content = Resource.Display.BTN_YES;
                no.Content = Resource.Display.BTN_NO;
                betsu.Content = Resource.Display.BTN_BETSU_CODE_TORIKOMI;
            }
            // 一括入力画面から「優先入力から符号_規格を取り込む」または出力画面から「優先入力から符号_規格を取り込む」で呼ばれた場合、サブタイトル副情報を変更する。
            else if (shoriMode == (int)SHORI_MODE.TOVIEWFROMEXPORT)
            {
                // Import from priority input: the dialog shows both subtitles and hides the
                // reference button, and yes becomes overwrite. Other modes keep the XAML texts.
                subTitle2.Content = Resource.Display.TXT_G100018_SUBTITLE3;
                subTitle3.Content = Resource.Display.TXT_G100018_SUBTITLE4;
                shiageListReference.Visibility = Visibility.Collapsed;
                yes.Content = Resource.Display.TXT_OVERWRITE;
                no.Content = Resource.Display.BTN_CANCEL;
                betsu.Content = Resource.Display.BTN_BETSU_CODE_TORIKOMI;
            }

            // データグリッドの初期化
            this.setInitGrid();

            //DataSourceの設定
            this.missmatchingDataGrid.DataSource = shiageListFuichiDisp;

            return true;
        }

        /// <summary>
        /// Left empty; all setup runs in setInit before ShowDialog.
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// タイトルを設定します。
        /// </summary>
        public override void setWindowText()
        {
            // 画面に表示するタイトルをリソースファイルより取得
            this.Title = Resource.Display.WIN_G100_018;
            // Sets the grid column headers; the row texts are set later in setInit.
            this.subTitle1.Content = Resource.Display.TXT_G100018_SUBTITLE1;
            this.ListField.Label = Resource.Display.TXT_LIST;
            this.FuichiColumnField.Label = Resource.Display.TXT_MISMATCHING_ITEM;

            
            // 参照モードの表示起動
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// データグリッド初期化
        /// </summary>
        private void setInitGrid()
        {
            // 標準プロパティ値設定
            if (missmatchingDataGrid.SettingCompleted == false)
            {
                // Default grid properties are applied only once, guarded by SettingCompleted.
                missmatchingDataGrid.SettingDefaultProperties();
            }

            //セルクリックでセルを選択する
            missmatchingDataGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectCell;

            // 対象行・対象列・対象セルの選択種別
            this.missmatchingDataGrid.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
            // Only one record can be selected, while fields and cells allow range selection for
            // copying.
            this.missmatchingDataGrid.FieldLayoutSettings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.Range;
            this.missmatchingDataGrid.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.Range;

            //レコードロケータのプロパティ設定
            this.missmatchingDataGrid.FieldLayoutSettings.RecordSelectorNumberType = Infragistics.Windows.DataPresenter.RecordSelectorNumberType.VisibleIndex;

            // 編集を禁止
            this.missmatchingDataGrid.FieldSettings.AllowEdit = false;
        }

        #region イベント

        /// <summary>
        /// 仕上リスト参照ボタンクリック時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shiageListReference_Click(object sender, RoutedEventArgs e)
        {
            // Passes only the stored detail rows whose finishing code and part code match some
            // mismatch entry. The Where is lazy, so it is evaluated when the called screen
            // enumerates it.
            G100_019_KakuninShiageList.Execute(this, shiageLandaniaHeyaMeisaiInf.Where(x => this.shaigeListFuichiInf.Any(f => this.equalsBuiShiage(x.MeisaiInfo.SHIAGE_CD, x.MeisaiInfo.BUI_CD_KBN, f.SHIAGE_CD, f.BUI_CD_KBN))));
        }

        /// <summary>
        /// Finishing codes are compared after TrimAndZeroSuppress. Part codes compare as int?, so
        /// two nulls match but null never matches a value.
        /// </summary>
        private bool equalsBuiShiage(string shiageCd1, int? buiCd1, string shiageCd2, int? buiCd2)
        {
            if (ItemEditorUtility.TrimAndZeroSuppress(shiageCd1) != ItemEditorUtility.TrimAndZeroSuppress(shiageCd2))
            {
                return false;
            }

            if (buiCd1 != buiCd2)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ボタン「はい」クリック時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void yes_Click(object sender, RoutedEventArgs e)
        {
            // Execute returns UPDATE once ShowDialog ends.
            this.shoriMethodFlg = (int)SHORI_METHOD_FLG.UPDATE;
            this.Close();
        }

        /// <summary>
        /// ボタン「いいえ」クリック時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void no_Click(object sender, RoutedEventArgs e)
        {
            // Leaves the flag unchanged, normally NO_UPDATE.
            this.Close();
        }

        /// <summary>
        /// ボタン「別記号取込」クリック時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void betsu_Click(object sender, RoutedEventArgs e)
        {
            // Yes sets UPDATE_BETSU and closes; No closes with the flag unchanged. Any other
            // result leaves the dialog open.
            MessageBoxResult result;

            // 別記号取込の確認
            if (MessageBoxResult.Yes == (result = MessageBox.Show(Resource.Message.QG100_007,
                                                                Resource.Display.MSG_HAITA_TITLE,
                                                                MessageBoxButton.YesNo,
                                                                MessageBoxImage.Question)))
            {
                // 処理方法フラグに更新と設定
                this.shoriMethodFlg = (int)SHORI_METHOD_FLG.UPDATE_BETSU;
                this.Close();
            }
            else if (MessageBoxResult.No == result)
            {
                this.Close();
            }
        }

        #endregion

    }
}
