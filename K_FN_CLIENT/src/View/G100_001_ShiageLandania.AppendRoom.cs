/*
 * Handles two steps of the finishing-room screen: adding a new room to the room tree, and checking
 * whether the room header now differs from the room last read, then reloading the tree, room and
 * detail data to match. Both methods turn the screen's switches off while they run and turn them
 * back on, with a command requery, in finally blocks. Both set isTreeItemSecectionProcessing,
 * vmShiageLandania.isTreeItemChanging and alreadyReadHeyaListFlg around onTreeItemSelectedChanged
 * so the selection change they trigger is handled as the code's own move. Shared view-model state
 * is read and written throughout, so the order of steps matters.
 */
using IG_CLIENT_CUSTOM;
using RALVELOR;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors.Events;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region Commands


        /// <summary>
        /// 部屋追加
        /// </summary>
        private async Task<bool> kickAppendRoom()
        {
            // Becomes true only when a tree node was added and selected; the finally block uses it
            // to decide whether the focus, edit-mode and default-room steps run.
            bool returnResult = false;
            // Stays true for the whole run and is cleared in finally, whichever way the method
            // ends.
            isAppendingHeya = true;

            try
            {
                // Layout of the detail grid is held until the finally block, so every exit path
                // resumes it.
                landaniaMeisaiData.SuspendLayout();
                switchEnabled(false);

                // モードレスウィンドウ一括クローズ
                if (SyncModelessDisp(G100_CLOSE_TIMING.HEYA_TSUIKA) == false)
                {
                    // The method returns true on every path, so callers can't tell a cancelled add
                    // from a successful one.
                    return true;
                }
                CloseModelessDisp(G100_CLOSE_TIMING.HEYA_TSUIKA);

                // Pending input is saved before the tree changes; a failed or declined save stops
                // the add and adds no node.
                if (await SaveInputData(false, false, false) == false)
                {
                    return true;
                }

                // 外装部屋の場合は外装パターンを初期化する
                if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GEZO)
                {
                    this.typeFigurePattern.SelectedValue = null;
                    // Exterior rooms clear the selected shape pattern and rerun its change
                    // handling with the DEFAULT kind, so the new room does not inherit the
                    // previous pattern.
                    this.typeFigurePatternChangeProc(G100_GAIBU_KEIJO_CHANGE_KBN.DEFAULT);
                }

                // A null result means no node was added, and returnResult stays false.
                ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> addTreeInf = await appendTreeElement();

                if (addTreeInf != null)
                {
                    alreadyReadHeyaListFlg = true;
                    isTreeItemSecectionProcessing = true;
                    vmShiageLandania.isTreeItemChanging = true;
                    // The new node is passed as the new item and the current SelectedTreeInf as
                    // the previous one.
                    await onTreeItemSelectedChanged(addTreeInf, this.vmShiageLandania.SelectedTreeInf);

                    // 処理終わり
                    isTreeItemSecectionProcessing = false;
                    vmShiageLandania.isTreeItemChanging = false;

                    //部屋追加によるフラグ
                    returnResult = true;
                }
            }
            finally
            {
                // スイッチを有効化する
                switchEnabled(true);

                // Makes WPF recheck CanExecute now that the switches are enabled again.
                CommandManager.InvalidateRequerySuggested();

                // 部屋追加フラグ
                isAppendingHeya = false;
                // The focus and edit steps run only after a room was really added, not after an
                // early return.
                if (returnResult)
                {
                    // 部屋追加時の既定値(施工部屋面積再計算後の施工部屋情報)を初回のみ保持しておく
                    if(defaultAddRoomInf == null)
                    {
                        // On the first add only, the room area is recalculated and a deep copy of
                        // the first room is kept as the default room info; later adds reuse that
                        // copy.
                        KickCommandRoomCalc_Execute(null);
                        defaultAddRoomInf = CommonUtility.DeepCopy(vmShiageLandania.RoomData.FirstOrDefault().Room);
                    }

                    // グリッド自体にフォーカスを当てることで何もフォーカスを当てていない状態を防ぐ
                    this.heyaListGrid.Focus();

                    // Edit mode starts on the room grid only when the screen allows editing.
                    if (vmShiageLandania.AllowEditLandania)
                    {
                        this.heyaListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    }
                }
                // Layout resumes last, after focus and edit mode are set.
                landaniaMeisaiData.ResumeLayout();
            }

            return true;
        }
        #endregion

        #region Method


        /// <summary>
        /// 施工部屋変更判定処理
        /// </summary>
        /// <remarks>
        /// [X]:施工部屋番号
        /// [X]:開始工区
        /// [X]:終了工区
        /// [X]:施工区分
        /// [X]:種別コード
        /// [X]:施工部屋の名称
        /// [X]:部屋番号
        /// </remarks>
        private async Task<bool> options_Shoudan_ToCCompareProc()
        {
            // The finally block turns the switches back on on every exit path.
            try
            {
                switchEnabled(false);
                // Cleared first, so the reload branch below runs only if the flag is set again
                // before that branch is reached.
                reLoadFlg = false;

                // 施工部屋ヘッダ情報入力部の入力データが保持データと異なる場合、施工部屋ヘッダ情報入力系の保存確認を行う
                bool saveResult = await SaveInputDataForListSansho();

                // Outside RENEW mode with HURIKAE display, or when read-only, the method returns
                // true even if the save above failed.
                if (vmShiageLandania.FuncModeValue != G100_FUNC_MODE.RENEW
                    || vmShiageLandania.DispInfSuchValue != G100_DISP_INF_SUCH.HURIKAE
                    || shiageLandaniaReadOnlyFlg)
                {
                    return true;
                }

                if (saveResult == false)
                {
                    // This is the only path that returns false: a failed save in renew mode.
                    return false;
                }

                // The reference room is the first room of the last read result, and the selected
                // tree row is compared with it.
                UdtShiageHeyaInf sansyoRoom = vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault();

                UdtShiageHeyaTreeInf rowData = vmShiageLandania.SelectedTreeInf.Tree;
                // Both key fields being null counts as a focus change, so a full reload follows.
                bool IsTreeFocusChange = vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO == null &&
                                         vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG == null;
                bool isShiageHeyaNoChange = rowData.SHIAGE_HEYA_NO != sansyoRoom.SHIAGE_HEYA_NO;
                // Blank and whitespace codes are treated as null before comparing, so "" against
                // null is no change, but " " against "A1" is a change.
                bool isBrimenixChange = (string.IsNullOrWhiteSpace(rowData.BRIMENIX_CD_S) ? null : rowData.BRIMENIX_CD_S) != (string.IsNullOrWhiteSpace(sansyoRoom.BRIMENIX_CD_S) ? null : sansyoRoom.BRIMENIX_CD_S)
                                || (string.IsNullOrWhiteSpace(rowData.BRIMENIX_CD_E) ? null : rowData.BRIMENIX_CD_E) != (string.IsNullOrWhiteSpace(sansyoRoom.BRIMENIX_CD_E) ? null : sansyoRoom.BRIMENIX_CD_E);
                bool isShiageKbnChange = rowData.SHIAGE_KBN != sansyoRoom.SHIAGE_KBN;
                bool isTypeCdChange = rowData.TYPE_CD != sansyoRoom.TYPE_CD;
                bool isHeyaNmChange = rowData.HEYA_NM != sansyoRoom.HEYA_NM;
                bool isHeyaNoChange = rowData.HEYA_NO != sansyoRoom.HEYA_NO;

                // 施工部屋変更判定～
                if (IsTreeFocusChange ||
                    isShiageHeyaNoChange ||
                    isBrimenixChange ||
                    isShiageKbnChange ||
                    isTypeCdChange ||
                    isHeyaNmChange ||
                    isHeyaNoChange)
                {
                    // 品名一覧データを再取得する
                    if (await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.HEYA_MEI,
                                                    vmShiageLandania.NaigaiKbnSave) == false)
                    {
                        // If the room list can't be read again, the method stops and still returns
                        // true.
                        return true;
                    }

                    // --------------------------
                    // 対象行のノード探索～
                    // --------------------------
                    UdtShiageHeyaKeyInf shiageHeyaKey = new UdtShiageHeyaKeyInf();
                    // Looks under the root node for the read room's number; if no node matches,
                    // the root is selected instead.
                    ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> selectedTreeItem = searchNode(vmShiageLandania.TreeInfo[0], vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO, null);

                    if (selectedTreeItem != null)
                    {
                        selectedTreeItem.IsSelected = true;
                        shiageHeyaKey.TYPE_BETSU_FLG = selectedTreeItem.Tree.TYPE_BETSU_FLG;
                        shiageHeyaKey.SHIAGE_HEYA_NO = selectedTreeItem.Tree.SHIAGE_HEYA_NO;

                        // The current SelectedTreeInf is deselected and then passed as the
                        // previous item to the selection handler.
                        this.vmShiageLandania.SelectedTreeInf.IsSelected = false;
                        alreadyReadHeyaListFlg = true;
                        isTreeItemSecectionProcessing = true;
                        vmShiageLandania.isTreeItemChanging = true;
                        await onTreeItemSelectedChanged(selectedTreeItem, this.vmShiageLandania.SelectedTreeInf);
                        isTreeItemSecectionProcessing = false;
                        vmShiageLandania.isTreeItemChanging = false;
                    }
                    else
                    {
                        // Fallback: the root node becomes the selection, and its key fields fill
                        // the new key.
                        vmShiageLandania.TreeInfo[0].IsSelected = true;
                        shiageHeyaKey.TYPE_BETSU_FLG = vmShiageLandania.TreeInfo[0].Tree.TYPE_BETSU_FLG;
                        shiageHeyaKey.SHIAGE_HEYA_NO = vmShiageLandania.TreeInfo[0].Tree.SHIAGE_HEYA_NO;

                        this.vmShiageLandania.SelectedTreeInf.IsSelected = false;
                        alreadyReadHeyaListFlg = true;
                        isTreeItemSecectionProcessing = true;
                        vmShiageLandania.isTreeItemChanging = true;
                        await onTreeItemSelectedChanged(vmShiageLandania.TreeInfo[0], this.vmShiageLandania.SelectedTreeInf);
                        isTreeItemSecectionProcessing = false;
                        vmShiageLandania.isTreeItemChanging = false;
                    }
                    // --------------------------
                    // ～対象行のノード探索
                    // --------------------------

                    vmShiageLandania.ShiageHeyaKeyInf = shiageHeyaKey;
                    // The key is set before the fetch, and the fetch uses the newly selected tree
                    // item.
                    await GetShiageLandaniaInf(vmShiageLandania.SelectedTreeInf);

                    // Both grids make the first room of the fetched data their active item.
                    heyaSizeInf.ActiveDataItem = vmShiageLandania.RoomData.FirstOrDefault().Room;
                    this.heyaListGrid.ActiveDataItem = vmShiageLandania.RoomData.FirstOrDefault().Room;

                    // ■施工部屋
                    heyaListData.SetDataSource();

                    // ■施工明細
                    landaniaMeisaiData.SetDataSource();

                    #region エラー追加用施工部屋面積を取得

                    // Room-add error info is added only when some error entry has no first key.
                    if (errorInf.Any(x => x.ERROR_KEY_1 == null)) { addHeyaTsuikaErrorInfToErrorInf(); }

                    #endregion
                }
                // ~~施工部屋変更判定
                else if (reLoadFlg)
                {
                    // With no header change but a reload requested, only the data and the detail
                    // grid are refreshed, and the flag is cleared.
                    await GetShiageLandaniaInf(vmShiageLandania.SelectedTreeInf);

                    // 施工明細情報を再取得
                    landaniaMeisaiData.SetDataSource();
                    reLoadFlg = false;
                }
                else
                {
                    // With no change and no reload, the fetch is given the old key and a key built
                    // from the current selection.
                    UdtShiageHeyaKeyInf selectedHeyaKey = new UdtShiageHeyaKeyInf();
                    selectedHeyaKey.TYPE_BETSU_FLG = vmShiageLandania.SelectedTreeInf.Tree.TYPE_BETSU_FLG;
                    selectedHeyaKey.SHIAGE_HEYA_NO = vmShiageLandania.SelectedTreeInf.Tree.SHIAGE_HEYA_NO;
                    await GetShiageLandaniaInf(vmShiageLandania.ShiageHeyaKeyInf, selectedHeyaKey);
                }
            }
            finally
            {
                // スイッチを有効化する
                switchEnabled(true);
                // Commands are rechecked after the switches are enabled again.
                CommandManager.InvalidateRequerySuggested();
            }

            return true;
        }
        #endregion
    }

}
