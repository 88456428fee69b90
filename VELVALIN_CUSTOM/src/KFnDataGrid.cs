namespace SOLRADOR
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// FN用 DataGrid。選択セルの位置情報取得、キー操作によるセル移動、編集コマンドのキー割り当てを提供します。
    /// </summary>
    public class KFnDataGrid : DataGrid
    {
        /// <summary>
        /// 行セレクタ（行ヘッダー）のスタイルを取得または設定します。
        /// </summary>
        public Style RowSelectorStyle
        {
            get { return this.RowHeaderStyle; }
            set { this.RowHeaderStyle = value; }
        }

        /// <summary>
        /// 現在セルの DataGridCell を取得します（現在セルがない場合は null）。
        /// </summary>
        public DataGridCell GetCurrentCell()
        {
            return this.getDataGridCell(this.CurrentCell);
        }

        /// <summary>
        /// 現在セルが編集中かどうかを取得します。
        /// </summary>
        public bool IsInEditing()
        {
            var cell = this.GetCurrentCell();
            return cell != null && cell.IsEditing;
        }

        /// <summary>
        /// 選択セル（選択がなければ現在セル）の位置情報を行・列順に取得します。
        /// </summary>
        /// <param name="items">対象とする行データ（null の場合はすべての行）</param>
        public List<GridCellInfo> GetIndexedCells(IEnumerable<object> items)
        {
            var cells = this.SelectedCells.Count > 0 ? this.SelectedCells.ToList() : new List<DataGridCellInfo>();
            if (cells.Count == 0 && this.CurrentCell.IsValid)
            {
                cells.Add(this.CurrentCell);
            }
            var targetItems = items == null ? null : new HashSet<object>(items);
            return cells
                .Where(c => c.IsValid && (targetItems == null || targetItems.Contains(c.Item)))
                .Select(c =>
                {
                    var dataGridCell = this.getDataGridCell(c);
                    return new GridCellInfo
                    {
                        RowIndex = this.Items.IndexOf(c.Item),
                        ColumnIndex = c.Column.DisplayIndex,
                        DataGridCell = dataGridCell,
                        Text = getCellText(dataGridCell),
                    };
                })
                .OrderBy(c => c.RowIndex)
                .ThenBy(c => c.ColumnIndex)
                .ToList();
        }

        /// <summary>
        /// 右隣のセル（行末の場合は次行の先頭セル）を取得します。移動先がない場合は現在セルを返します。
        /// </summary>
        public DataGridCellInfo MoveNextCellAccess(KeyEventArgs e)
        {
            var current = this.CurrentCell;
            if (!current.IsValid)
            {
                return current;
            }
            if (this.IsInEditing())
            {
                this.CommitEdit();
            }
            var columns = this.visibleColumns();
            var rowIndex = this.Items.IndexOf(current.Item);
            var columnIndex = columns.IndexOf(current.Column);
            if (columnIndex + 1 < columns.Count)
            {
                return new DataGridCellInfo(current.Item, columns[columnIndex + 1]);
            }
            if (rowIndex + 1 < this.Items.Count && columns.Count > 0)
            {
                return new DataGridCellInfo(this.Items[rowIndex + 1], columns[0]);
            }
            return current;
        }

        /// <summary>
        /// 同じ列の上（または下）の行のセルを取得します。移動先がない場合は指定セルを返します。
        /// </summary>
        /// <param name="current">移動元のセル</param>
        /// <param name="toAbove">上の行へ移動する場合は true、下の行へは false</param>
        /// <param name="isEditing">編集中の場合は移動前に編集を確定する</param>
        /// <param name="isShift">選択を拡張する（移動先を選択に加える）場合は true</param>
        public DataGridCellInfo MoveAboveCell2(DataGridCellInfo current, bool toAbove, bool isEditing, bool isShift)
        {
            if (!current.IsValid)
            {
                return current;
            }
            if (isEditing)
            {
                this.CommitEdit();
            }
            var rowIndex = this.Items.IndexOf(current.Item) + (toAbove ? -1 : 1);
            if (rowIndex < 0 || rowIndex >= this.Items.Count)
            {
                return current;
            }
            var next = new DataGridCellInfo(this.Items[rowIndex], current.Column);
            if (this.SelectionUnit != DataGridSelectionUnit.FullRow)
            {
                if (!isShift)
                {
                    this.SelectedCells.Clear();
                }
                if (!this.SelectedCells.Contains(next))
                {
                    this.SelectedCells.Add(next);
                }
            }
            return next;
        }

        /// <summary>Delete キーにクリアコマンドを割り当てます。</summary>
        public void SetKeyDownClearCommand(ICommand command)
        {
            this.setKeyCommand(command, Key.Delete, ModifierKeys.None);
        }

        /// <summary>Ctrl+C にコピーコマンドを割り当てます。</summary>
        public void SetKeyDownCopyCommand(ICommand command)
        {
            this.setKeyCommand(command, Key.C, ModifierKeys.Control);
        }

        /// <summary>Ctrl+X に切り取りコマンドを割り当てます。</summary>
        public void SetKeyDownCutCommand(ICommand command)
        {
            this.setKeyCommand(command, Key.X, ModifierKeys.Control);
        }

        /// <summary>Ctrl+V に貼り付けコマンドを割り当てます。</summary>
        public void SetKeyDownPasteCommand(ICommand command)
        {
            this.setKeyCommand(command, Key.V, ModifierKeys.Control);
        }

        /// <summary>選択行のデータを表示順に取得します。</summary>
        public IEnumerable<T> GetSelectedDataItem<T>() where T : class
        {
            return this.SelectedItems.OfType<T>().OrderBy(x => this.Items.IndexOf(x)).ToList();
        }

        /// <summary>選択行の範囲（先頭行・最終行の Index、選択がなければ -1）を取得します。</summary>
        public System.Tuple<int, int> GetSelectedRowRange()
        {
            var indexes = this.SelectedItems.Cast<object>().Select(x => this.Items.IndexOf(x)).Where(x => x >= 0).ToList();
            return indexes.Count == 0 ? System.Tuple.Create(-1, -1) : System.Tuple.Create(indexes.Min(), indexes.Max());
        }

        /// <summary>Tab / Shift+Tab にコマンドを割り当てます（コマンドのパラメータ: true=次へ、false=前へ）。</summary>
        public void SetKeyDownTabCommand(ICommand command)
        {
            this.setKeyCommand(command, Key.Tab, ModifierKeys.None);
            this.setKeyCommand(command, Key.Tab, ModifierKeys.Shift);
            foreach (var binding in this.InputBindings.OfType<KeyBinding>().Where(b => b.Key == Key.Tab))
            {
                binding.CommandParameter = binding.Modifiers == ModifierKeys.None;
            }
        }

        /// <summary>キー割り当てを置き換えます（同じキーの既存の割り当ては外す）。</summary>
        private void setKeyCommand(ICommand command, Key key, ModifierKeys modifiers)
        {
            foreach (var old in this.InputBindings.OfType<KeyBinding>().Where(b => b.Key == key && b.Modifiers == modifiers).ToList())
            {
                this.InputBindings.Remove(old);
            }
            if (command != null)
            {
                this.InputBindings.Add(new KeyBinding(command, key, modifiers));
            }
        }

        /// <summary>表示中の列を表示順に取得します。</summary>
        private List<DataGridColumn> visibleColumns()
        {
            return this.Columns.Where(c => c.Visibility == Visibility.Visible).OrderBy(c => c.DisplayIndex).ToList();
        }

        /// <summary>セル情報から DataGridCell を取得します。</summary>
        private DataGridCell getDataGridCell(DataGridCellInfo cellInfo)
        {
            if (!cellInfo.IsValid || cellInfo.Column == null)
            {
                return null;
            }
            var content = cellInfo.Column.GetCellContent(cellInfo.Item);
            return content == null ? null : content.Parent as DataGridCell;
        }

        /// <summary>セルの表示文字列を取得します。</summary>
        private static string getCellText(DataGridCell cell)
        {
            if (cell == null)
            {
                return null;
            }
            var textBlock = cell.Content as TextBlock;
            if (textBlock != null)
            {
                return textBlock.Text;
            }
            var textBox = cell.Content as TextBox;
            return textBox == null ? null : textBox.Text;
        }
    }
}
