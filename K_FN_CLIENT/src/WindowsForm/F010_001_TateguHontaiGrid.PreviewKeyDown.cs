/*
 * Routes key presses on the grid to view-model commands and to cell navigation, checking in a
 * fixed order and stopping at the first group that claims the key. Data-edit keys come first, then
 * Tab, then F1 and F5, which do not stop processing. After those come Enter and Shift+Enter, then
 * arrow-style move keys, and last the configurable shortcut list. Navigation moves only between
 * cells that isMovableTateguHontaiCell accepts. That test depends on the row's bound item and on
 * view-model flags. The handler resets keyDownCancelFlg on every press and sets it only after it
 * has moved to a new cell and started editing there, and it records
 * tateguHontaiGridOnKeyDownRecord once.
 */
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using SOLREMEX.Modeler;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;

#pragma warning disable IDE1006
namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// KFnGcMultiRow
    /// </summary>
    public partial class F010_001_TateguHontaiGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// HontaiPreviewKeyDown
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void kFnGcMultiRow1_HontaiPreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Reset on every key press; it becomes true only in the paths that set a new
            // CurrentCellPosition and then call BeginEdit.
            keyDownCancelFlg = false;
            // The WinForms key data is combined with the live WPF Keyboard.Modifiers state to find
            // a data-edit assignment, such as copy, paste or undo.
            FnCommonConstant.DATA_EDIT_KEY_ASSIGN assign = KeyOperationUtility
                .GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);
            // Stays null when the key has no data-edit assignment; the null test below then lets
            // the key fall through to the Tab, Enter and move handling.
            ICommand execEditHontaiCommand = null;
            // Each recognised assignment selects exactly one view-model command. UNDO, REDO,
            // APPEND and INSERT_PASTE use the Edit* commands, and the other assignments use the
            // EditHontai* variants; the default case leaves the variable null.
            switch (assign)
            {
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COPY:

                    execEditHontaiCommand = vmTateguLandania.EditHontaiCommandCopy;

                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CUT:

                    execEditHontaiCommand = vmTateguLandania.EditHontaiCommandCut;

                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.DELETE:

                    execEditHontaiCommand = vmTateguLandania.EditHontaiCommandClear;

                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.PASTE:

                    execEditHontaiCommand = vmTateguLandania.EditHontaiCommandPaste;

                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.UNDO:

                    execEditHontaiCommand = vmTateguLandania.EditCommandUndo;

                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.REDO:

                    execEditHontaiCommand = vmTateguLandania.EditCommandRedo;

                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.APPEND:

                    execEditHontaiCommand = vmTateguLandania.EditCommandAppendRows;

                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.INSERT_PASTE:

                    execEditHontaiCommand = vmTateguLandania.EditCommandInsertCopiedRows;

                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.DELETE2:

                    execEditHontaiCommand = vmTateguLandania.EditHontaiCommandDeleteRows;

                    break;
                default:

                    break;

            }
            // Once a command has been chosen, the handler returns even if CanExecute reports
            // false, so a disabled edit key never reaches the navigation or shortcut handling
            // below.
            if (execEditHontaiCommand != null)
            {

                // Commands are queried and run with a null parameter; the command itself decides
                // whether the grid state allows the operation.
                if (execEditHontaiCommand.CanExecute(null))
                {
                    execEditHontaiCommand.Execute(null);
                }
                return;
            }
            // 入力項目をTab移動
            if(e.KeyCode == Keys.Tab)
            {
                // Only Shift is checked, so Tab combined with any other modifier is treated like
                // plain Tab and moves to the NEXT control.
                if (e.Shift)
                {

                    // Both directions use the same ToGoNextControlCommand; only the
                    // F010_MOVE_DIRECTION argument differs.
                    execEditHontaiCommand = vmTateguLandania.ToGoNextControlCommand;
                    execEditHontaiCommand.Execute(F010_MOVE_DIRECTION.PREVIOUS);

                }
                else
                {

                    execEditHontaiCommand = vmTateguLandania.ToGoNextControlCommand;
                    execEditHontaiCommand.Execute(F010_MOVE_DIRECTION.NEXT);

                }
                // Returning here keeps Tab out of the Enter, move-cell and shortcut handling
                // below.
                return;
            }

            // KeyData is compared exactly, so only F1 without modifiers triggers the master
            // reference. There is no return, so the key still goes through the checks that follow.
            if (e.KeyData == Keys.F1 && vmTateguLandania.KickCommandMasterReference.CanExecute(null))
            {

                vmTateguLandania.KickCommandMasterReference.Execute(null);

            }

            // Same pattern as F1: plain F5 runs the Hontai Kikaku input command when allowed, then
            // processing continues.
            if (e.KeyData == Keys.F5 && vmTateguLandania.KickCommandHontaiKikakuInput.CanExecute(null))
            {

                vmTateguLandania.KickCommandHontaiKikakuInput.Execute(null);

            }
            // Shift is removed from the key data so that Enter and Shift+Enter both match the
            // Enter test below. For example, Shift+Enter has KeyData Enter|Shift, and XOR with
            // Shift leaves Enter. Ctrl+Enter keeps its Control bit, so it does not match.
            var oBackKey = e.KeyData;
            if (e.Modifiers == Keys.Shift)
            {
                oBackKey = e.KeyData ^ Keys.Shift;
            }

            // This branch always ends at its return, even when no move takes place, so Enter never
            // reaches the move-cell or shortcut handling.
            if (oBackKey == Keys.Enter && CurrentCell != null)
            {
                // Only plain Enter and Shift+Enter can pass the test above, so one of the two
                // assignments below always runs. true means forward to a later cell, and false
                // means backward.
                bool? reverseFlag = null;
                if (e.Modifiers.Equals(Keys.None))
                {
                    reverseFlag = true;
                }
                else if (e.Modifiers.Equals(Keys.Shift))
                {
                    reverseFlag = false;
                }

                // With a multi-cell selection in edit-all mode, Enter moves the active cell
                // through the selection instead of through the whole row.
                if (vmTateguLandania.IsEditModeAll && SelectedCellCount > 1)
                {
                    var cells = SelectedCells;
                    // Snapshot of the selection taken before the move; the loop below reapplies it
                    // so the multi-cell selection survives the active-cell change.
                    var selectedCells = SelectedCells.ToList();
                    if (reverseFlag.HasValue)
                    {
                        //Enterキー or Shift+Enter
                        Cell nextCell = getTateguHontaiGridNextCell(reverseFlag.Value, cells);

                        setNewHontaiActiveCell(nextCell);

                        foreach (var cell1 in selectedCells)
                        {
                            cell1.Selected = true;
                        }
                    }
                }
                else
                {
                    // Enter moves to the next movable cell only when EnterMoveMode is KeyMove. Any
                    // other mode takes the edit path, which moves vertically and opens the editor.
                    bool isMoveMode = true;
                    //編集モードになっている場合は、モードの指定がない場合だけ、Enterキーによる編集で次のセルに移動する
                    if (vmTateguLandania.IsEditModeAll || !vmTateguLandania.IsEditModeAll)
                    {
                        if (vmTateguLandania.EnterMoveMode != F010_SWITCH_MOVE_ENTER_MODE.KeyMove)
                        {
                            isMoveMode = false;
                        }

                        if (isMoveMode)
                        {
                            // Forward or backward movement through the movable cells of the
                            // current row, continuing into the adjacent row at either end.
                            if (reverseFlag.HasValue)
                            {
                                //移動モード
                                //Enterキー or Shift+Enter
                                Cell nextCell = getTateguHontaiGridNextCell(reverseFlag.Value);

                                setNewHontaiActiveCell(nextCell);
                            }
                        }
                        else
                        {
                            //編集モード
                            //Enterキー or Shift+Enter
                            FnCommonConstant.MOVE_CELL_KEY_ASSIGN target =
                                reverseFlag.Value ? FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN : FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP;
                            // In edit mode, plain Enter becomes DOWN and Shift+Enter becomes UP.
                            // When isMovableKeyAssign rejects the direction, nothing happens for
                            // this key.
                            if (isMovableKeyAssign(MultiRow, target))
                            {
                                Cell nextCell = null;

                                if (reverseFlag.HasValue)
                                {
                                    //現在セル値同様外周列へ移動し活性化し編集モードへする
                                    nextCell = getActiveUpDownCellEnterKey(MultiRow, target == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN);
                                    // getActiveUpDownCellEnterKey receives true for DOWN. A null
                                    // result means there is no target cell, and the grid is then
                                    // left unchanged.
                                    if (nextCell != null)
                                    {
                                        // The record is assigned only while the field has no
                                        // value, so repeated key moves keep the first recorded
                                        // record.
                                        if (!this.tateguHontaiGridOnKeyDownRecord.HasValue)
                                        {
                                            //Selet記録
                                            if (MultiRow.CurrentRow != null)
                                            {
                                                this.tateguHontaiGridOnKeyDownRecord = getActiveRecord(MultiRow);
                                            }
                                        }

                                        // When Hontai editing is disallowed or the parent reports
                                        // the active record as locked, the selection is cleared
                                        // before the move.
                                        if (!vmTateguLandania.AllowEditHontai || parent.activeRecordIsMawariLocked())
                                        {
                                            // 編集不可の場合は選択を解除
                                            MultiRow.ClearSelection();
                                        }

                                        // Outside edit-all mode the parent validates the row
                                        // change first. A non-zero Item1 shows the error with
                                        // Item1 and Item3 and leaves the position unchanged, but
                                        // BeginEdit below still runs on the current cell.
                                        if (!vmTateguLandania.IsEditModeAll)
                                        {
                                            int currentDetailIndex1 = this.CurrentRow.Index;
                                            var Inf1 = parent.onTateguHontaiGridActiveRecordChanged1(currentDetailIndex1, nextCell.RowIndex);
                                            if (Inf1.Item1 != 0)
                                            {
                                                parent.atHontaiValidateErrorMessage(Inf1.Item1, Inf1.Item3);//NG

                                            }
                                            else
                                            {

                                                // The += after the position change must run on this
                                                // path too, so that MultiRow_RowValidating ends up
                                                // attached once again.
                                                MultiRow.RowValidating -= MultiRow_RowValidating;
                                                //↑行がアクティブ化した段階で、RowValidtingが動いて、その中でかデフォルトフォーカス処理を行うと、アンダーラインが飛んでしまうので、イベントを外してRowValidtingの処理を飛ばし

                                                // 行を活性化
                                                MultiRow.CurrentCellPosition = new CellPosition(nextCell.RowIndex, nextCell.CellIndex);

                                                MultiRow.RowValidating += MultiRow_RowValidating;
                                            }
                                        }
                                        else
                                        {
                                            // Edit-all mode skips the parent's row-change
                                            // validation and moves directly, with the same detach
                                            // and reattach of RowValidating.
                                            MultiRow.RowValidating -= MultiRow_RowValidating;
                                            //↑行がアクティブ化した段階で、RowValidtingが動いて、その中でかデフォルトフォーカス処理を行うと、アンダーラインが飛んでしまうので、イベントを外してRowValidtingの処理を飛ばし

                                            // 行を活性化
                                            MultiRow.CurrentCellPosition = new CellPosition(nextCell.RowIndex, nextCell.CellIndex);

                                            MultiRow.RowValidating += MultiRow_RowValidating;

                                        }


                                        // セルを編集モードへ
                                        MultiRow.BeginEdit(false);
                                        // Set after BeginEdit, marking that this key press has
                                        // been turned into a move plus the start of editing.
                                        keyDownCancelFlg = true;

                                    }
                                }
                                else
                                {
                                    //ActiveCellを変更
                                    setNewHontaiActiveCell(nextCell);
                                }
                            }
                        }
                    }
                }
                // Returns whether or not a move happened.
                return;


            }

            // Keys that are not data-edit, Tab or Enter keys are matched against the move-cell
            // assignments, again using the live WPF modifier state.
            FnCommonConstant.MOVE_CELL_KEY_ASSIGN assignMoveCellKey = KeyOperationUtility.
                GetAssignMoveCellKey(e.KeyData, Keyboard.Modifiers);
            if (assignMoveCellKey != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE)
            {
                // When the parent reports it is not operatable, the move key is consumed without
                // any effect and no shortcut is checked.
                if (!parent.isOperatable())
                {
                    return;
                }
                // When the direction is not movable, this block is skipped and execution falls
                // through to the shortcut lookup below.
                if (isMovableKeyAssign(MultiRow, assignMoveCellKey))
                {
                    Cell nextCell = null;

                    switch (assignMoveCellKey)
                    {
                        // UP and DOWN move vertically and start editing, following the same
                        // sequence as the Enter edit path: record, clear selection if not
                        // editable, validate or move, then BeginEdit.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP:

                            // In this case the comparison is false, so getActiveUpDownCell is
                            // asked for the cell above.
                            nextCell = getActiveUpDownCell(MultiRow, assignMoveCellKey == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN);

                            if (nextCell != null)
                            {
                                if (!this.tateguHontaiGridOnKeyDownRecord.HasValue)
                                {
                                    //Selet記録
                                    if (MultiRow.CurrentRow != null)
                                    {
                                        this.tateguHontaiGridOnKeyDownRecord = getActiveRecord(MultiRow);
                                    }
                                }
                                if (!vmTateguLandania.AllowEditHontai || parent.activeRecordIsMawariLocked())
                                {
                                    // 編集不可の場合は選択を解除
                                    MultiRow.ClearSelection();
                                }


                                if (!vmTateguLandania.IsEditModeAll)
                                {
                                    int currentDetailIndexUp2 = this.CurrentRow.Index;
                                    var InfUp2 = parent.onTateguHontaiGridActiveRecordChanged1(currentDetailIndexUp2,nextCell.RowIndex);
                                    if (InfUp2.Item1 != 0)
                                    {
                                        parent.atHontaiValidateErrorMessage(InfUp2.Item1, InfUp2.Item3);//NG
                                    }
                                    else
                                    {

                                        MultiRow.RowValidating -= MultiRow_RowValidating;

                                        //↑行がアクティブ化した段階で、RowValidtingが動いて、その中でかデフォルトフォーカス処理を行うと、アンダーラインが飛んでしまうので、イベントを外してRowValidtingの処理を飛ばし

                                        // 行を活性化
                                        MultiRow.CurrentCellPosition = new CellPosition(nextCell.RowIndex, nextCell.CellIndex);

                                        MultiRow.RowValidating += MultiRow_RowValidating;

                                    }

                                }
                                else
                                {
                                    MultiRow.RowValidating -= MultiRow_RowValidating;

                                    //↑行がアクティブ化した段階で、RowValidtingが動いて、その中でかデフォルトフォーカス処理を行うと、アンダーラインが飛んでしまうので、イベントを外してRowValidtingの処理を飛ばし

                                    // 行を活性化
                                    MultiRow.CurrentCellPosition = new CellPosition(nextCell.RowIndex, nextCell.CellIndex);

                                    MultiRow.RowValidating += MultiRow_RowValidating;

                                }
                                // セルを編集モードへ
                                MultiRow.BeginEdit(false);

                                //現在セル値同様外周列へ移動し活性化し編集モードへする
                                keyDownCancelFlg = true;

                            }

                            // UP returns even when no cell was found, so it never reaches
                            // setNewHontaiActiveCell.
                            return;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN:

                            // Here the comparison is true, so the cell below is requested.
                            nextCell = getActiveUpDownCell(MultiRow, assignMoveCellKey == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN);

                            if (nextCell != null)
                            {
                                if (!this.tateguHontaiGridOnKeyDownRecord.HasValue)
                                {
                                    //Selet記録
                                    if (MultiRow.CurrentRow != null)
                                    {
                                        this.tateguHontaiGridOnKeyDownRecord = getActiveRecord(MultiRow);
                                    }
                                }

                                if (!vmTateguLandania.AllowEditHontai || parent.activeRecordIsMawariLocked())
                                {
                                    // 編集不可の場合は選択を解除
                                    MultiRow.ClearSelection();
                                }

                                if (!vmTateguLandania.IsEditModeAll)
                                {
                                    int currentDetailIndexDown2 = this.CurrentRow.Index;
                                    var InfDown2 = parent.onTateguHontaiGridActiveRecordChanged1(currentDetailIndexDown2,nextCell.RowIndex);
                                    if (InfDown2.Item1 != 0)
                                    {
                                        parent.atHontaiValidateErrorMessage(InfDown2.Item1, InfDown2.Item3);//NG
                                    }
                                    else
                                    {

                                        MultiRow.RowValidating -= MultiRow_RowValidating;
                                        //↑行がアクティブ化した段階で、RowValidtingが動いて、その中でかデフォルトフォーカス処理を行うと、アンダーラインが飛んでしまうので、イベントを外してRowValidtingの処理を飛ばし

                                        // 行を活性化
                                        MultiRow.CurrentCellPosition = new CellPosition(nextCell.RowIndex, nextCell.CellIndex);

                                        MultiRow.RowValidating += MultiRow_RowValidating;

                                    }

                                }
                                else
                                {
                                    MultiRow.RowValidating -= MultiRow_RowValidating;
                                    //↑行がアクティブ化した段階で、RowValidtingが動いて、その中でかデフォルトフォーカス処理を行うと、アンダーラインが飛んでしまうので、イベントを外してRowValidtingの処理を飛ばし

                                    // 行を活性化
                                    MultiRow.CurrentCellPosition = new CellPosition(nextCell.RowIndex, nextCell.CellIndex);

                                    MultiRow.RowValidating += MultiRow_RowValidating;

                                }
                                // セルを編集モードへ
                                MultiRow.BeginEdit(false);

                                //現在セル値同様外周列へ移動し活性化し編集モードへする
                                keyDownCancelFlg = true;

                            }
                            // Like UP, DOWN returns directly and skips the shared
                            // setNewHontaiActiveCell call.
                            return;

                        // DOWN2 passes false, so it moves backward to the previous movable cell.
                        // UP2 below passes true and moves forward.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN2:

                            nextCell = getTateguHontaiGridNextCell(false);

                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP2:

                            nextCell = getTateguHontaiGridNextCell(true);

                            break;

                        // LEFT, RIGHT, FIRST and LAST each ask a dedicated helper for the target
                        // cell; all of them then share the setNewHontaiActiveCell call after the
                        // switch.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT:

                            nextCell = getTateguHontaiGridLeftCell();

                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT:

                            nextCell = getTateguHontaiGridRightCell();

                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.FIRST:

                            nextCell = getTateguHontaiGridFirstCell();

                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LAST:

                            nextCell = getTateguHontaiGridLastCell();
                            break;

                        // Any other assignment leaves nextCell null, and that null is still passed
                        // to setNewHontaiActiveCell.
                        default:
                            break;

                    }
                    //ActiveCellを変更
                    setNewHontaiActiveCell(nextCell);
                    // A handled move key returns here, so it never reaches the shortcut list.
                    return;
                }
            }

            // 押下したキーと、押されている修飾キーをShortCut一覧と照合
            Key assignShortCutKey = KeyOperationUtility
                .GetAssignDataEditKey2(e.KeyData, Keyboard.Modifiers);

            // Validation処理が動作できるか、IsInEditMode-false(編集中ではない)場合に限り、ショートカットキーを動作させる
            if (parent.RequestShortCutAcess() || CurrentCell != null && !CurrentCell.IsInEditMode)
            {
                // Reached only when the condition above holds. Because && binds tighter than ||,
                // it reads as: RequestShortCutAcess() returns true, or a current cell exists and
                // is not being edited.
                if (assignShortCutKey != Key.None)
                {
                    //ShortCtukey取得
                    VmEditShortCutKeyInf targetInf = KeyDownMatchShortCutListUtility
                        .FindKeyDownMatchShortCutKeyList(parent.vmEditShortCutKeyList, assignShortCutKey, Keyboard.Modifiers);
                    // Lookup takes two steps: the key and modifiers find an entry in
                    // vmEditShortCutKeyList, and that entry finds a command in
                    // editShortCutKeyCommandList. A null at either step ignores the key.
                    if (targetInf != null)
                    {
                        //機能一覧取得
                        VmEditShortCutKeyCommand targetCommand = KeyDownMatchShortCutListUtility
                            .FindEditShortCutKeyCommmand(targetInf, parent.editShortCutKeyCommandList);
                        if (targetCommand != null)
                        {
                            //機能毎の処理実行
                            switch (targetCommand.kinouNum)
                            {
                                // kinouNum selects the argument passed to both CanExecute and
                                // Execute. Case 13 reads TagColor from handOverTateguLandaniaInf,
                                // once for each call.
                                case 13:
                                    //新規作成
                                    //Commandを実行できる場合のみメソッドを呼び出し
                                    if (targetCommand.command.CanExecute(parent.handOverTateguLandaniaInf().TagColor))
                                        targetCommand.command.Execute(parent.handOverTateguLandaniaInf().TagColor);

                                    break;
                                // Cases 17 and 18 pass a F010_DISPLAY_MODE value, G2G3 or
                                // G2G3G6G7, as the command parameter.
                                case 17:
                                    //G2,G3表示
                                    //Commandを実行できる場合のみメソッドを呼び出し
                                    if (targetCommand.command.CanExecute(F010_DISPLAY_MODE.G2G3))
                                        targetCommand.command.Execute(F010_DISPLAY_MODE.G2G3);

                                    break;
                                case 18:
                                    //G2,G3,G6,G7表示
                                    //Commandを実行できる場合のみメソッドを呼び出し
                                    if (targetCommand.command.CanExecute(F010_DISPLAY_MODE.G2G3G6G7))
                                        targetCommand.command.Execute(F010_DISPLAY_MODE.G2G3G6G7);

                                    break;
                                // Cases 19 and 20 pass the same F010_SWITCH_MOVE_ENTER_MODE
                                // values, KeyMove or KeyInput, that the Enter branch compares
                                // against EnterMoveMode.
                                case 19:
                                    //入力形態:移動モード
                                    //Commandを実行できる場合のみメソッドを呼び出し
                                    if (targetCommand.command.CanExecute(F010_SWITCH_MOVE_ENTER_MODE.KeyMove))
                                        targetCommand.command.Execute(F010_SWITCH_MOVE_ENTER_MODE.KeyMove);

                                    break;
                                case 20:
                                    //入力形態:編集モード
                                    //Commandを実行できる場合のみメソッドを呼び出し
                                    if (targetCommand.command.CanExecute(F010_SWITCH_MOVE_ENTER_MODE.KeyInput))
                                        targetCommand.command.Execute(F010_SWITCH_MOVE_ENTER_MODE.KeyInput);

                                    break;
                                // Every other function number runs its command with a null
                                // parameter.
                                default:
                                    //Commandを実行できる場合のみメソッドを呼び出し
                                    if (targetCommand.command.CanExecute(null))
                                        targetCommand.command.Execute(null);
                                    break;
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// 本体情報グリッド両端セルを取得
        /// </summary>
        /// <param name="index">対象レコードのインデックス番号</param>
        /// <param name="sideKind">先頭・末尾指定フラグ true：先頭 false：末尾</param>
        /// <returns></returns>
        private Cell getTateguHontaiGridSidesCell(int index, bool sideKind)
        {
            // Out-of-range indexes return null. For example, with 5 rows, indexes -1 and 5 both
            // give null, and that is how row wrapping stops at the first and last row.
            if ((-1 < index) && (index < this.MultiRow.Rows.Count))
            {
                Row row = this.MultiRow.Rows[index];
                if (row != null)
                {
                    //建具情報本体のうち編集可能なセルのみを抽出する
                    var cells = queryMovableTateguHontaiCells(row);

                    // Cells come back ordered by CellIndex, so LastOrDefault is the right-most
                    // movable cell and FirstOrDefault the left-most; a row with no movable cells
                    // yields null.
                    if (sideKind == false)
                    {
                        // 末尾
                        return cells.LastOrDefault();
                    }
                    else
                    {
                        // 先頭
                        return cells.FirstOrDefault();
                    }
                }
            }

            // Also reached when the row at the index is null.
            return null;
        }



        /// <summary>
        /// 指定されたレコードのうち、建具情報本体の編集可能なセルだけを抽出する
        /// </summary>
        /// <param name="dataRecord">検証するレコード</param>
        /// <returns></returns>
        private IEnumerable<Cell> queryMovableTateguHontaiCells(Row dataRecord)
        {
            // The row's bound item must be a VmTateguHontaiMergeInf, because its
            // TATEGU_KEIJO_TYPE_CD supplies the category that decides which size cells are
            // movable.
            VmTateguHontaiMergeInf Inf = dataRecord.DataBoundItem as VmTateguHontaiMergeInf;
            var tateguCategory = TateguLandaniaModeler.TateguKeijoCategorize(Inf.HontaiInfo.TATEGU_KEIJO_TYPE_CD);
            // The query is deferred: isMovableTateguHontaiCell runs each time the result is
            // enumerated, against the view-model state at that moment.
            return dataRecord.Cells.
                Cast<Cell>().
                Where(
                    c =>
                        isMovableTateguHontaiCell(c, tateguCategory)
                ).
                OrderBy(c => c.CellIndex);
        }
        /// <summary>
        /// 指定されたセルのうち、建具情報本体の編集可能なセルだけを抽出する
        /// </summary>
        /// <param name="dataRecord">検証するレコード</param>
        /// <returns></returns>
        private IEnumerable<Cell> queryMovableTateguHontaiCells(Row dataRecord, IEnumerable<Cell> cells)
        {
            // The row is used only to work out the category; filtering applies to the supplied
            // cells, such as a selection, rather than to all of the row's cells.
            VmTateguHontaiMergeInf Inf = dataRecord.DataBoundItem as VmTateguHontaiMergeInf;
            var tateguCategory = TateguLandaniaModeler.TateguKeijoCategorize(Inf.HontaiInfo.TATEGU_KEIJO_TYPE_CD);
            return cells.
                Cast<Cell>().
                Where(
                    c =>
                        isMovableTateguHontaiCell(c, tateguCategory)
                ).
                OrderBy(c => c.CellIndex);
        }
        /// <summary>
        /// 指定セルが建具情報本体の編集可能なセルであるかを検証する
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private bool isMovableTateguHontaiCell(Cell field, F010_TATEGUKEIJO_CATEGORY category)
        {
            // Collapsed cells and header cells are never movable, whatever the edit permission.
            if (field.IsCollapsed)
            {
                return false;
            }
            if (field is HeaderCell)
            {
                return false;
            }
            // The read-only and size-field checks apply only when Hontai editing is allowed. When
            // it is not, read-only cells stay reachable, so navigation still works.
            if (vmTateguLandania.AllowEditHontai)
            {
                if (field.ReadOnly)
                {
                    return false;
                }
                // HABA is skipped for Kikaku-category rows.
                if (field.Name == "HABA" && category == F010_TATEGUKEIJO_CATEGORY.Kikaku)
                {
                    return false;
                }
                // ZOGEN_HABA and ZOGEN_TAKASA stay movable only for the Tategu category and are
                // skipped for every other category.
                if ((field.Name == "ZOGEN_HABA" || field.Name == "ZOGEN_TAKASA") && category != F010_TATEGUKEIJO_CATEGORY.Tategu)
                {
                    return false;
                }
            }
            // The two GEDAN name cells are skipped whenever their configured length is zero,
            // regardless of edit permission.
            if (vmTateguLandania.ShiageGedanLength == 0 && field.Name == "SHIAGE_NM_GEDAN")
            {
                return false;
            }
            if (vmTateguLandania.KikakuGedanLength == 0 && field.Name == "KIKAKU_NM_GEDAN")
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 次のセルを取得
        /// </summary>
        /// <param name="direction">方向</param>
        /// <returns>取得したセル</returns>
        private Cell getTateguHontaiGridNextCell(bool direction)
        {

            // Remains null when no target is found; callers pass the result straight to
            // setNewHontaiActiveCell.
            Cell nextCell = null;

            //現在のセルを取得
            Cell currentCell = this.CurrentCell;

            //現在のレコードを取得
            Row currentRecord = this.CurrentRow;

            //編集可能なセルのみに絞る
            var cells = queryMovableTateguHontaiCells(currentRecord);

            // If the current row has no movable cells, the method returns null at once and does
            // not look at other rows.
            if (!cells.Any())
            {
                return null;
            }
            else
            {

                // true selects the nearest movable cell to the right. For example, with movable
                // indexes 2, 4 and 7 and the current cell at 4, the result is 7; from 7 it moves
                // to the first movable cell of the next row.
                if (direction)
                {
                    // Enterキー
                    // 現在のセルより後ろにある先頭のセルを選ぶ
                    nextCell = cells.
                        ToList().
                        Where(c => c.CellIndex > currentCell.CellIndex).
                        OrderBy(c => c.CellIndex).
                        FirstOrDefault();

                    // On the last row no next row exists, so the result stays null.
                    if (nextCell == null && currentRecord.Index < this.MultiRow.Rows.Count - 1)
                    {
                        // 末尾の場合は次の行の先頭セルへ移動
                        nextCell = getTateguHontaiGridSidesCell(currentRecord.Index + 1, true);
                    }
                }
                else
                {
                    // Shift + Enterキー
                    // 現在のセルより前にある末尾のセルを選ぶ
                    nextCell = cells.
                        ToList().
                        Where(c => c.CellIndex < currentCell.CellIndex).
                        OrderBy(c => c.CellIndex).
                        LastOrDefault();

                    // Backward mirror: from index 4 with movable indexes 2, 4 and 7 the result is
                    // 2; from 2 it moves to the last movable cell of the previous row, or gives
                    // null on row 0.
                    if (nextCell == null && currentRecord.Index > 0)
                    {
                        // 先頭の場合は前の行の末尾セルへ移動
                        nextCell = getTateguHontaiGridSidesCell(currentRecord.Index - 1, false);
                    }
                }
            }
            // The returned cell can be in a different row from CurrentRow when the move ran past
            // either end of the current row.
            return nextCell;
        }
    }
}
