/*
 * Runs a modal dialog where the user sets the order in which the reports are printed and picks one
 * of two values for each of two aggregation options, shown as radio-button pairs. The static
 * Execute methods create the window and hand it the data. The Loaded handler fetches whatever was
 * not supplied, sorts the print order and binds it to the grid. The up and down buttons move the
 * selected row. The OK button checks or adjusts the order, renumbers it from 1 and saves it, plus
 * the options if they changed, through the web service. Cancel puts back the deep copies taken
 * before the dialog opened.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Controls;
using ZENRARIA.Utility;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_002_PrintOrderChouhyouIshiki.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_002_PrintOrderChouhyouIshiki : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region "private"
        /// <summary>
        /// Filled from the client user singleton in the Loaded handler and used again in ok_Click,
        /// so OK only works after Loaded has run.
        /// </summary>
        private SOLREMEX.DataObject.DObject.DObjClientUserInfo userInfo;
        //帳票印刷順設定
        private UdtPrintInf printInf = null;
        //集計オプション(内外区分、タイプ階)
        private IEnumerable<UdtMstCalcOptionInf> calcOption = null;
        //出力順設定(帳票名称でソートしたもの)
        private ObservableCollection<UdtPrintJunSeteiInf> printJunSetei = null;
        //画面引数.読込件数
        private int printJunSeteiCnt = 0;
        //出力順設定選択中のINDEX値
        private int printJunSeteiSelectIndex = 0;
        //出力順設定を変更フラグ
        private bool calOptionChangeFlg = false;
        //画面起動完了
        bool isLoadedFlg = false;
        //キャンセル時にUpdate前の値を設定する為保持
        IEnumerable<UdtMstCalcOptionInf> calcOptionCopy = null;
        /// <summary>
        /// Both copies are deep copies taken in the parameterised Execute before ShowDialog, so
        /// edits made in the dialog cannot reach them; cancel_Click assigns them back.
        /// </summary>
        ObservableCollection<UdtPrintJunSeteiInf> printJunSeteiCopy = null;

        private String dispKaibetsuKamokubetsuNm { get; set; }
        #endregion

        #region "Public Method"
        /// <summary>
        /// Takes a lock before the dialog is created and shown, and releases it after the dialog
        /// closes. This overload sets neither printInf nor any data, so everything shown comes from
        /// the Loaded handler.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> Execute(Window owner)
        {
            var frm = new P010_002_PrintOrderChouhyouIshiki();
            //排他制御

            if (await frm.callHaiaControl(frm, FnCommonConstant.EXCUSION_KBN.B, FnCommonConstant.LOCK_KBN.LOCK) == false)
                return false;
            // This line is reached only after the lock succeeded; if the lock fails,
            // callHaiaControl has already shown a message and the dialog never opens.
            frm.Owner = owner;
            frm.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var result = frm.ShowDialog();
            // The unlock runs whatever the dialog result was, and its return value is ignored.
            await frm.callHaiaControl(frm, FnCommonConstant.EXCUSION_KBN.B, FnCommonConstant.LOCK_KBN.UNLOCK);
            // ShowDialog returns a nullable bool, so a closed window with no DialogResult counts
            // as false here.
            return result.HasValue && result.Value;
        }
        /// <summary>
        /// 画面を起動して、結果を返します
        /// </summary>
        /// <returns>ＤＶ帳票情報リストを返します</returns>
        public static bool Execute(Window owner, UdtPrintInf printInf, 
            String kaibetsuKamokubetsuNm,
            ref IEnumerable<UdtMstCalcOptionInf> calOptionInf,
            ref ObservableCollection<UdtPrintJunSeteiInf> printJunSeteiInf)
        {
            var frm = new P010_002_PrintOrderChouhyouIshiki();
            frm.printInf = printInf;
            frm.calcOption = calOptionInf;

            //別物の印刷名称を変更する事はInterfaceの設計方針のため、下記の行で印刷名称を上書きするものとする。
            String strKaibetuKamokubetuNm = K_FN_CLIENT.Resource.Display.TXT_KAIBETSU_KAMOKUBETSU_SHUKEIHYO;
            // Select is used only for the side effect of assigning PRINT_NM, and ToList forces the
            // deferred query to run; without ToList no name would change. This renames, in the
            // caller's own objects, the entry carrying the default resource name to the name
            // passed in.
            printJunSeteiInf.Where(x => x.PRINT_NM == strKaibetuKamokubetuNm).Select(x => x.PRINT_NM = kaibetsuKamokubetsuNm).ToList();
            // This is the caller's collection itself; the Loaded handler later replaces the field
            // with a sorted copy that still holds the same item objects.
            frm.printJunSetei = printJunSeteiInf;
            frm.calOptionChangeFlg = false;
            //キャンセル時にUpdate前の値を設定する為保持
            frm.calcOptionCopy = 
                (IEnumerable<UdtMstCalcOptionInf>)CommonUtility.DeepCopy(frm.calcOption);
            frm.printJunSeteiCopy = 
                (ObservableCollection<UdtPrintJunSeteiInf>)CommonUtility.DeepCopy(frm.printJunSetei);

            frm.Owner = owner;
            frm.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Blocks until the dialog closes; by then OK or Cancel may have replaced calcOption
            // and printJunSetei with new collections.
            var result = frm.ShowDialog();

            // After OK this is the collection edited through the radio buttons; after Cancel it is
            // the deep copy.
            calOptionInf = frm.calcOption;
            frm.printJunSetei.Where(x => x.PRINT_NM == kaibetsuKamokubetsuNm).Select(x => x.PRINT_NM = strKaibetuKamokubetuNm).ToList();
            printJunSeteiInf = frm.printJunSetei;

            return result.HasValue && result.Value;
        }

        public P010_002_PrintOrderChouhyouIshiki()
        {
            InitializeComponent();
        }
        #endregion

        #region "event"
        /// <summary>
        /// Starts false and is set by KXamRibbonWindow_Close, so the close logic runs at most once
        /// and the Close call inside that handler does not repeat it.
        /// </summary>
        private bool canClose { get; set; }

        /// <summary>
        /// Fills every caption from the display resources rather than from the XAML.
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_P010_002; 

            this.up.Content = Display.BTN_UP_ARROW;
            this.down.Content = Display.BTN_DOWN_ARROW;
            this.naigai_kbn.Content = Display.TXT_NAIGAI_KUBUN2;
            this.kbn_naigai.Content = Display.TXT_KUBUN_NAIGAI;
            this.type_brimenix.Content = Display.TXT_TYPE_BRIMENIX;
            this.brimenix_type.Content = Display.TXT_BRIMENIX_TYPE;
            this.printname.Label = Display.TXT_PRINT_ITEM_ORDER;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            //参照モードに応じた表示を設定
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);

        }
        /// <summary>
        /// Each block below fetches data only when the parameterised Execute did not pass it in, or
        /// passed an empty collection. Any fetch failure shows the same warning, closes the window
        /// and stops.
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            userInfo = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance;

            //Webサービスインスタンス生成
            SOLREMEX.DataObject.WebService.WsQueryBukenBase wsQueryBukenBase = new SOLREMEX.DataObject.WebService.WsQueryBukenBase();
            // The request object carries the DB connection, plus the selected buken name when one
            // is selected; it is reused for both fetches below.
            wsQueryBukenBase.DBConnection = this.userInfo.DBConnection;
            if (this.userInfo.SelectedBuken != null)
            {
                wsQueryBukenBase.BukenName = this.userInfo.SelectedBuken.BUKEN_NM;
            }
            // HTTP通信用オブジェクト生成
            KHttpClient httpClient = KHttpClient.Instance;

            //集計オプション（内外区分、タイプ階）
            if (calcOption == null || calcOption.Count() == 0)
            {
                // Only a null result is treated as a failure here; an empty result goes on, and
                // the two lookups below then find nothing.
                this.calcOption = await DataLoader.GetCalcOptionInf(wsQueryBukenBase, FnCommonConstant.CAL_OPTION_SHORI_KBN.CALCULATE);
                if (this.calcOption == null)
                {
                    MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.Close();
                    return;
                }
            }
            // FirstOrDefault leaves null when no matching SETTING entry exists; the
            // null-conditional checks below then fall back to the first radio button of each pair.
            var naigaiKbn = this.calcOption.Where(a =>
                                (a.OPT_KBN == (int)FnCommonConstant.CAL_OPTION_SHORI_KBN.SETTING
                                && a.OPT_CD == (int)FnCommonConstant.CAL_OPTION_SETTING.NAIGAI_KUBUN))
                                .FirstOrDefault();
            // The group's DataContext holds the original option entry; calOptionInfUpdate reads it
            // later to copy OPT_KBN, OPT_CD, OPT_VALUE_2 and OPT_INFO.
            this.radioGrp1.DataContext = naigaiKbn;
            var taipBrimenix = this.calcOption.Where(a =>
                                (a.OPT_KBN == (int)FnCommonConstant.CAL_OPTION_SHORI_KBN.SETTING
                                && a.OPT_CD == (int)FnCommonConstant.CAL_OPTION_SETTING.BRIMENIX_TAIP_SUMANAI_OKUKAI))
                               .FirstOrDefault();
            this.radioGrp2.DataContext = taipBrimenix;
            // 1:区分内外 2:内外区分 / 1:タイプ階 2:階タイプ（印刷側 KubunNaigaiPrintJun, TypeBrimenixPrintJun の値）
            (naigaiKbn?.OPT_VALUE_1 == "2" ? this.naigai_kbn : this.kbn_naigai).IsChecked = true;
            (taipBrimenix?.OPT_VALUE_1 == "2" ? this.brimenix_type : this.type_brimenix).IsChecked = true;

            //出力順設定
            if (printJunSetei == null || printJunSetei.Count() == 0)
            {
                // This empty collection is replaced by the response on the next assignment unless
                // the status check returns first.
                this.printJunSetei = new ObservableCollection<UdtPrintJunSeteiInf>();

                var httpResponse = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenBase>("P010_PrintChohyo.svc/ReadPrintJunSetei", wsQueryBukenBase);
                string status = ServiceUtility.GetStatus(httpResponse);
                if ((ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_JUN_SETEI)
                    Enum.Parse(typeof(ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_JUN_SETEI), status)
                    == ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_JUN_SETEI.ERROR)
                {
                    MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.Close();
                    return;
                }
                // レスポンスオブジェクトから業務オブジェクトに変換
                this.printJunSetei = new ObservableCollection<UdtPrintJunSeteiInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtPrintJunSeteiInf>>(httpResponse));

                // When the stored order is empty, a default order is built from the generic name
                // list instead.
                if (this.printJunSetei == null || this.printJunSetei.Count() == 0)
                {
                    this.printJunSetei = new ObservableCollection<UdtPrintJunSeteiInf>();

                    var result = await K_FN_CLIENT.Utility.HanyoMeishoUtility.Instance.GetPrintNm();
                    if (result == null)
                    {
                        MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        this.Close();
                        return;
                    }
                    foreach (var item in result)
                    {
                        var newData = new UdtPrintJunSeteiInf();
                        // In the default order, INSATSU_JUN_NO and INSATSU_JUN are both set to the
                        // generic name code, so sorting by INSATSU_JUN orders rows by that code.
                        newData.INSATSU_JUN_NO = item.HANYO_MEISHO_KBN;
                        newData.CATEGORY_NO = item.CATEGORY_NO;
                        newData.HANYO_MEISHO_KBN = item.HANYO_MEISHO_KBN;
                        newData.INSATSU_JUN = item.HANYO_MEISHO_KBN;
                        newData.PRINT_NM = item.HANYO_NM;
                        this.printJunSetei.Add(newData);
                    }
                }
            }

            // OrderBy is a stable sort, so rows with equal INSATSU_JUN keep their fetched order.
            // The result is a new collection, so the up and down buttons move rows in this copy
            // and not in the caller's collection.
            this.printJunSetei = new ObservableCollection<UdtPrintJunSeteiInf>(
                printJunSetei.OrderBy(x => x.INSATSU_JUN).ToList());

            this.grid.DataSource = this.printJunSetei;
            // The row count is taken once here and is the upper bound for down_Click, which is
            // safe because rows are only moved and never added or removed.
            this.printJunSeteiCnt = this.printJunSetei.Count;

            // Queued on the dispatcher so the first record is activated after the grid has taken
            // the new data source; this matches printJunSeteiSelectIndex starting at 0.
            await this.Dispatcher.BeginInvoke(new Action(() => { this.grid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed); }));

            if (!this.grid.SettingCompleted)
                this.grid.SettingDefaultProperties();
            // The grid is read-only; the order changes only through the up and down buttons.
            this.grid.FieldSettings.AllowEdit = false;
            this.grid.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            this.grid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;

            this.isLoadedFlg = true;
        }

        /// <summary>
        /// Runs onWindowClose once; if it allows closing, the window closes and canClose stays
        /// true, so later passes skip this block.
        /// </summary>
        private void KXamRibbonWindow_Close(object sender, System.EventArgs e)
        {
            if (this.canClose == false)
            {
                this.canClose = this.onWindowClose();
                if (this.canClose)
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Always allows closing.
        /// </summary>
        private bool onWindowClose()
        {
            return true;
        }

        /// <summary>
        /// ▲ボタンをクリック
        /// </summary>
        private void up_Click(object sender, RoutedEventArgs e)
        {
            // Row 0 cannot move up. Example: with row 3 selected, Move(3, 2) swaps it with the row
            // above, and the new index is 2.
            if (this.printJunSeteiSelectIndex > 0)
            {
                //本番データを入替
                printJunSetei.Move(this.printJunSeteiSelectIndex, this.printJunSeteiSelectIndex - 1);

                //画面表示を再描画
                int index = this.printJunSeteiSelectIndex - 1;
                // The data source is cleared and set again to redraw the grid after the move.
                this.grid.DataSource = null;
                this.grid.DataSource = this.printJunSetei;
                this.grid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
                // Selection is restored by going to the first record and stepping forward index
                // times; for index 2 that is two RecordNext commands.
                for (int i = 0; i < index; i++)
                {
                    this.grid.ExecuteCommand(DataPresenterCommands.RecordNext);
                }
                // Stored so that repeated clicks keep moving the same row.
                this.printJunSeteiSelectIndex = index;
            }
        }

        /// <summary>
        /// ▼ボタンをクリック
        /// </summary>
        private void down_Click(object sender, RoutedEventArgs e)
        {
            // The last row, at printJunSeteiCnt − 1, cannot move down. For example, with 5 rows
            // and row 4 selected, nothing happens.
            if (this.printJunSeteiSelectIndex < this.printJunSeteiCnt - 1)
            {
                //本番データを入替
                printJunSetei.Move(this.printJunSeteiSelectIndex, this.printJunSeteiSelectIndex + 1);

                //画面表示を再描画
                int index = this.printJunSeteiSelectIndex + 1;
                this.grid.DataSource = null;
                this.grid.DataSource = this.printJunSetei;
                this.grid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
                // As in up_Click, rebinding loses the selection, so the cursor walks from the
                // first record to the new index.
                for (int i = 0; i < index; i++)
                {
                    this.grid.ExecuteCommand(DataPresenterCommands.RecordNext);
                }
                this.printJunSeteiSelectIndex = index;
            }
        }

        /// <summary>
        /// OKボタンをクリック
        /// </summary>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window is disabled while the checks and the save run and re-enabled in the
                // outer finally, so OK cannot be clicked again during the await.
                this.IsEnabled = false;

                //帳票印刷出力順のチェック処理

                //内外区分
                var naigaiKbnMinBrimenix = this.printJunSetei.Where(x => x.HANYO_MEISHO_KBN == (int)FnCommonConstant.MEISHO_MASTER_HANYO_MEISHO_KBN_VAL.NAIGAI_KUBUN).FirstOrDefault();
                //タイプ階
                var taipBrimenixMinBrimenix = this.printJunSetei.Where(x => x.HANYO_MEISHO_KBN == (int)FnCommonConstant.MEISHO_MASTER_HANYO_MEISHO_KBN_VAL.TYPE_BRIMENIX_BRIMENIX_SUMI).FirstOrDefault();
                //決定前階1
                var soukouMin = this.printJunSetei.Where(x => x.HANYO_MEISHO_KBN == (int)FnCommonConstant.MEISHO_MASTER_HANYO_MEISHO_KBN_VAL.KETTEI_MAE_BRIMENIX_1).FirstOrDefault();
                //決定前階2
                var soukouMin2 = this.printJunSetei.Where(x => x.HANYO_MEISHO_KBN == (int)FnCommonConstant.MEISHO_MASTER_HANYO_MEISHO_KBN_VAL.KETTEI_MAE_BRIMENIX_2).FirstOrDefault();

                // With a buken selected, the order is only checked. An invalid order shows a
                // message and returns without setting DialogResult, so the dialog stays open for
                // the user to fix it.
                if (userInfo.SelectedBuken != null)
                {
                    string message = null;
                    try
                    {
                        // The nullable flags count as set only when they are true. When they are
                        // true and KMK_SHU_BIKO_SHIJI is 2, both the type item and the first
                        // KETTEI_MAE item must exist, and KETTEI_MAE must not come before the type
                        // item.
                        if (this.printInf.KMK_SHU_FLG != null && this.printInf.KMK_SHU_FLG != false &&
                            this.printInf.KMK_SHU_BIKO_SHIJI == 2)
                        {
                            //変更のチェック
                            if (soukouMin == null || taipBrimenixMinBrimenix == null
                            || this.printJunSetei.IndexOf(soukouMin) < this.printJunSetei.IndexOf(taipBrimenixMinBrimenix))
                            {
                                message = Message.EP010_053;
                                // The return goes through the inner finally, which shows the
                                // message, and then through the outer finally, which re-enables
                                // the window.
                                return;
                            }
                        }
                        // Same rule as above for the second KETTEI_MAE item, gated by
                        // BRIMENIX_SHU_FLG, with its own message.
                        if (this.printInf.BRIMENIX_SHU_FLG != null && this.printInf.BRIMENIX_SHU_FLG != false &&
                            this.printInf.KMK_SHU_BIKO_SHIJI == 2)
                        {
                            //変更のチェック
                            if (soukouMin2 == null || taipBrimenixMinBrimenix == null
                            || this.printJunSetei.IndexOf(soukouMin2) < this.printJunSetei.IndexOf(taipBrimenixMinBrimenix))
                            {
                                message = Message.EP010_061;
                                return;
                            }
                        }
                        // When both BUI flags are true, the type item must exist and must not come
                        // before the NAIGAI_KUBUN item.
                        if (this.printInf.BUI_SHU_FLG != null && this.printInf.BUI_SHU_FLG != false &&
                            this.printInf.BUIBETSU_SHUKEI_PAGE_FLG != null && this.printInf.BUIBETSU_SHUKEI_PAGE_FLG != false)
                        {
                            //変更のチェック
                            if (taipBrimenixMinBrimenix == null || naigaiKbnMinBrimenix == null
                            || this.printJunSetei.IndexOf(taipBrimenixMinBrimenix) < this.printJunSetei.IndexOf(naigaiKbnMinBrimenix))
                            {
                                message = Message.EP010_054;
                                return;
                            }
                        }
                    }
                    finally
                    {
                        // Only a failed check sets message, so a passing order shows nothing here.
                        if (message != null)
                        {
                            MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                }
                else
                {
                    //物件未選択時は出力順を補正する
                    var firstKetteiMae = soukouMin;
                    var secondKetteiMae = soukouMin2;
                    // Without a buken, the order is corrected instead of checked. The two
                    // KETTEI_MAE items are taken in their current list order, so the moves below
                    // keep their relative order.
                    if (soukouMin != null && soukouMin2 != null
                        && this.printJunSetei.IndexOf(soukouMin) > this.printJunSetei.IndexOf(soukouMin2))
                    {
                        firstKetteiMae = soukouMin2;
                        secondKetteiMae = soukouMin;
                    }
                    // Each call moves its first item to just after its second item, and only when
                    // the first item is currently above it. The result: type after NAIGAI, then
                    // the earlier KETTEI_MAE after type, then the later KETTEI_MAE after that. Any
                    // missing item makes its call do nothing.
                    this.movePrintJunSeteiItem(this.printJunSetei, taipBrimenixMinBrimenix, naigaiKbnMinBrimenix);
                    this.movePrintJunSeteiItem(this.printJunSetei, firstKetteiMae, taipBrimenixMinBrimenix);
                    this.movePrintJunSeteiItem(this.printJunSetei, secondKetteiMae, firstKetteiMae);
                }


                // 表示順に印刷順を振り直す
                ObservableCollection<UdtPrintJunSeteiInf> tmpList = new ObservableCollection<UdtPrintJunSeteiInf>();
                // INSATSU_JUN is renumbered 1, 2, 3… in display order, while INSATSU_JUN_NO keeps
                // its old value. Example: after rows are moved so they read C, A, B, they get 1,
                // 2, 3.
                int newJunNo = 1;
                foreach (var item in this.printJunSetei)
                {
                    var newData = new UdtPrintJunSeteiInf();
                    newData.INSATSU_JUN_NO = item.INSATSU_JUN_NO;
                    newData.CATEGORY_NO = item.CATEGORY_NO;
                    newData.HANYO_MEISHO_KBN = item.HANYO_MEISHO_KBN;
                    newData.INSATSU_JUN = newJunNo; newJunNo++;
                    newData.PRINT_NM = item.PRINT_NM;
                    tmpList.Add(newData);
                }
                // Builds a new list of new objects, so the objects bound to the grid and those
                // given back to the caller are separate.
                this.printJunSetei = tmpList;

                // WebService登録処理を実行
                // Webサービスインスタンス生成
                SOLREMEX.DataObject.WebService.WsPrintInf wsPrintInf = new WsPrintInf();

                wsPrintInf.DBConnection = this.userInfo.DBConnection;
                wsPrintInf.SystemUserName = this.userInfo.SystemUserInfo.USER_NM;

                // The whole renumbered order is always sent, even if no row was moved.
                wsPrintInf.PrintJunSeteiInf = this.printJunSetei;

                if (this.userInfo.SelectedBuken != null)
                {
                    wsPrintInf.BukenName = this.userInfo.SelectedBuken.BUKEN_NM;
                }
                // 集計オプションを変更した場合、集計オプション内容をWebServiceに渡します
                if (this.calOptionChangeFlg)
                {
                    // Options are sent only when a radio button changed them after load; otherwise
                    // CalcOptionInf is left unset.
                    wsPrintInf.CalcOptionInf = this.calcOption;
                }
                // HTTP通信用オブジェクト生成
                KHttpClient httpClient = KHttpClient.Instance;

                // 出力順設定・集計オプションを保存する
                var httpResponse = await httpClient.SendAbsoluteRequestAsync<WsPrintInf>("P010_PrintChohyo.svc/WritePrintInf", wsPrintInf);
                string status = ServiceUtility.GetStatus(httpResponse);
                // The status string is parsed into the write-status enum; only ERROR counts as
                // failure.
                if ((ServiceStatusConstant.P010_PRINT_CHOHYO_WRITE_PRINT_INF)
                    Enum.Parse(typeof(ServiceStatusConstant.P010_PRINT_CHOHYO_WRITE_PRINT_INF), status)
                    == ServiceStatusConstant.P010_PRINT_CHOHYO_WRITE_PRINT_INF.ERROR)
                {
                    // On a save error the window still closes, but DialogResult is not set, so
                    // Execute returns false.
                    MessageBox.Show(Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.Close();
                    return;
                }
                // Setting DialogResult ends ShowDialog with true; Execute then reads calcOption
                // and printJunSetei back.
                this.DialogResult = true;
                this.Close();
            }
            finally
            {
                // Runs after every return path above, including the early returns for validation
                // messages.
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Moves srcItem into dstItem's index, which puts it right after dstItem, because removing
        /// src from above shifts dst up one. Example: [A, B, C, D] with src A and dst C gives
        /// Move(0, 2) → [B, C, A, D]. It does nothing when either item is null or src is already
        /// below dst.
        /// </summary>
        private void movePrintJunSeteiItem(ObservableCollection<UdtPrintJunSeteiInf> data, UdtPrintJunSeteiInf srcItem, UdtPrintJunSeteiInf dstItem)
        {
            if (srcItem == null || dstItem == null) return;
            int srcIndex = data.IndexOf(srcItem);
            int dstIndex = data.IndexOf(dstItem);
            if (srcIndex < dstIndex)
            {
                data.Move(srcIndex, dstIndex);
            }
        }

        /// <summary>
        /// キャンセルボタンをクリック
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            //キャンセル時にUpdate前の値を設定する為保持
            calcOption = this.calcOptionCopy;
            // Restores the copies taken before the dialog opened. Execute hands these back through
            // its ref parameters, so edits are discarded.
            printJunSetei = this.printJunSeteiCopy;

            // ShowDialog then returns false, and Execute returns false.
            this.DialogResult = false;
            this.Close();
        }
        /// <summary>
        /// 内外区分のラジオボタンをクリック
        /// </summary>
        private void naigai_kbn_Checked(object sender, RoutedEventArgs e)
        {
            // Ignored until loading is finished; see isLoadedFlg.
            if (!isLoadedFlg) return;

            // This flag is what makes ok_Click send the options to the service.
            this.calOptionChangeFlg = true;

            //内外区分、タイプ階の更新を行う
            this.calOptionInfUpdate(0);
        }

        /// <summary>
        /// タイプ階のラジオボタンをクリック
        /// </summary>
        private void type_brimenix_Checked(object sender, RoutedEventArgs e)
        {
            if (!isLoadedFlg) return;

            this.calOptionChangeFlg = true;

            //内外区分、タイプ階の更新を行う
            this.calOptionInfUpdate(1);
        }

        /// <summary>
        /// 内外区分、タイプ階の更新を行う
        /// (0:内外区分、1:タイプ階)
        /// </summary>
        private void calOptionInfUpdate(int shoriKbn)
        {
            // The entry for the option being changed is dropped from a new collection, and a fresh
            // entry with the radio button's value is appended, so calcOption always holds exactly
            // one such entry afterwards. Other entries keep their order; the replaced one moves to
            // the end.
            ObservableCollection<UdtMstCalcOptionInf> calcOptionTmp = new ObservableCollection<UdtMstCalcOptionInf>();
            if (shoriKbn == 0)
            {
                // Keeps every entry except the SETTING/NAIGAI_KUBUN pair, using the negated match
                // from the Loaded lookup.
                calcOptionTmp = new ObservableCollection<UdtMstCalcOptionInf>(this.calcOption.Where(a =>
                                            (a.OPT_KBN != (int)FnCommonConstant.CAL_OPTION_SHORI_KBN.SETTING
                                            || a.OPT_CD != (int)FnCommonConstant.CAL_OPTION_SETTING.NAIGAI_KUBUN)));
                // The original entry bound in the Loaded handler supplies the fields that are not
                // changed; the UPDATE_CD value is set as shown.
                var data = this.radioGrp1.DataContext as UdtMstCalcOptionInf;
                calcOptionTmp.Add(new UdtMstCalcOptionInf()
                {
                    UPDATE_CD = "U",
                    OPT_KBN = data.OPT_KBN,
                    OPT_CD = data.OPT_CD,
                    OPT_VALUE_1 = this.kbn_naigai.IsChecked == true ? "1" : "2",
                    OPT_VALUE_2 = data.OPT_VALUE_2,
                    OPT_INFO = data.OPT_INFO
                });
            }
            else
            {
                calcOptionTmp = new ObservableCollection<UdtMstCalcOptionInf>(this.calcOption.Where(a =>
                                            (a.OPT_KBN != (int)FnCommonConstant.CAL_OPTION_SHORI_KBN.SETTING
                                            || a.OPT_CD != (int)FnCommonConstant.CAL_OPTION_SETTING.BRIMENIX_TAIP_SUMANAI_OKUKAI)));
                // Same replacement for the type option, reading the second radio group.
                var data = this.radioGrp2.DataContext as UdtMstCalcOptionInf;
                calcOptionTmp.Add(new UdtMstCalcOptionInf()
                {
                    UPDATE_CD = "U",
                    OPT_KBN = data.OPT_KBN,
                    OPT_CD = data.OPT_CD,
                    OPT_VALUE_1 = this.type_brimenix.IsChecked == true ? "1" : "2",
                    OPT_VALUE_2 = data.OPT_VALUE_2,
                    OPT_INFO = data.OPT_INFO
                });
            }
            // Replaces the collection rather than editing it, so calcOptionCopy and the caller's
            // original are left as they were.
            this.calcOption = calcOptionTmp;
        }

        /// <summary>
        /// グリッドクリック
        /// </summary>
        private void grid_SelectedItemsChanging(object sender, SelectedItemsChangingEventArgs e)
        {
            // Takes the index of the grid's active record; up_Click and down_Click use it as the
            // row to move.
            this.printJunSeteiSelectIndex = this.grid.SelectedItems.DataPresenter.ActiveRecord.Index;
        }

        /// <summary>
        /// 排他制御
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> callHaiaControl(Window owner, FnCommonConstant.EXCUSION_KBN haitaKbn, FnCommonConstant.LOCK_KBN lockKbn, string bukenName = null)
        {
            //Webサービスインスタンス生成
            UdtHaitaStatus status = await K_FN_CLIENT.Utility.ExclusionUtility.ExclusionControl(
                                                                                        haitaKbn,
                                                                                        SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                                                                                        bukenName, lockKbn);
            // message stays null on success; a non-null message means the lock or unlock failed
            // and false is returned.
            string message = null;
            MessageBoxImage image = MessageBoxImage.Warning;
            // With no status at all, the message depends on whether a lock or an unlock was
            // requested.
            if (status == null)
            {
                message = (lockKbn == FnCommonConstant.LOCK_KBN.LOCK) ? K_FN_CLIENT.Resource.Message.EZ999_015 : K_FN_CLIENT.Resource.Message.EZ999_016;
                image = MessageBoxImage.Warning;
            }
            else
            {
                // LOCK and LOCK_MASTER put the user name returned in the status into the message.
                // Status codes not listed here leave message null and count as success.
                switch (status.Status)
                {
                    case (int)FnCommonConstant.EXCUSION_STATUS_CODE.LOCK:
                        message = string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, status.UserName);
                        break;
                    case (int)FnCommonConstant.EXCUSION_STATUS_CODE.LOCK_MASTER:
                        message = string.Format(K_FN_CLIENT.Resource.Message.IZ999_010, status.UserName);
                        break;
                    case (int)FnCommonConstant.EXCUSION_STATUS_CODE.ERROR:
                        message = (lockKbn == FnCommonConstant.LOCK_KBN.LOCK) ? K_FN_CLIENT.Resource.Message.EZ999_015 : K_FN_CLIENT.Resource.Message.EZ999_016;
                        image = MessageBoxImage.Warning;
                        break;
                }
            }

            // Every failure is shown with the owner window and a fixed title resource before false
            // is returned.
            if (message != null)
            {
                MessageBox.Show(owner, message, K_FN_CLIENT.Resource.Display.WIN_B010_001, MessageBoxButton.OK, image);
                return false;
            }
            // Reached only when no message was set.
            return true;
        }
        #endregion
    }

}
