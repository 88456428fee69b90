/*
 * Handles edits and key presses in the room-size grid and the detail grid of this screen. When a
 * room-size edit is committed, the first handler may rebuild or clear the room figure. It then
 * recalculates the room and its detail rows if the menu asks for it, and finally records an
 * undo/redo pair and marks the screen changed. The key handler turns edit keys into view-model
 * commands and Enter and arrow keys into cell moves, passing focus to the room list grid or the
 * WinForms detail host at the edges. The detail grid handlers forward clicks, write editor values
 * back and run MeisaiCellEndEdit after accepted edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN.Utility;
using static SOLREMEX.Constant.FnCommonConstant;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 画面名：VELVALIN　仕上拾い
    /// </summary>
    /// <remarks>
    /// インスタンス共通の画面処理ロジックを記述する。
    /// </remarks>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 部屋サイズ情報のEditMode終了イベント
        /// </summary>
        private void heyaSizeInf_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            //セル編集がキャンセルされた、もしくは、編集を通した操作でデータの更新がなければ処理しない
            if (e.ChangesAccepted == false || e.Cell.IsDataChanged == false)
            {
                // Returning here skips the figure work, the recalculation and the undo entry, so
                // the undo buffer only gets edits that really changed data.
                return;
            }

            //アクティブ行の部屋情報を取得
            VmShiageRoomInf activeRoomInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
            // heyaKijhonInf stays null when no row is active, and it is passed on as null to the
            // figure and calculation calls below.
            UdtShiageHeyaInf heyaKijhonInf = activeRoomInf == null ? null : activeRoomInf.Room;

            //間取図形計算処理
            if ((vmShiageLandania.RoomData.FirstOrDefault().Room.SHOT_NO > 0) == false && vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.SOTOHEKI)
            {
                // To get here, the first room in RoomData must have a SHOT_NO that is not above
                // zero and the saved split must be SOTOHEKI. Only edits to the X and Y dimension,
                // ceiling and habaki columns then change the figure; edits to other columns go
                // straight to the recalculation step.
                if (e.Cell.Field == this.xSunpoSizeInf || e.Cell.Field == this.ySunpoSizeInf || e.Cell.Field == this.tenjoSizeInf || e.Cell.Field == this.habakiSizeInf)
                {
                    // Both maximum dimensions must be set to rebuild the figure, otherwise the
                    // existing figure is cleared instead. Both values are read from the first room
                    // in RoomData, not from the active row.
                    if (vmShiageLandania.RoomData.FirstOrDefault().Room.MAX_SUNPO_X != null && vmShiageLandania.RoomData.FirstOrDefault().Room.MAX_SUNPO_Y != null)
                    {
                        // roomFigure bundles the active room, the first entry of the edited figure
                        // list and the pillar shapes for the shape initializer.
                        DObjShiageRoomFigure roomFigure = new DObjShiageRoomFigure();
                        roomFigure.Heya = heyaKijhonInf;
                        roomFigure.Keijo = vmShiageLandania.EditShiageLandaniaRoom.Figure.FirstOrDefault();
                        // The pillar list is copied into a new List before being wrapped, so the
                        // ObservableCollection is a separate collection from PillarShape even
                        // though the elements are shared.
                        roomFigure.Hashira = new System.Collections.ObjectModel.ObservableCollection<UdtHashiraGataInf>(new System.Collections.Generic.List<UdtHashiraGataInf>(vmShiageLandania.EditShiageLandaniaRoom.PillarShape));

                        // roomFigure is passed by ref, so it may be replaced; Keijo is read from
                        // it only after this call.
                        G100_002_HeyaKeijo.InitializeRoomFigure(ref roomFigure);
                        // Figure is replaced by a one-element list holding the initialized shape,
                        // so the calculation below reads the rebuilt shape rather than the old
                        // entry.
                        vmShiageLandania.EditShiageLandaniaRoom.Figure = new System.Collections.Generic.List<UdtHeyaKeijoInf>() { roomFigure.Keijo };
                        // heyaKeijo is only told about the new figure when it exists; the argument
                        // 2 is passed as it stands.
                        if (heyaKeijo != null)
                        {
                            // Passes the same roomFigure instance that is then drawn, so both
                            // views are built from one object.
                            heyaKeijo.WriteChanged(2, roomFigure);
                        }

                        //部屋形状を再生成
                        G100_002_RoomKeijouSeiSei.CreateRoomKeijo(roomFigure, this.henLabel, ref this.KeijyoArea, this.KeijyoAreaPolygon, false);
                    }
                    else
                    {
                        // Clearing needs an edited room with at least one figure entry, which also
                        // keeps clearFigure's FirstOrDefault calls from getting null.
                        if (vmShiageLandania.EditShiageLandaniaRoom != null && vmShiageLandania.EditShiageLandaniaRoom.Figure.Any())
                        {
                            // Resets the first figure entry in place, so the same list object
                            // stays in EditShiageLandaniaRoom.Figure.
                            clearFigure(vmShiageLandania.EditShiageLandaniaRoom.Figure);

                            //面積、周長、
                            vmShiageLandania.RoomData.FirstOrDefault().YUKA_MENSEKI = null;
                            // Floor area, perimeter and both wall areas of the first room are set
                            // to null so no values from the cleared figure remain shown.
                            vmShiageLandania.RoomData.FirstOrDefault().SHUCHO = null;
                            vmShiageLandania.RoomData.FirstOrDefault().KABE_MENSEKI_HABAKI_GEN = null;
                            vmShiageLandania.RoomData.FirstOrDefault().KABE_MENSEKI = null;
                            
                            //部屋形状の表示をクリア
                            this.KeijyoAreaPolygon.Points.Clear();
                            // Side labels are hidden, not removed, so henLabel keeps the same
                            // label controls.
                            foreach (var la in henLabel)
                            {
                                la.Visibility = Visibility.Collapsed;
                            }
                            // PillarShape becomes an empty list rather than null, because the
                            // calculation calls below receive it directly.
                            vmShiageLandania.EditShiageLandaniaRoom.PillarShape = new System.Collections.Generic.List<UdtHashiraGataInf>();
                        }
                    }
                }
            }

            //VIR状態の場合は間取図形計算時の面積周長計算を実施しないので別途計算処理を実行
            if (processMenu.VmMenu.IsGamenHeyaKeisanAri == true)
            {
                // Starts empty on each committed edit and is filled only by CalcShiageMeisai.
                // CalcShiageHeya runs first with the current Figure, heyaKijhonInf, first shot
                // entry and pillar list. CalcShiageMeisai then gets the same room object and
                // figure along with the list data, memory data and fittings settings held by this
                // window.
                List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errosList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                //仕上拾い部屋計算実行
                // 第1引数：G100_NAIGAI_KBN 内外装区分
                // 第2引数：UdtHeyaKeijoInf 部屋の図形情報です
                // 第3引数：UdtHeyaKijhonInf 部屋情報です
                // 第4引数：UdtShotInf 処番情報です
                // 第5引数：IEnumerable<UdtHashiraGataInf> 柱型情報
                // 第6引数：勾配係数の桁数
                SOLREMEX.CheckCalc.ShiageLandania.CalcShiageHeya(
                (int)vmShiageLandania.NaigaiKbnSave, // 内外装区分
                vmShiageLandania.EditShiageLandaniaRoom.Figure, // 部屋形状情報
                heyaKijhonInf, // 部屋情報
                vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(), // 処番情報
                vmShiageLandania.EditShiageLandaniaRoom.PillarShape, // 柱型情報
                CalcOptionUtility.GetKobaiKeisuKeta(this.vmShiageLandania.MstCalcOptionInf) //勾配係数の桁数
                );

                // 仕上拾い明細を計算
                SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
                    heyaKijhonInf,
                    vmShiageLandania.LandaniaListData,     // 拾い一覧情報
                    vmShiageLandania.MemoryKigo,        // メモリー区分情報
                    errosList,
                    (int)vmShiageLandania.NaigaiKbnSave,     // 内外装区分情報
                    this.buiCategoryRangeInf,              // 部位分類範囲情報
                    this.shiageListBuiCodeCondition,       // 仕上一覧部位コード条件
                    this.tateguFormulaSetting,             // 建具算式設定
                    this.tateguQuantitySubtractMethod,     // 建具数量ひき方法
                    this.tateguCalcKbn,                    // 建具計算区分
                    this.teteguSunpoShosuKbn,              // 建具寸法小数区分
                    this.kobaiKeisuKetaSu,                 // 勾配係数桁数
                    vmShiageLandania.MstComOptionInf,         // 共通オプションマスタ
                    vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,    // 処座標
                    vmShiageLandania.EditShiageLandaniaRoom.Figure,             // 部屋形状情報
                    vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,      // メモリー算式情報
                    vmShiageLandania.EditShiageLandaniaRoom.PillarShape,         //柱型情報（無ければ空で渡す）
                    this.vmShiageLandania.TateguHontaiInf, //建具本体情報
                    this.vmShiageLandania.AutoEnzanList //自動演算式情報
                );

                // After both calculations, the error words are refreshed before the grid is
                // redrawn.
                setErrorWord();
                // Redraws the detail grid so the rows show the values the detail calculation
                // wrote.
                landaniaMeisaiData.Refresh();
                // ALL_CALC mode with a null target recolours the tags for every row after a full
                // recalculation.
                this.landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);
            }

            // Builds a redo/undo pair from heyaEditStartValues and the current cells of the edited
            // record. The pair is pushed and the screen marked changed only when the builder
            // returns true.
            if (landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION.HEYA_SIZE, G100_OPERATION.DATE_INPUT, e.Cell.Record.Index, heyaEditStartValues, e.Cell.Record.Cells, out DObjShiageLandaniaRedoUndoItem redoItem, out DObjShiageLandaniaRedoUndoItem undoItem))
            {
                // The pair is filed under the room-size grid so undo can restore the cell values
                // there.
                setRedoUndoBuffer(this.heyaSizeInf, redoItem, undoItem);
                // isChanged stays set after this, even if the edit is later undone.
                isChanged = true;
            }
        }

        // 間取図形情報をクリア
        private void clearFigure(IEnumerable<UdtHeyaKeijoInf> figure)
        {
            // Every field is reached through figure.FirstOrDefault(), so only the first entry is
            // reset. HEN_A through HEN_X are all set to null.
            figure.FirstOrDefault().HEN_A = null;
            figure.FirstOrDefault().HEN_B = null;
            figure.FirstOrDefault().HEN_C = null;
            figure.FirstOrDefault().HEN_D = null;
            figure.FirstOrDefault().HEN_E = null;
            figure.FirstOrDefault().HEN_F = null;
            figure.FirstOrDefault().HEN_G = null;
            figure.FirstOrDefault().HEN_H = null;
            figure.FirstOrDefault().HEN_I = null;
            figure.FirstOrDefault().HEN_J = null;
            figure.FirstOrDefault().HEN_K = null;
            figure.FirstOrDefault().HEN_L = null;
            figure.FirstOrDefault().HEN_M = null;
            figure.FirstOrDefault().HEN_N = null;
            figure.FirstOrDefault().HEN_O = null;
            figure.FirstOrDefault().HEN_P = null;
            figure.FirstOrDefault().HEN_Q = null;
            figure.FirstOrDefault().HEN_R = null;
            figure.FirstOrDefault().HEN_S = null;
            figure.FirstOrDefault().HEN_T = null;
            figure.FirstOrDefault().HEN_U = null;
            figure.FirstOrDefault().HEN_V = null;
            figure.FirstOrDefault().HEN_W = null;
            figure.FirstOrDefault().HEN_X = null;

            // All eight position shape codes are reset to 0.
            figure.FirstOrDefault().HIDARI_NAKA_KEIJO_KBN = 0;
            figure.FirstOrDefault().HIDARI_SHITA_KEIJO_KBN = 0;
            figure.FirstOrDefault().HIDARI_UE_KEIJO_KBN = 0;
            figure.FirstOrDefault().MIGI_NAKA_KEIJO_KBN = 0;
            figure.FirstOrDefault().MIGI_SHITA_KEIJO_KBN = 0;
            figure.FirstOrDefault().MIGI_UE_KEIJO_KBN = 0;
            figure.FirstOrDefault().SHITA_NAKA_KEIJO_KBN = 0;
            figure.FirstOrDefault().UE_NAKA_KEIJO_KBN = 0;

            // HIDARI_NAKA and HIDARI_SHITA coordinates are set to 0, while every coordinate from
            // HIDARI_UE onward is set to null.
            figure.FirstOrDefault().HIDARI_NAKA_X = 0;
            figure.FirstOrDefault().HIDARI_NAKA_Y = 0;
            figure.FirstOrDefault().HIDARI_SHITA_X = 0;
            figure.FirstOrDefault().HIDARI_SHITA_Y = 0;
            figure.FirstOrDefault().HIDARI_SHITA_Z = 0;
            figure.FirstOrDefault().HIDARI_UE_X = null;
            figure.FirstOrDefault().HIDARI_UE_Y = null;
            figure.FirstOrDefault().HIDARI_UE_Z = null;
            figure.FirstOrDefault().MIGI_NAKA_X = null;
            figure.FirstOrDefault().MIGI_NAKA_Y = null;
            figure.FirstOrDefault().MIGI_SHITA_X = null;
            figure.FirstOrDefault().MIGI_SHITA_Y = null;
            figure.FirstOrDefault().MIGI_SHITA_Z = null;
            figure.FirstOrDefault().MIGI_UE_X = null;
            figure.FirstOrDefault().MIGI_UE_Y = null;
            figure.FirstOrDefault().MIGI_UE_Z = null;
            figure.FirstOrDefault().SHITA_NAKA_X = null;
            figure.FirstOrDefault().SHITA_NAKA_Y = null;
            figure.FirstOrDefault().UE_NAKA_X = null;
            figure.FirstOrDefault().UE_NAKA_Y = null;

            // HEYA_KEIJHO_KBN goes back to 0 and the three DAIKEI values are set to null.
            figure.FirstOrDefault().HEYA_KEIJHO_KBN = 0;
            figure.FirstOrDefault().DAIKEI_HIDARI = null;
            figure.FirstOrDefault().DAIKEI_CHUO = null;
            figure.FirstOrDefault().DAIKEI_MIGI = null;
        }

        /// <summary>
        /// 部屋サイズ情報のセル間移動処理
        /// </summary>
        private void heyaSizeInf_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The same key can map to different actions depending on the modifiers held at the
            // moment of the key press.
            DATA_EDIT_KEY_ASSIGN assignedKey = KeyOperationUtility.GetAssignDataEditKey(e.Key, Keyboard.Modifiers);

            // Stays null for any key that is not mapped to cut, copy, paste or clear, which sends
            // control on to the Enter and move-key checks.
            ICommand settingCommand = null;

            switch (assignedKey)
            {
                case DATA_EDIT_KEY_ASSIGN.CUT:
                    settingCommand = this.vmShiageLandania.EditCommandCut;
                    break;
                case DATA_EDIT_KEY_ASSIGN.COPY:
                    settingCommand = this.vmShiageLandania.EditCommandCopy;
                    break;
                case DATA_EDIT_KEY_ASSIGN.PASTE:
                    settingCommand = this.vmShiageLandania.EditCommandPaste;
                    break;
                case DATA_EDIT_KEY_ASSIGN.CLEAR:
                    settingCommand = this.vmShiageLandania.EditCommandClear;
                    break;
            }

            // The key is consumed even when the command cannot run, so the grid never applies its
            // own handling to a mapped edit key.
            if (settingCommand != null)
            {
                if (settingCommand.CanExecute(null))
                {
                    settingCommand.Execute(null);
                }

                e.Handled = true;
                return;
            }

            // Enter is only handled while a cell is active; otherwise it falls through to the
            // move-key mapping below.
            if (e.Key == Key.Enter && heyaSizeInf.ActiveCell != null)
            {
                // When isKickableCoProcess returns false, the key is swallowed and focus stays
                // where it is.
                if (isKickableCoProcess(G100_FOCUS_POSITION.HEYA_SIZE) == false)
                {
                    e.Handled = true;
                    return;
                }

                //ShiftキーによりEnterキーによる移動項目が異なるため判定を行い
                //移動先の項目から再度、編集モードを開始するか、空Cell設定を行う。
                //※製品部屋一覧の空行以外に入力を実施できないため以下の処理となる。

                bool? validSelectedShiftKey = null;
                // Enter alone moves forward (true) and Shift+Enter moves back (false). Any other
                // modifier leaves the value null, so the method returns without handling the key.
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    validSelectedShiftKey = true;
                }
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    validSelectedShiftKey = false;
                }

                if (validSelectedShiftKey != null)
                {
                    // The second argument is passed as false here, the same as in the move-key
                    // branch below.
                    Cell nextCell = getHeyaSizeInfNextCell(validSelectedShiftKey.Value, false);
                    e.Handled = true;

                    //ShiftキーによるEnterキーによる移動の場合で前行が無い場合に部屋一覧グリッドを選択状態に移行する。
                    if (validSelectedShiftKey == false && nextCell == null)
                    {
                        // Shift+Enter with no previous cell sends focus back to the last cell of
                        // the room list grid.
                        this.heyaSizeInf.Focus();
                        setNewHeyaActiveCell(getHeyaListGridLastCell());
                        return;
                    }

                    //Enterキー単独による移動の場合で移動先が先頭セルの場合にWinFormGridへ移動する。
                    if (validSelectedShiftKey == true && nextCell == getHeyaSizeInfFirstCell())
                    {
                        // Enter that would wrap round to the first room-size cell moves focus to
                        // the WinForms detail host instead.
                        this.winFormsHostLandaniaMeisai.Focus();
                        return;
                    }

                    //上記以外の場合は次行又は、前行のCellへ移動し編集モードに移行する。
                    setNewHeyaSizeActiveCell(nextCell);
                }
                // Enter is fully dealt with here, so the move-key mapping below never sees it when
                // a cell is active.
                return;
            }

            // Maps the key and modifiers to a cell-move action; NONE means the grid keeps its
            // default behaviour.
            var moveActiveCellKeyAssigned = KeyOperationUtility.GetAssignMoveCellKey(e.Key, Keyboard.Modifiers);

            // The same isKickableCoProcess guard as the Enter branch applies to every move key.
            if (moveActiveCellKeyAssigned != MOVE_CELL_KEY_ASSIGN.NONE)
            {
                if (isKickableCoProcess(G100_FOCUS_POSITION.HEYA_SIZE) == false)
                {
                    e.Handled = true;
                    return;
                }

                //移動キーが押下された場合
                if (isMovableKeyAssign(heyaSizeInf, moveActiveCellKeyAssigned, e.OriginalSource))
                {
                    // Stays null for any mapped key without a case below, and null is passed on as
                    // it is.
                    Cell moveCell = null;

                    // Up and down keep the column and change the row, left and right move inside
                    // the row, and Ctrl+Home and Ctrl+End jump to the first or last cell.
                    switch (moveActiveCellKeyAssigned)
                    {
                        case MOVE_CELL_KEY_ASSIGN.UP_ARROW:
                            moveCell = getActiveUpDownCell(heyaSizeInf, false);
                            break;

                        case MOVE_CELL_KEY_ASSIGN.DOWN_ARROW:
                            moveCell = getActiveUpDownCell(heyaSizeInf, true);
                            break;

                        case MOVE_CELL_KEY_ASSIGN.ENTER:
                            moveCell = getHeyaSizeInfNextCell(false, false);
                            break;
                        case MOVE_CELL_KEY_ASSIGN.SHIFT_ENTER:
                            moveCell = getHeyaSizeInfNextCell(true, false);
                            break;
                        case MOVE_CELL_KEY_ASSIGN.LEFT_ARROW:
                            moveCell = getHeyaSizeInfLeftCell();
                            break;
                        case MOVE_CELL_KEY_ASSIGN.RIGHT_ARROW:
                            moveCell = getHeyaSizeInfRightCell();
                            break;
                        case MOVE_CELL_KEY_ASSIGN.CTRLHOME:
                            moveCell = getHeyaSizeInfFirstCell();
                            break;
                        case MOVE_CELL_KEY_ASSIGN.CTRLEND:
                            moveCell = getHeyaSizeInfLastCell();
                            break;
                    }

                    // The key is marked handled before the move, so the grid does not also move
                    // its own active cell.
                    e.Handled = true;
                    setNewHeyaSizeActiveCell(moveCell);

                    return;
                }
            }
        }

        /// <summary>
        /// Clicks on the detail grid are handed to the room list grid's shared mouse handler.
        /// </summary>
        private void landaniaMeisaiData_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.heyaListGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        private void landaniaMeisaiData_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Writes the editor value into the record as soon as the cell changes, before editing
            // ends, with true passed as the third argument.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        private void landaniaMeisaiiGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            
        }

        private void landaniaMeisaiData_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {

        }

        /// <summary>
        /// Uses the same guard as the room-size grid, so MeisaiCellEndEdit only runs for accepted
        /// edits that changed data.
        /// </summary>
        private void landaniaMeisaiData_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            //セル編集がキャンセルされた、もしくは、編集を通した操作でデータの更新がなければ処理しない
            if (e.ChangesAccepted == false || e.Cell.IsDataChanged == false)
            {
                return;
            }

            //明細セル編集終了処理
            this.MeisaiCellEndEdit();
        }

        private void landaniaMeisaiData_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
