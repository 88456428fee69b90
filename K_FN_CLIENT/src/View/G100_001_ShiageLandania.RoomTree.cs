/*
 * Builds the child lists of a room tree from the flat rows in vmShiageLandania.RoomTree and
 * searches the finished TreeInfo forest for rooms. setTreeViewBrimenixType fills a node with one
 * child per row, optionally filtered by a status code, labelled with a floor range or a type name,
 * and then calls setTreeViewHeyaNaibu to hang under each child the rows whose OYA_NO points at it.
 * setTreeViewHeyaNotNaibu instead puts the filtered rows directly under the node with room-number
 * labels. SearchRoomTreeNode and SearchNextRoomTreeNode walk TreeInfo in pre-order, at most five
 * levels deep, to find a room by its key or the room after it.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using DRAROVO;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania
    {
        /// <summary>
        /// 施工ステータス区分セット
        /// </summary>
        /// <param name="shiageKbn"></param>
        /// <param name="node"></param>
        private void setTreeViewBrimenixType(int? shiageKbn, VmTree<UdtShiageHeyaTreeInf> node)
        {
            // A fresh collection is built and assigned to node.Children at the end, so any
            // children the node had before are replaced wholesale rather than merged.
            System.Collections.ObjectModel.ObservableCollection<VmTree<UdtShiageHeyaTreeInf>> vmSubRoomTreeInfo = new System.Collections.ObjectModel.ObservableCollection<VmTree<UdtShiageHeyaTreeInf>>();

            // A shiageKbn of 0 turns the filter off and keeps every row. Any other value keeps
            // only the rows with that SHIAGE_KBN. A null shiageKbn is not 0, so it keeps only the
            // rows whose SHIAGE_KBN is also null. For example, 2 keeps only the rows with
            // SHIAGE_KBN 2.
            foreach (var item in vmShiageLandania.RoomTree.Where(a => ((shiageKbn != 0 ? a.SHIAGE_KBN == shiageKbn : true))))
            {
                VmTree<UdtShiageHeyaTreeInf> vmSubSubRoomTree = new VmTree<UdtShiageHeyaTreeInf>(item);

                // Rows with a start floor code are labelled by floor; rows without one fall
                // through to the type-name label below.
                if (!string.IsNullOrWhiteSpace(item.BRIMENIX_CD_S))
                {
                    StringBuilder strBuilder = new StringBuilder();
                    // The start code is looked up in OrgFloorList. If it is found, the list's name
                    // is passed through addBrimenixUnit. If not, the trimmed raw code is shown
                    // with TXT_BRIMENIX appended.
                    SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string> floorStr = vmShiageLandania.OrgFloorList.Where(a => a.Code == item.BRIMENIX_CD_S).FirstOrDefault();
                    strBuilder.Append(floorStr != null ? addBrimenixUnit(floorStr.Name) : item.BRIMENIX_CD_S.Trim() + Resource.Display.TXT_BRIMENIX);

                    // An end code turns the label into a range: start label, TXT_FROMTO, then the
                    // end label, which is resolved the same way as the start.
                    if (!string.IsNullOrWhiteSpace(item.BRIMENIX_CD_E))
                    {
                        strBuilder.Append(Resource.Display.TXT_FROMTO);
                        floorStr = vmShiageLandania.OrgFloorList.Where(a => a.Code == item.BRIMENIX_CD_E).FirstOrDefault();
                        strBuilder.Append(floorStr != null ? addBrimenixUnit(floorStr.Name) : item.BRIMENIX_CD_E.Trim() + Resource.Display.TXT_BRIMENIX);
                    }

                    vmSubSubRoomTree.Tree.HYOJI_NM = strBuilder.ToString();
                }
                else
                {
                    // The type name is used only when TYPE_CD is set, TypeList has an entry for
                    // it, and the first such entry's name is not blank. Otherwise TXT_KAKO_NASHI
                    // is shown. The Any() test guards the FirstOrDefault() dereferences.
                    if (item.TYPE_CD != null && vmShiageLandania.TypeList.Where(a => a.TYPE_CD == item.TYPE_CD).Any() && !string.IsNullOrWhiteSpace(vmShiageLandania.TypeList.Where(a => a.TYPE_CD == item.TYPE_CD).FirstOrDefault().HEYA_TYPE_NM))
                    {
                        vmSubSubRoomTree.Tree.HYOJI_NM = vmShiageLandania.TypeList.Where(a => a.TYPE_CD == item.TYPE_CD).FirstOrDefault().HEYA_TYPE_NM;
                    }
                    else
                    {
                        vmSubSubRoomTree.Tree.HYOJI_NM = Resource.Display.TXT_KAKO_NASHI;
                    }
                }

                // Each child records the parent node's NO, so the tree can be walked back up from
                // a child.
                vmSubSubRoomTree.Tree.OYA_NO = node.Tree.NO;
                // On the first build every child is expanded. On a rebuild the child starts
                // expanded and keeps that state only when there is no earlier tree in
                // oldvmShiageRoomTreeNode. Otherwise searchexpanded, given that earlier tree and
                // this child's NO, decides the state.
                if (init_flg)
                {
                    vmSubSubRoomTree.IsExpanded = true;
                }
                else
                {
                    vmSubSubRoomTree.IsExpanded = true;
                    if (oldvmShiageRoomTreeNode != null)
                    {
                        vmSubSubRoomTree.IsExpanded = searchexpanded(oldvmShiageRoomTreeNode, null, vmSubSubRoomTree.Tree.NO);
                    }
                }
                vmSubRoomTreeInfo.Add(vmSubSubRoomTree);

                //部屋明細の場合、内部種別でセットする
                setTreeViewHeyaNaibu(item, vmSubSubRoomTree);
            }
            // Assigning the collection only after the loop means node.Children changes once, after
            // every child and its own children are complete.
            node.Children = vmSubRoomTreeInfo;
        }

        /// <summary>
        /// 階表示補正処理
        /// </summary>
        /// <param name="brimenix"></param>
        private string addBrimenixUnit(string brimenix)
        {
            string str = brimenix;
            // FirstOrDefault yields '\0' for an empty name, which is then compared like any other
            // first character. A null name is not allowed, because LINQ throws on a null source.
            char? initial = brimenix.FirstOrDefault();
            // Only names whose first character equals BRIMENIX_B or BRIMENIX_P get TXT_BRIMENIX
            // appended. Every other name is returned unchanged.
            if (initial == BRIMENIX_B || initial == BRIMENIX_P)
            {
                str = str + Resource.Display.TXT_BRIMENIX;
            }

            return str;
        }
        /// <summary>
        /// 部屋計を配下部屋で返却
        /// </summary>
        /// <param name="nodeInfo"></param>
        /// <param name="node"></param>
        private void setTreeViewHeyaNaibu(UdtShiageHeyaTreeInf nodeInfo, VmTree<UdtShiageHeyaTreeInf> node)
        {
            //部屋計配下のみを新規表示の場合
            System.Collections.ObjectModel.ObservableCollection<VmTree<UdtShiageHeyaTreeInf>> vmSubRoomTreeInfo = new System.Collections.ObjectModel.ObservableCollection<VmTree<UdtShiageHeyaTreeInf>>();
            // Children are the rows whose OYA_NO equals this row's NO, so only one level of rows
            // is attached here. The rows found get no children of their own.
            foreach (var item in vmShiageLandania.RoomTree.Where(a => a.OYA_NO == nodeInfo.NO))
            {
                VmTree<UdtShiageHeyaTreeInf> vmSubSubRoomTree = new VmTree<UdtShiageHeyaTreeInf>(item);
                // The room number is left-padded to width 3 with U+3000 full-width spaces so
                // labels line up. For example, 5 becomes two full-width spaces followed by "5". A
                // number of three or more digits is left unpadded. A null HEYA_NO gives an empty
                // prefix, so the label starts with the half blank.
                string no = item.HEYA_NO == null ? string.Empty : item.HEYA_NO.ToString().PadLeft(3, '\u3000');
                // The label is the padded number, TXT_HALF_BLANK, then HEYA_NM. A null HEYA_NM
                // formats as an empty string.
                vmSubSubRoomTree.Tree.HYOJI_NM = string.Format("{0}{1}{2}", no, Resource.Display.TXT_HALF_BLANK, item.HEYA_NM);

                // OYA_NO is set to the same NO the rows were selected by, so it keeps its value
                // here.
                vmSubSubRoomTree.Tree.OYA_NO = nodeInfo.NO;
                // These leaf room nodes are always expanded and ignore any earlier expansion
                // state.
                vmSubSubRoomTree.IsExpanded = true;
                vmSubRoomTreeInfo.Add(vmSubSubRoomTree);
            }

            node.Children = vmSubRoomTreeInfo;
        }

        /// <summary>
        /// 施工ステータス区分による部屋計のみを新規表示
        /// </summary>
        /// <param name="shiageKbn"></param>
        /// <param name="node"></param>
        private void setTreeViewHeyaNotNaibu(int? shiageKbn, VmTree<UdtShiageHeyaTreeInf> node)
        {
            //部屋計配下のみを新規表示の場合
            System.Collections.ObjectModel.ObservableCollection<VmTree<UdtShiageHeyaTreeInf>> vmSubRoomTreeInfo = new System.Collections.ObjectModel.ObservableCollection<VmTree<UdtShiageHeyaTreeInf>>();
            // The rows are filtered by shiageKbn just as in setTreeViewBrimenixType (0 means all,
            // null means rows with a null SHIAGE_KBN). No OYA_NO grouping is done, so every
            // matching row becomes a direct child of node.
            foreach (var item in vmShiageLandania.RoomTree.Where(a => ((shiageKbn != 0 ? a.SHIAGE_KBN == shiageKbn : true))))
            {
                VmTree<UdtShiageHeyaTreeInf> vmSubSubRoomTree = new VmTree<UdtShiageHeyaTreeInf>(item);
                string no = item.HEYA_NO == null ? string.Empty : item.HEYA_NO.ToString().PadLeft(3, '\u3000');
                vmSubSubRoomTree.Tree.HYOJI_NM = string.Format("{0}{1}{2}", no, Resource.Display.TXT_HALF_BLANK, item.HEYA_NM);

                // The parent link points at the node passed in, not at each row's own OYA_NO.
                vmSubSubRoomTree.Tree.OYA_NO = node.Tree.NO;
                vmSubSubRoomTree.IsExpanded = true;
                vmSubRoomTreeInfo.Add(vmSubSubRoomTree);
            }

            node.Children = vmSubRoomTreeInfo;
        }

        /// <summary>
        /// 部屋、部屋計情報をツリーにより表示
        /// </summary>
        /// <returns>処理状態</returns>
        private async Task<bool> ChangeRoomTreeNm()
        {
            //部屋、部屋計ツリーを再取得して表示する
            return await this.ReadHeyaListData(SOLREMEX.ViewEnum.G100_TREE_SYUTOKU_KBN.ROOM_TREE, this.vmShiageLandania.NaigaiKbnSave);
        }

        /// <summary>
        /// 新規部屋情報検索
        /// </summary>
        /// <param name="udtShiageHeyaKeyInf"></param>
        /// <returns></returns>
        private VmTree<UdtShiageHeyaTreeInf> SearchRoomTreeNode(UdtShiageHeyaKeyInf udtShiageHeyaKeyInf)
        {
            // Stays null when no room in the first five levels matches the key.
            VmTree<UdtShiageHeyaTreeInf> roomTreeInfo = null;
            // The walk is pre-order and goes at most five levels deep. A node matches when
            // DATA_KAISO is ROOM and both TYPE_BETSU_FLG and SHIAGE_HEYA_NO are equal to the
            // key's. With C# lifted equality, null key fields match null node fields.
            foreach (var rtItem in vmShiageLandania.TreeInfo)
            {
                if (rtItem.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem.Tree.TYPE_BETSU_FLG == udtShiageHeyaKeyInf.TYPE_BETSU_FLG && rtItem.Tree.SHIAGE_HEYA_NO == udtShiageHeyaKeyInf.SHIAGE_HEYA_NO)
                {
                    roomTreeInfo = rtItem;
                    // A match at the top level ends the whole search, because this break leaves
                    // the outermost loop.
                    break;
                }
                else
                {
                    if (rtItem.Children != null)
                    {
                        foreach (var rtItem2 in rtItem.Children)
                        {
                            if (rtItem2.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem2.Tree.TYPE_BETSU_FLG == udtShiageHeyaKeyInf.TYPE_BETSU_FLG && rtItem2.Tree.SHIAGE_HEYA_NO == udtShiageHeyaKeyInf.SHIAGE_HEYA_NO)
                            {
                                roomTreeInfo = rtItem2;
                                // This break leaves only the innermost loop, so the outer loops
                                // keep scanning. If the key occurs more than once, a later match
                                // replaces this one, except that a later top-level match ends the
                                // walk.
                                break;
                            }
                            else
                            {
                                if (rtItem2.Children != null)
                                {
                                    foreach (var rtItem3 in rtItem2.Children)
                                    {
                                        if (rtItem3.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem3.Tree.TYPE_BETSU_FLG == udtShiageHeyaKeyInf.TYPE_BETSU_FLG && rtItem3.Tree.SHIAGE_HEYA_NO == udtShiageHeyaKeyInf.SHIAGE_HEYA_NO)
                                        {
                                            roomTreeInfo = rtItem3;
                                            break;
                                        }
                                        else
                                        {
                                            if (rtItem3.Children != null)
                                            {
                                                foreach (var rtItem4 in rtItem3.Children)
                                                {
                                                    if (rtItem4.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem4.Tree.TYPE_BETSU_FLG == udtShiageHeyaKeyInf.TYPE_BETSU_FLG && rtItem4.Tree.SHIAGE_HEYA_NO == udtShiageHeyaKeyInf.SHIAGE_HEYA_NO)
                                                    {
                                                        roomTreeInfo = rtItem4;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        if (rtItem4.Children != null)
                                                        {
                                                            foreach (var rtItem5 in rtItem4.Children)
                                                            {
                                                                if (rtItem5.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem5.Tree.TYPE_BETSU_FLG == udtShiageHeyaKeyInf.TYPE_BETSU_FLG && rtItem5.Tree.SHIAGE_HEYA_NO == udtShiageHeyaKeyInf.SHIAGE_HEYA_NO)
                                                                {
                                                                    roomTreeInfo = rtItem5;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return roomTreeInfo;
        }

        /// <summary>
        /// 変更後の次部屋
        /// </summary>
        /// <param name="typeBetsuFlg"></param>
        /// <param name="shiageHeyaNo"></param>
        /// <returns></returns>
        private VmTree<UdtShiageHeyaTreeInf> SearchNextRoomTreeNode(bool? typeBetsuFlg, int? shiageHeyaNo)
        {
            // roomTreeInfo is the room visited next after the target. tmproomTreeInfo through
            // tmproomTreeInfo5 hold, for levels one to five, the last node at that level fully
            // visited while no target was pending. They supply the fallback below.
            VmTree<UdtShiageHeyaTreeInf> roomTreeInfo = null;
            VmTree<UdtShiageHeyaTreeInf> tmproomTreeInfo = null;
            VmTree<UdtShiageHeyaTreeInf> tmproomTreeInfo2 = null;
            VmTree<UdtShiageHeyaTreeInf> tmproomTreeInfo3 = null;
            VmTree<UdtShiageHeyaTreeInf> tmproomTreeInfo4 = null;
            VmTree<UdtShiageHeyaTreeInf> tmproomTreeInfo5 = null;

            // StartFlg is true from the moment the target room is visited until the next
            // ROOM-level node is reached. While it is true, the tmp variables are not updated.
            bool StartFlg = false;
            foreach (var rtItem in vmShiageLandania.TreeInfo)
            {
                if (StartFlg == false)
                {
                    if (rtItem.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem.Tree.TYPE_BETSU_FLG == typeBetsuFlg && rtItem.Tree.SHIAGE_HEYA_NO == shiageHeyaNo)
                    {
                        StartFlg = true;
                    }
                }
                else
                {
                    // Once the target has been seen, the first ROOM-level node reached in
                    // pre-order is the answer. It may be a descendant of the target, a sibling, or
                    // a node further on.
                    if (rtItem.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM)
                    {
                        roomTreeInfo = rtItem;
                        // Resetting the flag stops later nodes from overwriting the result unless
                        // the target key turns up again. The outer loops still run to the end,
                        // because the inner breaks do not leave them.
                        StartFlg = false;
                        break;
                    }
                }

                // Children are visited right after their parent, including the target's own
                // children, which gives pre-order: a room below the target is found before the
                // target's next sibling.
                if (rtItem.Children != null)
                {
                    foreach (var rtItem2 in rtItem.Children)
                    {
                        if (StartFlg == false)
                        {
                            if (rtItem2.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem2.Tree.TYPE_BETSU_FLG == typeBetsuFlg && rtItem2.Tree.SHIAGE_HEYA_NO == shiageHeyaNo)
                            {
                                StartFlg = true;
                            }
                        }
                        else
                        {
                            if (rtItem2.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM)
                            {
                                roomTreeInfo = rtItem2;
                                StartFlg = false;
                                break;
                            }
                        }

                        if (rtItem2.Children != null)
                        {
                            foreach (var rtItem3 in rtItem2.Children)
                            {
                                if (StartFlg == false)
                                {
                                    if (rtItem3.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem3.Tree.TYPE_BETSU_FLG == typeBetsuFlg && rtItem3.Tree.SHIAGE_HEYA_NO == shiageHeyaNo)
                                    {
                                        StartFlg = true;
                                    }
                                }
                                else
                                {
                                    if (rtItem3.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM)
                                    {
                                        roomTreeInfo = rtItem3;
                                        StartFlg = false;
                                        break;
                                    }
                                }

                                if (rtItem3.Children != null)
                                {
                                    foreach (var rtItem4 in rtItem3.Children)
                                    {
                                        if (StartFlg == false)
                                        {
                                            if (rtItem4.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem4.Tree.TYPE_BETSU_FLG == typeBetsuFlg && rtItem4.Tree.SHIAGE_HEYA_NO == shiageHeyaNo)
                                            {
                                                StartFlg = true;
                                            }
                                        }
                                        else
                                        {
                                            if (rtItem4.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM)
                                            {
                                                roomTreeInfo = rtItem4;
                                                StartFlg = false;
                                                break;
                                            }
                                        }

                                        if (rtItem4.Children != null)
                                        {
                                            foreach (var rtItem5 in rtItem4.Children)
                                            {
                                                if (StartFlg == false)
                                                {
                                                    if (rtItem5.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM && rtItem5.Tree.TYPE_BETSU_FLG == typeBetsuFlg && rtItem5.Tree.SHIAGE_HEYA_NO == shiageHeyaNo)
                                                    {
                                                        StartFlg = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if (rtItem5.Tree.DATA_KAISO == (int)ENUM_DATA_LEVEL.ROOM)
                                                    {
                                                        roomTreeInfo = rtItem5;
                                                        StartFlg = false;
                                                        break;
                                                    }
                                                }
                                                // With no target pending, this records the node as
                                                // the latest seen at level five. Each level's tmp
                                                // variable is set this way after that node's subtree
                                                // is done.
                                                if (StartFlg == false)
                                                {
                                                    tmproomTreeInfo5 = rtItem5;
                                                }
                                            }
                                        }
                                        if (StartFlg == false)
                                        {
                                            tmproomTreeInfo4 = rtItem4;
                                        }
                                    }
                                }
                                if (StartFlg == false)
                                {
                                    tmproomTreeInfo3 = rtItem3;
                                }
                            }
                        }
                        if (StartFlg == false)
                        {
                            tmproomTreeInfo2 = rtItem2;
                        }
                    }
                }
                if (StartFlg == false)
                {
                    tmproomTreeInfo = rtItem;
                }
            }

            // With no following room, the deepest non-null tmp wins, and it need not be a
            // ROOM-level node. Take top-level G with rooms R1 and R2 below it, and R2 as the
            // target. R1 sets tmproomTreeInfo2. R2 sets StartFlg, and nothing follows. G is not
            // recorded because StartFlg is still true, so R1 is returned. If the target is not
            // found at all, the tmp variables hold the last nodes of the walk at each level.
            if (roomTreeInfo == null)
            {
                if (tmproomTreeInfo5 != null)
                {
                    roomTreeInfo = tmproomTreeInfo5;
                }
                else
                {
                    if (tmproomTreeInfo4 != null)
                    {
                        roomTreeInfo = tmproomTreeInfo4;
                    }
                    else
                    {
                        if (tmproomTreeInfo3 != null)
                        {
                            roomTreeInfo = tmproomTreeInfo3;
                        }
                        else
                        {
                            if (tmproomTreeInfo2 != null)
                            {
                                roomTreeInfo = tmproomTreeInfo2;
                            }
                            else
                            {
                                if (tmproomTreeInfo != null)
                                {
                                    roomTreeInfo = tmproomTreeInfo;
                                }
                            }
                        }
                    }
                }
            }
            // Null is returned only when TreeInfo is empty or no node was recorded before the
            // target.
            return roomTreeInfo;
        }

    }
}
