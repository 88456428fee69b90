/*
 * Builds the subject-summary tree for the selected building from a list fetched from a web
 * service, and chooses which node starts out selected. Records that pass isLoginUserData have
 * their user name cleared, and the list is kept in requestKamokuKagamiList. Records are then
 * grouped by their code-level count and attached under a synthetic root, one level at a time, so
 * each parent already exists before its children are placed. The selected node is either the one
 * whose codes match the previous selection or, on a first build, the first detail node found. The
 * result is written to the view model's TreeData and to selectedTreeItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.DObject;
using ZENRARIA.DataObject.ViewModel;
using System.Net.Http;
using System.Threading.Tasks;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using IG_CLIENT_CUSTOM;


/// <summary>
/// 科目別集計 画面のクラスです。
/// </summary>
namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {

        /// <summary>
        /// リスト作成
        /// </summary>
        /// <para>
        /// 科目別集計ツリーの作成処理を行います。
        /// </para>
        /// <param name="beforeReload"></param>
        /// <returns>科目別集計ツリーの作成結果</returns>
        public async Task<bool> makeTreeData(UdtKamokuKagamiInf beforeReload = null)
        {
            // 科目鏡リストの読込
            IEnumerable<UdtKamokuKagamiInf> list = await readKamokuKagamiList();
            // A null list means the service call failed and the warning has already been shown, so
            // this just reports failure.
            if (list == null)
                return false;

            // The empty-list message appears only on a first build; on a reload an empty list
            // still produces a root with no children.
            if (beforeReload == null && !list.Any())
            {
                // 該当データがありません。
                showMessageBox(Resource.Message.ER100_009,
                                MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }

            /* 科目別集計調査書表示用科目鏡フィルタリング */
            foreach (UdtKamokuKagamiInf tmp in list.Where(this.isLoginUserData))
            {
                // This changes the fetched objects themselves, so requestKamokuKagamiList holds
                // them with USER_NM already cleared.
                tmp.USER_NM = null;
            }
            requestKamokuKagamiList = list;

            // The root has MEISAI_FLG false, so the detail-node search never selects it.
            VmTree<UdtKamokuKagamiInf> rootNode = new VmTree<UdtKamokuKagamiInf>(
                new UdtKamokuKagamiInf()
                {
                    MEISAI_FLG = false,
                    SHUKEI_SAIKASO_NM = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM   // 建物名
                })
            { IsExpanded = true, IsSelected = false, Children = new ObservableCollection<VmTree<UdtKamokuKagamiInf>>() };

            VmTree<UdtKamokuKagamiInf> selectedElem = null;
            // Groups are taken in ascending key order so that parents are in the tree before their
            // children; for example, a count-3 item needs its count-1 and count-2 ancestors
            // already placed.
            foreach (IGrouping<int?, UdtKamokuKagamiInf> pGroup in list.GroupBy(x => x.SHUKEI_CD_KBN_ITEM_COUNT).OrderBy(x => x.Key))
            {
                // Items with a null count, or a count outside 1 to 5, are left out of the tree.
                if (pGroup.Key == null || pGroup.Key < 1 || pGroup.Key > 5)
                    continue;

                int pKey = (int)pGroup.Key;
                foreach (UdtKamokuKagamiInf item in pGroup.OrderBy(x => x.SHUKEI_CD_KBN_1))
                {
                    VmTree<UdtKamokuKagamiInf> currentNode = new VmTree<UdtKamokuKagamiInf>(item) { IsExpanded = true, IsSelected = false };

                    // The search for the parent starts at the root, so count-1 items become direct
                    // children of the root.
                    VmTree<UdtKamokuKagamiInf> rsltNode = rootNode;
                    // 存在確認を科目別集計区分1から5はできないため、if文によって確認する
                    if (pKey > 1)
                    {
                        // 1に含まれるかの探査
                        if ((rsltNode = rsltNode.Children?.Where(x => x.Tree.SHUKEI_CD_KBN_1 == item.SHUKEI_CD_KBN_1).FirstOrDefault()) == null)
                            continue;
                    }

                    if (pKey > 2)
                    {
                        // When code 2 is 0, or the node has no children, this level is skipped; a
                        // count-3 item with code 2 of 0 is then attached under its level-1 node.
                        if (rsltNode.Children != null && item.SHUKEI_CD_KBN_2 != 0)
                        {
                            if ((rsltNode = rsltNode.Children.Where(x => x.Tree.SHUKEI_CD_KBN_2 == item.SHUKEI_CD_KBN_2).FirstOrDefault()) == null)
                                continue;
                        }
                    }
                    if (pKey > 3)
                    {
                        if (rsltNode.Children != null && item.SHUKEI_CD_KBN_3 != 0)
                        {
                            // As at level 2, a zero code 3 leaves the item under the node found so
                            // far.
                            if (rsltNode.Children.Where(x => x.Tree.SHUKEI_CD_KBN_3 == item.SHUKEI_CD_KBN_3).FirstOrDefault() is VmTree<UdtKamokuKagamiInf> rslt3)
                                rsltNode = rslt3;
                            else
                                continue;
                        }
                    }
                    if (pKey > 4)
                    {
                        // Unlike the earlier levels, code 4 is compared even when it is 0; only
                        // missing children skip the step.
                        if (rsltNode.Children != null)
                        {
                            if (rsltNode.Children.Where(x => x.Tree.SHUKEI_CD_KBN_4 == item.SHUKEI_CD_KBN_4).FirstOrDefault() is VmTree<UdtKamokuKagamiInf> rslt4)
                                rsltNode = rslt4;
                            else
                                continue;
                        }
                    }
                    (rsltNode.Children ?? (rsltNode.Children = new ObservableCollection<VmTree<UdtKamokuKagamiInf>>())).Add(currentNode);

                    // The node has just been added under its parent, with the parent's Children
                    // collection created first if it was null.
                    if (selectedElem == null && beforeReload != null)
                    {
                        // All seven keys must match the previous selection, and only the first
                        // match is kept.
                        if (item.KAISO_KBN == beforeReload.KAISO_KBN &&
                            item.SHUKEI_CD_KBN_1 == beforeReload.SHUKEI_CD_KBN_1 &&
                            item.SHUKEI_CD_KBN_2 == beforeReload.SHUKEI_CD_KBN_2 &&
                            item.SHUKEI_CD_KBN_3 == beforeReload.SHUKEI_CD_KBN_3 &&
                            item.SHUKEI_CD_KBN_4 == beforeReload.SHUKEI_CD_KBN_4 &&
                            item.SHUKEI_CD_KBN_5 == beforeReload.SHUKEI_CD_KBN_5 &&
                            item.SHUKEI_CD_KBN_6 == beforeReload.SHUKEI_CD_KBN_6)
                        {
                            currentNode.IsSelected = true;
                            selectedElem = currentNode;
                        }
                    }
                }
            }

            // The delegate is declared before it is assigned so that the lambda can call itself.
            Func<IEnumerable<VmTree<UdtKamokuKagamiInf>>, bool> findMeisaiNode = null;
            findMeisaiNode = nodes =>
            {
                foreach (VmTree<UdtKamokuKagamiInf> node in nodes)
                {
                    // Descendants are searched before the node itself, so the first detail node in
                    // a depth-first walk wins.
                    if (node.Children != null && findMeisaiNode(node.Children))
                        return true;
                    if (node.Tree.MEISAI_FLG == true) // 科目別集計明細
                    {
                        node.IsSelected = true;
                        selectedElem = node;
                        return true;
                    }
                }
                return false;
            };
            // If a previous selection was given but not found, no node is selected.
            if (beforeReload == null)
                findMeisaiNode(rootNode.Children);

            // The whole collection is replaced with one that holds only the new root.
            vmKamokubetsuShukei.TreeData = new ObservableCollection<VmTree<UdtKamokuKagamiInf>>()
            {
                rootNode
            };

            // This is null when no node was selected.
            selectedTreeItem = selectedElem;

            return true;
        }

        /// <summary>
        /// 科目鏡リストを読込む。
        /// </summary>
        /// <returns>UdtKamokuKagamiInf[]</returns>
        /// <exception cref="KHttpClientException">科目鏡リスト取得サービスAPIの実行が失敗した場合。</exception>
        private async Task<IEnumerable<UdtKamokuKagamiInf>> readKamokuKagamiList()
        {
            DObjClientUserInfo dObj = DObjClientUserInfo.Instance;
            // The request is built from the shared user-info instance: its connection, the system
            // user name and the selected building name.
            WsQueryBukenBase pWsAPIArg = new WsQueryBukenBase
            {
                DBConnection = dObj.DBConnection,
                SystemUserName = dObj.SystemUserInfo.USER_NM,
                BukenName = dObj.SelectedBuken.BUKEN_NM
            };

            HttpResponseMessage pResult = await KHttpClient.Instance.SendAbsoluteRequestAsync(
                "P010_PrintChohyo.svc/ReadKamokuKagamiList", pWsAPIArg);
            string pStatusAPI = ServiceUtility.GetStatus(pResult);
            // サーバ内処理状態がN以外の場合は警告。
            if (pStatusAPI.ToEnum<ServiceStatusConstant.P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST>() != ServiceStatusConstant.P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST.N)
            {
                // Any status other than N shows a warning and returns null, which makeTreeData
                // treats as failure.
                showMessageBox(Resource.Message.EZ999_008, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }
            // The response body is read as a sequence of records.
            IEnumerable<UdtKamokuKagamiInf> list = ServiceUtility.GetResponseObject<IEnumerable<UdtKamokuKagamiInf>>(pResult);

            return list;
        }
    }
}
