/*
 * Shows a modal dialog that lists properties (物件) fetched from a web service for one external
 * system ("RC", "COMPASS" or "ESCORT") and returns the key of the row the user picks. The static
 * Execute method builds the window, loads common options, fetches the list twice (RCBukenList,
 * then getBukenInfList, which also builds the folder tree) and opens the dialog only if both calls
 * succeed. Selecting a tree node filters the grid to properties whose folder equals that node's
 * path. ok_Click fills BukenKey, which Execute returns after the dialog closes. Closing the window
 * always sends an unlock request for the exclusive lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using RALVELOR;
using BRATEFEN.Utility;
using ZENRARIA.Utility;

using K_FN_CLIENT.Utility;
using SOLRADOR;
using PRINELIX.Utility;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    public partial class D010_004_RCBukenSansho : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        //-- 変数 / property -------------------------------------------
        /// <summary>
        /// 物件情報
        /// </summary>
        private WsQueryBukenBase bukenBaseInf { get; set; }

        private WsQueryBukenBase bukenBase { get; set; }

        private WsQueryBukenBase bukenBaseSetei { get; set; }

        /// <summary>
        /// ドライブ割り当て
        /// </summary>
        private string driveInformation { get; set; }

        /// <summary>
        /// ツリー用データバインド
        /// </summary>
        private ObservableCollection<VmTree<VmTreeData>> treeInf { get; set; }

        /// <summary>
        /// ツリー表示用データ
        /// </summary>
        private IList<VmTree<VmTreeData>> treeData { get; set; }

        /// <summary>
        /// 物件情報
        /// </summary>
        public ObservableCollection<UdtExtraBukenListInf> bukenListInf { get; set; }

        /// <summary>
        /// 表示用物件情報
        /// </summary>
        public ObservableCollection<UdtExtraBukenListInf> getbukenListInf { get; set; }

        private VmTree<VmTreeData> selectTreeInfo { get; set; }

        private UdtExtraBukenListInf activeBuken { get; set; }

        private UdtMstComOptionInf comOption { get; set; }

        private string oldServerConnectionBasicString { get; set; }


        /// <summary>
        /// DB用ID情報生成タイプフラグ
        /// </summary>
        private int typeFlag { get; set; }


        /// <summary>
        /// 変更PWD格納用
        /// </summary>
        private string changePWD { get; set; }

        /// <summary>
        /// Processing kind; VER9 is 1 and VER10 is 2 by implicit increment.
        /// </summary>
        private enum SHORI_KBN
        {
            VER9 = 1,
            VER10
        }

        /// <summary>
        /// Root node name used when the system is "RC"; its path then comes from the ROOT_PATH_RC
        /// setting.
        /// </summary>
        private const string DIR_DATA = "DATA";

        /// <summary>
        /// Root node name and path for every system other than "RC".
        /// </summary>
        private const string DIR_ALL = "全て";

        /// <summary>
        /// Node selected before the current one, so dataTree_SelectedItemChanged can clear its
        /// IsSelected flag; getBukenInfList resets it to null whenever the tree is rebuilt.
        /// </summary>
        private VmTree<VmTreeData> selectedTreeData { get; set; }

        /// <summary>
        /// Folder paths already turned into tree nodes during one tree build, used as a set (values
        /// are always empty); serStartTreeViewItem clears it before each build.
        /// </summary>
        private Dictionary<string, string> chkTreeFolderPath { get; set; }

        //起動したタイミングの変更フラグ
        private bool init_flg { get; set; }

        /// <summary>
        /// Public result fields; BUKEN_NO, DB_NAME and OverWriteFlg are only set in ok_Click.
        /// </summary>
        public string SYSTEM_NM { get; set; }

        public int? BUKEN_NO { get; set; }

        public string DB_NAME { get; set; }

        /// <summary>
        /// True when the user answered Yes to the overwrite question, false for No.
        /// </summary>
        public bool OverWriteFlg { get; set; }

        /// <summary>
        /// 物件キー情報
        /// </summary>
        public List<VmBukenGaiyoKeyValue> BukenKey { get; set; }

        private VmStringValue dataStore { get; set; }

        /// <summary>
        /// 親となる物件管理メニュー画面
        /// </summary>
        private D010_001_Gaiyo bukenMenuInstance { get; set; }

        //-- Window  events-------------------------------
        //KXamRibbonWindow_Loaded
        private async void KXamRibbonWindow_Loaded(
            object sender,
            RoutedEventArgs e)
        {
            // Default grid properties are applied only once; initializeGridSettings may already
            // have done it during Execute.
            if (!this.bukenDataGrid.SettingCompleted)
                this.bukenDataGrid.SettingDefaultProperties();

            // Restores the default record selector location after the default settings are
            // applied.
            this.bukenDataGrid.FieldLayoutSettings.RecordSelectorLocation = Infragistics.Windows.DataPresenter.RecordSelectorLocation.Default;

            //一旦、最大の物件一覧で初期化
            this.bukenDataGrid.DataSource = getbukenListInf;

            // Builds a folder tree from the user's BUKEN_FOLDER; a null result means it could not
            // be built, so the window warns and closes instead of showing a partial tree.
            this.treeData = await DataTreeUtility.CreateDataTree(
                DObjClientUserInfo.Instance.SystemUserInfo.BUKEN_FOLDER);

            if (this.treeData == null)
            {
                MessageBox.Show(
                    this,
                    Resource.Message.EZ999_001,
                    Resource.Display.WIN_B010_001,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                Close();
                return;
            }

            // The tree's DataContext is this data, but its visible items come from treeInf, which
            // getBukenInfList filled before the dialog opened.
            this.dataTree.DataContext = this.treeData;

            this.dataTree.ItemsSource = this.treeInf;

            //先頭行をデフォルトで選択しておく
            var selectItem = this.getbukenListInf.FirstOrDefault();

            //選択する行物件の「選択中」列をtrueへ
            if (selectItem != null) selectItem.IS_SELECTED = true;

            // Cleared only here, after load finishes, so selection events raised during startup do
            // not deselect or rebind the tree.
            this.init_flg = false;
        }

        private void bukenDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
        }

        //-- Class methods-------------------------------
        /// <summary>
        /// Partから呼ばれるスタート処理
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static async Task<List<VmBukenGaiyoKeyValue>> Execute(
            D010_001_Gaiyo bukenMenuInstanceIn,
            IEnumerable<UdtExtraBukenListInf> bukenInfoListIn,
            string SYSTEM_NM)
        {
            // init_flg starts true so dataTree_SelectedItemChanged skips rebinding until Loaded
            // completes.
            var ExtBukenSansho = new D010_004_RCBukenSansho
            {
                init_flg = true,
            };

            //sqlitemstの共通オプションを参照
            ExtBukenSansho.comOption = await DataLoader.GetComOptionInf(null);

            //物件情報取得のクエリ用のインスタンス
            var bukenBaseInf = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            // Must run after comOption is set, because it reads comOption.COM_KIHON_INF_DB;
            // RCBukenList in turn needs the bukenBaseInf it creates.
            ExtBukenSansho.initializeInteriorVariable();
            
            //呼び出し元から渡ってくるシステム名（SYSTEM_NM）でツリービューの表示ノードを振り分けるため、認識用先頭ノードを作成。
            ExtBukenSansho.getbukenListInf = await ExtBukenSansho.RCBukenList(SYSTEM_NM);
            
            // A null list means the first request reported ERROR or NG; Execute then returns null
            // without showing the window.
            if (ExtBukenSansho.getbukenListInf != null)
            {
                // Replaces the collection RCBukenList filled with a copy from
                // CommonUtility.DeepCopy, so the grid's initial source and bukenListInf do not
                // share a collection; getBukenInfList then clears and refills bukenListInf.
                ExtBukenSansho.bukenListInf = CommonUtility.DeepCopy(
                     ExtBukenSansho.getbukenListInf);

                // The second request fills bukenListInf and builds the tree; on failure Execute
                // returns null, just as for the first.
                if (await ExtBukenSansho.getBukenInfList(
                    bukenBaseInf,
                    SYSTEM_NM))
                {
                    ExtBukenSansho.bukenBaseInf = bukenBaseInf;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

            // Centers the dialog over the calling menu window.
            ExtBukenSansho.Owner = bukenMenuInstanceIn;
            ExtBukenSansho.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            //ウィンドウタイトルの変更
            //主旨は間違っているが、物件参照画面はRCとMainで共通で生成しているので、
            //呼び出し元から渡してくる引数で、表示タイトルの切り替えをし、それに合せて各パラメーターを設定する
            if (SYSTEM_NM == "RC")
            {
                // For RC the management number column is shown and the project name column hidden;
                // COMPASS and ESCORT do the reverse, and any other name keeps the default title
                // and columns.
                ExtBukenSansho.Title = Resource.Display.TXT_RC_BUKEN_SANSHO;
                ExtBukenSansho.managementNumber.Visibility = Visibility.Visible;
                ExtBukenSansho.project_nm.Visibility = Visibility.Collapsed;
            }
            else if (SYSTEM_NM == "COMPASS")
            {
                ExtBukenSansho.Title = Resource.Display.TXT_CP_BUKEN_SANSHO;
                ExtBukenSansho.managementNumber.Visibility = Visibility.Collapsed;
                ExtBukenSansho.project_nm.Visibility = Visibility.Visible;
            }
            else if (SYSTEM_NM == "ESCORT")
            {
                ExtBukenSansho.Title = Resource.Display.TXT_ES_BUKEN_SANSHO;
                ExtBukenSansho.managementNumber.Visibility = Visibility.Collapsed;
                ExtBukenSansho.project_nm.Visibility = Visibility.Visible;
            }

            // Blocks until the dialog closes; BukenKey is still the empty list from
            // initializeInteriorVariable unless ok_Click added entries.
            ExtBukenSansho.ShowDialog();

            return ExtBukenSansho.BukenKey;
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        private D010_004_RCBukenSansho()
        {
            // Private, so the window is only created through Execute.
            InitializeComponent();
        }

        /// <summary>
        /// インスタンス変数の初期化
        /// </summary>
        private void initializeInteriorVariable()
        {
            // bukenBaseInf is reset to null and then replaced below with a query that targets the
            // common base database named in comOption.
            this.bukenBaseInf = null;
            this.driveInformation = null;

            this.treeInf = new ObservableCollection<VmTree<VmTreeData>>();
            this.bukenListInf = new ObservableCollection<UdtExtraBukenListInf>();

            this.oldServerConnectionBasicString = null;
            this.typeFlag = 0;
            this.changePWD = null;

            this.chkTreeFolderPath = new Dictionary<string, string>();
            // Starting with an empty list lets Execute return an empty list rather than null when
            // the user cancels.
            this.BukenKey = new List<VmBukenGaiyoKeyValue>();

            this.bukenBaseInf = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = comOption.COM_KIHON_INF_DB
            };

            // Grid settings are applied here, before the window loads, so they are in place when
            // the data source is set.
            initializeGridSettings();
        }

        private void initializeGridSettings()
        {
            // Same one-time guard as in the Loaded handler.
            if (!this.bukenDataGrid.SettingCompleted)
                bukenDataGrid.SettingDefaultProperties();

            // The grid is read-only: clicking selects a cell, only one record can be selected,
            // cells and fields allow drag selection, and row selectors show the record index.
            this.bukenDataGrid.FieldSettings.AllowEdit = false;
            this.bukenDataGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectCell;
            this.bukenDataGrid.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
            this.bukenDataGrid.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.ExtendedAutoDrag;
            this.bukenDataGrid.FieldLayoutSettings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.ExtendedAutoDrag;
            this.bukenDataGrid.FieldLayoutSettings.RecordSelectorNumberType = Infragistics.Windows.DataPresenter.RecordSelectorNumberType.RecordIndex;
        }

        /// <summary>
        /// Windowに表示する文言を設定する
        /// </summary>
        public override void setWindowText()
        {
            // Column labels come from display resources, so the project name column uses the
            // TXT_PROJECT_NO text.
            this.managementNumber.Label = Resource.Display.TXT_KANRI_NO;
            this.project_nm.Label = Resource.Display.TXT_PROJECT_NO;
            this.constractionName.Label = Resource.Display.TXT_BUKEN_MEISHO;
            this.update.Label = Resource.Display.TXT_UPDATE_DATE;

            this.ok.Content = Resource.Display.BTN_OK;
            this.cancel.Content = Resource.Display.BTN_CANCEL;

            //参照モードだったら、OKボタンを潰す
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ツリーの選択されたノードを変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataTree_SelectedItemChanged(
            object sender,
            RoutedPropertyChangedEventArgs<object> e)
        {
            // Holds the current collection so it can be reassigned after the ItemsSource is
            // cleared.
            var initTreeData = this.dataTree.ItemsSource as ObservableCollection<VmTree<VmTreeData>>;

            // Nothing to undo on the first selection, and nothing is undone while init_flg is
            // still true during startup.
            if (this.selectedTreeData != null)
            {
                if (!this.init_flg)
                {
                    // Clears the old node's flag, then sets ItemsSource to null and back to the
                    // same collection so the TreeView regenerates its items from the view models.
                    this.selectedTreeData.IsSelected = false;

                    this.dataTree.ItemsSource = null;

                    this.dataTree.ItemsSource = initTreeData;
                }
            }

            // The selected item is read again after the rebind; a node without Tree data leaves
            // the grid unchanged.
            this.selectedTreeData = this.dataTree.SelectedItem as VmTree<VmTreeData>;

            if (this.selectedTreeData != null && this.selectedTreeData.Tree != null)
            {
                this.selectedTreeData.IsSelected = true;

                // 選択したツリーノードでデータをフィルタし表示させる
                this.bukenDataGrid.DataSource = getPartBuken((this.dataTree.SelectedItem as VmTree<VmTreeData>).Tree.FolderPath);

                // Forces layout so the selection change is applied at once.
                this.dataTree.UpdateLayout();
            }
        }

        /// <summary>
        /// ツリーノードの選択に応じたリストを作成する
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        private ObservableCollection<UdtExtraBukenListInf> getPartBuken(string folderPath)
        {
            // Matches BUKEN_FOLDER exactly against the node's path and sorts by property name; for
            // a node with path "DATA\X\", an item in "DATA\X\" is listed but one in "DATA\X\Y\" is
            // not.
            var resulst = new ObservableCollection<UdtExtraBukenListInf>(
                this.bukenListInf
                        .Where(x => x.BUKEN_FOLDER.Equals(folderPath))
                        .OrderBy(x => x.BUKEN_NM)
                        .ToArray());

            return resulst;
        }

        /// 物件一覧の情報を取得
        /// <returns></returns>
        private async Task<bool> getBukenInfList(
            WsQueryBukenBase wsBukenBase, string EXTRA_SYSTEM_NAME)
        {
            ///// ツリー用の物件フォルダ内を初期化
            if (this.bukenListInf.Any())
                this.bukenListInf.Clear();

            #region ツリー前処理
            /// 下記条件以外はすべてこのルートノード下にツリーが構成される
            var selectTreeInfo = this.dataTree.SelectedItem as VmTree<VmTreeData>;
            // The selected node's path and name are read into locals only inside this block.
            if (selectTreeInfo != null && selectTreeInfo.Tree != null)
            {
                var currentFolderPath = selectTreeInfo.Tree.FolderPath;

                var currentName = selectTreeInfo.Tree.Name;
            }
            #endregion

            #region クライアント・サーバー通信
            // Uses the shared HTTP client; the base URL is looked up from the connection's
            // instance name before the request.
            var httpClient = KHttpClient.Instance;

            WebServiceCallUtility.GetBaseURL(wsBukenBase.DBConnection.InstanceName);

            WsBukenListKey wsBukenListKey = new WsBukenListKey();

            wsBukenListKey.DBConnection = wsBukenBase.DBConnection;
            wsBukenListKey.UserName = null;

            // Same request as RCBukenList: the extra-system property list, read with the common
            // base database name and the current user.
            var wsExtraBukenList = new WsReadExtraBukenList
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = this.comOption.COM_KIHON_INF_DB,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                EXTRA_SYSTEM_NAME = EXTRA_SYSTEM_NAME,
            };

            // The service path is relative; SendAbsoluteRequestAsync sends it with the client's
            // settings.
            var response = await httpClient.SendAbsoluteRequestAsync(
                "D010_ExtraBukenSansho.svc/ReadExtraBukenList",
                wsExtraBukenList);

            /// 結果を変数に詰める
            var ret = ServiceUtility.GetStatus(response);
            // Any status other than NONE, including NG, counts as failure: a warning is shown and
            // the caller gets false.
            if (ret.ToEnum<ServiceStatusConstant.D010_GET_BUKEN_LIST>() != ServiceStatusConstant.D010_GET_BUKEN_LIST.NONE)
            {
                MessageBox.Show(
                    this,
                    Resource.Message.EG100_018,
                    this.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);

                return false;
            }

            // The response body is deserialized as the list of properties.
            var results = ServiceUtility.GetResponseObject<IEnumerable<UdtExtraBukenListInf>>(response);
            #endregion

            #region ツリーへ格納
            // These server objects, not RCBukenList's copies, are what getPartBuken filters later.
            this.bukenListInf.AddRange(results);

            //すべてしかないため新規作成して格納する
            this.treeInf.Clear();

            // A fresh root node is built each time; the previous tree is discarded by the Clear
            // above.
            var rootNode = new VmTree<VmTreeData>
            {
                Tree = new VmTreeData()
            };

            // Example for RC: root path "DATA" (from the setting) yields a child "DATA\" named
            // DATA and then one node per deeper segment; folders not starting with the root path
            // produce no nodes.
            if (EXTRA_SYSTEM_NAME != "RC")
            {
                rootNode.Tree.Name = DIR_ALL;
                rootNode.Tree.FolderPath = DIR_ALL;
            }
            else
            {
                rootNode.Tree.Name = DIR_DATA;
                rootNode.Tree.FolderPath = Properties.Settings.Default.ROOT_PATH_RC;
            }

            // The root is marked expanded and selected, though only its first child is placed in
            // the displayed collection below.
            rootNode.IsExpanded = true;
            rootNode.IsSelected = true;

            // Builds all levels under the root, with the duplicate check starting empty.
            this.serStartTreeViewItem(rootNode, results, rootNode.Tree.FolderPath);

            var treeView = new ObservableCollection<VmTree<VmTreeData>>();

            var vmtemp = new VmTree<VmTreeData>();

            // Wraps the root in a holder node so the visible top level can be taken from its
            // children.
            vmtemp.Children = new List<VmTree<VmTreeData>>(new[] { rootNode });

            //データ格納用のコレクション
            treeView = new ObservableCollection<VmTree<VmTreeData>>();
            //rootNodeだけ格納する。
            if (vmtemp.Children.First().Children.Any())
                treeView.Add(vmtemp.Children.First().Children.First());

            //階層ノードを最初から1つ目だけ展開表示させておく。
            vmtemp.Children.First().IsExpanded = true;
            // Expands and selects the single top node; if the root found no children, treeView
            // stays empty and the tree shows nothing.
            if (vmtemp.Children.First().Children.Any())
            {
                vmtemp.Children.First().Children.First().IsExpanded = true;
                vmtemp.Children.First().Children.First().IsSelected = true;
            }

            // The previous selection belonged to the discarded tree, so it must not be deselected
            // in the next SelectedItemChanged.
            this.selectedTreeData = null;

            // treeInf is the collection the TreeView is bound to, so adding here updates the
            // visible tree.
            this.treeInf.AddRange(treeView);
            #endregion

            return true;
        }

        //-- GUIイベント --------------------

        /// <summary>
        /// ボタン 物件一覧で選択しているレコード情報を物件IDとして、
        /// 返却する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            // Controls are disabled while the dialog runs; the finally block re-enables them on
            // every return path, including after Close.
            try
            {
                swicthEnabled(false);

                // Without an active record the user is told to pick one and the dialog stays open.
                if (this.bukenDataGrid.QueryActiveRecordData<UdtExtraBukenListInf>() == null)
                {
                    MessageBox.Show(
                         this,
                         Resource.Message.ED010_005,
                         this.Title,
                         MessageBoxButton.OK,
                         MessageBoxImage.Stop);

                    return;
                }

                MessageBoxResult messageBoxResult = MessageBox.Show(
                    this,
                    Resource.Message.WD010_001,
                    this.Title,
                    MessageBoxButton.YesNoCancel,
                    MessageBoxImage.Question);

                // Yes and No both continue with OverWriteFlg set; Cancel keeps the dialog open
                // with no key recorded.
                if (messageBoxResult == MessageBoxResult.Yes)
                {
                    this.OverWriteFlg = true;
                }
                else if (messageBoxResult == MessageBoxResult.No)
                {
                    this.OverWriteFlg = false;
                }
                else if (messageBoxResult == MessageBoxResult.Cancel)
                {
                    return;
                }

                
                // The active record supplies both number and name, and both must match below.
                this.BUKEN_NO = this.bukenDataGrid.QueryActiveRecordData<UdtExtraBukenListInf>().BUKEN_NO;
                this.DB_NAME = this.bukenDataGrid.QueryActiveRecordData<UdtExtraBukenListInf>().BUKEN_NM;
                        
                var vmbukenKey = new VmBukenGaiyoKeyValue();

                // Adds one key per bukenListInf item matching both values, so duplicate rows give
                // duplicate keys and no match gives an empty list.
                foreach (var item in this.bukenListInf.Where(x => x.BUKEN_NO == BUKEN_NO && x.BUKEN_NM == DB_NAME))
                {
                    vmbukenKey = new VmBukenGaiyoKeyValue
                    {
                        BUKEN_NO = item.BUKEN_NO,
                        BUKEN_NM = item.BUKEN_NM,
                        OVER_WRITE_FLG = OverWriteFlg,
                    };
                    this.BukenKey.Add(vmbukenKey);
                }
                // Closing makes ShowDialog in Execute return BukenKey.
                this.Close();
            }
            finally
            {
                swicthEnabled(true);
            }
        }

        /// <summary>
        /// ボタン cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without adding keys, so Execute returns the empty list.
            this.Close();
        }

        /// <summary>
        /// Windowを閉じるときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Closing(
            object sender,
            CancelEventArgs e)
        {
            // Releases the lock for this screen, user and selected property on every close; the
            // handler is async void, so the window does not wait for it.
            await ExclusionUtility.ExclusionControl(
                FnCommonConstant.EXCUSION_KBN.D010_004_RC_BUKEN_SANSHO,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                FnCommonConstant.LOCK_KBN.UNLOCK);
        }

        /// <summary>
        /// インスタンス名を処理に渡すため切り離す処理（指定物件名＋インスタンス名のため）
        /// </summary>
        /// <param name="serverInstance"></param>
        /// <returns></returns>
        private string queryFromInstance(string serverInstance)
        {
            // Returns the text before the first backslash, e.g. "HOST\INST" gives "HOST"; with no
            // backslash, or one at position 0, the whole string comes back unchanged.
            var index = serverInstance.IndexOf(@"\");

            if (index <= 0) return serverInstance;

            return serverInstance.Substring(0, index);
        }

        /// <summary>
        /// ツリービューの編集と格納
        /// </summary>
        /// <param name="node"></param>
        /// <param name="bukenList"></param>
        /// <param name="oyaPath"></param>
        private void serStartTreeViewItem(
            VmTree<VmTreeData> node,
            IEnumerable<UdtExtraBukenListInf> bukenList,
            string oyaPath)
        {
            //既存の取得済みデータを格納していたコレクションをクリアして、再度ツリーのデータ格納を行う
            this.chkTreeFolderPath.Clear();

            // Clearing first keeps a rebuild from skipping folders recorded during an earlier
            // build.
            setTreeViewItem(node, bukenList, oyaPath);
        }

        /// <summary>
        /// ツリービューの編集と格納
        /// </summary>
        /// <param name="node"></param>
        /// <param name="bukenList"></param>
        /// <param name="oyaPath"></param>
        private void setTreeViewItem(
            VmTree<VmTreeData> node,
            IEnumerable<UdtExtraBukenListInf> bukenList,
            string oyaPath)
        {
            ///下位の物件列挙を取得

            var childrenList = new List<VmTree<VmTreeData>>();

            // Segment count of the parent path sets the depth; "DATA\X\" splits into three parts,
            // the last one empty.
            var oyaArray = oyaPath.Split('\\');

            // Only distinct folders under the parent path are examined, one group per BUKEN_FOLDER
            // value.
            foreach (var children in bukenList
                .Where(x => x.BUKEN_FOLDER.StartsWith(oyaPath))
                .GroupBy(x => x.BUKEN_FOLDER)
                .ToArray())
            {
                var childrenPath = children.Key.Split('\\');

                // A folder with no more segments than the parent is not deeper, so it adds no
                // child.
                if (oyaArray.Count() >= childrenPath.Count()) continue;

                //子どもの名前を元に工程名称を作成
                //親の所属しなくていい階層を踏まえた上で次の階層の名前部分を格納する。
                var phaseName = string.Empty;
                // Takes as many leading segments as the parent has, each followed by a backslash;
                // for parent "DATA\" (2 parts) and folder "DATA\X\Y\" this gives "DATA\X\".
                for (var i = 0; i < oyaArray.Count(); i++)
                {
                    phaseName = phaseName + childrenPath[i] + @"\";
                }

                // Several folders can share the same next level; the shared dictionary ensures
                // each path becomes only one node.
                if (this.chkTreeFolderPath.ContainsKey(phaseName)) continue;

                this.chkTreeFolderPath.Add(phaseName, string.Empty);

                var childrenNode = new VmTree<VmTreeData>();
                childrenNode.Tree = new VmTreeData();
                // The name is the last segment taken into phaseName, e.g. "X" for "DATA\X\".
                childrenNode.Tree.Name =
                 childrenPath[oyaArray.Count() - 1];

                childrenNode.Tree.FolderPath = phaseName;

                childrenNode.IsExpanded = true;
                childrenNode.IsSelected = false;

                childrenList.Add(childrenNode);

                // Recurses with the child path; with a trailing backslash on a folder, the leaf
                // node's path equals that folder exactly, which is what getPartBuken compares
                // against.
                setTreeViewItem(
                    childrenNode,
                    bukenList,
                    childrenNode.Tree.FolderPath);
            }

            // Always replaces the children, so a node with no deeper folders gets an empty list.
            node.Children =
                new List<VmTree<VmTreeData>>(
                    childrenList);
        }

        /// <summary>
        /// データグリッド等の有効無効を行う。
        /// </summary>
        /// <param name="flag">true-->Enable、false-->Disable</param>
        private void swicthEnabled(bool flag)
        {
            // Enables or disables the tree, both buttons and the grid together.
            this.dataTree.IsEnabled = flag;
            this.ok.IsEnabled = flag;
            this.cancel.IsEnabled = flag;
            this.bukenDataGrid.IsEnabled = flag;
        }

        /// <summary>
        /// Fetches the property list for the given system and returns copies of each entry, also
        /// appending them to bukenListInf; returns null on ERROR or NG.
        /// </summary>
        private async Task<ObservableCollection<UdtExtraBukenListInf>> RCBukenList(string SYSTEM_NM)
        {
            var result = new ObservableCollection<UdtExtraBukenListInf>();

            #region クライアント・サーバー通信
            //物件情報取得
            var ws = new WsQueryBukenBase();
            ws.DBConnection = new DObjDBConnectionInfo();

            var wsQueryBukenBase = ws;

            wsQueryBukenBase.DBConnection.InstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName;
            wsQueryBukenBase.DBConnection.UserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            wsQueryBukenBase.DBConnection.Password = DObjClientUserInfo.Instance.SystemUserInfo.PASSWORD;
            var wsExtraBukenList = new WsReadExtraBukenList
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = this.comOption.COM_KIHON_INF_DB,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                EXTRA_SYSTEM_NAME = SYSTEM_NM,
            };

            var httpClient = KHttpClient.Instance;

            // Reads bukenBaseInf, so initializeInteriorVariable must have run first.
            WebServiceCallUtility.GetBaseURL(this.bukenBaseInf.DBConnection.InstanceName);

            HttpResponseMessage response = new HttpResponseMessage();

            string ret = null;

            try
            {
                response = await httpClient.SendAbsoluteRequestAsync(
                               "D010_ExtraBukenSansho.svc/ReadExtraBukenList",
                               wsExtraBukenList);

                ret = ServiceUtility.GetStatus(response);

                // ERROR shows a message naming the system and returns null; NG returns null
                // silently; any other status is treated as success.
                var err = ret.ToEnum<ServiceStatusConstant.D010_GET_BUKEN_LIST>();
                
                switch (err)
                {
                    case ServiceStatusConstant.D010_GET_BUKEN_LIST.ERROR:
                        
                        MessageBox.Show(
                            this,
                            string.Format(Resource.Message.ED010_008, SYSTEM_NM),
                            this.Title,
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning);

                        return null;

                    case ServiceStatusConstant.D010_GET_BUKEN_LIST.NG:

                        return null;

                    default:

                        /// 結果を変数に詰めます
                        var results = ServiceUtility.GetResponseObject<IEnumerable<UdtExtraBukenListInf>>(response);

                        
                            // Each entry is copied field by field into a new object, so the
                            // returned list and bukenListInf hold the same new objects, distinct
                            // from the deserialized ones.
                            foreach (var info in results)
                            {
                                var udtExtraBukenListInf = new UdtExtraBukenListInf
                                {
                                    BUKEN_KANRI_NO = info.BUKEN_KANRI_NO,
                                    BUKEN_NM = info.BUKEN_NM,
                                    UPDATE_DT = info.UPDATE_DT,
                                    BUKEN_NO = info.BUKEN_NO,
                                    BUKEN_FOLDER = info.BUKEN_FOLDER,
                                    PROJECT_NO = info.PROJECT_NO,
                                    PROJECT_NM = info.PROJECT_NM,
                                    OYA_PROJECT_NO = info.OYA_PROJECT_NO,
                                    OYA_BUKEN_FLG = info.OYA_BUKEN_FLG,
                                    PREFIX = info.PREFIX,
                                    IS_SELECTED = info.IS_SELECTED
                                };
                            
                                result.Add(udtExtraBukenListInf);
                            
                                this.bukenListInf.Add(udtExtraBukenListInf);
                            }

                        break;
                }
            }
            
            finally
            {
                // Re-enables the controls whatever the outcome, including the early null returns.
                swicthEnabled(true);
            }
            

            #endregion
            return result;
        }
    }
}
