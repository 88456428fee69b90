/*
 * Binds the view model's finish list into a MultiRow grid and moves the active cell by keyboard.
 * SetData first writes the code column's alignment and some cell background colours onto the
 * shared template, then binds the list and reassigns the template so the grid redraws with them.
 * Scroll events are passed to the parent so the drawing grid scrolls in step. PreviewKeyDown
 * handles Tab, Enter and user-assigned move keys: helper methods pick a target cell, and the
 * currentCell setter or setNewActiveCell makes it active, refusing header cells. SetParent must
 * run before any scroll or key event, because both read parent without a null check, and SetData
 * must run before key moves or colour updates, because they read viewModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.View;
using WinForms = System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using System.Windows.Input;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// J010-001　仕上げ表 一覧グリッド
    /// </summary>
    public partial class J010_001_ShiageListGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 一覧のマルチロウ
        /// </summary>
        private KFnGcMultiRow kFnGcMultiRow1;

        /// <summary>
        /// 一覧のテンプレート
        /// </summary>
        private J010_001_ShiageListGridTemplate j010_001_ShiageListGridTemplate1;

        /// <summary>
        /// バインディングソース
        /// </summary>
        private WinForms.BindingSource bindingSource1;

        /// <summary>
        /// グリッドのテンプレート
        /// </summary>
        public J010_001_ShiageListGridTemplate Template
        {
            // The as cast gives null if the grid holds a template of any other type, so callers
            // that read template cell names depend on the designer-assigned template.
            get { return this.kFnGcMultiRow1.Template as J010_001_ShiageListGridTemplate; }
        }

        /// <summary>
        /// マルチロウ
        /// </summary>
        public KFnGcMultiRow MultiRow
        {
            get { return this.kFnGcMultiRow1; }
        }

        /// <summary>
        ///リスト一覧ViewModel
        /// </summary>
        private VmShiageHyo viewModel { get; set; }

        /// <summary>
        /// 親V
        /// </summary>
        private J010_001_ShiageHyo parent { get; set; }

        /// <summary>
        /// 固定列Index
        /// </summary>
        public int FreezeCellIndex
        {
            // Only reads MultiRow's left-freeze boundary; nothing in this control changes it.
            get { return MultiRow.FreezeLeftCellIndex; }
        }

        /// <summary>
        /// アクティブなセル
        /// </summary>
        public Cell currentCell
        {
            get { return MultiRow.CurrentCell; }
            // A header cell is dropped without notice and the previously active cell stays
            // current, so no movement below can ever put focus on a header.
            set
            {
                //ヘッダセルには、フォーカスを与えない
                if (value is HeaderCell)
                {
                    return;
                }
                MultiRow.CurrentCell = value;
            }
        }

        /// <summary>
        /// 1画面で見えている最終行のindex
        /// </summary>
        private int visibleLastRowIndex
        {
            get
            {
                // Means the last row currently on screen, not the last data row, so the "last row"
                // key moves stop at the visible bottom.
                return MultiRow.Rows.GetLastRow(MultiRowElementStates.Displayed);
            }
        }

        /// <summary>
        /// 1画面で見えている先頭行のindex
        /// </summary>
        private int visibleFirstRowIndex
        {
            get
            {
                // The matching visible top row, used by the top-row and grid-left key moves and by
                // the downward wrap in getShiageListGridNextCell.
                return MultiRow.Rows.GetFirstRow(MultiRowElementStates.Displayed);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public J010_001_ShiageListGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// データをコントロールに設定する
        /// </summary>
        /// <param name="vm"></param>
        public void SetData(VmShiageHyo vm)
        {
            // Layout is held from here to ResumeLayout so that the alignment, binding, colour and
            // column changes apply together.
            this.kFnGcMultiRow1.SuspendLayout();

            // Must be stored first, because setShiageCdTextAlignMent and setCellForeColor both
            // read the view model.
            viewModel = vm;
            this.setShiageCdTextAlignMent();
            kFnGcMultiRow1.DataSource = viewModel.ShiageList;
            // Colours are written to the template row, not to bound rows, and only take effect
            // when the template is reassigned on the next line.
            setCellForeColor();

            //コントロール再描画
            MultiRow.Template = MultiRow.Template;

            // Column heights and the corner header are adjusted only when the list has entries, so
            // an empty list keeps the template's own layout.
            if (viewModel.ShiageList.Count != 0)
            {
                CorrectCellWidth();
                HideCornerRowHeader();
            }

            this.kFnGcMultiRow1.ResumeLayout();
        }

        /// <summary>
        /// 仕上げCD行のセルの配置を設定する
        /// </summary>
        private void setShiageCdTextAlignMent()
        {
            // Only Right maps to MiddleRight; every other HorizontalAlignment value, including
            // Center and Stretch, becomes MiddleLeft.
            if (this.viewModel.ShiageCodeAlignment == System.Windows.HorizontalAlignment.Right)
            {
                this.Template.Row.Cells[this.Template.ShiageCdCellName].Style.TextAlign = MultiRowContentAlignment.MiddleRight;
            }
            else
            {
                this.Template.Row.Cells[this.Template.ShiageCdCellName].Style.TextAlign = MultiRowContentAlignment.MiddleLeft;
            }
            this.Refresh();
        }

        /// <summary>
        /// 左上の行ヘッダを非表示にするメソッド
        /// </summary>
        public void HideCornerRowHeader()
        {
            // 左上ヘッダーを生成するカラムを取得
            Column cornerHeaderColumn = this.kFnGcMultiRow1.Columns.FirstOrDefault(x => x.Name == this.Template.cornerHeaderColumnName);
            // 取得したカラムを折りたたむ
            if (cornerHeaderColumn != null && !cornerHeaderColumn.IsCollapsed)
            {
                // Collapse is skipped when the named column is missing or already collapsed, so
                // calling this again after each SetData does nothing the second time.
                cornerHeaderColumn.Collapse();
            }
        }

        /// <summary>
        /// 親画面を設定する
        /// </summary>
        /// <param name="j010_001_ShiageHyo"></param>
        internal void SetParent(J010_001_ShiageHyo j010_001_ShiageHyo)
        {
            // 親ウィンドウをセットする
            this.parent = j010_001_ShiageHyo;
        }

        /// <summary>
        /// 一覧スクロールイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void kFnGcMultiRow1_Scroll(object sender, WinForms.ScrollEventArgs e)
        {
            // The LIST marker tells the parent that the scroll came from this grid, so it can move
            // the other grid to match; parent must already be set.
            this.SuspendLayout();

            //図面グリッド側のスクロールも同期させる
            this.parent.SynchroScroll(J010_001_ShiageHyo.CALL_GRID_KBN.LIST, e);
            this.ResumeLayout();
        }

        #region key down event

        /// <summary>
        /// GridPreviewKeydownハンドラ
        /// </summary>
        private void J010_001_ShiageListGrid_PreviewKeyDown(object sender, WinForms.PreviewKeyDownEventArgs e)
        {
            // Every early return below leaves through finally, so IsKeyDownEvent stays true only
            // while this handler runs, even if a move throws.
            try
            {
                // MoveAsign is reset to None right after this, so it keeps a value only when an
                // assigned move key fires further down.
                this.parent.IsKeyDownEvent = true;

                // アサイン済みのショートカットキーなのか
                KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);

                // 移動キーの割当を初期化
                parent.MoveAsign = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.None;

                #region セルの移動制御

                // 従来のキー入力
                // 前のセルへのタブとシフトが押されていたか
                bool? isBackward = isDirectionModifiersKeyDown(e.Modifiers);

                // タブのみ or シフト+タブのみ
                if (isBackward != null)
                {
                    // With Shift alone held, the XOR clears the Shift bit, so Shift+Tab compares
                    // equal to Tab and Shift+Enter to Return; for example Tab|Shift ^ Shift gives
                    // Tab. Any other modifier mix makes isBackward null and skips this block.
                    WinForms.Keys keyData = isBackward.GetValueOrDefault() && (isBackward != null)
                        ? e.KeyData ^ WinForms.Keys.Shift
                        : e.KeyData;

                    // Tab does not move within the grid; it asks the parent to move focus to the
                    // next control, or to the previous one when Shift is held.
                    if (keyData == WinForms.Keys.Tab)
                    {
                        // グリッドが入力不可能
                        if (!isGridEditable())
                        {
                            // When the parent's content is disabled, Tab is neither handled here
                            // nor checked against the assigned move keys.
                            return;
                        }

                        // タブ
                        if (isBackward ?? false)
                        {
                            parent.MoveNextCtrol(J010_001_ShiageHyo.CALL_GRID_KBN.LIST, false);
                        }
                        else
                        {
                            parent.MoveNextCtrol(J010_001_ShiageHyo.CALL_GRID_KBN.LIST, true);
                        }

                        return;
                    }

                    // Enter moves by row or along the row, depending on EnterMoveMode; Shift
                    // reverses the direction in both modes.
                    if (keyData == WinForms.Keys.Return)
                    {
                        // グリッドが入力不可能
                        if (!isGridEditable())
                        {
                            return;
                        }

                        // 従来のエンターキー
                        // 通常は手前から奥へ、Shift併用は奥から手前へ

                        // 行方向へ移動するモードか
                        bool isRowMoveMode = true;
                        // Only LIST_REGISTER_MODE moves up and down rows; every other mode moves
                        // across the cells of the current row.
                        if (viewModel.EnterMoveMode != J010_SWITCH_MOVE_ENTER_MODE.LIST_REGISTER_MODE)
                        {
                            isRowMoveMode = false;
                        }

                        if (isRowMoveMode)
                        {
                            // 次のセルを取得
                            Cell nextCell = getShiageListGridNextCell(isBackward.Value);

                            // The helper returns null when there is no current cell, or at the
                            // grid edge from the Tani cell, and then the focus stays where it is.
                            if (nextCell != null)
                            {
                                // アクティブセルのセット
                                setNewActiveCell(nextCell);
                            }
                        }
                        else if (!isBackward.Value)
                        {
                            // 右のセルへ移動し、右端の場合は次の行へ移動する
                            if (currentCell != null && currentCell != MultiRow.Rows[currentCell.RowIndex].Cells.Last())
                            {
                                // Steps one cell right by CellIndex until the row's last cell;
                                // from the last cell the helper below decides which cell of the
                                // next row to take.
                                currentCell = MultiRow.Rows[currentCell.RowIndex].Cells[currentCell.CellIndex + 1];
                            }
                            else
                            {
                                // The helper is reached only from the row's last cell; it returns
                                // the next row's Bui or Tani cell, or the current cell itself when
                                // no row follows.
                                currentCell = getActiveUpDownCellEnterKey(false);
                            }
                        }
                        else
                        {
                            // 左のセルへ移動し、左端の場合は前の行へ移動する
                            if (currentCell != null && currentCell != MultiRow.Rows[currentCell.RowIndex].Cells.First(x => !(x is HeaderCell)))
                            {
                                // The first non-header cell is the left limit, so a backward Enter
                                // never steps into a header cell; from that cell it goes to the
                                // previous row.
                                currentCell = MultiRow.Rows[currentCell.RowIndex].Cells[currentCell.CellIndex - 1];
                            }
                            else
                            {
                                currentCell = getActiveUpDownCellEnterKey(true);
                            }
                        }

                        // Enter is fully handled here and is never checked against the assigned
                        // move keys.
                        return;
                    }
                }

                #endregion

                #region その他キーによるセルの移動制御

                // 指定したキーによる移動処理（カスタマイズ可能）
                FnCommonConstant.MOVE_CELL_KEY_ASSIGN moveAsign = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, Keyboard.Modifiers);

                // Reached by any key not handled above, including Tab or Enter pressed with a
                // modifier other than Shift alone.
                if (moveAsign != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.None)
                {
                    // グリッドが入力不可能
                    if (!isGridEditable())
                    {
                        return;
                    }

                    // Stored before the move so the parent can tell which assigned move caused the
                    // next cell change.
                    parent.MoveAsign = moveAsign;
                    Cell activeCell = null;

                    switch (moveAsign)
                    {
                        // Previous and next move one cell within the row through the currentCell
                        // setter and return at once, so they never wrap to another row and skip
                        // the selection clearing in setNewActiveCell.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CELL_MOVE_PREV:

                            // 移動先対象がないセルでないかを判断
                            if (currentCell != null)
                            {
                                // 移動できる場合、1列分左の列へ移動
                                if (currentCell != MultiRow.Rows[currentCell.RowIndex].Cells.First(x => !(x is HeaderCell)))
                                {
                                    currentCell = MultiRow.Rows[currentCell.RowIndex].Cells[currentCell.CellIndex - 1];
                                }
                            }
                            return;


                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CELL_MEXT_NEXT:

                            // 移動先対象がないセルでないかを判断
                            if (currentCell != null)
                            {
                                // 移動できる場合、1列分右の列へ移動
                                if (currentCell != MultiRow.Rows[currentCell.RowIndex].Cells.Last())
                                {
                                    currentCell = MultiRow.Rows[currentCell.RowIndex].Cells[currentCell.CellIndex + 1];
                                }
                            }
                            return;

                        // Up and down reuse the Enter row-move helper, so they also wrap to the
                        // neighbouring column at the visible top or bottom.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CELL_MOVE_UP:

                            // 前行のセル
                            activeCell = getShiageListGridNextCell(true);
                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CELL_MOVE_DOWN:

                            // 次行のセル
                            activeCell = getShiageListGridNextCell(false);
                            break;

                        // Top and last jump to the first or last displayed row in the current
                        // column, not to the first or last data row.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.TOP_ROW_CELL_POSITION:

                            // 最上行の同列セル
                            activeCell = getShiageListGridTerminalRowCell(false);
                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LAST_ROW_CELL_POSITION:

                            // 最下行の同列セル
                            activeCell = getShiageListGridTerminalRowCell(true);
                            break;

                        // These jump to fixed named columns whatever the current column is: the
                        // Shitaji1ShiageNm cell at the visible top, or the Shiataji39KikakuNm cell
                        // at the visible bottom.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LAST_GRID_LEFT_CELL_POSITION:

                            // 最上行の仕上名セル
                            activeCell = getShiageListGridTerminalGridCell(false);
                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LAST_GRID_RIGHT_CELL_POSITION:

                            // 最下行の規格名セル
                            activeCell = getShiageListGridTerminalGridCell(true);
                            break;
                    }

                    // アクティブセルのセット
                    if (activeCell != null)
                    {
                        // A null target, when nothing was found, leaves the active cell unchanged.
                        setNewActiveCell(activeCell);
                    }

                    return;
                }

                #endregion
            }
            finally
            {
                // Cleared on every path, including the early returns in the Tab, Enter and
                // assigned-key branches.
                this.parent.IsKeyDownEvent = false;
            }
        }

        /// <summary>
        /// 上下の終点がグリッド全体の一番上一番下となる行を取得する
        /// </summary>
        /// <returns></returns>
        private Cell getShiageListGridTerminalGridCell(bool direction)
        {
            // Column indexes are read by cell name from row 0 and reused in the visible terminal
            // row, which assumes every row has the same cell layout.
            if (currentCell != null)
            {
                // 列Indexを取得（direction = true の場合規格名列、falseの場合仕上名列）
                int columnIndex = direction ? this.MultiRow.Rows[0].Cells[this.Template.Shiataji39KikakuNmCellName].CellIndex
                    : this.MultiRow.Rows[0].Cells[this.Template.Shitaji1ShiageNmCellName].CellIndex;

                // 行Indexを取得（direction = true の場合最下行、falseの場合最上行の値で取得）
                int rowNumber = direction ? this.visibleLastRowIndex : this.visibleFirstRowIndex;

                var samePositionLastRow = MultiRow.Rows[rowNumber];
                if (samePositionLastRow != null)
                {
                    // For example, with rows 10 to 30 on screen and direction true, this returns
                    // row 30's Shiataji39KikakuNm cell.
                    return samePositionLastRow.Cells[columnIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// アクティブセルと同じ列で、表示中の最下行（direction = true）または最上行（false）のセルを取得する
        /// </summary>
        /// <returns></returns>
        private Cell getShiageListGridTerminalRowCell(bool direction)
        {
            // Keeps the current CellIndex, so a move from column 3 lands on column 3 of the first
            // or last displayed row.
            if (currentCell != null)
            {
                // アクティブセルの列Indexを取得
                int columnIndex = currentCell.CellIndex;

                // 行Indexを取得（direction = true の場合最後、falseの場合一番前の値で取得）
                int rowNumber = direction ? this.visibleLastRowIndex : this.visibleFirstRowIndex;

                var samePositionLastRow = MultiRow.Rows[rowNumber];
                if (samePositionLastRow != null)
                {
                    return samePositionLastRow.Cells[columnIndex];
                }
            }

            return null;
        }

        /// <summary>
        /// セルを指定しアクティブ化する
        /// </summary>
        /// <param name="cell"></param>
        private void setNewActiveCell(Cell cell)
        {
            // Header cells are refused. When the target is already current nothing changes;
            // otherwise the selection is removed from the target row and cell before it becomes
            // current.
            if (cell is HeaderCell)
            {
                return;
            }

            // 別のセルの場合
            if (this.currentCell != cell)
            {
                // 選択行のセルを非選択に戻す
                this.MultiRow.RemoveSelection(cell.RowIndex);

                // 選択セルを非選択に戻す
                this.MultiRow.RemoveSelection(cell.RowIndex, cell.CellIndex);

                // 選択行を対象行に設定
                this.currentCell = cell;
            }
        }

        /// <summary>
        /// 一覧の次の行のセルを取得する。行があればそのセルを返す。trueは前の行
        /// </summary>
        /// <returns></returns>
        private Cell getShiageListGridNextCell(bool direction)
        {
            // direction true looks for the previous displayed row and false for the next one, so
            // Shift or the up key walks upward.
            KFnGcMultiRow gcMulRow = this.MultiRow;

            // 選択行
            int nextActiveRow = this.MultiRow.CurrentCell != null ? this.MultiRow.CurrentCell.RowIndex : -1;

            if (gcMulRow.CurrentCell != null)
            {
                // 移動先の行Index取得
                int nextRow = !direction
                                 ? this.MultiRow.Rows.GetNextRow(nextActiveRow, MultiRowElementStates.Displayed)
                                 : this.MultiRow.Rows.GetPreviousRow(nextActiveRow, MultiRowElementStates.Displayed);

                // A result of -1 is treated as no further displayed row. From the Tani cell
                // nothing is returned. Otherwise, going down from the bottom wraps to the top row
                // one cell right, and going up from the top wraps to the bottom row one cell left,
                // so vertical moves run through the columns in turn.
                if (nextRow == -1)
                {
                    // 単位のセルからは移動しない
                    if (gcMulRow.CurrentCell.Name != this.Template.TaniCellName)
                    {
                        // falseだったら最上行の一つ右のセル
                        if (direction == false)
                        {
                            // For example, from cell 4 of the last displayed row, moving down
                            // gives cell 5 of the first displayed row.
                            return gcMulRow.Rows[gcMulRow.Rows.GetFirstRow(MultiRowElementStates.Displayed)].Cells[gcMulRow.CurrentCell.CellIndex + 1];
                        }

                        // trueだったら最下行の一つ左のセル
                        return gcMulRow.Rows[gcMulRow.Rows.GetLastRow(MultiRowElementStates.Displayed)].Cells[gcMulRow.CurrentCell.CellIndex - 1];
                    }
                }
                else if (nextRow < 0)
                {
                    // 部位のセルからは移動しない
                    if (gcMulRow.CurrentCell.Name != this.Template.BuiCellName)
                    {
                        // 最下行の一つ左のセル
                        return gcMulRow.Rows[gcMulRow.Rows.GetLastRow(MultiRowElementStates.Displayed)].Cells[gcMulRow.CurrentCell.CellIndex - 1];
                    }
                }
                else
                {
                    // 移動先が存在する

                    var nextCell = gcMulRow.Rows[nextRow];

                    // When a row exists in that direction, the cell with the same CellIndex is
                    // returned, so a plain up or down move keeps the column.
                    if (nextCell != null)
                    {
                        return gcMulRow.Rows[nextRow].Cells[gcMulRow.CurrentCell.CellIndex];
                    }
                }
            }

            // Null here means no current cell, or the Tani cell at the edge, and every caller then
            // leaves the active cell as it is.
            return null;
        }

        /// <summary>
        /// 一覧のエンターによるセル移動処理用：次の行のセルを取得する。行があればそのセルを返す。trueは前の行
        /// </summary>
        /// <returns></returns>
        private Cell getActiveUpDownCellEnterKey(bool direction)
        {
            // Used only by Enter in column mode, from the row's last cell when going forward or
            // from its first non-header cell when going backward.
            KFnGcMultiRow gcMulRow = this.MultiRow;

            // 選択行
            int nextActiveRow = this.MultiRow.CurrentCell != null ? this.MultiRow.CurrentCell.RowIndex : -1;

            if (gcMulRow.CurrentCell != null)
            {
                // 移動先の行Index取得
                int nextRow = !direction
                                 ? this.MultiRow.Rows.GetNextRow(nextActiveRow, MultiRowElementStates.Displayed)
                                 : this.MultiRow.Rows.GetPreviousRow(nextActiveRow, MultiRowElementStates.Displayed);
              
                // With no row beyond the current one, the current cell itself is returned, so
                // Enter at the end of the grid reassigns the same cell and nothing moves.
                if (nextRow == -1)
                {
                    // 対象がないときは行移動しない
                    return this.MultiRow.CurrentCell;
                    
                }
                else if (0 > nextRow)
                {
                    // 対象がないときは行移動しない
                    return this.MultiRow.CurrentCell;                  
                }
                else
                {
                    // 移動先が存在する

                    #region 移動先が存在時の処理(次の行の部位もしくは単位へ移動する)

                    // 現在のセルが「単位」セルの場合
                    if (gcMulRow.CurrentCell.Name == this.Template.TaniCellName)
                    {
                        // 部位セルの位置を取得する
                        var cellCollection = gcMulRow.CurrentRow.Cells;
                        // From the Tani cell the target is the Bui cell of the next row. Its index
                        // is found by name in the current row and then applied to the target row.
                        var nowCell = cellCollection.Where(x => x.Name == this.Template.BuiCellName).FirstOrDefault();
                        int cellIndex = gcMulRow.CurrentRow.Cells.IndexOf(nowCell);

                        return this.MultiRow.Rows[nextRow].Cells[cellIndex];
                    }
                    else if (gcMulRow.CurrentCell.Name == this.Template.BuiCellName)
                    {
                        // 現在のセルが「部位」セルの場合

                        // 単位セルの位置を取得する
                        var cellCollection = gcMulRow.CurrentRow.Cells;
                        // From the Bui cell the target is the Tani cell of the next row, found the
                        // same way, so Enter alternates between these two named cells as it
                        // changes rows.
                        var nowCell = cellCollection.Where(x => x.Name == this.Template.TaniCellName).FirstOrDefault();
                        int cellIndex = gcMulRow.CurrentRow.Cells.IndexOf(nowCell);

                        return this.MultiRow.Rows[nextRow].Cells[cellIndex];
                    }

                    #endregion
                }
            }

            // Any other current cell, or no current cell, gives null.
            return null;
        }

        /// <summary>
        /// コントロールが入力可能なときはtrue、それ以外はfalse
        /// </summary>
        /// <returns></returns>
        private bool isGridEditable()
        {
            // All key moves depend on the parent's windowContent being enabled; when it is
            // disabled, Tab, Enter and the assigned move keys do nothing in this grid.
            return this.parent.windowContent.IsEnabled;
        }

        /// <summary>
        /// 修飾キーがShiftのみならtrue、修飾キーなしならfalse、それ以外はnull
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        private bool? isDirectionModifiersKeyDown(WinForms.Keys keys)
        {
            // The modifiers are compared exactly, so Shift with Ctrl or Alt gives null and not
            // true.
            if (keys == WinForms.Keys.Shift)
            {
                return true;
            }
            if (keys == WinForms.Keys.None)
            {
                return false;
            }
            return default(bool?);
        }

        #endregion

        /// <summary>
        /// セルの背景色を更新する
        /// </summary>
        internal void UpdateCellColor()
        {
            // Colours are changed on the template, and the template is reassigned so the grid
            // redraws every row with them; viewModel must already be set by SetData.
            this.SuspendLayout();
            this.setCellForeColor();
            MultiRow.Template = this.Template;
            this.ResumeLayout();
        }

        /// <summary>
        /// 居室特定部位詳細セルの背景色を設定する
        /// </summary>
        private void setCellForeColor()
        {
            // Matches the template's row cells whose names appear in BashoKikakuCellNameList. The
            // view model's WPF brush colour is converted to a System.Drawing colour for MultiRow,
            // and because it is set on the template it applies to every row.
            foreach (var cell in this.MultiRow.Template.Row.Cells.Where(x => Template.BashoKikakuCellNameList.Any(y => x.Name == y)))
            {
                cell.Style.BackColor =
                    ColorUtility.ToDrawingColor(this.viewModel.BashoKikakuCellBackground.Color);
            }
        }

        /// <summary>
        /// 表示列の高さを固定する
        /// </summary>
        internal void CorrectCellWidth()
        {
            // Sets Height to 15 on every column that is not collapsed; collapsed columns keep
            // their height.
            IEnumerable<Column> visibleColumns = this.MultiRow.Columns.Where(x => !x.IsCollapsed);

            foreach (var cell in visibleColumns)
            {
                cell.Height = 15;
            }
        }

        /// <summary>
        /// 一覧エリアのセルのフォーカスを指定する
        /// </summary>
        public void SetFocusCell(int index)
        {
            KFnGcMultiRow gcMulRow = this.MultiRow;

            // A negative or too-large index is ignored and focus stays where it is.
            if (index > -1 && gcMulRow.RowCount > index)
            {
                var mulRow = gcMulRow.Rows[index];

                if (mulRow != null)
                {
                    // With no current cell the column defaults to index 1; otherwise the current
                    // column is kept, so focus moves straight to the requested row.
                    var colIndex = 1;

                    if (gcMulRow.CurrentCell != null)
                    {
                        colIndex = gcMulRow.CurrentCell.CellIndex;
                    }

                    var cell = gcMulRow.Rows[index].Cells[colIndex];
                    if (cell != null)
                    {
                        // Goes through setNewActiveCell, so a header cell is refused and the row's
                        // selection is cleared before the move.
                        this.setNewActiveCell(cell);
                    }
                }
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created; the
            // base class then releases the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
