/*
 * Works out which cell of the Hontai MultiRow grid the caret moves to for Tab-style, Up/Down/Enter
 * and edge moves, and drives the right-click menu of that grid. The search methods draw candidates
 * from queryMovableTateguHontaiCells and fall back to getTateguHontaiGridSidesCell, which takes a
 * row index and a flag that is true when moving forward. setNewHontaiActiveCell then applies a
 * chosen cell: it ends any open editor, asks the parent to validate a row change and reopens the
 * editor. The menu handlers address items by fixed index, so createContextMenu and
 * contextMenuStripHontai_Opening must stay in step with the item order. The KeyDown handler
 * swallows Ctrl+V, one key after keyDownCancelFlg is set, and Up/Down presses that would otherwise
 * move the grid itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;

using System.Windows;
using System.Windows.Controls;

using System.Windows.Controls.Primitives;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;

using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;
using K_FN_CLIENT.View;
using SOLREMEX.Modeler;
using GrapeCity.Win.MultiRow;
using BRATEFEN;
using DRAROVO;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using K_FN_CLIENT.WindowsForm;
using GrapeCity.Win.MultiRow.InputMan;
using GrapeCity.Win.Editors;
using Cell = GrapeCity.Win.MultiRow.Cell;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_001_TateguHontaiGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// TateguHontaiGridに対してタブ移動先のセルを返す。
        /// </summary>
        /// <param name="direction">trueが前方向。falseが後方向。</param>
        private Cell getTateguHontaiGridNextCell(bool direction, IEnumerable<Cell> cells)
        {
            // Stays null when no target is found; callers such as setNewHontaiActiveCell ignore a
            // null cell, so the caret then does not move.
            Cell returnCell = null;

            // The current cell and row are read once, so every query below compares against the
            // same starting point.
            var currentCell = CurrentCell;
            var row = CurrentRow;
            IEnumerable<Cell> movableCell = queryMovableTateguHontaiCells(row, cells);

            // With no movable cells at all, the method returns null without trying the
            // neighbouring grid rows.
            if (movableCell.Any())
            {
                // Forward search, first step: the lowest CellIndex above the current one in the
                // same row. For example, current CellIndex 3 with movable cells 1, 5 and 7 in that
                // row gives 5.
                if (direction)
                {
                    // その行の中でにあるタブの順が若い方向次を探す
                    returnCell = movableCell.ToList().Where(c => c.RowIndex == currentCell.RowIndex && c.CellIndex > currentCell.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();

                    // Second step: if the current row lies above the last row that holds movable
                    // cells, take the first movable cell of the nearest following row, ordered by
                    // row and then by cell index.
                    if (returnCell == null)
                    {
                        // 次のタブセルが無い場合は下の行の先頭に移動する
                        if (((Section)row).Index < movableCell.Max(x => x.RowIndex))
                        {
                            returnCell = movableCell.ToList().Where(c => c.RowIndex > currentCell.RowIndex).OrderBy(c => c.RowIndex).ThenBy(c=> c.CellIndex).FirstOrDefault();
                        }
                    }

                    // Third step: on the last row that holds movable cells, wrap round to the
                    // first movable cell of the whole set.
                    if (returnCell == null)
                    {
                        if (((Section)row).Index == movableCell.Max(x => x.RowIndex))
                        {
                            returnCell = movableCell.ToList().OrderBy(c => c.RowIndex).ThenBy(c => c.CellIndex).FirstOrDefault();
                        }
                    }

                    // Last resort: the forward edge cell of the next grid row. On the final grid
                    // row nothing is found and null is returned.
                    if (returnCell == null && ((Section)row).Index < (this.MultiRow.Rows.Count - 1))
                    {
                        returnCell = this.getTateguHontaiGridSidesCell(((Section)row).Index + 1, true);
                    }
                }
                else
                {
                    // その行の中でにあるタブの順が若い方向次を探す
                    returnCell = movableCell.ToList().Where(c => c.RowIndex == currentCell.RowIndex && c.CellIndex < currentCell.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();

                    // Backward mirror of the step above: if the current row lies below the first
                    // row with movable cells, take the last movable cell of the nearest preceding
                    // row.
                    if (returnCell == null)
                    {
                        // 前のタブセルが無い場合は上の行の後ろに移動する
                        if (((Section)row).Index > movableCell.Min(x => x.RowIndex))
                        {
                            returnCell = movableCell.ToList().Where(c => c.RowIndex < currentCell.RowIndex).OrderBy(c => c.RowIndex).ThenBy(c => c.CellIndex).LastOrDefault();
                        }
                    }

                    // On the first row with movable cells, wrap round to the last movable cell of
                    // the whole set.
                    if (returnCell == null)
                    {
                        if (((Section)row).Index == movableCell.Min(x => x.RowIndex))
                        {
                            returnCell = movableCell.ToList().OrderBy(c => c.RowIndex).ThenBy(c => c.CellIndex).LastOrDefault();
                        }
                    }

                    // Last resort: the backward edge cell of the previous grid row. On row 0 the
                    // result stays null.
                    if (returnCell == null && ((Section)row).Index > 0)
                    {
                        returnCell = this.getTateguHontaiGridSidesCell(((Section)row).Index - 1, false);
                    }
                }
            }

            return returnCell;
        }

        /// <summary>
        /// 「本体」数式グリッドの始点のCellを取得するメソッド
        /// </summary>
        private Cell getTateguHontaiGridFirstCell()
        {
            // Row 0 with the forward flag gives the first cell of the grid.
            return this.getTateguHontaiGridSidesCell(0, true);
        }

        /// <summary>
        /// 「本体」数式グリッドの終点のCellを取得するメソッド
        /// </summary>
        public Cell getTateguHontaiGridLastCell()
        {
            // The modeler is asked for the last live row of HontaiData, with -1 returned when
            // there is none. In that case row 0 is used, so an empty body still yields a cell.
            var index = TateguLandaniaModeler.QueryLastAlivedHontaiRowIndex(vmTateguLandania.HontaiData, -1);
            if (index == -1)
            {
                index = 0;
            }

            return this.getTateguHontaiGridSidesCell(index, false);
        }

        /// <summary>
        /// 「本体」数式グリッドの一番左のCellを取得するメソッド
        /// </summary>
        private Cell getTateguHontaiGridLeftCell()
        {
            // Returns null when no row is current.
            if (CurrentRow != null)
            {
                return this.getTateguHontaiGridSidesCell(CurrentRow.Index, true);
            }

            return null;
        }

        /// <summary>
        /// 「本体」数式グリッドの一番右のCellを取得するメソッド
        /// </summary>
        private Cell getTateguHontaiGridRightCell()
        {
            // Returns null when no row is current.
            if (CurrentRow != null)
            {
                return this.getTateguHontaiGridSidesCell(CurrentRow.Index, false);
            }

            return null;
        }

        /// <summary>
        /// 指定したCellへフォーカスメソッド
        /// </summary>
        private void setNewHontaiActiveCell(Cell cell)
        {
            // A null target is ignored, so search results can be passed in unchecked.
            if (cell == null) return;

            int? bRowIndex = CurrentRow.Index;
            int? gRowIndex = cell.RowIndex;

            // Moving to another row goes through row validation. Moving within the row only
            // commits the editor.
            if(bRowIndex != gRowIndex)
            {
                // 開いているエディタを終了させる
                if (CurrentCell != null && CurrentCell.IsInEditMode)
                {
                    // The editor is closed before the row changes. Its result is not checked here,
                    // unlike the same-row branch below.
                    this.MultiRow.EndEdit();
                }

                // 選択範囲をクリア
                if (!this.vmTateguLandania.AllowEditHontai || parent.activeRecordIsMawariLocked())
                {
                    this.MultiRow.ClearSelection();
                }

                if (!vmTateguLandania.IsEditModeAll)
                {
                    // 開いている行が現在オープンしている行と違う場合は確認処理を行う。
                    var checkResult = parent.onTateguHontaiGridActiveRecordChanged1(bRowIndex, cell.RowIndex);

                    if (checkResult.Item1 != 0)
                    {
                        parent.atHontaiValidateErrorMessage(checkResult.Item1, checkResult.Item3);
                        return;
                    }
                    else
                    {
                        this.MultiRow.RowValidating -= this.MultiRow_RowValidating; // MultiRow_RowValidatingで検証した際CurrentCellPositionの変更を行うとイベントが発生するためイベントを一時切る。
                        // The handler is re-attached straight after the move, so later row changes
                        // are validated again.
                        this.MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
                        this.MultiRow.RowValidating += this.MultiRow_RowValidating;
                    }
                }
                else
                {
                    // In IsEditModeAll the parent check is skipped and the row is changed
                    // directly, again with RowValidating detached.
                    this.MultiRow.RowValidating -= this.MultiRow_RowValidating; // MultiRow_RowValidatingで検証した際CurrentCellPositionの変更を行うとイベントが発生するためイベントを一時切る。
                    this.MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
                    this.MultiRow.RowValidating += this.MultiRow_RowValidating;
                }

                // The editor is opened on the new cell, with false passed to BeginEdit.
                this.MultiRow.BeginEdit(false);

            }
            else
            {
                // 選択範囲をクリア
                if (!this.vmTateguLandania.AllowEditHontai || parent.activeRecordIsMawariLocked())
                {
                    this.MultiRow.ClearSelection();
                }

                // If EndEdit returns false the edit could not be committed, so the caret stays
                // where it is.
                if (CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode)
                {
                    if (!this.MultiRow.EndEdit())
                    {
                        return;
                    }
                }

                // The row does not change here, so RowValidating stays attached.
                this.MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
                this.MultiRow.BeginEdit(false);
            }
        }

        /// <summary>
        /// 方向キーに修飾キー（コントロールキー・アルトキー・シフトキー）が入っているのかを取得
        /// </summary>
        /// <param name="keys">押されたキー</param>
        /// <returns>true：シフトキー、false：修飾キーなし、null：コントロールキー、アルトキー</returns>
        private bool? isDirectionModifiersKeyDown(Keys keys)
        {

            // Only exact matches count. Shift combined with Control or Alt, or Control alone,
            // falls through to null.
            if (keys == Keys.Shift)
            {
                return true;
            }
            else if (keys == Keys.None)
            {
                return false;
            }

            return null;
        }

        /// <summary>
        /// キーの割付が移動可能かどうかを取得
        /// </summary>
        private bool isMovableKeyAssign(GcMultiRow grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign)
        {
            // While editing, only the COMBOBOX_OPEN_UP/DOWN assignments may move, and only when
            // the editor is not an open combo dropdown. Every other assignment is blocked.
            if (CurrentCell != null && MultiRow.IsCurrentCellInEditMode)
            {
                if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.COMBOBOX_OPEN_UP ||
                    assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.COMBOBOX_OPEN_DOWN)
                {
                    var cb = MultiRow.EditingControl as GcComboBoxEditingControl;
                    if (cb != null && cb.DroppedDown) return false;
                }
                else
                {
                    return false;
                }
            }
            else if(CurrentCell != null && !MultiRow.IsCurrentCellInEditMode)
            {
                if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.COMBOBOX_OPEN_UP ||
                    assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.COMBOBOX_OPEN_DOWN) return false;
            }
            return true;
        }


        /// <summary>
        /// アクティブのCellの上下のセルを取得します。
        /// </summary>
        /// <param name="grid">多機能グリッド</param>
        /// <param name="direction">下方向かどうか</param>
        private Cell getActiveUpDownCell(GcMultiRow grid, bool direction)
        {
            // Returns the cell with the same CellIndex in the row above or below. For example, row
            // 4 moving down gives row 5. Past the first or last row the result is null, with no
            // wrap.
            if (grid.CurrentCell != null)
            {
                var row = grid.CurrentRow;
                var index = ((Section)row).Index + (direction ? 1 : -1);
                if (-1 < index && index < grid.Rows.Count)
                {
                    row = grid.Rows[index];
                    if (row != null)
                    {
                        var cells = ((Section)row).Cells;
                        return cells.Where(x => x.CellIndex == CurrentCell.CellIndex).FirstOrDefault();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// アクティブのCellの上下のセルを取得します。
        /// </summary>
        /// <param name="grid">多機能グリッド</param>
        /// <param name="direction">下方向かどうか</param>
        private Cell getActiveUpDownCellEnterKey(GcMultiRow grid, bool direction)
        {
            // Same as getActiveUpDownCell inside the grid, but at the edges it wraps. Down from
            // the last row goes to row 0 and takes the next movable cell to the right. Up from row
            // 0 goes to the last row and takes the previous movable cell to the left.
            Cell cell = null;
            if (grid.CurrentCell != null)
            {
                var row = grid.CurrentRow;
                var index = ((Section)row).Index + (direction ? 1 : -1);
                if (-1 < index && index < grid.Rows.Count)
                {
                    row = grid.Rows[index];
                    if (row != null)
                    {
                        var cells = ((Section)row).Cells;
                        return cells.Where(x => x.CellIndex == CurrentCell.CellIndex).FirstOrDefault();
                    }
                }
                else
                {
                    if (direction)
                    {
                        // Example: on the last row at CellIndex 2, with movable cells 1, 4 and 6
                        // in row 0, the result is 4. With no movable cell to the right, null is
                        // returned.
                        row = grid.Rows[0];
                        var iCells = queryMovableTateguHontaiCells(row); // 移動可能セル群
                        cell = iCells.Where(c => c.CellIndex > CurrentCell.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();

                        if (row != null && cell != null)
                        {
                            return cell;
                        }
                    }
                    else
                    {
                        // Mirror case: the last row is searched for the movable cell with the
                        // highest CellIndex below the current one.
                        row = grid.Rows[MultiRow.Rows.Count - 1];
                        var iCells = queryMovableTateguHontaiCells(row); // 移動可能セル群
                        cell = iCells.Where(c => c.CellIndex < CurrentCell.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();

                        if (row != null && cell != null)
                        {
                            return cell;
                        }
                    }
                }
            }
            return null;
        }


        #region コンテキストメニュー

       

        /// <summary>
        /// The IME is turned off while the menu is open and turned back on in
        /// ContextMenuStrip_Closed.
        /// </summary>
        private void contextMenuStripHontai_Opening(object sender, CancelEventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = System.Windows.Forms.ImeMode.Off;

            // Each item is enabled from its command's CanExecute(null) at the moment of opening.
            // Indexes 1 and 10 are left untouched here and in createContextMenu.
            this.tateguHontaiContextMenu.Items[0].Enabled = vmTateguLandania.KickHontaiCommandMasterReference.CanExecute(null);
            this.tateguHontaiContextMenu.Items[2].Enabled = vmTateguLandania.EditHontaiCommandCut.CanExecute(null);
            this.tateguHontaiContextMenu.Items[3].Enabled = vmTateguLandania.EditHontaiCommandCopy.CanExecute(null);
            this.tateguHontaiContextMenu.Items[4].Enabled = vmTateguLandania.EditHontaiCommandPaste.CanExecute(null);
            this.tateguHontaiContextMenu.Items[5].Enabled = vmTateguLandania.EditHontaiCommandInsertBlankRow.CanExecute(null);
            this.tateguHontaiContextMenu.Items[6].Enabled = vmTateguLandania.EditHontaiCommandInsertCopiedRows.CanExecute(null);
            this.tateguHontaiContextMenu.Items[7].Enabled = vmTateguLandania.EditHontaiCommandClear.CanExecute(null);
            this.tateguHontaiContextMenu.Items[8].Enabled = vmTateguLandania.EditHontaiCommandDeleteRows.CanExecute(null);
            this.tateguHontaiContextMenu.Items[9].Enabled = vmTateguLandania.EditHontaiCommandAppendRows.CanExecute(null);
            this.tateguHontaiContextMenu.Items[11].Enabled = vmTateguLandania.KickHontaiCommandSaimokuCopy.CanExecute(null);
            this.tateguHontaiContextMenu.Items[12].Enabled = vmTateguLandania.KickHontaiCommandSaimokuClear.CanExecute(null);
            this.tateguHontaiContextMenu.Items[13].Enabled = vmTateguLandania.EditCommandMakeTateguRenban.CanExecute(null);
        }

        /// <summary>
        /// Focus moves to the opened menu so keystrokes go to it rather than to the grid.
        /// </summary>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }

        /// <summary>
        /// The IME is set to On rather than restored to the mode it had before opening.
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = System.Windows.Forms.ImeMode.On;
        }

        /// <summary>
        /// Item texts come from resources, and each Click runs the matching view-model command.
        /// Handlers are added with +=, so a second call would make one click run its command twice.
        /// </summary>
        private void createContextMenu()
        {
          
            this.tateguHontaiContextMenu.Items[0].Text = Resource.Display.MENU_SANSHO_MASTER_A_FORM;
            this.tateguHontaiContextMenu.Items[0].Click += new EventHandler((s,e)=> vmTateguLandania.KickHontaiCommandMasterReference.Execute(null));

            this.tateguHontaiContextMenu.Items[2].Text = Resource.Display.MENU_CUT_X_FORM;
            this.tateguHontaiContextMenu.Items[2].Click += new EventHandler((s,e)=> vmTateguLandania.EditHontaiCommandCut.Execute(null));

            this.tateguHontaiContextMenu.Items[3].Text = Resource.Display.MENU_COPY_C_FOMR;
            this.tateguHontaiContextMenu.Items[3].Click += new EventHandler((s,e)=> vmTateguLandania.EditHontaiCommandCopy.Execute(null));

            this.tateguHontaiContextMenu.Items[4].Text = Resource.Display.MENU_PASTE_V_FOMR;
            this.tateguHontaiContextMenu.Items[4].Click += new EventHandler((s,e)=> vmTateguLandania.EditHontaiCommandPaste.Execute(null));

            this.tateguHontaiContextMenu.Items[5].Text = Resource.Display.MENU_INS_SPACE_LINE_H_FOMR;
            this.tateguHontaiContextMenu.Items[5].Click += new EventHandler((s,e)=> vmTateguLandania.EditHontaiCommandInsertBlankRow.Execute(null));

            this.tateguHontaiContextMenu.Items[6].Text = Resource.Display.MENU_INS_COPY_LINE_I_FORM;
            this.tateguHontaiContextMenu.Items[6].Click += new EventHandler((s,e)=> vmTateguLandania.EditHontaiCommandInsertCopiedRows.Execute(null));

            this.tateguHontaiContextMenu.Items[7].Text = Resource.Display.MENU_CLEAR_K_CLEAR_FORM;
            this.tateguHontaiContextMenu.Items[7].Click += new EventHandler((s,e)=> vmTateguLandania.EditHontaiCommandClear.Execute(null));

            this.tateguHontaiContextMenu.Items[8].Text = Resource.Display.MENU_DEL_LINE_D_FOMR;
            this.tateguHontaiContextMenu.Items[8].Click += new EventHandler((s, e) => vmTateguLandania.EditHontaiCommandDeleteRows.Execute(null));

            this.tateguHontaiContextMenu.Items[9].Text = Resource.Display.MENU_APPEND_LINE_R_FORM;
            this.tateguHontaiContextMenu.Items[9].Click += new EventHandler((s, e) => vmTateguLandania.EditHontaiCommandAppendRows.Execute(null));

            this.tateguHontaiContextMenu.Items[11].Text = Resource.Display.MENU_COPY_SAIMOKU;
            this.tateguHontaiContextMenu.Items[11].Click += new EventHandler((s,e)=> vmTateguLandania.KickHontaiCommandSaimokuCopy.Execute(null));

            this.tateguHontaiContextMenu.Items[12].Text = Resource.Display.MENU_CLEAR_SAIMOKU;
            this.tateguHontaiContextMenu.Items[12].Click += new EventHandler((s,e)=> vmTateguLandania.KickHontaiCommandSaimokuClear.Execute(null));

            this.tateguHontaiContextMenu.Items[13].Text = Resource.Display.MENU_TATEGU_RENBAN;
            this.tateguHontaiContextMenu.Items[13].Click += new EventHandler((s, e) => vmTateguLandania.EditCommandMakeTateguRenban.Execute(null));

        }

        #endregion

        /// <summary>
        /// Ctrl+V is swallowed here. Because the else-if is skipped on Ctrl+V, a pending
        /// keyDownCancelFlg survives that press.
        /// </summary>
        private void kFnGcMultiRow1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.V && e.Modifiers == Keys.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else if (keyDownCancelFlg)
            {
                // keyDownCancelFlg is one-shot: it swallows exactly one key and is then reset.
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.keyDownCancelFlg = false;
            }
            // Up/Down with Control or Shift alone pass through, and Alt returns early. Any other
            // Up/Down press, including one with no modifier, is swallowed unless a dropdown is
            // open.
            if ((e.KeyValue == (int)Keys.Down || e.KeyValue == (int)Keys.Up))
            {
                if (e.Modifiers != Keys.Control && e.Modifiers != Keys.Shift)
                {
                    if (e.Modifiers == Keys.Alt)
                    {
                        return;
                    }
                    else if (!isDropDownOpend)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the current row index. With no current row but a current cell, it returns that
        /// cell's CellIndex instead, and null when there is neither.
        /// </summary>
        private int? getActiveRecord(GcMultiRow grid)
        {
            if (grid.CurrentRow != null)
            {
                return grid.CurrentRow.Index;
            }
            else if (grid.CurrentCell != null)
            {
                return grid.CurrentCell.CellIndex;
            }
            return null;
        }

        /// <summary>
        /// 現在の可視可能なセルにフォーカスします。
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="oldCellIndex"></param>
        public void setNewCurrentVisibleCell(int rowIndex, int oldCellIndex)
        {
            // The nearest movable cell left of oldCellIndex is preferred, then the nearest to its
            // right. For example, old 5 with movable cells 2, 4 and 7 gives 4, and with 7 and 9
            // gives 7. With no movable cells the position is unchanged.
            var row = MultiRow.Rows[rowIndex];

            IEnumerable<Cell> iCells = queryMovableTateguHontaiCells(row); // 移動可能セル群

            if (iCells.Any())
            {
                var cell = iCells.Where(x => x.CellIndex < oldCellIndex).OrderBy(x => x.CellIndex).LastOrDefault();

                if (cell == null)
                {
                    cell = iCells.Where(x => x.CellIndex > oldCellIndex).OrderBy(x => x.CellIndex).FirstOrDefault();
                }

                if (cell != null)
                {
                    // The position is set directly, without detaching RowValidating or opening the
                    // editor as setNewHontaiActiveCell does.
                    MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
                }
            }
        }
    }
}
