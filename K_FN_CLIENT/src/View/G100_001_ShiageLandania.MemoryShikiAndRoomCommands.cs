/*
 * Command handlers and helper routines for the G100_001_ShiageLandania window. Each ribbon command
 * pairs a _CanExecute check, mostly based on DispInfSuchValue, shiageLandaniaReadOnlyFlg,
 * AllowEditLandania and LogicalFocus, with an _Execute action. Recalculation runs
 * CheckCalc.ShiageLandania against the active record of heyaSizeInf and the lines in
 * vmShiageLandania.LandaniaListData, then calls setErrorWord and redraws landaniaMeisaiData with its fusen
 * colours. Line edits are recorded through landaniaRedoUndoBufferCreate and setRedoUndoBuffer, and
 * real changes set the shared isChanged flag. Child windows are held in fields so that a close
 * notification can release them, and a repeated request can reuse the open window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using CheckCalc = SOLREMEX.CheckCalc;
using ColorUtil = K_FN_CLIENT.Utility.ColorUtility;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 記号等の式の参照
        /// </summary>
        private void GetMemoryShikiInf(IEnumerable<VmMemoryBukenInf> udtMemoryBukenInf, List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList)
        {
            // In read-only display nothing below runs, so errorInf and MemoryFormula stay as they
            // are and no recalculation happens.
            if(shiageLandaniaReadOnlyFlg)
            {
                // 表示専用時は何もしない
                return;
            }

            // A null errorList means the caller has no formula errors to report. Otherwise the
            // errors are converted against NaigaiKbnSave and the first room, then appended to
            // errorInf, which keeps the entries already there.
            if(errorList != null)
            {
                var errorItems = makeMemoryShikiErrorInf(
                    errorList, vmShiageLandania.NaigaiKbnSave, vmShiageLandania.RoomData.FirstOrDefault(), vmShiageLandania.LandaniaListData);

                errorInf.AddRange( errorItems );
            }

            // Each incoming item has its MemoryBukenInf stamped with the numbers and flag of the
            // first RoomBase of the room being edited, and the resulting array replaces
            // MemoryFormula. When RoomBase is empty, the items are taken unchanged.
            vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula = udtMemoryBukenInf.Select(x => {
                if(vmShiageLandania.EditShiageLandaniaRoom != null && vmShiageLandania.EditShiageLandaniaRoom.RoomBase.Any()) {
                    x.MemoryBukenInf.SHIAGE_HEYA_NO = vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO;
                    x.MemoryBukenInf.KARI_SHIAGE_HEYA_NO = vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault().KARI_SHIAGE_HEYA_NO;
                    x.MemoryBukenInf.TYPE_BETSU_FLG = vmShiageLandania.EditShiageLandaniaRoom.RoomBase.FirstOrDefault().TYPE_BETSU_FLG;
                }
                return x.MemoryBukenInf;
            }).ToArray();

            //一覧画面の表示の有無をもとに自動再計算を行う
            if(processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                // The recalculation must come after MemoryFormula is assigned above, because
                // MemoryFormula is passed into CalcShiageMeisai. roomInf is the active record of
                // heyaSizeInf, the same source the room calculation command uses.
                var roomInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                // A fresh list is used so that this run collects only the errors it finds itself.
                // The list received as a parameter has already been turned into errorInf above.
                errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                //数式検証
                CheckCalc.ShiageLandania.CalcShiageMeisai(roomInf,
                                                       vmShiageLandania.LandaniaListData,
                                                       vmShiageLandania.MemoryKigo,
                                                       errorList,
                                                       (int)vmShiageLandania.NaigaiKbnSave,
                                                       buiCategoryRangeInf,
                                                       shiageListBuiCodeCondition,
                                                       tateguFormulaSetting,
                                                       tateguQuantitySubtractMethod,
                                                       tateguCalcKbn,
                                                       teteguSunpoShosuKbn,
                                                       kobaiKeisuKetaSu,
                                                       vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                                                       vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                       vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                                                       vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                       vmShiageLandania.TateguHontaiInf,
                                                       vmShiageLandania.AutoEnzanList,
                                                       vmShiageLandania.MstComOptionInf
                );

                // setErrorWord runs only after CalcShiageMeisai has finished. The redraw and the
                // ALL_CALC colouring come last so that the grid shows the recomputed values.
                setErrorWord();

                // キャッシュデータのみの値変更なので、再描画で良しとしている。
                landaniaMeisaiData.Refresh();
                //一覧に反映
                landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC);
            }
        }

        /// <summary>
        /// Looks up the Room of the first RoomData entry, or null when RoomData itself is null. It
        /// passes that Room to the other makeMemoryShikiErrorInf overload together with the error
        /// list, the NaigaiKbn value and the lines.
        /// </summary>
        private List<UdtProofErrorInf> makeMemoryShikiErrorInf(List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList, G100_NAIGAI_KBN g100_NAIGAI_KBN, VmShiageRoomInf vmShiageRoomInf, IEnumerable<VmShiageLandaniaInf> observableCollection)
        {
            var udtShiageHeyaInf = vmShiageLandania.RoomData == null ?  null : vmShiageLandania.RoomData.FirstOrDefault().Room;
            return makeMemoryShikiErrorInf(errorList, g100_NAIGAI_KBN, udtShiageHeyaInf, observableCollection);

        }

        /// <summary>
        /// 記号や計算式の複写子画面を開いた時
        /// </summary>
        /// <param name="win"></param>
        private void MemoryShikiChildScreenStartUp(Window win)
        {
            // Keeps the opened copy window in memoryFormulaCopy so that
            // MemoryShikiColsedNotification can release it. The cast throws InvalidCastException
            // if a window of another type is passed.
            memoryFormulaCopy = (G100_015_MemoryFormulaCopy)win;
        }
        /// <summary>
        /// 記号や計算式の子画面が閉じられた通知
        /// </summary>
        /// <param name="screenSyubetu"></param>
        private void MemoryShikiColsedNotification(FnShiageLandaniaConstant.MEMORYSHIKI_SCREEN_SYUBETU screenSyubetu)
        {
            // The kind of window that closed decides which child-window reference is released. Any
            // other kind leaves both fields untouched.
            switch(screenSyubetu)
            {
                case FnShiageLandaniaConstant.MEMORYSHIKI_SCREEN_SYUBETU.MEMORY_FORMULA_SETTING:
                    if(this.memoryFormulaSetting != null)
                    {

                        // Owner is cleared before the reference is dropped, so the closed setting
                        // window no longer stays attached to this window as its owner.
                        this.memoryFormulaSetting.Owner = null;
                        this.memoryFormulaSetting = null;
                    }
                    break;

                case FnShiageLandaniaConstant.MEMORYSHIKI_SCREEN_SYUBETU.MEMORY_FORMULA_COPY:
                    if(this.memoryFormulaCopy != null)
                    {
                        // The copy window only needs its reference dropped; no Owner link is
                        // cleared for it here.
                        this.memoryFormulaCopy = null;
                    }
                    break;
            }
        }

        /// <summary>
        /// 室集計の実行可否をチェックする
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        /// <returns> false:実行不可能 </returns>
        private bool KickCommandRoomAggregate_CanExecute(object obj)
        {
            // Unlike the other commands, read-only display enables this one in any view. Otherwise
            // only the one-room (SINGLE) view allows it.
            return vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE
                || shiageLandaniaReadOnlyFlg;  // 表示専用なら実行可とする
        }

        private bool KickCommandSetBashoMeisho_CanExecute(object parameter)
        {
            // Needs the one-room (SINGLE) view and an editable window, because the action writes into
            // LandaniaListData and the undo buffers.
            return vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE
                && !shiageLandaniaReadOnlyFlg; // 表示専用なら実行不可能
        }

        private void KickCommandSetBashoMeisho_Execute(object parameter)
        {
            // The location code kind and name are taken from the Room of the active record in
            // heyaSizeInf.
            var roomInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();

            var room = roomInf?.Room;
            // Several selected cells can lie in one row, and Distinct gives each row a single
            // change and a single undo entry. For example, cells selected in rows 3, 3 and 5 give
            // rows 3 and 5.
            var selectedIndexes = landaniaMeisaiData.MultiRow.AscSelectedCellsRecords.Select(x => x.RowIndex).Distinct();
            foreach (var selectedIndex in selectedIndexes)
            {
                // With no active room the method returns on the first row, before anything
                // changes, so no undo entry, isChanged or redraw happens. With an empty selection
                // the loop is skipped, but the colour update and redraw below still run.
                if (room == null) return;
                // 編集前の情報取得
                var counterCell = landaniaMeisaiData.MultiRow.Rows[selectedIndex].Cells;
                // Every cell value of the row is copied into meisaiEditStartValues before the
                // change, so the undo buffer can be built from the values as they were.
                var count = counterCell.Count;
                for (var i = 0; i < count; i++)
                {
                    this.meisaiEditStartValues[i] = counterCell[i].Value;
                }
                // 部屋の場所・名称を仕上データ(場所・名称)に設定
                vmShiageLandania.LandaniaListData[selectedIndex].ShiageInfo.BASHO_NM_CD_KBN = room.BASHO_NM_CD_KBN;
                // Only the line's ShiageInfo is written here; the grid shows the new location only
                // after the Refresh at the end.
                vmShiageLandania.LandaniaListData[selectedIndex].ShiageInfo.BASHO_NM = room.BASHO_NM;

                DObjShiageLandaniaRedoUndoItem udtRedoUndoBuffer, udtUndoUndoBuffer;

                // Builds a MOD redo/undo pair from the saved start values and the row's cells.
                // When the call returns false, nothing is registered and isChanged is not touched
                // for that row.
                if(landaniaRedoUndoBufferCreate(
                    G100_FOCUS_POSITION.LANDANIA_LIST,
                    G100_OPERATION.MOD,
                    selectedIndex,
                    this.meisaiEditStartValues,
                    this.landaniaMeisaiData.MultiRow.Rows[selectedIndex].Cells,
                    out udtRedoUndoBuffer,
                    out udtUndoUndoBuffer)
                    )
                {
                    this.setRedoUndoBuffer(this.landaniaMeisaiData.CurrentRow, udtRedoUndoBuffer, udtUndoUndoBuffer);
                    // 内容変更フラグをONにする。
                    isChanged = true;
                }
            }
            // Runs once after all rows are done, updating the fusen colour of the selected rows in
            // heyaListData.
            heyaListData.SetFusenColor(G100_001_HeyaListDataGrid.G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);

            //仕上明細を再描画
            landaniaMeisaiData.Refresh();
        }

        /// <summary>
        /// 選択リストAの実行可否をチェックする
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        /// <returns> false:実行不可能 </returns>
        private bool KickCommandSelectList_CanExecute(object obj)
        {
            // Allowed while one room is shown (SINGLE) and its lines may be edited,
            // except when the saved NaigaiKbn is TATEGU.
            return (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE
                && vmShiageLandania.AllowEditLandania
                && (vmShiageLandania.NaigaiKbnSave != G100_NAIGAI_KBN.TATEGU));

        }

        /// <summary>
        /// 選択リストAを実行する
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        private async void KickCommandSelectList_Execute(object obj)
        {
            // 仕上げリストから選んだ行を明細に挿入する
            KickCmdShiageMeisaiUpdate_Execute();
        }

        /// <summary>
        /// 部屋計算の実行可否をチェックする
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        /// <returns> false:実行不可能 </returns>
        private bool KickCommandRoomCalc_CanExecute(object obj)
        {
            return vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE
                && !shiageLandaniaReadOnlyFlg; // 表示専用なら実行不可能
        }

        /// <summary>
        /// 部屋計算を実行する
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        private void KickCommandRoomCalc_Execute(object obj)
        {
            // 編集中の値を確定する
            landaniaMeisaiData.MultiRow.EndEdit();

            // The EndEdit above commits a cell value still being typed, so that value is included
            // in the calculation. The room record is then read from heyaSizeInf.
            var roomInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
            // A new error list is made for each run, so errors from earlier runs are not carried
            // into this result.
            var errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

            // 部屋の計算
            CheckCalc.ShiageLandania.CalcShiageHeya((int)vmShiageLandania.NaigaiKbnSave,
                                                 vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                 roomInf,
                                                 vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(),
                                                 vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                 CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf)
            );

            // 仕上明細の計算
            CheckCalc.ShiageLandania.CalcShiageMeisai(roomInf,
                                                   vmShiageLandania.LandaniaListData,
                                                   vmShiageLandania.MemoryKigo,
                                                   errorList,
                                                   (int)vmShiageLandania.NaigaiKbnSave,
                                                   buiCategoryRangeInf,
                                                   shiageListBuiCodeCondition,
                                                   tateguFormulaSetting,
                                                   tateguQuantitySubtractMethod,
                                                   tateguCalcKbn,
                                                   teteguSunpoShosuKbn,
                                                   kobaiKeisuKetaSu,
                                                   vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                                                   vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                   vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                                                   vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                   vmShiageLandania.TateguHontaiInf,
                                                   vmShiageLandania.AutoEnzanList,
                                                   vmShiageLandania.MstComOptionInf
            );

            // The room calculation runs before the line calculation, which receives the same
            // roomInf. setErrorWord, the redraw and the ALL_CALC colouring then follow in that
            // order.
            setErrorWord();

            //仕上明細を再描画
            landaniaMeisaiData.Refresh();
            //一覧に反映
            landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC);
        }

        /// <summary>
        /// 測定情報複写の実行可否をチェックする
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        /// <returns> 常に実行可能 </returns>
        private bool KickCommandShotInfCopy_CanExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// 測定情報複写の有無を切り替える
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        private void KickCommandShotInfCopy_Execute(object obj)
        {
            // Flips ShotInfCopy, so true becomes false and false becomes true; the command is
            // always available.
            if(vmShiageLandania.ShotInfCopy)
            {
                vmShiageLandania.ShotInfCopy = false;
            }
            else
            {
                vmShiageLandania.ShotInfCopy = true;
            }
        }

        /// <summary>
        /// 部屋情報再読込の実行可否をチェックする
        /// </summary>
        /// <param name="parameter"> ボタンにバインドされているパラメータ </param>
        /// <returns> false:実行不可能 </returns>
        private bool KickCommandRefreshHeyaInf_CanExecute(object parameter)
        {
            // Disabled while isSwitchFalse is set and enabled in every other case.
            if (isSwitchFalse) return false;

            return true;
        }

        /// <summary>
        /// 部屋情報を再読込する
        /// </summary>
        /// <param name="parameter"> ボタンにバインドされているパラメータ </param>
        private async void KickCommandRefreshHeyaInf_Execute(object parameter)
        {
            await this.reloadHeyaInf();
        }

        /// <summary>
        /// タグ付けの実行可否をチェックする
        /// </summary>
        /// <param name="parameter"> タグの色 </param>
        /// <returns> false:実行不可能 </returns>
        private bool AttachTagCommand_CanExecute(object parameter)
        {
            //部屋一覧や仕上内訳書一覧フォーカス時のみ有効にする。
            return (this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HEYA_LIST
                || (this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LANDANIA_LIST
                    && this.vmShiageLandania.AllowEditLandania));
        }

        /// <summary>
        /// Applies the colour passed as the command parameter to the selected rows of the focused
        /// list, then remembers that colour as the picker default.
        /// </summary>
        private void AttachTagCommand_Execute(object parameter)
        {
            // 入力値のnullチェック
            var color = parameter as Color?;
            // A parameter that is not a Color, such as null, leaves value null, which clears the
            // tag in the same way DetachTagCommand does.
            int? value = null;
            if(color.HasValue)
            {
                // The Color is converted by ColorUtil.ColorToInt24 into the integer form stored in
                // SHITEI_COLOR.
                value = ColorUtil.ColorToInt24(color.Value);
            }

            // フォーカスの位置によって挙動を分ける
            if(this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HEYA_LIST)
            {
                // HEYA_LIST tags rooms and LANDANIA_LIST tags lines. With focus elsewhere nothing is
                // tagged, but a real colour still becomes the saved default and TagColor below.
                this.onTagColorChanged(G100_FOCUS_POSITION.HEYA_LIST, value);
            }
            else if(this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LANDANIA_LIST)
            {
                this.onTagColorChanged(G100_FOCUS_POSITION.LANDANIA_LIST, value);
            }

            // ConfigにNullとなりうる値は登録できないため、通常の色のデフォルトカラーは変更しない
            if(color.HasValue)
            {
                //　デフォルトの色を設定
                Settings.Default.COLORPICKER_DEFAULT_COLOR = (Color)parameter;

                // Settingファイル保存
                Settings.Default.Save();

                //　タグ の色を変更
                this.vmShiageLandania.TagColor = (Color)parameter;
            }
        }

        private bool DetachTagCommand_CanExecute(object parameter)
        {
            // Same rule as AttachTagCommand_CanExecute: the room list is always allowed, and the
            // line list only while lines may be edited.
            return (this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HEYA_LIST
                || (this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LANDANIA_LIST
                    && this.vmShiageLandania.AllowEditLandania));
        }

        // タグ解除
        private void DetachTagCommand_Execute(object parameter)
        {
            // Passing null removes the colour from the selected rows of the focused list. The
            // default colour setting is left as it was.
            if(this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HEYA_LIST)
            {
                this.onTagColorChanged(G100_FOCUS_POSITION.HEYA_LIST, null);
            }
            else if(this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LANDANIA_LIST)
            {
                this.onTagColorChanged(G100_FOCUS_POSITION.LANDANIA_LIST, null);
            }
        }

        /// <summary>
        /// Writes value into SHITEI_COLOR of every selected row of the target list and marks the
        /// window as changed. It always returns true, even when nothing was selected.
        /// </summary>
        private bool onTagColorChanged(G100_FOCUS_POSITION target, int? value)
        {
            if(target == G100_FOCUS_POSITION.HEYA_LIST)
            {
                // 部屋一覧の表示行
                var selected =
                    heyaListData.CollectSelectionData<VmShiageRoomInf>();

                foreach(var data in selected)
                {
                    // Blank rooms are skipped, so they get no colour, do not set isChanged and do
                    // not trigger the fusen update.
                    var isBlank =
                        ShiageLandaniaModeler.IsBlankHeyaInf(data.Room, vmShiageLandania.NaigaiKbnSave);

                    if(!isBlank)
                    {
                        data.Room.SHITEI_COLOR = value;
                        isChanged = true;
                        // The fusen colour refresh runs once for each tagged room, inside the
                        // loop.
                        heyaListData.SetFusenColor(G100_001_HeyaListDataGrid.G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);
                    }
                }
            }
            else
            {
                var selected =
                    landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>();

                foreach(var data in selected)
                {
                    // MeisaiInfo always takes the colour, and ShiageInfo takes it only when it is
                    // present.
                    data.MeisaiInfo.SHITEI_COLOR = value;
                    if (data.ShiageInfo != null)
                    {
                        data.ShiageInfo.SHITEI_COLOR = value;
                    }
                    // KikakuInfo.SHIAGE_LANDANIA_SHITEI_COLOR is set only when the merged part of the
                    // line is blank and KikakuInfo itself is not blank, as judged by the two
                    // ShiageLandaniaModeler checks.
                    var isBlankIn = ShiageLandaniaModeler.IsBlankLandaniaMergeInf(data, true);
                    if (isBlankIn //マージ部分空行の場合
                        && !ShiageLandaniaModeler.IsBlankLandaniaKikakuInf(data.KikakuInfo) //規格情報がある場合
                    )
                    {
                        data.KikakuInfo.SHIAGE_LANDANIA_SHITEI_COLOR = value;
                    }

                    // Every selected line counts as a change, unlike rooms, where blank ones are
                    // skipped.
                    isChanged = true;
                    landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);

                }
            }
            return true;
        }

        /// <summary>
        /// 部屋並替え実行の可否をチェックする
        /// </summary>
        /// <param name="parameter"> ボタンにバインドされているパラメータ </param>
        /// <returns> false:実行不可能 </returns>
        private bool KickCommandHeyaSorting_CanExecute(object parameter)
        {
            // Example: with data shown and DATA_KAISO 2, sorting is allowed only in the list's edit mode (ListMode Edit, set by 編集).
            // With NO_DATA, or with DATA_KAISO 0, it is allowed in any mode, as long as
            // isSwitchFalse is not set.
            if (isSwitchFalse) return false;

            // データ表示中で、かつ階層が0でない場合は編集モードのみ実行可
            if (vmShiageLandania.DispInfSuchValue != G100_DISP_INF_SUCH.NO_DATA
                && vmShiageLandania.SelectedTreeInf.Tree.DATA_KAISO != 0)
            {
                return vmShiageLandania.ListMode == G100_LIST_MODE.Edit;
            }
            return true;
        }

        /// <summary>
        /// 部屋並替えを実行する
        /// </summary>
        /// <param name="parameter"> ボタンにバインドされているパラメータ </param>
        private async void KickCommandHeyaSorting_Execute(object parameter)
        {
            // 部屋並替処理
            this.KickCommandHeyaSorting_Execute();
        }

        /// <summary>
        /// 使用分類選択実行の可否をチェックする
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        /// <returns> false:実行不可能 </returns>
        private bool KickCommandBuiSelect_CanExecute(object obj)
        {
            // 明細表示中以外は実行不可
            bool result = true;
            // result starts true and is cleared when the view is not the one-room (SINGLE) view, or when the current
            // NaigaiKbn is TATEGU.
            if(this.vmShiageLandania.DispInfSuchValue != G100_DISP_INF_SUCH.SINGLE)
            {
                result = false;
            }
            else if(vmShiageLandania.NaigaiKbn == G100_NAIGAI_KBN.TATEGU)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 使用分類選択を実行する
        /// </summary>
        /// <param name="obj"> ボタンにバインドされているパラメータ </param>
        private void KickCommandBuiSelect_Execute(object obj)
        {
            // 開いている場合
            if(this.buiSelect != null)
            {
                // アイコン化されている場合
                if(this.buiSelect.WindowState == WindowState.Minimized)
                {
                    // A minimized window is restored to normal with a single-border frame before
                    // it is activated, so a repeated command brings the existing window forward
                    // instead of opening a second one.
                    this.buiSelect.WindowState = WindowState.Normal;
                    this.buiSelect.WindowStyle = WindowStyle.SingleBorderWindow;
                }

                // 画面をアクティブにして終了
                this.buiSelect.Activate();
                // Focus follows Activate so that keyboard input goes to the existing window.
                // Without an open window, G100_017_BuiSelect.Execute opens one with
                // SelectBuiCategory for the choice and BuiCategoryColsedNotification for the
                // close, and the result is kept in buiSelect.
                this.buiSelect.Focus();
            }

            // まだ表示していない場合
            else
            {
                // 使用分類選択画面を開く
                this.buiSelect = G100_017_BuiSelect.Execute(this,
                                                        this.SelectBuiCategory,
                                                        this.BuiCategoryColsedNotification);
            }
        }
    }
}
