/*
 * Edits which finishing names belong to each finishing-name group in the name master. The
 * upper-left grid lists groups, the lower-left grid lists the chosen group's linked names, and the
 * right grid lists all finishing names. Execute takes an exclusion lock before showing the window
 * modally, and the Loaded handler then reads the option DB name, the group list, the name list and
 * subject names from the services. Picking a group loads its links into a display list, and the
 * add and delete buttons move rows between that list and a hidden list of removed stored rows.
 * Pending inserts and deletes are written when another group is picked and when the window closes,
 * and the lock is released on close. The request object wsMeishoMasterComInf also holds the
 * currently selected group code, which drives both loading and saving.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

using Infragistics.Windows.DataPresenter;

using BRATEFEN.Utility;

using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using KY_COMMON_LIB = ZENRARIA.Utility.CommonUtility;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// S110_003_ShiageGrpShiageKanrenzukeMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_003_ShiageGrpShiageKanrenzukeMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow {

        #region private 変数定義

        /// <summary>
        /// クライアント情報
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// S110_003_ShiageGrpShiageKanrenzukeMaster  のメソッドに提供されるデータを格納するクラス
        /// </summary>
        private WsMeishoMasterComInf wsMeishoMasterComInf { get; set; }

        /// <summary>
        /// 【マスタ】仕上げ名称グループのリストを保持
        /// </summary>
        private IEnumerable<UdtMstShiageMeishoGrpInf> udtMstShiageMeishoGrpInf { get; set; }

        /// <summary>
        /// 【マスタ】仕上げ名称のリストを保持
        /// </summary>
        private IEnumerable<VmShiageGrpShiageKanrenzukeInf> udtMstShiageNmInf { get; set; }

        /// <summary>
        /// 仕上げ名称グループ関連付けのリストを保持
        /// </summary>
        private IEnumerable<UdtMstShiageGrpShiageKanrenzukeInf> udtMstShiageGrpShiageKanrenzukeInf { get; set; }

        /// <summary>
        /// オプションマスタDB名、工務店オプションマスタDB名を保持
        /// </summary>
        private UdtMstComOptionInf udtMstComOptionInf { get; set; }

        /// <summary>
        /// 左下グリッドに表示する VmShiageGrpShiageKanrenzukeInf を保持
        /// </summary>
        private ObservableCollection<VmShiageGrpShiageKanrenzukeInf> vmShiageGrpShiageKanrenzukeInfDisp { get; set; }

        /// <summary>
        /// 左下グリッドから削除された VmShiageGrpShiageKanrenzukeInf を保持
        /// </summary>
        private IList<VmShiageGrpShiageKanrenzukeInf> vmShiageGrpShiageKanrenzukeInfHide { get; set; }


        /// <summary>
        /// クローズ処理の可否をしめすフラグ
        /// </summary>
        private bool _canClosing = false;

        /// <summary>
        /// クローズ処理の可否
        /// </summary>
        private bool canClosing {
            // Gate for the Closing handler: it stays false until onWindowCloging has saved and
            // unlocked, and only then is set to true so the second Close call passes.
            get { return _canClosing; }
            set {
                if (_canClosing != value) {
                    _canClosing = value;
                }
            }
        }

        #endregion private 変数定義

        #region 初期化

        /// <summary>
        /// 仕上げ名称グループ－仕上げ名称マスタの起動メソッド
        /// </summary>
        /// <param name="owner">親画面情報</param>
        public static async void Execute(System.Windows.Window owner) {
            // The window is built before the lock check and is shown only when the lock call
            // returns a status outside the three refusal cases below; otherwise it is never
            // displayed.
            var win = new S110_003_ShiageGrpShiageKanrenzukeMaster();
            win.clientUserInfo = DObjClientUserInfo.Instance;
            // Requests the lock for this master under the logged-in user's name; a null status
            // ends the launch with no message.
            UdtHaitaStatus haitaStatus = await K_FN_CLIENT.Utility.ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.SHIAGE_GROUP_MASTER, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);
            if (haitaStatus == null) {
                return;
            }
            switch (haitaStatus.Status) {
                // Another user holds the lock, and that user's name from the status is filled into
                // the warning.
                case (int)FnCommonConstant.ExclusionControlStatus.ACQUISITION_LOCK:
                    string messageBuff = Resource.Message.IZ999_009;
                    MessageBox.Show(owner, String.Format(messageBuff
                        , haitaStatus.UserName), Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    break;
                // A system lock also names the holding user in its warning.
                case (int)FnCommonConstant.ExclusionControlStatus.SYSTEM_LOCK:
                    messageBuff = Resource.Message.IZ999_010;
                    MessageBox.Show(owner, String.Format(messageBuff
                        , haitaStatus.UserName), Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    break;
                // This refusal shows a fixed warning with no user name.
                case (int)FnCommonConstant.ExclusionControlStatus.ETC_USER_ERROR:
                    MessageBox.Show(owner, Resource.Message.IZ999_015, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    break;
                default:
                    // Any other status counts as the lock being granted. ShowDialog blocks here
                    // until the window closes, and the Closing handler releases the lock.
                    win.Owner = owner;
                    win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    win.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// 仕上げ名称グループ－仕上げ名称マスタ のコンストラクタ
        /// </summary>
        private S110_003_ShiageGrpShiageKanrenzukeMaster() {
            // The constructor is private, so instances come only from inside the class, here from
            // Execute behind the lock check.
            this.InitializeComponent();
        }

        /// <summary>
        /// Windowタイトルに共通変数から取得した情報をセットし、固定テキストを表示する。
        /// </summary>
        public override void setWindowText() {
            // Fills menu, button and column captions from display resources; the add and delete
            // buttons use the forward and backward captions.
            this.menuFile.Header = Resource.Display.MENU_FILE_F;
            this.close.Header = Resource.Display.MENU_CLOSE_C;
            this.shiageGroup.Content = Resource.Display.TXT_SHIAGE_GROUP;
            this.add.Content = Resource.Display.BTN_FORWARD;
            this.delete.Content = Resource.Display.BTN_BACKWARD;
            this.shiageGroupNM.Label = Resource.Display.TXT_SHIAGE_GROUP;
            this.shiageNmJodan1.Label = Resource.Display.TXT_SHIAGE_MEISHO_UPPER;
            this.shiageNmGedan1.Label = Resource.Display.TXT_SHIAGE_MEISHO_LOWER;
            this.shiageNmJodan2.Label = Resource.Display.TXT_SHIAGE_MEISHO_UPPER;
            this.shiageNmGedan2.Label = Resource.Display.TXT_SHIAGE_MEISHO_LOWER;
            this.code1.Label = Resource.Display.TXT_CODE;
            this.code2.Label = Resource.Display.TXT_CODE;
            this.kamokuNm1.Label = Resource.Display.TXT_KAMOKU_MEISHO;
            this.kamokuNm2.Label = Resource.Display.TXT_KAMOKU_MEISHO;
            this.aimai.Content = Resource.Display.TXT_AIMAI + Resource.Display.BTN_SEARCH;
            this.search.Content = Resource.Display.BTN_SEARCH;
            this.clear.Content = Resource.Display.BTN_CLEAR;
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// Windowロード時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e) {
            // Declared here because the query object is created inline in the first call and
            // reused later for the subject-name lookup.
            WsQueryBukenBase wsQueryBukenBase;

            //工務店オプションマスタDB名を取得し、
            UdtMstComOptionInf comOptionInf = await K_FN_CLIENT.Utility.DataLoader.GetComOptionInf(
                wsQueryBukenBase = new WsQueryBukenBase() {
                    DBConnection = clientUserInfo.DBConnection,
                    SystemUserName = clientUserInfo.SystemUserInfo.USER_NM
                }
            );
            // Without the option info there is no name-master DB to query, so an error is shown
            // and the window closes. The Closing handler still runs and releases the lock, and it
            // skips the save because wsMeishoMasterComInf is still null.
            if (comOptionInf == null) {
                MessageBox.Show(this, Resource.Message.EZ999_008
                    , Resource.Display.MSG_HAITA_TITLE
                    , MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }

            // The company name-master DB name stored here selects the tables in the search
            // condition built next. With the DbPrefix characters cut off its front, it also
            // appears in the title and error captions; with a 3-character prefix, for example, the
            // first 3 characters are dropped.
            this.udtMstComOptionInf = comOptionInf;


            //名称マスタの検索条件を作成する
            this.wsMeishoMasterComInf = new WsMeishoMasterComInf() {
                DBConnection = this.clientUserInfo.DBConnection,
                SystemUserName = this.clientUserInfo.SystemUserInfo.USER_NM,

                ShoriKubun = 1,  //検索
                MeishoMasterName = this.udtMstComOptionInf.COM_MEISHO_MST_DB,
                KamokuCodeKbn = null,
                ShiageMeishoGrpCodeKbn = null,
                ShiageMeishoCodeKbn = null
            };
            //サービスにアクセスし仕上げグループ名称マスタを取得する
            var resTasks = BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync("S110_ShiageGrpShiageKanrenzukeMaster.svc/GetShiageGrpList", this.wsMeishoMasterComInf);
            // The service returns a status string that is parsed as a name of the
            // S110_GET_SHIAGE_GRP_LIST enum, and anything other than SUCCEED_RESULT ends the load.
            string statusMsg = ServiceUtility.GetStatus(await resTasks);

            //仕上げ名称グループマスタの取得に失敗した場合
            if ((ServiceStatusConstant.S110_GET_SHIAGE_GRP_LIST)Enum.Parse(
                typeof(ServiceStatusConstant.S110_GET_SHIAGE_GRP_LIST), statusMsg)
                != ServiceStatusConstant.S110_GET_SHIAGE_GRP_LIST.SUCCEED_RESULT) {
                // Each load failure shows the same generic error, captioned with the screen title,
                // and closes the window.
                MessageBox.Show(this, Resource.Message.EZ999_008
                    , Resource.Display.TXT_PRODUCT_NAME + "  " + Resource.Display.BTN_SHIAGE_GROUP_MASTER + "  " + udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length)
                    , MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }

            //object型で返却されるのでIEnumerableにキャストする
            this.udtMstShiageMeishoGrpInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageMeishoGrpInf>>(await resTasks);


            //サービスにアクセスし仕上げ名称マスタを取得する
            resTasks = BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync("S110_ShiageGrpShiageKanrenzukeMaster.svc/GetShiageList", this.wsMeishoMasterComInf);
            // The same search condition, still with no group selected, is sent to fetch the full
            // finishing-name list.
            statusMsg = ServiceUtility.GetStatus(await resTasks);

            //仕上げ名称マスタの取得に失敗した場合
            if ((ServiceStatusConstant.S110_GET_SHIAGE_LIST)Enum.Parse(
                typeof(ServiceStatusConstant.S110_GET_SHIAGE_LIST), statusMsg)
                != ServiceStatusConstant.S110_GET_SHIAGE_LIST.SUCCEED_RESULT) {
                MessageBox.Show(this, Resource.Message.EZ999_008
                    , Resource.Display.TXT_PRODUCT_NAME + "  " + Resource.Display.BTN_SHIAGE_GROUP_MASTER + "  " + udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length)
                    , MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }



            //object型で返却されるのでIEnumerableにキャストする
            var shiageNmInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageNmInf>>(await resTasks);

            // Subject names for the finishing master are fetched with the query object from the
            // option lookup, to fill KamokuNm below.
            var kamokuList = await K_FN_CLIENT.Utility.DataLoader.GetKamokuNmInf(wsQueryBukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.SHIAGE);

            // A null list means the lookup failed, so the window closes like the other failures.
            if (kamokuList == null) {
                MessageBox.Show(this, Resource.Message.EZ999_008,
                    Resource.Display.TXT_PRODUCT_NAME + "  " + Resource.Display.BTN_SHIAGE_GROUP_MASTER + "  " + udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length),
                    MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }
            // Each master name becomes a view row marked "I" with no group code, and addClick
            // deep-copies these rows and sets the group, so additions are sent as inserts.
            // KamokuNm takes the first subject with the same KAMOKU_CD_KBN, or null when none
            // matches. ToList fixes one list instance, which the reference check in
            // shiageGrpShiageMeishoDisp and the search rely on.
            this.udtMstShiageNmInf = shiageNmInf.Select(
                inf => new VmShiageGrpShiageKanrenzukeInf() {
                    UpdateCode = "I",
                    ShiageNmGrpCodeKbn = null,  //nullセット
                    ShiageNmKamokuCodeKbn = inf.KAMOKU_CD_KBN,
                    ShiageNmCodeKbn = inf.SHIAGE_NM_CD_KBN,
                    ShiageNmJodan = inf.SHIAGE_NM_JODAN,
                    ShiageNmGedan = inf.SHIAGE_NM_GEDAN,
                    KamokuNm = kamokuList.Where(x => x.KAMOKU_CD_KBN == inf.KAMOKU_CD_KBN).Select(x => x.KAMOKU_NM).FirstOrDefault()
                }).ToList();

            //画面タイトル
            this.Title = Resource.Display.TXT_PRODUCT_NAME + "  " + Resource.Display.BTN_SHIAGE_GROUP_MASTER + "  " + udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length);

            //左上のXamDataGridはセル選択なし
            this.XamDataGrid1.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.None;
            //左上のXamDataGridは単一行選択
            this.XamDataGrid1.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;

            //左下のXamDataGridはセル選択なし
            this.XamDataGrid2.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.None;
            //左下のXamDataGridは複数行選択
            this.XamDataGrid2.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Extended;

            //右側のXamDataGridはセル選択なし
            this.XamDataGrid3.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.None;
            //右側のXamDataGridは複数行選択
            this.XamDataGrid3.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Extended;





            //仕上げグループ名称マスタの検索件数チェック
            //（仕上げ名称グループマスタが検索件数０件の場合は画面の起動を行わない）
            if (this.udtMstShiageMeishoGrpInf.Count() == 0) {
                // With no groups there is nothing to link names to, so a warning captioned with
                // the assembly name is shown and the window closes before any grid is bound.
                MessageBox.Show(
                    Resource.Message.WS110_003
                    , this.GetType().Assembly.GetName().Name
                    , MessageBoxButton.OK, MessageBoxImage.Warning);

                this.Close();
                return;
            }

            //左側グリッドデータ表示
            this.XamDataGrid1.DataSource = this.udtMstShiageMeishoGrpInf;

            //左側グリッド初期表示1レコード接近処理
            this.XamDataGrid1.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.RecordFirstDisplayed);

            //右側グリッド初期化
            this.XamDataGrid3.DataSource = this.udtMstShiageNmInf;
        }

        #endregion 初期化

        #region イベント処理

        /// <summary>
        /// 終了ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuClick(object sender, RoutedEventArgs e) {
            // Goes through the Closing handler, so pending links are saved and the lock released
            // before the window actually closes.
            this.Close();
        }


        /// <summary>
        ///  左上グリッド選択行変更イベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void XamDataGrid1_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e) {
            //左上のグリッドで選択が行われた場合
            var targetReocode = this.XamDataGrid1.ActiveDataItem as UdtMstShiageMeishoGrpInf;

            // ActiveDataItem is null when the active record is not a group row, and the event is
            // then ignored.
            if (targetReocode != null) {
                // A non-null code means a group is already shown, so its pending edits must be
                // stored before switching. On the first pick there is nothing to save.
                if (this.wsMeishoMasterComInf.ShiageMeishoGrpCodeKbn != null) {
                    // Re-selecting the shown group changes nothing and leaves unsaved edits in
                    // place.
                    if (targetReocode.SHIAGE_NM_GRP_CD_KBN == this.wsMeishoMasterComInf.ShiageMeishoGrpCodeKbn)
                        return;

                    //仕上げグループ関連付け情報を登録する
                    if (await this.writeShiageGrpKanrenzuke() == false) {
                        // When saving fails, the previous group is made active again and the
                        // selection cleared, queued through the dispatcher so it runs after this
                        // event. The lists and stored group code are unchanged, so the edits are
                        // kept. If the reset raises this event again, the code check above returns
                        // early.
                        await Dispatcher.BeginInvoke(new Action(() => {
                            this.XamDataGrid1.ActiveDataItem = this.udtMstShiageMeishoGrpInf.Where(x => x.SHIAGE_NM_GRP_CD_KBN == this.wsMeishoMasterComInf.ShiageMeishoGrpCodeKbn).FirstOrDefault();
                            this.XamDataGrid1.SelectedItems.Records.Clear();
                        }));
                        return;
                    }
                }
                // The new group code must be stored before loading, because
                // shiageGrpShiageMeishoDisp sends this object as its query. The load is not
                // awaited, so the lower grid fills after this handler returns.
                this.wsMeishoMasterComInf.ShiageMeishoGrpCodeKbn = targetReocode.SHIAGE_NM_GRP_CD_KBN;
                //左下のグリッドに仕上げ名称データを表示させる
                this.shiageGrpShiageMeishoDisp();

            }
        }

        /// <summary>
        /// 追加ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void addClick(object sender, RoutedEventArgs e) {

            //右側のグリッドで選択された行を取得する
            var dataRecord = this.XamDataGrid3.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem).OfType<VmShiageGrpShiageKanrenzukeInf>().ToList();


            // The display list is null until a group's links have loaded once, so adding before
            // any group is picked does nothing.
            if (this.vmShiageGrpShiageKanrenzukeInfDisp == null) {
                return;
            }
            // Rows are matched on the pair of subject code and name code. A name already shown for
            // the group is skipped, so duplicates never enter the display list.
            foreach (var inf in dataRecord) {
                //左側のグリッドに該当データが存在するか
                if (vmShiageGrpShiageKanrenzukeInfDisp.Any(x => x.ShiageNmKamokuCodeKbn == inf.ShiageNmKamokuCodeKbn && x.ShiageNmCodeKbn == inf.ShiageNmCodeKbn) == false) {
                    //左側のグリッドに無い場合

                    //一時格納リストに存在するか確認する
                    VmShiageGrpShiageKanrenzukeInf target = vmShiageGrpShiageKanrenzukeInfHide.Where(x => x.ShiageNmKamokuCodeKbn == inf.ShiageNmKamokuCodeKbn && x.ShiageNmCodeKbn == inf.ShiageNmCodeKbn).FirstOrDefault();
                    // Absence from the hidden list means the name is new to this group. The deep
                    // copy leaves the master row unchanged and keeps UpdateCode "I", so the copy
                    // is saved as an insert under the current group.
                    if (target == null) {
                        target = KY_COMMON_LIB.DeepCopy(inf);
                        target.ShiageNmGrpCodeKbn = this.wsMeishoMasterComInf.ShiageMeishoGrpCodeKbn;
                    } else {
                        //一時格納リストに存在する場合は、一時格納リストから取り除き、左側グリッドに追加する
                        vmShiageGrpShiageKanrenzukeInfHide.Remove(target);
                    }
                    // A row taken back from the hidden list still has UpdateCode null, so
                    // re-adding a stored link deleted earlier cancels its delete and produces no
                    // write.
                    vmShiageGrpShiageKanrenzukeInfDisp.Add(target);
                }
            }
            // Clears the right grid's active record and selection so a second click does not offer
            // the same rows again.
            this.XamDataGrid3.ActiveRecord = null;
            this.XamDataGrid3.SelectedItems.Records.Clear();
        }

        /// <summary>
        /// 削除ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void deleteClick(object sender, RoutedEventArgs e) {

            //左下のグリッドで選択された行を取得する
            var dataRecord = this.XamDataGrid2.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem).OfType<VmShiageGrpShiageKanrenzukeInf>().ToList();


            // Selected rows leave the display list whatever their origin.
            foreach (var inf in dataRecord) {
                this.vmShiageGrpShiageKanrenzukeInfDisp.Remove(inf);
                // A null UpdateCode marks a row loaded from the server, which is kept in the
                // hidden list to be sent as a delete. A row added in this session ("I") is simply
                // dropped, leaving nothing to write.
                if (inf.UpdateCode == null) {
                    this.vmShiageGrpShiageKanrenzukeInfHide.Add(inf);
                }
            }
            // Clears the lower grid's active record and selection after the rows are gone.
            this.XamDataGrid2.ActiveRecord = null;
            this.XamDataGrid2.SelectedItems.Records.Clear();
        }

        #endregion  イベント処理

        //##############################################################################

        #region プライベートメソッド

        /// <summary>
        /// 左下のグリッドに情報を取得し表示させる
        /// </summary>
        private async void shiageGrpShiageMeishoDisp() {
            //サービスにアクセスし仕上げ名称グループ関連付け情報を取得する
            var resultTask = BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync("S110_ShiageGrpShiageKanrenzukeMaster.svc/GetShiageGrpShiageList", this.wsMeishoMasterComInf);
            // Loads the stored links for the group code currently held in wsMeishoMasterComInf.
            var statusMsg = ServiceUtility.GetStatus(await resultTask);

            //仕上げ名称グループ関連付け情報の取得に失敗した場合
            if ((ServiceStatusConstant.S110_GET_SHIAGE_GRP_SHIAGE_LIST)Enum.Parse(
                    typeof(ServiceStatusConstant.S110_GET_SHIAGE_GRP_SHIAGE_LIST), statusMsg)
                    != ServiceStatusConstant.S110_GET_SHIAGE_GRP_SHIAGE_LIST.SUCCEED_RESULT) {
                // On failure the group selection is forgotten, both lists are replaced by empty
                // ones, and the right grid gets an empty list, so no names can be added until a
                // group loads. With a null code, the next group pick and the close both skip
                // saving.
                MessageBox.Show(this, Resource.Message.EZ999_008
                    , Resource.Display.TXT_PRODUCT_NAME + "  " + Resource.Display.BTN_SHIAGE_GROUP_MASTER + "  " + udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length)
                    , MessageBoxButton.OK, MessageBoxImage.Error);
                this.wsMeishoMasterComInf.ShiageMeishoGrpCodeKbn = null;
                this.vmShiageGrpShiageKanrenzukeInfDisp = new ObservableCollection<VmShiageGrpShiageKanrenzukeInf>();
                this.vmShiageGrpShiageKanrenzukeInfHide = new List<VmShiageGrpShiageKanrenzukeInf>();
                this.XamDataGrid2.DataSource = this.vmShiageGrpShiageKanrenzukeInfDisp;
                this.XamDataGrid3.DataSource = new List<VmShiageGrpShiageKanrenzukeInf>();
                return;
            }
            //object型で返却されるのでIEnumerableにキャストする
            this.udtMstShiageGrpShiageKanrenzukeInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageGrpShiageKanrenzukeInf>>(await resultTask);

            //仕上げ名称Viewに変換する
            var msvInf = this.udtMstShiageGrpShiageKanrenzukeInf
                .Select(inf => API_SHIAGE_NM_CD(inf));

            // Each stored link becomes a view row with UpdateCode null through API_SHIAGE_NM_CD.
            // The fresh hidden list drops the previous group's deletes, which
            // writeShiageGrpKanrenzuke sent before this load.
            this.vmShiageGrpShiageKanrenzukeInfDisp = new ObservableCollection<VmShiageGrpShiageKanrenzukeInf>(msvInf);
            this.vmShiageGrpShiageKanrenzukeInfHide = new List<VmShiageGrpShiageKanrenzukeInf>();
            this.XamDataGrid2.DataSource = this.vmShiageGrpShiageKanrenzukeInfDisp;

            // Rebinds the right grid to the full name list when it shows anything else, such as
            // the empty list from a failed load or a search result. The search box text is left as
            // it is.
            if (this.XamDataGrid3.DataSource != this.udtMstShiageNmInf) {
                this.XamDataGrid3.DataSource = this.udtMstShiageNmInf;
            }
        }

        /// <summary>
        /// 仕上げ名称グループ関連付け情報を更新
        /// </summary>
        private async System.Threading.Tasks.Task<bool> writeShiageGrpKanrenzuke() {
            // rtn stays true; only a failed write returns false.
            bool rtn = true;
            try {
                // The window is disabled during the write so the lists cannot change mid-save. The
                // finally block re-enables it on every exit, including the early return.
                this.IsEnabled = false;
                // Every hidden row came from the server and becomes a "D" record; display rows
                // with a non-null UpdateCode were added in this session and become "I" records.
                // Example: the group stored A and B, the user deleted A and added C, so the batch
                // is [D A, I C] and B is not sent.
                var deleteSource = ((IEnumerable<VmShiageGrpShiageKanrenzukeInf>)this.vmShiageGrpShiageKanrenzukeInfHide).Select(x => new UdtMstShiageGrpShiageKanrenzukeInf { UPDATE_CD = "D", SHIAGE_NM_GRP_CD_KBN = x.ShiageNmGrpCodeKbn, SHIAGE_NM_KAMOKU_CD_KBN = x.ShiageNmKamokuCodeKbn, SHIAGE_NM_CD_KBN = x.ShiageNmCodeKbn });
                var insertSource = System.Linq.Enumerable.Where<VmShiageGrpShiageKanrenzukeInf>(this.vmShiageGrpShiageKanrenzukeInfDisp, x => x.UpdateCode != null)
                                                          .Select(x => new UdtMstShiageGrpShiageKanrenzukeInf { UPDATE_CD = "I", SHIAGE_NM_GRP_CD_KBN = x.ShiageNmGrpCodeKbn, SHIAGE_NM_KAMOKU_CD_KBN = x.ShiageNmKamokuCodeKbn, SHIAGE_NM_CD_KBN = x.ShiageNmCodeKbn });
                //上記2つを統合
                var source = deleteSource.Concat(insertSource).ToList();

                //変更がない場合はここで処理を終わる
                if (source.Count == 0) {
                    // With nothing pending, no request is made and the caller proceeds as on
                    // success.
                    return rtn;
                }

                // The write request carries only the DB connection and the combined list, with
                // deletes first.
                WsShiageGrpShiageKanrenzukeInf webPM = new WsShiageGrpShiageKanrenzukeInf() {
                    DBConnection = this.clientUserInfo.DBConnection,
                    ShiageGrpShiageKanrenzukeInf = source
                };

                var resTasks = BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync("S110_ShiageGrpShiageKanrenzukeMaster.svc/WriteShiageGrpShiageList", webPM);
                // A false response object counts as a failed write: an error is shown and false
                // returned, so the caller keeps the previous group or the open window. After
                // success the lists are left untouched until the next group load or the close.
                if (ServiceUtility.GetResponseObject<bool>(await resTasks).Equals(false)) {
                    MessageBox.Show(this, Resource.Message.EZ999_004
                        , Resource.Display.TXT_PRODUCT_NAME + "  " + Resource.Display.BTN_SHIAGE_GROUP_MASTER + "  " + udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length)
                        , MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            } finally {
                this.IsEnabled = true;
            }
            return rtn;
        }
        #endregion プライベートメソッド

        #region ペアレント画面との連携
        /// <summary>
        /// 閉じるボタン押下処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e) {

            // The first close request is always cancelled so the asynchronous save and unlock can
            // finish. Close is then called again, and the flag set to true lets that second pass
            // through.
            if (this.canClosing == false) {
                e.Cancel = true;
                // If the save fails this stays false and the window stays open with the user's
                // edits.
                this.canClosing = await onWindowCloging();

                if (canClosing) {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// クローズ時の登録処理と排他解除
        /// </summary>
        /// <returns>クローズ可否</returns>
        private async System.Threading.Tasks.Task<bool> onWindowCloging() {
            //仕上げグループ関連付け情報を登録する
            if (this.wsMeishoMasterComInf != null && this.wsMeishoMasterComInf.ShiageMeishoGrpCodeKbn != null) {
                // Saving runs only when a group is loaded. A null request object (closed during
                // loading) or a null group code (never picked, or a failed load) skips it.
                if (await this.writeShiageGrpKanrenzuke() == false) {
                    return false;
                }
            }

            //排他を解除する
            UdtHaitaStatus haitaStatus = await K_FN_CLIENT.Utility.ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.SHIAGE_GROUP_MASTER, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, null, FnCommonConstant.LOCK_KBN.UNLOCK);
            // Releases the lock. ETC_USER_ERROR only adds a warning, and like a null status it
            // does not stop the close.
            if (haitaStatus != null && haitaStatus.Status == (int)FnCommonConstant.ExclusionControlStatus.ETC_USER_ERROR) {
                MessageBox.Show(this, Resource.Message.IZ999_016, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            // The close proceeds once the save succeeded or was skipped, whatever the unlock
            // reported.
            return true;
        }

        /// <summary>
        /// 検索ボタン押下処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void searchClick(object sender, RoutedEventArgs e) {

            //前後の空白を除いた文字列で検索する
            var wkSearchName = (searchName.Text ?? string.Empty).Trim();

            // The filter looks for the term in the upper and lower name joined together, so with
            // upper "AB" and lower "CD" the term "BC" also matches. The query is lazy and runs
            // when the grid reads it.
            var searchList = this.udtMstShiageNmInf.Where(item => ((item.ShiageNmJodan ?? "") + (item.ShiageNmGedan ?? "")).Contains(wkSearchName ?? ""));

            // A blank or whitespace-only term clears the box and shows the full list instead of
            // filtering.
            if (wkSearchName.Length == 0) {
                // Clears the box so leftover whitespace is not left behind.
                this.searchName.Text = null;
                this.XamDataGrid3.DataSource = this.udtMstShiageNmInf;
            } else {
                // The grid is bound to the lazy filtered query rather than to the full list.
                this.XamDataGrid3.DataSource = searchList;
            }
        }


        /// <summary>
        /// クリアボタン押下処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void clearClick(object sender, RoutedEventArgs e) {

            // Works like an empty search: the box is cleared and the right grid shows the full
            // list again.
            this.searchName.Text = null;
            this.XamDataGrid3.DataSource = this.udtMstShiageNmInf;

        }

        #endregion ペアレント画面との連携



        #region ユーティリティ
        /// <summary>
        /// 仕上げ名称グループ関連付け情報を画面表示用型に変換
        /// </summary>
        /// <param name="inf">仕上げ名称グループ関連付け情報</param>
        /// <returns>画面表示用の仕上げ名称グループ関連付け情報</returns>
        private VmShiageGrpShiageKanrenzukeInf API_SHIAGE_NM_CD(UdtMstShiageGrpShiageKanrenzukeInf inf) {
            // Finds the master name by subject code and name code to supply the names and subject
            // name; the first match wins.
            var WkVmInf = this.udtMstShiageNmInf.Where(x => x.ShiageNmKamokuCodeKbn == inf.SHIAGE_NM_KAMOKU_CD_KBN && x.ShiageNmCodeKbn == inf.SHIAGE_NM_CD_KBN).FirstOrDefault();
            // The deep copy leaves the master row, which still carries "I", unchanged. With no
            // match a blank row is used, so a link to a name missing from the master shows only
            // its codes.
            WkVmInf = (WkVmInf != null) ? KY_COMMON_LIB.DeepCopy(WkVmInf) : new VmShiageGrpShiageKanrenzukeInf();
            // UpdateCode null marks the row as already stored, which deleteClick and
            // writeShiageGrpKanrenzuke rely on to send it as a delete and never as an insert.
            WkVmInf.UpdateCode = null;
            // The codes come from the link itself, so even a blank row keeps the keys needed for
            // the delete record.
            WkVmInf.ShiageNmGrpCodeKbn = inf.SHIAGE_NM_GRP_CD_KBN;
            WkVmInf.ShiageNmKamokuCodeKbn = inf.SHIAGE_NM_KAMOKU_CD_KBN;
            WkVmInf.ShiageNmCodeKbn = inf.SHIAGE_NM_CD_KBN;
            return WkVmInf;
        }
        #endregion ユーティリティ
    }
}
