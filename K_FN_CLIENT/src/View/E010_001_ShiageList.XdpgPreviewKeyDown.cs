/*
 * Handles key presses on the shiage list grid before the grid itself sees them, turning assigned
 * shortcut keys into edit commands and cell moves. The key and current modifiers are first looked
 * up as an edit shortcut (copy, cut, clear, paste, undo, redo). Each shortcut is skipped for some
 * call kinds and swallowed when its CanExecute check fails. Any other key goes to navigation:
 * Enter and the assigned move keys pick a target cell, either by line index (when FurikaeMode is
 * on and isKickableCoProcess is false) or by the grid's own move helpers, and every move ends in
 * setNewShiageListActiveCell. Delete falls back to the clear command when no move took place.
 */
using System;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Ribbon;
using ZENRARIA.DataObject;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Controls;
using ZENRARIA;
using GALBELOR;


namespace K_FN_CLIENT.View
{
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// KEY入力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void XdpgShiageListGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // ショートカットキー割り当て時の設定情報を取得
            DATA_EDIT_KEY_ASSIGN dataEditKeyAssign = getAssignDataEditKey(e.Key, Keyboard.Modifiers);
            // A break with e.Handled left false hands the key back to the grid's built-in
            // handling, while setting it true swallows the key even when nothing else runs.
            switch (dataEditKeyAssign)
            {
                case DATA_EDIT_KEY_ASSIGN.COPY:
                    // For the D120 call kind, copy is left entirely to the grid; unlike the other
                    // edit keys, D041 still runs this screen's copy command.
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D120)
                    {
                        break;
                    }
                    else if (this.EditCommandCopy_CanExecute(null) == false)
                    {
                        // The shortcut is consumed even though the command is disabled, so the
                        // grid cannot perform its own built-in version of it instead.
                        e.Handled = true;
                        break;
                    }
                    editCommandCopy(e);

                    break;
                case DATA_EDIT_KEY_ASSIGN.CUT:
                    // Cut, clear, paste, undo and redo are all left to the grid for both D120 and
                    // D041, matching the Delete key check further down.
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D120 || this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D041)
                    {
                        break;
                    }
                    else if (this.EditCommandCut_CanExecute(null) == false)
                    {
                        e.Handled = true;
                        break;
                    }
                    editCommandCut(e);

                    break;
                case DATA_EDIT_KEY_ASSIGN.CLEAR:
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D120 || this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D041)
                    {
                        break;
                    }
                    else if (this.EditCommandClear_CanExecute(null) == false)
                    {
                        e.Handled = true;
                        break;
                    }
                    editCommandClear(e);

                    break;
                case DATA_EDIT_KEY_ASSIGN.PASTE:
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D120 || this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D041)
                    {
                        break;
                    }
                    else if (this.EditCommandPaste_CanExecute(null) == false)
                    {
                        e.Handled = true;
                        break;
                    }
                    editCommandPaste(e);
                    break;
                case DATA_EDIT_KEY_ASSIGN.UNDO:
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D120 || this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D041)
                    {
                        break;
                    }
                    else if (this.EditCommandUndo_CanExecute(null) == false)
                    {
                        e.Handled = true;
                        break;
                    }
                    // The boolean selects the direction on shiageListGrid: false here for undo,
                    // true below for redo.
                    editCommandRedoUndo(this.shiageListGrid, false, e);
                    break;
                case DATA_EDIT_KEY_ASSIGN.REDO:
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D120 || this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D041)
                    {
                        break;
                    }
                    else if (this.EditCommandRedo_CanExecute(null) == false)
                    {
                        e.Handled = true;
                        break;
                    }
                    editCommandRedoUndo(this.shiageListGrid, true, e);
                    break;

                // アクティブセルがある時はアクティブセル関連のキー処理
                default:
                    // Enter押下の場合は,
                    // Shift+Enter 上に移動
                    // Enter       下に移動
                    if (e.Key == Key.Return && this.shiageListGrid.ActiveCell != null)
                    {
                        // With FurikaeMode on and isKickableCoProcess false, Enter jumps between
                        // lines by index rather than stepping cell by cell.
                        if (this.isKickableCoProcess() == false && this.vmShiageList.FurikaeMode)
                        {
                            int pasteLineIndex = 0;

                            if (Keyboard.Modifiers == ModifierKeys.None)
                            {
                                pasteLineIndex = this.getShiageCodeDownNextLineIndex();
                            }

                            if (Keyboard.Modifiers == ModifierKeys.Shift)
                            {
                                pasteLineIndex = this.getShiageCodeUpNextLineIndex();
                            }

                            // The same false argument is passed for both the Enter and the
                            // arrow-key line jumps below.
                            Cell topLeftCell = this.getShukeiEditGridSidesCell(pasteLineIndex, false);
                            await this.setNewShiageListActiveCell(topLeftCell);
                            e.Handled = true;
                        }
                        else
                        {
                            // Set to true for plain Enter, false for Shift+Enter and left null for
                            // any other modifier combination, which leaves the key unhandled in
                            // both sub-branches.
                            bool? isVerticalMove = null;

                            if (Keyboard.Modifiers == ModifierKeys.None)
                            {
                                isVerticalMove = true;
                            }

                            if (Keyboard.Modifiers == ModifierKeys.Shift)
                            {
                                isVerticalMove = false;
                            }

                            bool isBook = true;
                            // Only GRID_MODE treats Enter as horizontal stepping through cells;
                            // any other EnterMoveMode uses the up/down path below.
                            if (vmShiageList.EnterMoveMode != E010_SWITCH_MOVE_ENTER_MODE.GRID_MODE) { isBook = false; }

                            if (isBook)
                            {
                                if (isVerticalMove.HasValue)
                                {
                                    // In grid mode plain Enter steps the way the Right key does
                                    // (getShiageListGridNextCell with true) and Shift+Enter the
                                    // way the Left key does (false), using the same helper as LEFT
                                    // and RIGHT below.
                                    Cell nextCell = this.getShiageListGridNextCell(isVerticalMove.Value);
                                    // Handled is set before the await because an async void
                                    // handler returns to WPF at the first await that does not
                                    // complete synchronously; after that point routing has already
                                    // continued.
                                    e.Handled = true;

                                    await this.setNewShiageListActiveCell(nextCell);
                                }
                            }
                            else if (isVerticalMove.HasValue)
                            {
                                // Outside grid mode, Enter is treated as a Down move and
                                // Shift+Enter as an Up move, so both go through the same
                                // isMovableKeyAssign check as the arrow keys.
                                MOVE_CELL_KEY_ASSIGN enterMoveKeyAssign;
                                if (isVerticalMove.Value == true)
                                {
                                    enterMoveKeyAssign = MOVE_CELL_KEY_ASSIGN.DOWN;
                                }
                                else
                                {
                                    enterMoveKeyAssign = MOVE_CELL_KEY_ASSIGN.UP;
                                }

                                // When the move is not allowed, the key is left unhandled and the
                                // grid processes Enter itself.
                                if (this.isMovableKeyAssign(this.shiageListGrid, enterMoveKeyAssign, e.OriginalSource) == true)
                                {
                                    Cell topLeftCell = null;

                                    if (isVerticalMove.Value == true)
                                    {
                                        // direction true is used for the Enter (down) case and
                                        // false for the Shift+Enter (up) case.
                                        topLeftCell = this.getActiveUpDownCellEnterKey(this.shiageListGrid, direction: true);
                                        await this.setNewShiageListActiveCell(topLeftCell);
                                    }
                                    else
                                    {
                                        topLeftCell = this.getActiveUpDownCellEnterKey(this.shiageListGrid, direction: false);
                                        await this.setNewShiageListActiveCell(topLeftCell);
                                    }
                                    e.Handled = true;
                                    await this.setNewShiageListActiveCell(topLeftCell);
                                }
                            }
                        }
                    }
                    else
                    {
                        // 移動設定時の設定値を取得
                        MOVE_CELL_KEY_ASSIGN moveCellKeyAssign = this.getAssignMoveCellKey(e.Key, Keyboard.Modifiers);
                        // NONE means the key is not an assigned move key, so it goes straight on
                        // to the Delete check.
                        if (moveCellKeyAssign != MOVE_CELL_KEY_ASSIGN.NONE)
                        {
                            // In the line-jump mode only Up and Down move; every other move key is
                            // swallowed, and the break ends the outer switch so Delete is not
                            // processed.
                            if (this.isKickableCoProcess() == false && this.vmShiageList.FurikaeMode)
                            {
                                int upDownLineIndex = 0;
                                switch (moveCellKeyAssign)
                                {
                                    case MOVE_CELL_KEY_ASSIGN.UP:
                                        // Up and Down pick their target line by index, just as
                                        // Shift+Enter and Enter do in the same mode.
                                        upDownLineIndex = this.getShiageCodeUpNextLineIndex();
                                        Cell upCell = this.getShukeiEditGridSidesCell(upDownLineIndex, false);
                                        await this.setNewShiageListActiveCell(upCell);
                                        break;
                                    case MOVE_CELL_KEY_ASSIGN.DOWN:
                                        upDownLineIndex = this.getShiageCodeDownNextLineIndex();
                                        Cell downCell = this.getShukeiEditGridSidesCell(upDownLineIndex, false);
                                        await this.setNewShiageListActiveCell(downCell);
                                        break;
                                }
                                e.Handled = true;
                                break;
                            }

                            // Outside that mode, when isKickableCoProcess is false, every move key
                            // is swallowed without any cell change.
                            if (this.isKickableCoProcess() == false)
                            {
                                e.Handled = true;
                                break;
                            }
                            // If the move is not allowed, control falls through to the Delete
                            // check with the key still unhandled.
                            if (this.isMovableKeyAssign(this.shiageListGrid, moveCellKeyAssign, e.OriginalSource) == true)
                            {
                                Cell moveCell = null;

                                switch (moveCellKeyAssign)
                                {
                                    case MOVE_CELL_KEY_ASSIGN.UP:
                                        // getActiveUpDownCell takes false for Up and true for Down
                                        // on shiageListGrid.
                                        moveCell = this.getActiveUpDownCell(this.shiageListGrid, false);
                                        await this.setNewShiageListActiveCell(moveCell);
                                        break;
                                    case MOVE_CELL_KEY_ASSIGN.DOWN:
                                        moveCell = this.getActiveUpDownCell(this.shiageListGrid, true);
                                        await this.setNewShiageListActiveCell(moveCell);
                                        break;
                                    // Left, Right and the row and grid ends only compute the
                                    // target here; the shared call after the switch makes it
                                    // active.
                                    case MOVE_CELL_KEY_ASSIGN.LEFT:
                                        moveCell = this.getShiageListGridNextCell(false);
                                        break;
                                    case MOVE_CELL_KEY_ASSIGN.RIGHT:
                                        moveCell = this.getShiageListGridNextCell(true);
                                        break;
                                    case MOVE_CELL_KEY_ASSIGN.ROW_TOP:
                                        moveCell = this.getShiageListGridLeftCell();
                                        break;
                                    case MOVE_CELL_KEY_ASSIGN.ROW_END:
                                        moveCell = this.getShiageListGridRightCell();
                                        break;
                                    case MOVE_CELL_KEY_ASSIGN.GRID_TOP:
                                        moveCell = this.getShiageListGridFirstCell();
                                        break;
                                    case MOVE_CELL_KEY_ASSIGN.GRID_END:
                                        moveCell = this.getShiageListGridLastCell();
                                        break;
                                }

                                // A move value not listed in this switch leaves moveCell null, and
                                // that null is still passed to setNewShiageListActiveCell.
                                e.Handled = true;
                                await this.setNewShiageListActiveCell(moveCell);
                                break;
                            }
                        }

                        // Delete キー処理
                        if (e.Key == Key.Delete && this.shiageListGrid != null && this.shiageListGrid.ActiveCell != null && !this.shiageListGrid.ActiveCell.IsInEditMode)
                        {
                            // Delete acts only when the active cell is not in edit mode, so inside
                            // an editor it still deletes text; the call-kind and CanExecute rules
                            // mirror the CLEAR shortcut.
                            if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D120 || this.paramCallKbn == FnCommonConstant.CALL_KBN.CALL_DISP_D041)
                            {
                                break;
                            }
                            else if (this.EditCommandClear_CanExecute(null) == false)
                            {
                                e.Handled = true;
                                break;
                            }
                            editCommandClear(e);
                        }
                    }
                    // Reaching this point without Handled set lets the grid process the key
                    // normally.
                    break;
            }
        }
    }

}
