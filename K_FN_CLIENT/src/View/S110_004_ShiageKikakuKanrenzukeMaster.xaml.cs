/*
 * Runs a modal maintenance window that links shiage entries to kikaku entries. Execute takes an
 * exclusion lock and shows the window only if no other user holds it. On load, common options and
 * then the shiage and kikaku lists are fetched from web services and bound to grids 1 and 3.
 * Choosing a shiage in grid 1 first saves pending edits for the previous shiage, then loads its
 * links into grid 2. Add and delete move kikaku rows between the displayed collection and a hidden
 * list of removed database rows, both keyed to the shiage codes held in wsMeishoMasterComInf.
 * Closing is cancelled once so the save and lock release can finish asynchronously, and then the
 * window is closed again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using RALVELOR;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.Serialization.Json;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_004_ShiageKikakuKanrenzukeMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_004_ShiageKikakuKanrenzukeMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region フィールド

        /// <summary>
        /// 終了可否フラグ
        /// </summary>
        private bool _canClosing = false;

        #endregion

        #region プロパティ

        /// <summary>
        /// 共通ユーザーデータ
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// 明称マスタ保守 WebService 汎用データクラス
        /// </summary>
        private WsMeishoMasterComInf wsMeishoMasterComInf { get; set; }

        /// <summary>
        /// 仕上名
        /// </summary>
        private IEnumerable<UdtMstShiageNmInf> udtMstShiageNmInf { get; set; }

        /// <summary>
        /// 企画名
        /// </summary>
        private IEnumerable<UdtMstKikakuNmInf> udtMstKikakuNmInf { get; set; }

        /// <summary>
        /// 仕上企画関連付
        /// </summary>
        private IEnumerable<UdtMstShiageKikakuKanrenzukeInf> udtMstShiageKikakuKanrenzukeInf { get; set; }

        /// <summary>
        /// 共通オプション情報
        /// </summary>
        private UdtMstComOptionInf udtMstComOptionInf { get; set; }

        /// <summary>
        /// 仕上げ企画連付けマスタ保守データ群（表示）
        /// </summary>
        private ObservableCollection<VmShiageKikakuKanrenzukeInf> vmShiageKikakuKanrenzukeInfDisp { get; set; }

        /// <summary>
        /// 仕上げ企画連付けマスタ保守データ群（非表示）
        /// </summary>
        private IList<VmShiageKikakuKanrenzukeInf> vmShiageKikakuKanrenzukeInfHide { get; set; }

        /// <summary>
        /// 終了可否フラグ
        /// </summary>
        private bool canClosing
        {
            get { return _canClosing; }
            set
            {
                if (_canClosing != value)
                {
                    _canClosing = value;
                }
            }
        }

        /// <summary>
        /// 画面表示時の勘定科目コード
        /// </summary>
        public int? subQueriedKamokuCode { get; set; }

        #endregion

        /// <summary>
        /// 排他チェック後、仕上げ企画連付けマスタ保守を表示する
        /// </summary>
        /// <param name="owner">親画面</param>
        public static async void Execute(Window owner)
        {
            // The window is built before the lock check, so InitializeComponent runs even when the
            // lock is refused; in that case the window is simply never shown.
            S110_004_ShiageKikakuKanrenzukeMaster window = new S110_004_ShiageKikakuKanrenzukeMaster();
            // This must be set before ShowDialog, because the Loaded handler reads DBConnection
            // and the user name from clientUserInfo.
            window.clientUserInfo = DObjClientUserInfo.Instance;

            //排他チェック
            UdtHaitaStatus haitaStatus = await Utility.ExclusionUtility.ExclusionControl(
            SOLREMEX.Constant.FnCommonConstant.EXCUSION_KBN.S110_074_SHIAGE_KIKAKU_KANRENZUKE_MASTER,
            DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
            null,
            FnCommonConstant.LOCK_KBN.ADD,
            null,
            null);
            // A null status from the lock check ends Execute silently, with no message and no
            // window.
            if (haitaStatus == null)
            {
                return;
            }

            string strMsg = "";
            switch (haitaStatus.Status)
            {
                // ADD and UPDATE format their message with the user name returned by the lock
                // check; LOCKED shows a fixed message. Only a status outside these three cases
                // opens the window.
                case (int)FnCommonConstant.HAITA_STATUS.ADD:
                    strMsg = Message.IZ999_009;
                    MessageBox.Show(owner, string.Format(strMsg, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);

                    break;
                case (int)FnCommonConstant.HAITA_STATUS.UPDATE:
                    strMsg = Message.IZ999_010;
                    MessageBox.Show(owner, string.Format(strMsg, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);

                    break;
                case (int)FnCommonConstant.HAITA_STATUS.LOCKED:
                    MessageBox.Show(owner, Message.IZ999_015, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);

                    break;
                default:
                    //画面を表示
                    window.Owner = owner;
                    window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // Execute is async void, so its caller regains control at the first await and
                    // cannot observe whether the dialog opened or when it closed.
                    window.ShowDialog();
                    break;
            }
        }

        #region コンストラクタ

        /// <summary>
        /// 仕上げ企画連付けマスタ保守の初期化
        /// </summary>
        private S110_004_ShiageKikakuKanrenzukeMaster()
        {
            // InitializeComponent()を呼出してください。
            this.InitializeComponent();
        }
        #endregion
        #region M500-027 【標準】仕上げ企画連付けマスタ保守の開き画面開き画面を追加する
        /// <summary>
        /// 文言設定
        /// </summary>
        public override void setWindowText()
        {
            menuFile.Header = Display.MENU_FILE_F;
            close.Header = Display.MENU_CLOSE_C;
            shiageKikakuKanrenzuke.Content = Display.TXT_SHIAGE_KIKAKU_KANRENZUKE;
            add.Content = Display.BTN_FORWARD;
            delete.Content = Display.BTN_BACKWARD;
            shiageNmJodan.Label = Display.TXT_SHIAGE_MEISHO_UPPER;
            shiageNmGedan.Label = Display.TXT_SHIAGE_MEISHO_LOWER;
            kikakuNmJodan1.Label = Display.TXT_KIKAKU_MEISHO_UPPER;
            kikakuNmGedan1.Label = Display.TXT_KIKAKU_MEISHO_LOWER;
            kikakuNmJodan2.Label = Display.TXT_KIKAKU_MEISHO_UPPER;
            kikakuNmGedan2.Label = Display.TXT_KIKAKU_MEISHO_LOWER;
            code0.Label = Display.TXT_CODE;
            code1.Label = Display.TXT_CODE;
            code2.Label = Display.TXT_CODE;
            aimai.Content = Display.TXT_AIMAI + Display.BTN_SEARCH;
            search.Content = Display.BTN_SEARCH;
            clear.Content = Display.BTN_CLEAR;
            aimaikikaku.Content = Display.TXT_AIMAI + Display.BTN_SEARCH;
            searchKikaku.Content = Display.BTN_SEARCH;
            clearKikaku.Content = Display.BTN_CLEAR;
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion
        #region M500-028 【標準】仕上げ企画連付けマスタ保守の開き画面ロードの動作を定義する
        /// <summary>
        /// 表示通知
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            KHttpClient httpClient = KHttpClient.Instance;

            WsQueryBukenBase wsQueryBukenBase = new WsQueryBukenBase();
            wsQueryBukenBase.DBConnection = clientUserInfo.DBConnection;
            wsQueryBukenBase.SystemUserName = clientUserInfo.SystemUserInfo.USER_NM;

            UdtMstComOptionInf udtMstComOptionInf = await DataLoader.GetComOptionInf(wsQueryBukenBase);

            if (udtMstComOptionInf == null)
            {
                MessageBox.Show(this, Message.EZ999_008, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }

            // Kept for later use, because every error caption and the title trim DbPrefix off
            // COM_MEISHO_MST_DB.
            this.udtMstComOptionInf = udtMstComOptionInf;

            //仕上企画連付けマスタ明称取得
            WsMeishoMasterComInf wsMeishoMasterComInf = new WsMeishoMasterComInf();

            wsMeishoMasterComInf.DBConnection = this.clientUserInfo.DBConnection;
            wsMeishoMasterComInf.SystemUserName = this.clientUserInfo.SystemUserInfo.USER_NM;

            //マスタ保守画面用明称取得（S110）
            wsMeishoMasterComInf.ShoriKubun = 1;    //処理区分（1:初期明称取得処理）

            //明称マスタ英数DB
            wsMeishoMasterComInf.MeishoMasterName = this.udtMstComOptionInf.COM_MEISHO_MST_DB;

            // These codes start null. XamDataGrid1_SelectedItemsChanged and onWindowCloging treat
            // a null KamokuCodeKbn or ShiageMeishoCodeKbn as meaning no shiage is loaded, so
            // nothing is saved in that state.
            wsMeishoMasterComInf.KamokuCodeKbn = null;
            wsMeishoMasterComInf.ShiageMeishoGrpCodeKbn = null;
            wsMeishoMasterComInf.ShiageMeishoCodeKbn = null;
            // This one instance is reused for the kikaku list and the link-list requests; the
            // selection handler later overwrites its codes, so each link request carries the
            // current shiage.
            this.wsMeishoMasterComInf = wsMeishoMasterComInf;

            //WebServiceに接続
            var responseMessage = await httpClient.SendAbsoluteRequestAsync<WsMeishoMasterComInf>(
                "S110_ShiageGrpShiageKanrenzukeMaster.svc/GetShiageList", wsMeishoMasterComInf);

            //Statusを取得
            var status = ServiceUtility.GetStatus(responseMessage);

            // Enum.Parse throws if the status text is not a member name of the enum. Any parsed
            // value other than OK shows an error and closes the window.
            if ((ServiceStatusConstant.S110_GET_SHIAGE_LIST)Enum.Parse(
                typeof(ServiceStatusConstant.S110_GET_SHIAGE_LIST), status) !=
                ServiceStatusConstant.S110_GET_SHIAGE_LIST.OK)
            {
                // The caption drops the first DbPrefix.Length characters of the database name. For
                // example, with DbPrefix "P_" and COM_MEISHO_MST_DB "P_X1", it ends in "X1".
                // Substring throws if the name is shorter than the prefix.
                MessageBox.Show(this, Message.EZ999_008, Display.TXT_PRODUCT_NAME + "  " + Display.BTN_SHIAGE_KIKAKU_KANREN_MASTER
                    + "  " + this.udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length)
                    , MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }

            //レスポンスデータを取得
            this.udtMstShiageNmInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageNmInf>>(responseMessage);

            //企画名一覧を取得
            responseMessage = await httpClient.SendAbsoluteRequestAsync<WsMeishoMasterComInf>(
                "S110_ShiageKikakuKanrenzukeMaster.svc/GetKikakuList", this.wsMeishoMasterComInf);

            //Statusを取得
            status = ServiceUtility.GetStatus(responseMessage);

            // The same status check as the shiage list, applied to the kikaku list, with the same
            // error and close on failure.
            if ((ServiceStatusConstant.S110_GET_KIKAKU_LIST)Enum.Parse(
                typeof(ServiceStatusConstant.S110_GET_KIKAKU_LIST), status) !=
                ServiceStatusConstant.S110_GET_KIKAKU_LIST.OK)
            {
                MessageBox.Show(this, Message.EZ999_008, Display.TXT_PRODUCT_NAME + "  " + Display.BTN_SHIAGE_KIKAKU_KANREN_MASTER
                    + "  " + this.udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length)
                    , MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }

            //レスポンスデータを取得
            this.udtMstKikakuNmInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstKikakuNmInf>>(responseMessage);

            //タイトル設定
            this.Title = Display.TXT_PRODUCT_NAME + "  " + Display.BTN_SHIAGE_KIKAKU_KANREN_MASTER
                + "  " + this.udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length);

            // Grids 2 and 3 use Extended record selection so several rows can be moved at once by
            // add and delete. clearClick and an empty search restore these exact settings.
            this.XamDataGrid1.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
            this.XamDataGrid1.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAuto;
            this.XamDataGrid2.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
            this.XamDataGrid2.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Extended;
            this.XamDataGrid3.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
            this.XamDataGrid3.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Extended;

            // An empty shiage list leaves nothing to link, so the window warns and closes. The
            // title and grid settings have already been applied by this point.
            if (udtMstShiageNmInf.Count() == 0)
            {
                MessageBox.Show(Message.WS110_004, this.GetType().Assembly.GetName().Name, MessageBoxButton.OK, MessageBoxImage.Warning);
                this.Close();
                return;
            }
            //仕上XamDataGridのバインディング
            this.XamDataGrid1.DataSource = this.udtMstShiageNmInf;
            // Scrolls grid 1 to its first record after rebinding.
            this.XamDataGrid1.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);

            //企画XamDataGridのバインディング
            this.XamDataGrid3.DataSource = this.udtMstKikakuNmInf;
        }

        #endregion

        #region M500-027 【メニューバー】メニューバーの終了が選択された時デリゲート
        /// <summary>
        /// 仕上げ企画連付けマスタ保守の終了メニューをクリック
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void menuClick(object sender, RoutedEventArgs e)
        {
            //画面を閉じる。
            this.Close();
        }
        #endregion

        #region 仕上げデータグリッド選択変更デリゲート
        /// <summary>
        /// 仕上データグリッド選択変更
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private async void XamDataGrid1_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            // Uses the active item rather than the selection set; when no record is active, the
            // handler does nothing.
            UdtMstShiageNmInf wkUdtMstShiageNmInf = XamDataGrid1.ActiveDataItem as UdtMstShiageNmInf;
            if (wkUdtMstShiageNmInf != null)
            {
                // Skipped on the very first selection, when no shiage codes are stored yet, so
                // there is nothing to save.
                if (wsMeishoMasterComInf.KamokuCodeKbn != null && wsMeishoMasterComInf.ShiageMeishoCodeKbn != null)
                {
                    //同じ仕上が選択されている時は何もしない
                    if (wkUdtMstShiageNmInf.KAMOKU_CD_KBN == wsMeishoMasterComInf.KamokuCodeKbn &&
                        wkUdtMstShiageNmInf.SHIAGE_NM_CD_KBN == wsMeishoMasterComInf.ShiageMeishoCodeKbn)
                    {
                        return;
                    }

                    //編集中のデータを保存
                    bool result = await writeShiageKikakuKanrenzuke();

                    if (!result)
                    {
                        // On a failed save the codes still name the previous shiage, so
                        // restoreShiageSelection can find it. The call is queued through the
                        // dispatcher so it runs after the current selection change is processed.
                        // Pending edits stay in Disp and Hide.
                        await Dispatcher.BeginInvoke((Action)(restoreShiageSelection));

                        return;
                    }
                }

                // The codes change only after a successful save, or on the first selection, and
                // just before the new links are requested.
                wsMeishoMasterComInf.KamokuCodeKbn = wkUdtMstShiageNmInf.KAMOKU_CD_KBN;
                wsMeishoMasterComInf.ShiageMeishoCodeKbn = wkUdtMstShiageNmInf.SHIAGE_NM_CD_KBN;

                //企画・仕上
                shiageMeishoKikakuMeishoDisp();
            }
        }

        /// <summary>
        /// 保存に失敗した時、編集中だった仕上を再選択する
        /// </summary>
        private void restoreShiageSelection()
        {
            // Matches on both stored codes. If no shiage matches, FirstOrDefault yields null and
            // the active item is cleared.
            XamDataGrid1.ActiveDataItem = udtMstShiageNmInf.Where(x => x.KAMOKU_CD_KBN == wsMeishoMasterComInf.KamokuCodeKbn
                && x.SHIAGE_NM_CD_KBN == wsMeishoMasterComInf.ShiageMeishoCodeKbn).FirstOrDefault();
            // Clears the selected records so that only the re-activated shiage remains
            // highlighted.
            XamDataGrid1.SelectedItems.Records.Clear();
        }
        #endregion

        #region 企画選択デリゲート
        /// <summary>
        /// 企画選択
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void addClick(object sender, RoutedEventArgs e)
        {
            // Takes the data items of the selected grid 3 records, keeping only kikaku rows.
            IList<UdtMstKikakuNmInf> wkUdtMstKikakuNmInf = (from x in XamDataGrid3.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem).OfType<UdtMstKikakuNmInf>() select x).ToList();
            // Both collections are null until a shiage's links have loaded, so adding does nothing
            // before the first selection.
            if (vmShiageKikakuKanrenzukeInfDisp == null || vmShiageKikakuKanrenzukeInfHide == null)
            {
                return;
            }
            foreach (UdtMstKikakuNmInf inf in wkUdtMstKikakuNmInf)
            {
                // A kikaku already shown for this shiage, matched on the pair of kamoku and kikaku
                // code, is skipped, so no duplicate link is created.
                if (!vmShiageKikakuKanrenzukeInfDisp.Any(x => x.KikakuNmKamokuCodeKbn == inf.KAMOKU_CD_KBN && x.KikakuCodeKbn == inf.KIKAKU_CD_KBN))
                {
                    VmShiageKikakuKanrenzukeInf wkVmShiageKikakuKanrenzukeInf;

                    //DB非表示リストにあれば再表示
                    if ((wkVmShiageKikakuKanrenzukeInf =
                        vmShiageKikakuKanrenzukeInfHide.Where(x => x.KikakuNmKamokuCodeKbn == inf.KAMOKU_CD_KBN && x.KikakuCodeKbn == inf.KIKAKU_CD_KBN)
                        .FirstOrDefault()) == null)
                    {
                        // Otherwise a new link is built from the current shiage codes and the
                        // chosen kikaku's codes and names.
                        wkVmShiageKikakuKanrenzukeInf = new VmShiageKikakuKanrenzukeInf()
                        {
                            ShiageNmKamokuCodeKbn = wsMeishoMasterComInf.KamokuCodeKbn,
                            ShiageNmCodeKbn = wsMeishoMasterComInf.ShiageMeishoCodeKbn,
                            KikakuNmKamokuCodeKbn = inf.KAMOKU_CD_KBN,
                            KikakuCodeKbn = inf.KIKAKU_CD_KBN,
                            KikakuNmJodan = inf.KIKAKU_NM_JODAN,
                            KikakuNmGedan = inf.KIKAKU_NM_GEDAN,
                        };
                        // A non-null UpdateCode is what writeShiageKikakuKanrenzuke treats as an
                        // insert.
                        wkVmShiageKikakuKanrenzukeInf.UpdateCode = "I";
                    }
                    else
                    {
                        vmShiageKikakuKanrenzukeInfHide.Remove(wkVmShiageKikakuKanrenzukeInf);
                    }
                    vmShiageKikakuKanrenzukeInfDisp.Add(wkVmShiageKikakuKanrenzukeInf);
                }
            }

            // Grid 3's active record and selection are cleared so the same rows are not added
            // again by mistake.
            XamDataGrid3.ActiveRecord = null;
            XamDataGrid3.SelectedItems.Records.Clear();
        }
        #endregion

        #region 企画削除デリゲート
        /// <summary>
        /// 企画除外
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void deleteClick(object sender, RoutedEventArgs e)
        {
            // Collects the selected link rows from grid 2.
            IList<VmShiageKikakuKanrenzukeInf> wkVmShiageKikakuKanrenzukeInf = (from x in XamDataGrid2.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem).OfType<VmShiageKikakuKanrenzukeInf>() select x).ToList();
            foreach (VmShiageKikakuKanrenzukeInf inf in wkVmShiageKikakuKanrenzukeInf)
            {
                vmShiageKikakuKanrenzukeInfDisp.Remove(inf);;
                // Only rows loaded from the database, which have a null UpdateCode, go to Hide to
                // become deletes. A row added in this session just disappears. For example, adding
                // kikaku K and then removing it before saving sends nothing for K.
                if (inf.UpdateCode == null)
                {
                    vmShiageKikakuKanrenzukeInfHide.Add(inf);
                }
            }

            XamDataGrid2.ActiveRecord = null;
            XamDataGrid2.SelectedItems.Records.Clear();
        }
        #endregion

        #region 仕上明称メソッド
        //仕上名称が選択された時の処理
        private async void shiageMeishoKikakuMeishoDisp()
        {
            //仕上げ、企画情報を取得

            KHttpClient httpClient = KHttpClient.Instance;

            //WebServiceに接続
            var responseMessage = await httpClient.SendAbsoluteRequestAsync<WsMeishoMasterComInf>(
                "S110_ShiageKikakuKanrenzukeMaster.svc/GetShiageKikakuKanrenzukeList", this.wsMeishoMasterComInf);

            //Statusを取得
            var wkStatus = ServiceUtility.GetStatus(responseMessage);

            // On failure the stored codes are reset to null, so the next selection and the close
            // path save nothing. Grids 2 and 3 are emptied.
            if ((ServiceStatusConstant.S110_GET_SHIAGE_KIKAKU_KANRENZUKE_LIST)Enum.Parse(
                typeof(ServiceStatusConstant.S110_GET_SHIAGE_KIKAKU_KANRENZUKE_LIST), wkStatus) !=
                ServiceStatusConstant.S110_GET_SHIAGE_KIKAKU_KANRENZUKE_LIST.OK)
            {
                MessageBox.Show(this, Message.EZ999_008, Display.TXT_PRODUCT_NAME + "  " + Display.BTN_SHIAGE_KIKAKU_KANREN_MASTER
                    + "  " + this.udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length)
                    , MessageBoxButton.OK, MessageBoxImage.Error);
                this.wsMeishoMasterComInf.KamokuCodeKbn = null;
                this.wsMeishoMasterComInf.ShiageMeishoCodeKbn = null;

                // Fresh empty collections keep addClick and deleteClick working against empty
                // lists instead of stale data from another shiage.
                this.vmShiageKikakuKanrenzukeInfDisp = new ObservableCollection<VmShiageKikakuKanrenzukeInf>();
                this.vmShiageKikakuKanrenzukeInfHide = new List<VmShiageKikakuKanrenzukeInf>();
                this.XamDataGrid2.DataSource = this.vmShiageKikakuKanrenzukeInfDisp;

                // Resetting this forces the next successful load to filter grid 3 again, even for
                // the same kamoku code.
                this.subQueriedKamokuCode = null;
                //企画XamDataGridのバインディング
                this.XamDataGrid3.DataSource = new List<UdtMstKikakuNmInf>();

                return;
            }

            //レスポンスデータを取得
            this.udtMstShiageKikakuKanrenzukeInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageKikakuKanrenzukeInf>>(responseMessage);

            // Rows from the database get a null UpdateCode. Kikaku names are looked up by kamoku
            // and kikaku code, and an unmatched row gets empty strings. Select is lazy; the
            // ObservableCollection constructor enumerates it once.
            var wkVmShiageKikakuKanrenzukeInf = this.udtMstShiageKikakuKanrenzukeInf.Select(inf => new VmShiageKikakuKanrenzukeInf()
            {
                UpdateCode = null,
                ShiageNmKamokuCodeKbn = inf.SHIAGE_NM_KAMOKU_CD_KBN,
                ShiageNmCodeKbn = inf.SHIAGE_NM_CD_KBN,
                KikakuNmKamokuCodeKbn = inf.KIKAKU_NM_KAMOKU_CD_KBN,
                KikakuCodeKbn = inf.KIKAKU_CD_KBN,
                KikakuNmJodan = this.udtMstKikakuNmInf.Where(x => x.KAMOKU_CD_KBN == inf.KIKAKU_NM_KAMOKU_CD_KBN && x.KIKAKU_CD_KBN == inf.KIKAKU_CD_KBN).FirstOrDefault() == null ? string.Empty
                    : this.udtMstKikakuNmInf.Where(x => x.KAMOKU_CD_KBN == inf.KIKAKU_NM_KAMOKU_CD_KBN && x.KIKAKU_CD_KBN == inf.KIKAKU_CD_KBN).FirstOrDefault().KIKAKU_NM_JODAN,
                KikakuNmGedan = this.udtMstKikakuNmInf.Where(x => x.KAMOKU_CD_KBN == inf.KIKAKU_NM_KAMOKU_CD_KBN && x.KIKAKU_CD_KBN == inf.KIKAKU_CD_KBN).FirstOrDefault() == null ? string.Empty
                    : this.udtMstKikakuNmInf.Where(x => x.KAMOKU_CD_KBN == inf.KIKAKU_NM_KAMOKU_CD_KBN && x.KIKAKU_CD_KBN == inf.KIKAKU_CD_KBN).FirstOrDefault().KIKAKU_NM_GEDAN,
            });

            // Hide starts empty, because any deletes pending for the previous shiage were written
            // before the codes changed.
            this.vmShiageKikakuKanrenzukeInfDisp = new ObservableCollection<VmShiageKikakuKanrenzukeInf>(wkVmShiageKikakuKanrenzukeInf);
            this.vmShiageKikakuKanrenzukeInfHide = new List<VmShiageKikakuKanrenzukeInf>();
            this.XamDataGrid2.DataSource = vmShiageKikakuKanrenzukeInfDisp;

            //画面表示時の企画科目コードと現在の勘定科目コードが異なる時は、企画名を抽出する。
            if (this.subQueriedKamokuCode != this.wsMeishoMasterComInf.KamokuCodeKbn)
            {
                // Grid 3 is re-filtered only when the kamoku code changes. For example, picking
                // two shiage with KamokuCodeKbn 3 filters once, and switching to one with 5
                // filters again. The comparison is on nullable values and starts from null.
                this.subQueriedKamokuCode = this.wsMeishoMasterComInf.KamokuCodeKbn;
                XamDataGrid3.DataSource = this.udtMstKikakuNmInf.Where(x => x.KAMOKU_CD_KBN == this.subQueriedKamokuCode).ToList();
            }
        }
        #endregion

        #region 各グリッドにて、ヒットする値のみを表示する検索処理

        private void searchClick(object sender, RoutedEventArgs e)
        {
            // A null text is treated as empty, and surrounding spaces are ignored.
            string wkSearchName = (searchName.Text ?? string.Empty).Trim();
            // Matches against the upper and lower names joined together, with null treated as
            // empty. So upper "AB" and lower "CD" match the search "BC". The query is lazy and
            // runs when the grid enumerates it.
            IEnumerable<UdtMstShiageNmInf> wkUdtMstShiageNmInf = udtMstShiageNmInf.Where(item =>
            ((item.SHIAGE_NM_JODAN ?? "") + (item.SHIAGE_NM_GEDAN ?? "")).Contains(wkSearchName ?? "")
            );
            // An empty search does the same reset as clearClick.
            if (wkSearchName.Length == 0)
            {
                searchName.Text = null;
                searchNameKikaku.Text = null;
                XamDataGrid1.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
                XamDataGrid1.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAuto;
                XamDataGrid2.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
                XamDataGrid2.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Extended;
                XamDataGrid3.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
                XamDataGrid3.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Extended;
                XamDataGrid1.DataSource = udtMstShiageNmInf;
                XamDataGrid1.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
                XamDataGrid3.DataSource = udtMstKikakuNmInf;
            }
            else
            {
                // A non-empty search filters grid 1, clears the kikaku search text and rebinds
                // grid 3 to the full kikaku list, not the kamoku-filtered one.
                XamDataGrid1.DataSource = wkUdtMstShiageNmInf;
                XamDataGrid1.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
                searchNameKikaku.Text = null;
                XamDataGrid3.DataSource = udtMstKikakuNmInf;
            }
        }

        /// <summary>
        /// Restores grid selection settings, clears both search boxes and rebinds grids 1 and 3 to
        /// their full lists.
        /// </summary>
        private void clearClick(object sender, RoutedEventArgs e)
        {
            searchName.Text = null;
            searchNameKikaku.Text = null;
            XamDataGrid1.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
            XamDataGrid1.FieldLayoutSettings.SelectionTypeRecord = SelectionType.ExtendedAuto;
            XamDataGrid2.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
            XamDataGrid2.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Extended;
            XamDataGrid3.FieldLayoutSettings.SelectionTypeCell = SelectionType.Single;
            XamDataGrid3.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Extended;
            XamDataGrid1.DataSource = udtMstShiageNmInf;
            XamDataGrid1.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
            XamDataGrid3.DataSource = udtMstKikakuNmInf;
        }

        private void searchKikakuClick(object sender, RoutedEventArgs e)
        {
            // The kikaku search filters all kikaku entries, not only those of the current kamoku
            // code, in the same joined-name way as the shiage search.
            string wkSearchName = (searchNameKikaku.Text ?? string.Empty).Trim();
            IEnumerable<UdtMstKikakuNmInf> wkUdtMstKikakuNmInf = udtMstKikakuNmInf.Where(item =>
            ((item.KIKAKU_NM_JODAN ?? "") + (item.KIKAKU_NM_GEDAN ?? "")).Contains(wkSearchName ?? "")
            );
            if (wkSearchName.Length == 0)
            {
                searchNameKikaku.Text = null;
                XamDataGrid3.DataSource = udtMstKikakuNmInf;
            }
            else
            {
                XamDataGrid3.DataSource = wkUdtMstKikakuNmInf;
            }
        }

        private void clearKikakuClick(object sender, RoutedEventArgs e)
        {
            // Shows every kikaku again, without the kamoku filter.
            searchNameKikaku.Text = null;
            XamDataGrid3.DataSource = udtMstKikakuNmInf;
        }

        #endregion

        #region 仕上げ企画連付けマスタ保存メソッド
        /// <summary>
        /// 仕上げ企画連付けマスタ保存処理
        /// </summary>
        private async Task<bool> writeShiageKikakuKanrenzuke()
        {
            try
            {
                // Disabling the window blocks further input during the save. The finally block
                // re-enables it on every return path and on exceptions.
                this.IsEnabled = false;

                WsShiageKikakuKanrenzukeInf wkWsShiageKikakuKanrenzukeInf;

                //DB非表示（削除）を先に配置
                var wkShiageKikakuKanrenzukeInf =
                    this.vmShiageKikakuKanrenzukeInfHide.Select(x => new UdtMstShiageKikakuKanrenzukeInf
                    {
                        UPDATE_CD = "D",
                        SHIAGE_NM_KAMOKU_CD_KBN = x.ShiageNmKamokuCodeKbn,
                        SHIAGE_NM_CD_KBN = x.ShiageNmCodeKbn,
                        KIKAKU_NM_KAMOKU_CD_KBN = x.KikakuNmKamokuCodeKbn,
                        KIKAKU_CD_KBN = x.KikakuCodeKbn
                    })
                    .Concat
                    (
                    //追加を後に配置
                    this.vmShiageKikakuKanrenzukeInfDisp.Where(x=> x.UpdateCode != null).Select(x => new UdtMstShiageKikakuKanrenzukeInf
                    {
                        UPDATE_CD = "I",
                        SHIAGE_NM_KAMOKU_CD_KBN = x.ShiageNmKamokuCodeKbn,
                        SHIAGE_NM_CD_KBN = x.ShiageNmCodeKbn,
                        KIKAKU_NM_KAMOKU_CD_KBN = x.KikakuNmKamokuCodeKbn,
                        KIKAKU_CD_KBN = x.KikakuCodeKbn
                    })
                    ).ToList();

                //保存するデータ無ければ処理終了
                if (wkShiageKikakuKanrenzukeInf.Count == 0)
                {
                    // With nothing pending, the method reports success without calling the
                    // service.
                    return true;
                }

                // Only DBConnection and the record list are set on the request object.
                wkWsShiageKikakuKanrenzukeInf = new WsShiageKikakuKanrenzukeInf()
                {
                    DBConnection = this.clientUserInfo.DBConnection,
                    ShiageKikakuKanrenzukeInf = wkShiageKikakuKanrenzukeInf,
                };

                KHttpClient httpClient = KHttpClient.Instance;

                //WebServiceに接続
                var responseMessage = await httpClient.SendAbsoluteRequestAsync<WsShiageKikakuKanrenzukeInf>(
                    "S110_ShiageKikakuKanrenzukeMaster.svc/WriteShiageKikakuKanrenzukeList", wkWsShiageKikakuKanrenzukeInf);

                //Statusを取得
                var status = ServiceUtility.GetStatus(responseMessage);

                // Any status other than OK shows the save error and returns false. Disp and Hide
                // are left unchanged, so the edits remain pending and can be saved again.
                if ((ServiceStatusConstant.S110_GET_SHIAGE_LIST)Enum.Parse(
                    typeof(ServiceStatusConstant.S110_GET_SHIAGE_LIST), status) !=
                ServiceStatusConstant.S110_GET_SHIAGE_LIST.OK)
                {
                    MessageBox.Show(this, Message.EZ999_004, Display.TXT_PRODUCT_NAME + "  " + Display.BTN_SHIAGE_KIKAKU_KANREN_MASTER
                        + "  " + this.udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length)
                        , MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                return true;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        #endregion

        #region 終了前データ保存

        /// <summary>
        /// 画面クローズ
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The first close is cancelled because the async save cannot finish before this event
            // returns. After a successful save canClosing is true, and the repeated Close passes
            // through.
            if (!this.canClosing)
            {
                e.Cancel = true;
                bool result = await this.onWindowCloging();
                // A false result leaves the window open, and a later close attempt runs the save
                // again.
                this.canClosing = result;

                if (this.canClosing)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 終了可能判定
        /// </summary>
        private async Task<bool> onWindowCloging()
        {
            // This object is null when Loaded returned before assigning it, for example after the
            // options load failed, so there is nothing to save.
            if (null != wsMeishoMasterComInf)
            {
                // Saves only while a shiage's links are loaded.
                if (wsMeishoMasterComInf.KamokuCodeKbn != null && wsMeishoMasterComInf.ShiageMeishoCodeKbn != null)
                {
                    //編集中のデータを保存
                    bool result = await writeShiageKikakuKanrenzuke();

                    if (!result)
                    {
                        // A failed save keeps the window open, and the lock call below is not
                        // made.
                        return false;
                    }
                }
            }

            //排他チェック
            UdtHaitaStatus haitaStatus = await Utility.ExclusionUtility.ExclusionControl(
            SOLREMEX.Constant.FnCommonConstant.EXCUSION_KBN.S110_074_SHIAGE_KIKAKU_KANRENZUKE_MASTER,
            DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
            null,
            FnCommonConstant.LOCK_KBN.UPDATE,
            null,
            null);
            //ロック解除されていなかったら
            if (haitaStatus != null && haitaStatus.Status == (int)FnCommonConstant.HAITA_STATUS.LOCKED)
            {
                // A LOCKED status after the UPDATE lock call only produces a warning; closing
                // still goes ahead.
                MessageBox.Show(this, Message.IZ999_016, Display.MSG_HAITA_TITLE, MessageBoxButton.OK,
                   MessageBoxImage.Warning);
            }

            // Closing is allowed whether the lock call returned null, LOCKED or anything else.
            return true;
        }

        #endregion

    }
}
