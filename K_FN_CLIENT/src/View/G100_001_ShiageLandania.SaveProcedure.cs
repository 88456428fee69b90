/*
 * Decides how the ribbon window's save runs and carries it out. In room-list mode it checks,
 * applies and writes every live room, then reloads. In single-room mode it validates either a new
 * room (only when its content counts as entered) or the room being edited, merges it into the room
 * list, then validates, processes and writes the finishing data. Any failed check or write ends
 * the save with false and leaves the later steps undone. The Redo/Undo buffer is cleared only
 * after a full single-room save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Utility;
using System.Threading.Tasks;
using PRINELIX.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;

using Ench = SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// パラメータ更新確認
        /// </summary>
        /// <param name="isNaigaiHenko">内外ボタンクリック時だった場合true、内外ボタンクリックではない場合false</param>
        /// <param name="isNarabiKae">並べ替え変更ボタンクリック時だった場合true、並べ替え変更以外の場合false</param>
        /// <param name="isWindowClosing">画面を閉じる場合true、それ以外の場合false</param>
        /// <param name="roomData">パラメータ反映対象の部屋</param>
        /// <returns>確認結果（true：更新　false：非更新）</returns>
        private async Task<bool> shiageLandaniaProcedure(bool isNaigaiHenko, bool isNarabiKae, bool isWindowClosing, IEnumerable<UdtShiageHeyaInf> roomData)
        {
            // セルが選択されている場合、セルの選択解除
            if (!collectActiveCell()) { return false; }

            // The room-list branch needs a non-list function mode and the room display. It also
            // needs Edit list mode, or AREA mode with pending changes (isChanged).
            if ((vmShiageLandania.FuncModeValue != Ench.G100_FUNC_MODE.List && vmShiageLandania.DispInfSuchValue == Ench.G100_DISP_INF_SUCH.ROOM) &&
                (vmShiageLandania.ListMode == Ench.G100_LIST_MODE.Edit || (vmShiageLandania.ListMode == Ench.G100_LIST_MODE.AREA && isChanged)))
            {
                // The roomData argument is replaced here, so in this branch the rooms come only
                // from the view model's room list, filtered by the saved inside/outside class.
                roomData = ShiageLandaniaModeler.FilterAlivedRoomList(vmShiageLandania.LandaniaRoomList, vmShiageLandania.NaigaiKbnSave);

                // 「並べ替え」変更ボタン押下以外の場合、部屋一覧チェック処理を実施
                if (!isNarabiKae && !roomListVerification(vmShiageLandania.NaigaiKbnSave, roomData))
                {
                    // A failed room-list check ends the save before any input is applied to the
                    // room instances or written.
                    return false;
                }

                // 画面の入力内容を部屋情報のインスタンスに反映
                roomListProcessing(vmShiageLandania.NaigaiKbnSave, roomData);

                // 部屋一覧情報登録処理
                if (!await roomListWrite(roomData))
                {
                    // If the write fails, nothing is reloaded and isChanged stays set, so the
                    // changes still count as pending.
                    return false;
                }

                // 仕上情報再描画処理
                await reloadHeyaInf();

                // This is reached only after a successful write and reload. From here an AREA-mode
                // list counts as unchanged until it is edited again.
                isChanged = false;
            }
            else if (vmShiageLandania.FuncModeValue != Ench.G100_FUNC_MODE.List &&
                     vmShiageLandania.DispInfSuchValue == Ench.G100_DISP_INF_SUCH.SINGLE && !shiageLandaniaReadOnlyFlg)
            {
                // When RoomData is null, no room is merged, but the finishing-data checks,
                // processing and write below still run.
                if (vmShiageLandania.RoomData != null)
                {
                    // A null room number on the first row marks a room being added that has not
                    // been saved yet.
                    int? shiageHeyaNo = vmShiageLandania.RoomData.FirstOrDefault().Room.SHIAGE_HEYA_NO;

                    if (shiageHeyaNo == null)
                    {
                        bool isRoomChanged = false;
                        UdtShiageHeyaInf addRoomInf = new UdtShiageHeyaInf();
                        // 追加部屋情報を作成する
                        addRoomInf = ShiageLandaniaModeler.CreateBlankShiageHeyaInf();

                        // The flag is set when IsChangedHeya returns false against both the stored
                        // default add-room template (or the blank one if none) and a fresh blank
                        // room.
                        if (!ShiageLandaniaModeler.IsChangedHeya(defaultAddRoomInf ?? addRoomInf, vmShiageLandania.RoomData) &&
                            !ShiageLandaniaModeler.IsChangedHeya(addRoomInf, vmShiageLandania.RoomData))
                        {
                            isRoomChanged = true;
                        }

                        if (!isRoomChanged && vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula != null)
                        {
                            foreach (var item in vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula)
                            {
                                // A single memory formula for which IsChangedMemoryBuken returns
                                // false is enough to set the flag, so the loop stops at the first
                                // one.
                                if (!ShiageLandaniaModeler.IsChangedMemoryBuken(item, vmShiageLandania.MemoryBukenList.Select(x => x.MemoryBukenInf)))
                                {
                                    isRoomChanged = true;
                                    break;
                                }
                            }
                        }

                        if (!isRoomChanged)
                        {
                            var vmShiageLandaniaReadInf = vmShiageLandania.LandaniaListData;
                            // Any finishing row that IsBlankLandaniaMergeInf does not treat as
                            // blank also sets the flag.
                            if (vmShiageLandaniaReadInf.Where(x => !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, false, false)).Any())
                            {
                                isRoomChanged = true;
                            }
                        }

                        if (isRoomChanged)
                        {
                            // 追加部屋を含めた部屋一覧を処理対象とし、追加部屋をチェックする
                            var roomInfList = ShiageLandaniaModeler.FilterAlivedRoomList(vmShiageLandania.LandaniaRoomList, vmShiageLandania.NaigaiKbnSave).ToList();
                            // The new room is added to the end of the live rooms, so the
                            // processing step below sees it together with the existing rooms.
                            roomInfList.Add(vmShiageLandania.RoomData.FirstOrDefault().Room);
                            var singleRoomInfList = roomInfList;

                            UdtShiageHeyaInf singleRoomInf = vmShiageLandania.RoomData.FirstOrDefault().Room;

                            List<UdtShiageHeyaInf> roomList = new List<UdtShiageHeyaInf> { singleRoomInf };

                            if (!roomListVerification(vmShiageLandania.NaigaiKbnSave, roomList)) { return false; }

                            roomListProcessing(vmShiageLandania.NaigaiKbnSave, singleRoomInfList);
                        }
                        else
                        {
                            // キー1を持つエラー情報のみ残す
                            errorInf = errorInf.Where(x => x.ERROR_KEY_1.HasValue).ToList();
                            // In this case nothing is written and the method reports success.
                            // Error entries with no first key are dropped.
                            return true;
                        }
                    }
                    else
                    {
                        // 編集中の部屋情報を部屋一覧に反映し、部屋一覧を処理する
                        UdtShiageHeyaInf roomInfData = vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault();
                        if (roomInfData != null)
                        {
                            // The edited room is matched on both the room number and the type
                            // flag. If no row matches, the list is left unchanged and processing
                            // goes on without it.
                            var landaniaRoomIndex = vmShiageLandania.LandaniaRoomList.Indexed<VmShiageRoomInf>()
                                                    .FirstOrDefault(x => x.Element.SHIAGE_HEYA_NO == roomInfData.SHIAGE_HEYA_NO && x.Element.TYPE_BETSU_FLG == roomInfData.TYPE_BETSU_FLG);
                            if (landaniaRoomIndex != null)
                            {
                                // The matched row's Room is replaced, so the filter on the next
                                // line sees the edited instance.
                                vmShiageLandania.LandaniaRoomList[landaniaRoomIndex.Index].Room = roomInfData;
                            }
                            var singleRoomInfList = ShiageLandaniaModeler.FilterAlivedRoomList(vmShiageLandania.LandaniaRoomList, vmShiageLandania.NaigaiKbnSave).ToList();

                            List<UdtShiageHeyaInf> roomList = new List<UdtShiageHeyaInf> { roomInfData };

                            // Only the edited room is checked; the other live rooms are just
                            // processed.
                            if (!roomListVerification(vmShiageLandania.NaigaiKbnSave, roomList)) { return false; }

                            roomListProcessing(vmShiageLandania.NaigaiKbnSave, singleRoomInfList);
                        }
                    }
                }

                // 仕上拾い情報の検証・処理
                if (!await shiageLandaniaVerification(vmShiageLandania.NaigaiKbnSave, true))
                {
                    // The finishing data is checked and processed twice: first with the flag true,
                    // then with false. Each pass's processing runs only if that pass's check
                    // succeeds.
                    return false;
                }
                shiageLandaniaProcessing(vmShiageLandania.NaigaiKbnSave);

                if (!await shiageLandaniaVerification(vmShiageLandania.NaigaiKbnSave, false))
                {
                    return false;
                }
                // The second processing pass runs before the write, so the write sees the results
                // of both passes.
                shiageLandaniaProcessing(vmShiageLandania.NaigaiKbnSave);

                // 仕上拾い情報登録処理
                if (!await shiageLandaniaWrite())
                {
                    // If the write fails, the Redo/Undo buffer is kept, so earlier edits can still
                    // be undone.
                    return false;
                }

                // Redo Undoバッファのクリア
                shiageRedoUndoBuffer.Clear();
            }
            // True is also returned when neither branch applies, such as in list function mode or
            // a read-only single display; nothing is saved in that case.
            return true;
        }
    }
}
