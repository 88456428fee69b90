/*
 * Binds a MultiRow grid to the view model's HontaiData and replaces its stock Enter, End, Left and
 * Right handling with custom navigation. SetData must run first, because it stores the view model
 * that the row colouring and the last-row lookup read. Clicks and key presses all end in
 * setNewHeyaListActiveCell, which closes any open edit, moves the current cell and starts editing
 * unless the shared editskip flag is set. Targets come from getheyaListDataSidesCell and
 * getActiveUpDownCell, which stop only on visible, writable, non-header cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_006_KigoSelectGrid : UserControl
    {
        #region プロパティ
        private K_FN_CLIENT.View.F010_006_TateguIkatsuInput parent { get; set; }
        public F010_006_KigoSelectGridTemplate template { get; set; }
        /// <summary>
        /// Set only by SetData; SetFusenColorInit and getheyaListDataLastCellR dereference it, so
        /// calling them before SetData throws.
        /// </summary>
        private VmTateguIkatsuInput viewModel { get; set; }

        public KFnGcMultiRow MultiRow
        {
            get { return this.kFnGcMultiRow1; }
        }
        public int ColumnCount
        {
            get { return this.kFnGcMultiRow1.Columns.Count; }
        }
        public int RowCount
        {
            get { return this.kFnGcMultiRow1.Rows.Count; }
        }
        public int SelectedRowCount
        {
            get { return this.kFnGcMultiRow1.SelectedRows.Count; }
        }
        public int SelectedCellCount
        {
            get { return this.kFnGcMultiRow1.SelectedCells.Count; }
        }
        public IEnumerable<Row> SelectedRows
        {
            get { return this.kFnGcMultiRow1.SelectedRows; }
        }
        public IEnumerable<Cell> SelectedCells
        {
            get { return this.kFnGcMultiRow1.SelectedCells; }
        }
        public Row CurrentRow
        {
            get { return this.kFnGcMultiRow1.CurrentRow; }
        }
        public Cell CurrentCell
        {
            get { return this.kFnGcMultiRow1.CurrentCell; }
            // Writes to the grid only when the cell differs, so assigning the current cell again
            // leaves the grid untouched.
            private set
            {
                if (this.MultiRow.CurrentCell != value)
                {
                    this.MultiRow.CurrentCell = value;
                }
            }
        }

        /// <summary>
        /// When true, setNewHeyaListActiveCell moves the current cell without calling BeginEdit.
        /// Click, Shift+Enter, Enter or Up/Down from checkField, and End set it; an ENTER or RIGHT
        /// assignment clears it. The plain Enter path leaves it unchanged.
        /// </summary>
        private bool editskip { get; set; }

        /// <summary>
        /// Switches getheyaListDataSidesCell into a one-based, sides-swapped mode; it is true only
        /// around the getheyaListDataLastCellR call in the End branch.
        /// </summary>
        private bool endShtFlg { get; set; }

        #endregion

        #region コンストラクタ

        public F010_006_KigoSelectGrid()
        {
            InitializeComponent();

            // Keys go to tateguKigouGrid_PreviewKeyDown, and the Right, Left, Enter and End
            // shortcuts are unregistered so the grid's built-in moves for them never run; keys not
            // unregistered, such as Up and Down, keep the grid's default handling.
            this.kFnGcMultiRow1.PreviewKeyDown += tateguKigouGrid_PreviewKeyDown;

            // 利用可能なショートカットキーを無効化
            MultiRow.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Right);  // Right
            MultiRow.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Left);  // Left
            MultiRow.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Return);  // Enter
            MultiRow.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.End);  // End

            MultiRow.CellClick += new EventHandler<CellEventArgs>(MultiRow_CellClick);
            this.kFnGcMultiRow1.AllowUserToZoom = false;

            MultiRow.CellMouseDown += MultiRow_CellMouseDown;
        }

        /// <summary>
        /// Before a Ctrl+click is processed, clears the selection of every cell in every row, so
        /// the cost grows with rows times cells.
        /// </summary>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // The equality test means Control alone; Ctrl+Shift leaves the selection as it is.
            if (System.Windows.Input.ModifierKeys.Control == System.Windows.Input.Keyboard.Modifiers)
            {
                foreach(Row row in MultiRow.Rows)
                {
                    foreach(Cell cell in row.Cells)
                    {
                        if (cell.Selected)
                        {
                            cell.Selected = false;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Stores the view model, paints the control background with its read-only colour and binds
        /// the grid to HontaiData.
        /// </summary>
        public void SetData(VmTateguIkatsuInput vm)
        {
            this.MultiRow.SuspendLayout();
            this.viewModel = vm;
            this.BackColor = ColorUtility.ToDrawingColor(viewModel.ReadOnlyCellBackground.Color);

            // Clearing DataSource first forces a full rebind even when HontaiData is the same list
            // instance as before.
            MultiRow.DataSource = null;
            MultiRow.DataSource = viewModel.HontaiData;

            this.MultiRow.ResumeLayout();
        }
        /// <summary>
        /// Resets every row's background to the view model's read-only colour; needs SetData to
        /// have run.
        /// </summary>
        internal void SetFusenColorInit()
        {
            foreach (Row row in kFnGcMultiRow1.Rows)
            {
                row.BackColor = ColorUtility.ToDrawingColor(viewModel.ReadOnlyCellBackground.Color);
            }
        }

        #region イベント
        /// <summary>
        /// Any click jumps to the first movable cell of the clicked row without entering edit mode.
        /// For example, clicking a read-only cell in row 3 selects row 3's leftmost writable cell;
        /// if that row has none, the cell is null and nothing moves.
        /// </summary>
        private void MultiRow_CellClick(object sender, CellEventArgs e)
        {
            var cell = getheyaListDataSidesCell(e.RowIndex, true);
            editskip = true;
            this.setNewHeyaListActiveCell(cell);
        }

        /// <summary>
        /// Both parameters are ignored: movement keys are allowed unless a cell is being edited, so
        /// arrows then act inside the editor.
        /// </summary>
        private bool isMovableKeyAssign(GcMultiRow grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign)
        {
            if (this.CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Does nothing for a null target, which is how "no cell to move to" is handled throughout.
        /// </summary>
        private void setNewHeyaListActiveCell(Cell cell)
        {
            if (cell == null)
            {
                return;
            }
            // If EndEdit fails, for example through validation, the current cell stays put and the
            // move is dropped.
            if (this.CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode && !this.MultiRow.EndEdit())
            {
                return;
            }
            this.MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);

            // BeginEdit(false) opens the editor without selecting its whole content.
            if (!editskip)
            {
                this.MultiRow.BeginEdit(false);
            }
        }

        private void tateguKigouGrid_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys key;

            // Removing Shift lets Shift+Enter compare equal to Return. Other modifiers are kept,
            // so Ctrl+Enter skips the Enter branch.
            if (e.Modifiers == Keys.Shift)
            {
                key = e.KeyData ^ Keys.Shift; //// Shiftキーの解除
            }
            else
            {
                key = e.KeyData; //// 押下されたキー
            }

            //// Enterキー
            if (key == Keys.Return && this.CurrentCell != null)
            {
                Cell next;
                if (e.Modifiers == 0)
                {
                    // From checkField, Enter goes to the same column in the next row without
                    // editing. On the last row the target is null and the cell stays.
                    if (this.CurrentCell.Name == "checkField")
                    {
                        next = getActiveUpDownCell(this.MultiRow, true);
                        editskip = true;
                        this.setNewHeyaListActiveCell(next);
                        return;
                    }

                    // From any other cell, Enter goes to the first movable cell of the current
                    // row, and editing starts only if editskip is currently false.
                    next = getheyaListDataLeftCell();
                    this.setNewHeyaListActiveCell(next);
                }
                else if (e.Modifiers == Keys.Shift)
                {
                    next = getActiveUpDownCell(this.MultiRow, false);
                    editskip = true;
                    this.setNewHeyaListActiveCell(next);
                }
                return;
            }


            // The mapping from the key and the WPF keyboard modifiers to an assignment lives in
            // KeyOperationUtility; NONE means the key is not a movement key.
            FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);

            //// 移動可能キー押下かつ現在セルが編集モード以外
            if (assign != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE
                && isMovableKeyAssign(this.MultiRow, assign))
            {
                Cell next = null;
                switch (assign)
                {
                    //// Enter or 右方向
                    case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.ENTER:
                    // Here next stays null, so no move happens. Only editskip is cleared, so a
                    // later plain Enter begins editing.
                    case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT:
                        editskip = false;
                        break;

                    //// Shift + Enter or 上方向
                    case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP:
                        // Up and Down are handled only from checkField; for other cells next stays
                        // null and the grid's own handling applies.
                        if (this.CurrentCell != null && this.CurrentCell.Name == "checkField")
                        {
                            next = getActiveUpDownCell(this.MultiRow, false);
                            editskip = true;
                        }
                        break;

                    //// Enter or 下方向
                    case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN:
                        if (this.CurrentCell != null && this.CurrentCell.Name == "checkField")
                        {
                            next = getActiveUpDownCell(this.MultiRow, true);
                            editskip = true;
                        }
                        break;
                    //// END
                    case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.END:
                        // End from checkField targets the first movable cell of the last data row.
                        // endShtFlg is reset straight after, so later lookups use zero-based
                        // indexing.
                        if (this.CurrentCell != null && this.CurrentCell.Name == "checkField")
                        {
                            endShtFlg = true;
                            next = getheyaListDataLastCellR();
                        }
                        endShtFlg = false;
                        editskip = true;
                        break;
                }
                this.setNewHeyaListActiveCell(next);
            }
        }

        /// <summary>
        /// direction true means the next row and false the previous one; the result keeps the
        /// current cell's CellIndex.
        /// </summary>
        private Cell getActiveUpDownCell(GcMultiRow grid, bool direction)
        {
            if (grid.CurrentCell != null)
            {
                Row row = grid.CurrentRow;
                var rownum = row.Index + (direction ? 1 : -1);
                // Returns null past either end: Up on row 0 or Down on the last row.
                if (-1 < rownum && rownum < grid.Rows.Count)
                {
                    row = grid.Rows[rownum];

                    if (row != null)
                    {
                        var cells = row.Cells;
                        return cells.Where(x => x.CellIndex == CurrentCell.CellIndex).FirstOrDefault();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first movable cell of the current row, or null with no current row.
        /// </summary>
        public Cell getheyaListDataLeftCell()
        {
            if (this.CurrentRow != null)
            {
                return getheyaListDataSidesCell(this.CurrentRow.Index, true);
            }
            return null;
        }
        private Cell getheyaListDataRightCell()
        {
            if (this.CurrentRow != null)
            {
                return getheyaListDataSidesCell(this.CurrentRow.Index, false);
            }
            return null;
        }

        private Cell getheyaListDataFirstCell()
        {
            return getheyaListDataSidesCell(0, true);
        }

        /// <summary>
        /// With 10 items, index 10 is passed, and under endShtFlg it resolves to Rows[9]; false
        /// selects that row's first movable cell in that mode.
        /// </summary>
        private Cell getheyaListDataLastCellR()
        {
            int num = viewModel.HontaiData.Count;
            if (num == -1 ) { num = 0; }
            return getheyaListDataSidesCell(num, false);
        }
        private Cell getheyaListDataLastCellL()
        {
            int num = viewModel.HontaiData.Count;
            if (num == -1) { num = 0; }
            return getheyaListDataSidesCell(num, true);
        }

        /// <summary>
        /// Normally index is zero-based and sideKind true picks the first movable cell, false the
        /// last. Under endShtFlg, index is one-based (Rows[index - 1]) and the meaning flips: true
        /// picks the last cell, false the first. Null when the row is out of range or has no
        /// movable cells.
        /// </summary>
        private Cell getheyaListDataSidesCell(int index, bool sideKind)
        {
            if (endShtFlg)
            {
                // Upper bound is inclusive here because the index is one-based.
                if (-1 < index && index <= MultiRow.Rows.Count)
                {
                    Row row = MultiRow.Rows[index - 1];

                    if (row != null)
                    {
                        IEnumerable<Cell> vm = queryMovableHeyaListCells(row);

                        if (sideKind)
                        {
                            return vm.LastOrDefault();
                        }
                        return vm.FirstOrDefault();
                    }
                }
            }
            else
            {
                if (-1 < index && index < MultiRow.Rows.Count)
                {
                    Row row = MultiRow.Rows[index];
                
                    if (row != null)
                    {
                        IEnumerable<Cell> vm = queryMovableHeyaListCells(row);
                
                        if (!sideKind)
                        {
                            return vm.LastOrDefault();
                        }
                        return vm.FirstOrDefault();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the row's stop cells in CellIndex order; the query is deferred, so ReadOnly or
        /// collapse changes are seen each time it is enumerated.
        /// </summary>
        private IEnumerable<Cell> queryMovableHeyaListCells(Row dataRecord)
        {
            var record = dataRecord.DataBoundItem;

            return dataRecord.Cells.Cast<Cell>()
                .Where(c => isMovableHeyaListCell(c))
                .OrderBy(c => c.CellIndex)
                .AsEnumerable();
        }

        private Cell getheyaListDataNextCell(bool direction)
        {
            Cell nextField = null;
            Cell field = CurrentCell;
            Row dataRecord = CurrentRow;

            var fields = this.queryMovableHeyaListCells(dataRecord);

            if (fields.Any())
            {
                if (direction)
                {
                    nextField = fields.ToList().Where(c => c.CellIndex > field.CellIndex)
                        .OrderBy(c => c.CellIndex).FirstOrDefault();

                    //// データレコード変更
                    //// 現在のフィールド位置が、最終フィールドの場合は、次データレコードの先頭フィールドに移動
                    if (nextField == null && dataRecord.Index < MultiRow.Rows.Count - 1)
                    {
                        nextField = getheyaListDataSidesCell(dataRecord.Index + 1, true);
                    }
                }
                else
                {
                    nextField = fields.ToList().Where(c => c.CellIndex < field.CellIndex)
                        .OrderBy(c => c.CellIndex).LastOrDefault();

                    //// データレコード変更
                    //// 現在のフィールド位置が、先頭フィールドの場合は、前データレコードの最終フィールドに移動
                    if (nextField == null && dataRecord.Index > 0)
                    {
                        nextField = getheyaListDataSidesCell(dataRecord.Index - 1, false);
                    }
                }
            }

            return nextField;
        }

        /// <summary>
        /// Collapsed, read-only and header cells are never navigation stops; every other cell,
        /// checkField included, is.
        /// </summary>
        private bool isMovableHeyaListCell(Cell field)
        {
            if (field.IsCollapsed)
            {
                return false;
            }
            else if (field.ReadOnly)
            {
                return false;
            }
            else if (field is HeaderCell)
            {
                return false;
            }
            return true;
        }

        #endregion


    }
}
