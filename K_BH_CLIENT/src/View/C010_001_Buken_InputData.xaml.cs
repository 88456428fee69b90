/*
 * Shows a modal dialog where the user picks exactly one record from a supplied list, browsing the
 * records through a folder tree built from each record's BUKEN_FOLDER path. Execute sorts the list
 * by folder, opens the window and returns BukenKey after it closes. The Loaded handler builds the
 * tree and fills the grid with the records of the root folder. Selecting a tree node refilters the
 * grid, and OK or a double-click passes the grid selection to inputStart, which accepts a single
 * row only. UdtBukenInf_Extra is shared state: it holds the full list while browsing and is
 * swapped for the grid selection inside inputStart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
namespace K_BH_CLIENT.View
{
    #region クラス概要
    /// <summary>
    /// 参照図面登録
    /// </summary>
    #endregion
    public partial class C010_001_Buken_InputData : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 構造体・列挙型
        public enum PJ_BK_MODE
        {
            FOLDER,
            PROJECT
        }


        struct typeSpreadInfo
        {
            /// <summary>
            /// バインド先プロパティ名
            /// </summary>
            public string PropertyPath { get; set; }
            /// <summary>
            /// ヘッダー名
            /// </summary>
            public string HeaderName { get; set; }
        }
        #endregion

        #region プロパティ
        private TELMETIA.DataObject.UserDataType.UdtBukenInf _selectedBukenInf;
        private bool rangaiClickFlg { get; set; }
        #endregion

        #region 変数
        private string PREFIX = "";
        private string PREFIX_FN = "F100_";
        private string PREFIX_RC = "R110_";
        /// <summary>
        /// In FN mode each record path is split on this fragment to find the text before it, and
        /// the fragment then becomes the tree's root path.
        /// </summary>
        private string BUKEN_FOLDER_FN = "SELVODOR_SS_2_SERVER\\FN_SS_SERVER\\F100_\\DATA\\";
        /// <summary>
        /// Root path of the tree in RC mode; record folders are compared with it as they are, with
        /// no prefix removed.
        /// </summary>
        private string BUKEN_FOLDER_RC = "SELVODOR_SS_2_SERVER\\RC_SS_SERVER\\R110_\\DATA\\";
        private int? BUKEN_NO { get; set; }
        private string BUKEN_NM_1  { get; set; }
        private IEnumerable<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf> UdtBukenInf_Extra { get; set; }
        public List<TELMETIA.DataObject.UserDataType.UdtBukenInfListPrm> BukenKey { get; set; }
        /// <summary>
        /// 選択された物件番号
        /// </summary>
        public int? selectedBukenNo
        {
            // Null while no record info is set; otherwise the number carried by selectedBukenInf.
            get
            {
                if (selectedBukenInf == null)
                    return null;
                else
                    return selectedBukenInf.BUKEN_NO;
            }
        }
        /// <summary>
        /// 選択された物件情報
        /// </summary>
        public TELMETIA.DataObject.UserDataType.UdtBukenInf selectedBukenInf
        {
            get { return this._selectedBukenInf; }
            set { this._selectedBukenInf = value; }
        }
        //取り込み対象になるツリー情報をすべて格納
        private IList<TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData>> treeData { get; set; }


        private IDictionary<string, typeSpreadInfo> spreadInfoDicP { get; set; }
        private Dictionary<string, string> chkTreeFolderPath { get; set; }

        private IList<TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>> SelectedFolderTree { get; set; }
        private IList<TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>> ShowDepthFolderList { get; set; }

        private TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf> TopNode
        {
            // The tree's DataContext holds a wrapper node whose only child is the visible "DATA"
            // root, so this yields that root; it falls back to the wrapper when it has no
            // children, and is null before the tree is bound.
            get
            {
                if (projectTree == null)
                    return null;
                var root = projectTree.DataContext as IList<TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>>;
                if (root == null || root[0] == null)
                    return null;
                if (!root[0].Children.Any())
                    return root[0];
                return root[0].Children.First();
            }
        }

        #endregion
        #region コンストラクタ
        private C010_001_Buken_InputData()
        {
            InitializeComponent();
        }

        #endregion

 
        public override void setWindowText()
        {
            // The title is set only for system names FN and RC; any other name leaves it
            // unchanged, while button and column captions are set in every case.
            if (TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.SysName == "FN")
                base.Title = K_BH_CLIENT.Resource.Display.TXT_BUKEN_TORIKOMI_FN;
            else if (TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.SysName == "RC")
                base.Title = K_BH_CLIENT.Resource.Display.TXT_BUKEN_TORIKOMI_RC;
            // ボタン
            this.ok.Content = K_BH_CLIENT.Resource.Display.BTN_OK;
            this.cancal.Content = K_BH_CLIENT.Resource.Display.BTN_CANCEL;
            // スプレッド
            this.kanriNo.Header = K_BH_CLIENT.Resource.Display.TXT_KANRI_NO;
            this.bukenNm.Header = K_BH_CLIENT.Resource.Display.TXT_BUKEN_MEISHO;
            this.updateDT.Header = K_BH_CLIENT.Resource.Display.TXT_UPDATE_DT;
        }

        private bool appWriteFlg { get; set; }

        /// <summary>
        /// Returns null for a null list and also when the window closes without OK ever running;
        /// after a rejected OK followed by Cancel it returns an empty list, and on success a list
        /// with one entry. The caller blocks in ShowDialog until the window closes.
        /// </summary>
        public static List<TELMETIA.DataObject.UserDataType.UdtBukenInfListPrm> Execute(Window owner, IEnumerable<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf> UdtBukenInf_List)
        {
            if (UdtBukenInf_List == null)
            {
                return null;
            }
            var form = new C010_001_Buken_InputData();
            form.Owner = owner;
            form.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            form.UdtBukenInf_Extra = UdtBukenInf_List.OrderBy(x => x.BUKEN_FOLDER).ToList();
            form.ShowDialog();
            return form.BukenKey;
        }

        /// <summary>
        /// 選択され配置した項目
        /// </summary>
        public TELMETIA.DataObject.UserDataType.UdtExtraBukenInf SelectProject { get; set; }

        private bool isFirstSelected { get; set; }
        private bool isFirst { get; set; }
        private int showNodeDepth { get; set; }
        bool canPjSpreadSelectionChanged { get; set; }

        #region イベント
        private void C010_001_Loaded(object sender, RoutedEventArgs e)
        {
            #region ツリー初期化処理
            // With no records the handler returns before binding anything, so the tree and grid
            // stay empty.
            if (UdtBukenInf_Extra == null || UdtBukenInf_Extra.Count() == 0)
                return;

            var root = new TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData>();

            root.Tree = new TELMETIA.DataObject.ViewModel.VmTreeData();
            root.Tree.Name = "DATA";
            if (TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.SysName == "RC")
            {
                root.Tree.FolderPath = BUKEN_FOLDER_RC;
            }
            else if (TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.SysName == "FN")
            {
                // Appending a backslash makes a path like
                // "D:\\SELVODOR_SS_2_SERVER\\FN_SS_SERVER\\F100_\\DATA" end in the separator, so
                // drive[0] becomes "D:\\", the text in front of it.
                string[] separator = { BUKEN_FOLDER_FN };
                string[] drive = (UdtBukenInf_Extra.First().BUKEN_FOLDER + "\\").Split(separator, StringSplitOptions.None);
                // The assignment inside Select rewrites BUKEN_FOLDER on every record, and ToList
                // forces it to run: the prefix taken from the first record is removed and a
                // trailing backslash added, so paths take the same form as the tree's FolderPath
                // values and exact matches work.
                var Bukenlist = UdtBukenInf_Extra.Select(x => x.BUKEN_FOLDER = x.BUKEN_FOLDER.Replace(drive[0], string.Empty) + "\\").ToList();
                root.Tree.FolderPath = BUKEN_FOLDER_FN;
            }
            else
                return;
            root.IsExpanded = true;
            root.IsSelected = true;
            // Builds the folder hierarchy under root from the record paths.
            setStartTreeViewItem(root, UdtBukenInf_Extra, root.Tree.FolderPath);

            var treeItemLis = new System.Collections.ObjectModel.ObservableCollection<TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData>>();

            // This parent node is not displayed: ItemsSource shows only its child, while
            // DataContext keeps the parent so TopNode can reach the root.
            TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData> rootTree = new TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData>()
            {
                Children = new List<TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData>>() { root }
            };
            treeItemLis.Add(rootTree);

            //ツリルート
            this.projectTree.DataContext = treeItemLis;
            this.projectTree.ItemsSource = rootTree.Children;
            #endregion

            #region スプレッド初期化処理
            // At first the grid lists only records stored directly in the root folder, using the
            // same exact-path match as tree selection.
            var filterItem = UdtBukenInf_Extra.Where(x => x.BUKEN_FOLDER == root.Tree.FolderPath).ToList();
            ExtraSystemBukenSpread.ItemsSource = filterItem;
            #endregion
        }
        private void setStartTreeViewItem(TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData> node, IEnumerable<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf> bukenList, string oyaPath)
        {
            // The record of folder paths already made into nodes is reset here and shared by the
            // whole recursion, so each folder gets one node even when several deeper paths run
            // through it.
            chkTreeFolderPath = new Dictionary<string, string>();
            setTreeViewItem(node, bukenList, oyaPath);
        }
        private void setTreeViewItem(TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData> node, IEnumerable<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf> bukenList, string oyaPath)
        {
            var childNodes = new List<TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData>>();
            // oyaPath ends with a backslash, so the split has a trailing empty element; "A\\B\\"
            // gives three elements.
            var oyaList = oyaPath.Split('\\');

            foreach (var grp in bukenList.Where(x => x.BUKEN_FOLDER.StartsWith(oyaPath)).GroupBy(x => x.BUKEN_FOLDER).ToArray())
            {
                var fPath = grp.Key.Split('\\');
                // Records directly in oyaPath split into the same count and are skipped; only
                // deeper paths produce a child.
                if (oyaList.Count() < fPath.Count())
                {
                    var str = string.Empty;
                    // Takes as many segments as oyaList has, which is one level deeper than the
                    // parent: with parent "A\\B\\" and key "A\\B\\C\\D\\" this builds "A\\B\\C\\"
                    // and names the node fPath[2], "C".
                    for (var i = 0; oyaList.Count() > i; i++)
                        str = str + fPath[i] + "\\";
                    // "A\\B\\C\\" and "A\\B\\C\\D\\" both reduce to "A\\B\\C\\", so this check
                    // stops a second node for C from being created.
                    if (!chkTreeFolderPath.ContainsKey(str))
                    {
                        chkTreeFolderPath.Add(str, string.Empty);

                        var childNode = new TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData>();
                        childNode.Tree = new TELMETIA.DataObject.ViewModel.VmTreeData();
                        childNode.Tree.Name = fPath[oyaList.Count() - 1];
                        childNode.Tree.FolderPath = str;
                        childNode.IsExpanded = true;
                        childNode.IsSelected = false;
                        childNodes.Add(childNode);

                        // Recursion continues from the new child's path, so the tree reaches as
                        // deep as the deepest record folder.
                        setTreeViewItem(childNode, bukenList, childNode.Tree.FolderPath);
                    }
                }
            }
            // Replaces any earlier children; a leaf gets an empty list.
            node.Children = childNodes;
        }

        /// <summary>
        /// OKボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            inputStart();
        }

        /// <summary>
        /// スプレッド上でマウスダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtraSystemBukenSpread_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            inputStart();
        }

        private void inputStart()
        {
            // Keeps the full list because GetSelectData overwrites UdtBukenInf_Extra with the
            // selection; both error branches restore it so later tree selections still filter the
            // complete set.
            var allBukenInf = UdtBukenInf_Extra;
            //スプレッド（右側）で選択したデータ（複数可能）を取得
            GetSelectData();

            // Created before validation, so a rejected attempt leaves an empty list that Execute
            // returns if the user then cancels.
            this.BukenKey = new List<TELMETIA.DataObject.UserDataType.UdtBukenInfListPrm>();
            if (UdtBukenInf_Extra.Count() == 0)
            {
                UdtBukenInf_Extra = allBukenInf;
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EA010_006, K_BH_CLIENT.Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            else if (UdtBukenInf_Extra.Count() > 1)
            {
                UdtBukenInf_Extra = allBukenInf;
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EA010_004, K_BH_CLIENT.Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Exactly one row is selected at this point, so First reads that row's number and
            // name.
            BUKEN_NO = UdtBukenInf_Extra.Select(x => x.BUKEN_NO).First();
            BUKEN_NM_1 = UdtBukenInf_Extra.Select(x => x.BUKEN_NM).First();
            //変数に保持する


            var newBukenInfo = new TELMETIA.DataObject.UserDataType.UdtBukenInfListPrm()
            {
                BUKEN_NO = this.BUKEN_NO,
                BUKEN_NM_1 = this.BUKEN_NM_1
            };
            this.BukenKey.Add(newBukenInfo);

            // Closing ends ShowDialog in Execute, which then returns BukenKey.
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancal_Click(object sender, RoutedEventArgs e)
        {

            // Closing this way leaves BukenKey as it was: null if OK never ran, empty after a
            // rejected OK.
            this.Close();
        }

        /// <summary>
        /// 選択がされる時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void projectTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The grid then shows only records whose folder equals the selected node's path
            // exactly, so records in subfolders appear only when their own node is selected.
            if (e == null)
                return;

            // 前処理
            var newSelection = e.NewValue as TELMETIA.DataObject.ViewModel.VmTree<TELMETIA.DataObject.ViewModel.VmTreeData>;

            //一覧クリア
            ExtraSystemBukenSpread.ItemsSource = UdtBukenInf_Extra.Where(x => x.BUKEN_FOLDER == newSelection.Tree.FolderPath).ToList();

        }

        #endregion

        /// <summary>
        /// 画面閉じるときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C010_001_Closing(object sender, CancelEventArgs e)
        {
            // 先にスプレッドとツリーをクローズする
            ExtraSystemBukenSpread.ItemsSource = null;
            // The handler is detached before the tree's data is cleared, so it no longer runs
            // while that data is being released.
            this.projectTree.SelectedItemChanged -= new System.Windows.RoutedPropertyChangedEventHandler<object>(this.projectTree_SelectedItemChanged);
            var obj = this.projectTree.DataContext;
            this.projectTree.DataContext = null;

            // Requests a full garbage collection once the grid and tree no longer reference the
            // record lists.
            GC.Collect();
        }

        /// <summary>
        /// 情報取得（物件情報一覧画面）
        /// </summary>
        /// <returns></returns>
        private bool GetSelectData()
        {
            UdtBukenInf_Extra = new List<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>();

            // Cast wraps the grid's SelectedItems without copying, so the Count calls in
            // inputStart read the selection as it stands then, and a selected item of another type
            // throws when the sequence is enumerated.
            UdtBukenInf_Extra = ExtraSystemBukenSpread.SelectedItems.Cast<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>();

            return true;
        }

        private void C010_001_Buken_InputData_Closed(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// True when the grid is missing, has no ItemsSource or has no rows.
        /// </summary>
        private bool isEmptySpread(GC_CLIENT_CUSTOM.KSpreadGrid spread)
        {
            return spread == null
                || spread.ItemsSource == null
                || spread.RowCount == 0;
        }

        private void checkLastNo()
        {
            isEmptySpread(ExtraSystemBukenSpread);

            var root = projectTree.DataContext;
            var list = projectTree.DataContext;

            return;
        }
    }
}
