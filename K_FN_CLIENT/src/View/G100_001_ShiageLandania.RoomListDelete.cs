/*
 * Deletes rooms from the window's LandaniaRoomList. The rows come either from the grid selection,
 * after a Yes/No confirmation, or for KEY_DELETE from a set of GYO_NO keys. In ROOM list mode the
 * rows are removed from the view model and persisted through SaveInputData. In TREE mode they are
 * instead sent as "D" records to writeShiageRoomDataAsync, together with renumbered NARABI_JUN
 * values for the rows after them when the selected tree level is 0. The tree is then reloaded, a
 * surviving node is reselected and its rooms are reread. Finally the stored sort column and
 * direction are reapplied to heyaListData.
 */
using Message = K_FN_CLIENT.Resource.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using K_FN_CLIENT.View;
using K_FN_CLIENT.Resource;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Returns false when the user declines or when saving or writing fails, and true
        /// otherwise, including for a list mode that is neither ROOM nor TREE. Key picks the row
        /// source: KEY_DELETE matches keys against each room's GYO_NO, and any other key uses the
        /// rows selected in heyaListData.
        /// </summary>
        private async Task<bool> shiageLandaniaRoomListDelete(DATA_EDIT_KEY_ASSIGN Key, HashSet<int> keys)
        {
            // Only non-KEY_DELETE calls ask for confirmation; answering No leaves the list
            // untouched and returns false.
            if (Key != DATA_EDIT_KEY_ASSIGN.KEY_DELETE && System.Windows.MessageBox.Show(this, Message.QG100_006, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == System.Windows.MessageBoxResult.No) return false;

            // 部屋選択時
            if (vmShiageLandania.ListMode == G100_LIST_MODE.ROOM)
            {
                // After a cut, the rows recorded in selectedRowIndex are reselected in the grid so
                // that SelectedRows below includes them. The index list is then emptied and
                // editCut cleared, so a later delete does not reapply them.
                if (this.editCut)
                {
                    foreach (var index in this.selectedRowIndex)
                    {
                        this.heyaListData.MultiRow.Rows[index].Selected = true;
                    }
                    this.selectedRowIndex.Clear();
                }
                this.editCut = false;

                IEnumerable<VmShiageRoomInf> rowItems = null;
                // ToArray fixes the matches before the removal loop starts, so that loop does not
                // change the collection it is enumerating. Rooms whose GYO_NO is null never match.
                if (Key == DATA_EDIT_KEY_ASSIGN.KEY_DELETE)
                {
                    rowItems = vmShiageLandania.LandaniaRoomList.Where(x => x.Room.GYO_NO.HasValue && keys.Contains(x.Room.GYO_NO.Value)).ToArray();
                }
                else
                {
                    // DataBoundItem is cast directly to VmShiageRoomInf, so every selected grid
                    // row must be bound to that type.
                    rowItems = this.heyaListData.SelectedRows.Select(x => (VmShiageRoomInf)x.DataBoundItem).ToArray();
                }
                foreach (var rowItem in rowItems)
                {
                    vmShiageLandania.LandaniaRoomList.Remove(rowItem);
                }

                // ROOM mode returns here in both outcomes, so the sort block at the end of the
                // method runs only in TREE mode.
                if (!await SaveInputData(false, false))
                {
                    return false;
                }
                return true;
            }
            else if (vmShiageLandania.ListMode == G100_LIST_MODE.TREE)
            {
                // Rows are not removed from LandaniaRoomList in this mode, so the IndexOf lookups
                // below still find them. Each room is sent as a full UdtShiageHeyaInf copy marked
                // UPDATE_CD "D".
                List<UdtShiageHeyaInf> udtShiageHeyaInfs = new List<UdtShiageHeyaInf>();

                List<VmShiageRoomInf> rowItems = null;

                if (Key == DATA_EDIT_KEY_ASSIGN.KEY_DELETE)
                {
                    rowItems = vmShiageLandania.LandaniaRoomList.Where(x => x.Room.GYO_NO.HasValue && keys.Contains(x.Room.GYO_NO.Value)).ToList();
                }
                else
                {
                    // The same CollectSelectionData call is repeated below to locate the first and
                    // last selected items.
                    rowItems = this.heyaListData.CollectSelectionData<VmShiageRoomInf>().ToList();
                }

                foreach (var rowItem in rowItems)
                {
                    udtShiageHeyaInfs.Add(
                        new UdtShiageHeyaInf()
                        {
                            UPDATE_CD = "D",
                            TYPE_BETSU_FLG = rowItem.Room.TYPE_BETSU_FLG,
                            SHIAGE_HEYA_NO = rowItem.Room.SHIAGE_HEYA_NO,
                            NARABI_JUN = rowItem.Room.NARABI_JUN,
                            SHIAGE_KBN = rowItem.Room.SHIAGE_KBN,
                            BRIMENIX_CD_S = rowItem.Room.BRIMENIX_CD_S,
                            BRIMENIX_CD_E = rowItem.Room.BRIMENIX_CD_E,
                            TYPE_CD = rowItem.Room.TYPE_CD,
                            HEYA_NO = rowItem.Room.HEYA_NO,
                            HEYA_NM = rowItem.Room.HEYA_NM,
                            SHITEI_COLOR = rowItem.Room.SHITEI_COLOR,
                            GYO_NO = rowItem.Room.GYO_NO,
                            KARI_SHIAGE_HEYA_NO = rowItem.Room.KARI_SHIAGE_HEYA_NO,
                            TATEMONO_TYPE_NO = rowItem.Room.TATEMONO_TYPE_NO
                        });
                }

                // idxShiageMin and idxShiageMax bound the deleted block in LandaniaRoomList.
                // nwSeqMin is the NARABI_JUN of the block's first row and is the base for
                // renumbering.
                int idxShiageMin = 0;
                int? nwSeqMin = null;
                int idxShiageMax = 0;

                List<int> rowItemsIndex = null;

                if (Key == DATA_EDIT_KEY_ASSIGN.KEY_DELETE)
                {
                    // Items that are not found give -1 and are dropped. If nothing matches, both
                    // bounds fall back to 0.
                    rowItemsIndex = rowItems.Select(x => vmShiageLandania.LandaniaRoomList.IndexOf(x)).ToList().Where(x => x >= 0).ToList();

                    idxShiageMin = rowItemsIndex.Count > 0 ? rowItemsIndex.Min() : 0;
                    // A negative index is clamped to 0, so nwSeqMin then comes from the first row
                    // of the list.
                    nwSeqMin = vmShiageLandania.LandaniaRoomList[idxShiageMin < 0 ? 0 : idxShiageMin].NARABI_JUN;

                    idxShiageMax = rowItemsIndex.Count > 0 ? rowItemsIndex.Max() : 0;
                }
                else
                {
                    var cnt = this.heyaListData.SelectedRowCount;

                    // With no selection, FirstOrDefault yields null and IndexOf returns -1, so the
                    // clamp on the next line reads row 0. The Last() call below, however, needs at
                    // least one selected row.
                    idxShiageMin = vmShiageLandania.LandaniaRoomList.IndexOf(this.heyaListData.CollectSelectionData<VmShiageRoomInf>().FirstOrDefault());
                    nwSeqMin = vmShiageLandania.LandaniaRoomList[idxShiageMin < 0 ? 0 : idxShiageMin].NARABI_JUN;

                    // Unlike the KEY_DELETE path, these bounds are the positions of the first and
                    // last items CollectSelectionData returns, not the smallest and largest index.
                    idxShiageMax = vmShiageLandania.LandaniaRoomList.IndexOf(this.heyaListData.CollectSelectionData<VmShiageRoomInf>().Last());
                }

                List<UdtShiageHeyaNarabiJunInf> udtShiageHeyaNarabiJunInfs = new List<UdtShiageHeyaNarabiJunInf>();

                int? nwSeq = 0;

                // 銘々単位は1つ上の部屋の1つ下から採番
                if (vmShiageLandania.SelectedTreeInf.Tree.DATA_KAISO == 0)
                {
                    // Worked example: the block spans indices 2 to 4 and row 2 has NARABI_JUN 3.
                    // Rows 5 and 6 become 4 and 5, which closes the gap left by the deleted rows.
                    nwSeq = nwSeqMin;
                    foreach (VmShiageRoomInf rowItem in vmShiageLandania.LandaniaRoomList.Skip(idxShiageMax + 1))
                    {
                        // When idxShiageMax is 0, the following rows keep their NARABI_JUN. Each
                        // is still added to the order list, and nwSeq follows its current value.
                        if (idxShiageMax != 0)
                        {
                            rowItem.NARABI_JUN = ++nwSeq;
                        }

                        udtShiageHeyaNarabiJunInfs.Add(
                            new UdtShiageHeyaNarabiJunInf()
                            {
                                SHIAGE_HEYA_NO = rowItem.Room.SHIAGE_HEYA_NO,
                                TYPE_BETSU_FLG = rowItem.Room.TYPE_BETSU_FLG,
                                NARABI_JUN = rowItem.Room.NARABI_JUN
                            });
                        // nwSeq is taken from each row, so the next row is numbered one past the
                        // value this row now holds.
                        nwSeq = rowItem.NARABI_JUN;
                    }
                }
                else
                {
                    // At any DATA_KAISO other than 0, no order records are built and null is
                    // passed in place of the list.
                    udtShiageHeyaNarabiJunInfs = null;
                }


                // Deletions and order changes go out in a single call. If it fails, the method
                // returns false before any tree or list reload.
                if (!await writeShiageRoomDataAsync(udtShiageHeyaInfs, udtShiageHeyaNarabiJunInfs, null))
                {
                    return false;
                }

                //削除する親ノードを保持
                ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> selectedTree = CommonUtility.DeepCopy(vmShiageLandania.SelectedTreeInf);
                // The copy of the selected node is taken before ReadHeyaListData rebuilds
                // TreeInfo. Its parent is looked up now, from the root TreeInfo[0] by OYA_NO,
                // because the deleted node may be absent after the reload.
                ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> OyaNo = selectedTree == null ? null : searchNode(vmShiageLandania.TreeInfo[0], null, selectedTree.Tree.OYA_NO);
                // The grandparent is looked up the same way and stays null when there is no
                // parent.
                ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> OyaOyaNo = OyaNo == null ? null : searchNode(vmShiageLandania.TreeInfo[0], null, OyaNo.Tree.OYA_NO);

                // ツリー情報更新
                await ReadHeyaListData(G100_TREE_SYUTOKU_KBN.SYOKI, vmShiageLandania.NaigaiKbnSave);

                // ツリー情報更新処理完了
                await setHeyaTree(false);

                // 引き継ぐノードを検索
                ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> selectedTreeClone = searchNode(vmShiageLandania.TreeInfo[0],
                    selectedTree.Tree.SHIAGE_KBN,
                    selectedTree.Tree.BRIMENIX_CD_S,
                    selectedTree.Tree.BRIMENIX_CD_E,
                    selectedTree.Tree.TYPE_CD,
                    selectedTree.Tree.HYOJI_NM,
                    selectedTree.Tree.SHIAGE_HEYA_NO);



                // 引き継ぐノードを削除した場合

                // 削除したノードの親

                if (selectedTreeClone == null && OyaNo != null)
                {
                    // The fallback chain runs as follows. First, the node matching the old
                    // selection on SHIAGE_KBN, both BRIMENIX codes, TYPE_CD, HYOJI_NM and
                    // SHIAGE_HEYA_NO. Failing that, the parent matched on the same fields. Then
                    // the grandparent, and finally the root.
                    selectedTreeClone = searchNode(vmShiageLandania.TreeInfo[0],
                        OyaNo.Tree.SHIAGE_KBN,
                        OyaNo.Tree.BRIMENIX_CD_S,
                        OyaNo.Tree.BRIMENIX_CD_E,
                        OyaNo.Tree.TYPE_CD,
                        OyaNo.Tree.HYOJI_NM,
                        OyaNo.Tree.SHIAGE_HEYA_NO);
                }

                // Reached only when neither the old node nor its parent exists in the reloaded
                // tree and a grandparent was found before the reload.
                if (selectedTreeClone == null && OyaOyaNo != null)
                {
                    selectedTreeClone = searchNode(vmShiageLandania.TreeInfo[0],
                        OyaOyaNo.Tree.SHIAGE_KBN,
                        OyaOyaNo.Tree.BRIMENIX_CD_S,
                        OyaOyaNo.Tree.BRIMENIX_CD_E,
                        OyaOyaNo.Tree.TYPE_CD,
                        OyaOyaNo.Tree.HYOJI_NM,
                        OyaOyaNo.Tree.SHIAGE_HEYA_NO);

                }


                // 引き継ぎノードが無ければ最上部のノードを再取得
                vmShiageLandania.SelectedTreeInf.IsSelected = false;
                // IsSelected was just cleared on the node that was selected before the reload. The
                // chosen node, or the root TreeInfo[0] when no match survives, becomes both
                // selected and SelectedTreeInf.
                if (selectedTreeClone != null)
                {
                    selectedTreeClone.IsSelected = true;
                    vmShiageLandania.SelectedTreeInf = selectedTreeClone;
                }
                else
                {
                    vmShiageLandania.TreeInfo[0].IsSelected = true;
                    vmShiageLandania.SelectedTreeInf = vmShiageLandania.TreeInfo[0];

                }

                // The rooms are reread for the newly selected node with the ERABI kind and then
                // rebound, so the grid no longer lists the deleted rooms.
                await ReadHeyaListData(G100_TREE_SYUTOKU_KBN.ERABI, vmShiageLandania.NaigaiKbnSave, vmShiageLandania.SelectedTreeInf, false);
                // ツリー選択処理完了
                await this.SetDataBind(false);

            }
            else
            {
                // Any other list mode deletes nothing and reports success.
                return true;
            }

            // 絞込み設定応じてソートを行う
            if (ascFilter)
            {
                // A pending ascending choice is written into the application settings, which
                // decide the sort applied below.
                Properties.Settings.Default.SHIAGEHIROI_SORT = SortOrder.Ascending;
                Properties.Settings.Default.SHIAGEHIROI_FILTER_NO = filterNoAsc;
            }

            // This is checked after ascFilter, so when both flags are set the descending order and
            // filterNoDesc win.
            if (descFilter)
            {
                Properties.Settings.Default.SHIAGEHIROI_SORT = SortOrder.Descending;
                Properties.Settings.Default.SHIAGEHIROI_FILTER_NO = filterNoDesc;
            }

            // SHIAGEHIROI_FILTER_NO picks the column: each value from 1 to 21 maps to one
            // heyaListData sort method. The descending switch uses the same numbering.
            if (Properties.Settings.Default.SHIAGEHIROI_SORT == SortOrder.Ascending)
            {
                switch (Properties.Settings.Default.SHIAGEHIROI_FILTER_NO)
                {
                    case 1:
                        this.heyaListData.SetShiageKbnAscSort();
                        break;
                    case 2:
                        this.heyaListData.SetBrimenixSAscSort();
                        break;
                    case 3:
                        this.heyaListData.SetBrimenixEAscSort();
                        break;
                    case 4:
                        this.heyaListData.SetTypeAscSort();
                        break;
                    case 5:
                        this.heyaListData.SetHeyaNoAscSort();
                        break;
                    case 6:
                        this.heyaListData.SetHeyaNmAscSort();
                        break;
                    case 7:
                        this.heyaListData.SetHeyaNmKbnAscSort();
                        break;
                    case 8:
                        this.heyaListData.SetKashoAscSort();
                        break;
                    case 9:
                        this.heyaListData.SetGaibuKeijoAscSort();
                        break;
                    case 10:
                        this.heyaListData.SetXsunpoAscSort();
                        break;
                    case 11:
                        this.heyaListData.SetYsunpoAscSort();
                        break;
                    case 12:
                        this.heyaListData.SetXzougenAscSort();
                        break;
                    case 13:
                        this.heyaListData.SetYzougenAscSort();
                        break;
                    case 14:
                        this.heyaListData.SetTenjoAscSort();
                        break;
                    case 15:
                        this.heyaListData.SetHabakiAscSort();
                        break;
                    case 16:
                        this.heyaListData.SetBashoNmAscSort();
                        break;
                    case 17:
                        this.heyaListData.SetBashoNmKbnAscSort();
                        break;
                    case 18:
                        this.heyaListData.SetBikoAscSort();
                        break;
                    case 19:
                        this.heyaListData.SetTantoshaAscSort();
                        break;
                    case 20:
                        this.heyaListData.SetSeqAscSort();
                        break;
                    case 21:
                        this.heyaListData.SetUserAscSort();
                        break;

                    // Numbers outside 1 to 21 leave the grid order unchanged.
                    default:
                        break;
                }
            }

            // This is a separate test, not an else, so a stored sort that is neither ascending nor
            // descending applies no sort at all.
            if (Properties.Settings.Default.SHIAGEHIROI_SORT == SortOrder.Descending)
            {
                switch (Properties.Settings.Default.SHIAGEHIROI_FILTER_NO)
                {
                    case 1:
                        this.heyaListData.SetShiageKbnDescSort();
                        break;
                    case 2:
                        this.heyaListData.SetBrimenixSDescSort();
                        break;
                    case 3:
                        this.heyaListData.SetBrimenixEDescSort();
                        break;
                    case 4:
                        this.heyaListData.SetTypeDescSort();
                        break;
                    case 5:
                        this.heyaListData.SetHeyaNoDescSort();
                        break;
                    case 6:
                        this.heyaListData.SetHeyaNmDescSort();
                        break;
                    case 7:
                        this.heyaListData.SetHeyaNmKbnDescSort();
                        break;
                    case 8:
                        this.heyaListData.SetKashoDescSort();
                        break;
                    case 9:
                        this.heyaListData.SetGaibuKeijoDescSort();
                        break;
                    case 10:
                        this.heyaListData.SetXsunpoDescSort();
                        break;
                    case 11:
                        this.heyaListData.SetYsunpoDescSort();
                        break;
                    case 12:
                        this.heyaListData.SetXzougenDescSort();
                        break;
                    case 13:
                        this.heyaListData.SetYzougenDescSort();
                        break;
                    case 14:
                        this.heyaListData.SetTenjoDescSort();
                        break;
                    case 15:
                        this.heyaListData.SetHabakiDescSort();
                        break;
                    case 16:
                        this.heyaListData.SetBashoNmDescSort();
                        break;
                    case 17:
                        this.heyaListData.SetBashoNmKbnDescSort();
                        break;
                    case 18:
                        this.heyaListData.SetBikoDescSort();
                        break;
                    case 19:
                        this.heyaListData.SetTantoshaDescSort();
                        break;
                    case 20:
                        this.heyaListData.SetSeqDescSort();
                        break;
                    case 21:
                        this.heyaListData.SetUserDescSort();
                        break;

                    default:
                        break;
                }
            }

            // Reached only from TREE mode, after the write, reload, rebind and sort have all
            // completed.
            return true;
        }
    }
}
