// Stand-in for GrapeCity MultiRow (GrapeCity.Win.MultiRow.GcMultiRow): a Windows Forms grid that makes one row per
// data item (or per RowCount) from the template's row prototype, keeps the cells' values, the current cell and the
// selection, raises the cell events its callers handle, and paints cells plainly as bordered text boxes.
// Written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    /// <summary>The grid's rows.</summary>
    public class RowCollection : IEnumerable<Row>
    {
        private readonly GcMultiRow owner;
        internal readonly List<Row> List = new List<Row>();
        internal RowCollection(GcMultiRow owner) { this.owner = owner; }
        public int Count { get { return this.List.Count; } }
        public Row this[int index] { get { return this.List[index]; } }
        public int IndexOf(Row row) { return this.List.IndexOf(row); }
        public int Add() { this.owner.InsertRows(this.List.Count, 1); return this.List.Count - 1; }
        public int Add(int count) { this.owner.InsertRows(this.List.Count, count); return this.List.Count - 1; }
        public void Insert(int index) { this.owner.InsertRows(index, 1); }
        public void Insert(int index, int count) { this.owner.InsertRows(index, count); }
        public void RemoveAt(int index) { this.owner.RemoveRows(index, 1); }
        public void RemoveAt(int index, int count) { this.owner.RemoveRows(index, count); }
        public void Remove(Row row) { var i = this.IndexOf(row); if (i >= 0) this.RemoveAt(i); }
        public void Clear() { this.owner.RemoveRows(0, this.List.Count); }
        public IEnumerator<Row> GetEnumerator() { return this.List.ToList().GetEnumerator(); }

        private bool Matches(Row r, MultiRowElementStates states)
        {
            if ((states & (MultiRowElementStates.Displayed | MultiRowElementStates.Visible)) != 0 && !r.Visible) return false;
            if ((states & MultiRowElementStates.Selected) != 0 && !r.Selected) return false;
            if ((states & MultiRowElementStates.ReadOnly) != 0 && !r.ReadOnly) return false;
            return true;
        }

        /// <summary>Index of the first row in the given state, or -1.</summary>
        public int GetFirstRow(MultiRowElementStates states) { return this.List.FindIndex(r => this.Matches(r, states)); }
        /// <summary>Index of the last row in the given state, or -1.</summary>
        public int GetLastRow(MultiRowElementStates states) { return this.List.FindLastIndex(r => this.Matches(r, states)); }
        /// <summary>Index of the next row after rowIndex in the given state, or -1.</summary>
        public int GetNextRow(int rowIndex, MultiRowElementStates states) { for (int i = rowIndex + 1; i < this.List.Count; i++) if (this.Matches(this.List[i], states)) return i; return -1; }
        /// <summary>Index of the previous row before rowIndex in the given state, or -1.</summary>
        public int GetPreviousRow(int rowIndex, MultiRowElementStates states) { for (int i = Math.Min(rowIndex, this.List.Count) - 1; i >= 0; i--) if (this.Matches(this.List[i], states)) return i; return -1; }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    public class SelectedRowCollection : Collection<Row> { }

    /// <summary>A column of the grid: the template cells sharing a left edge.</summary>
    public class Column
    {
        internal Column(int index, IList<Cell> cells) { this.Index = index; this.Cells = new ReadOnlyCollection<Cell>(cells); }
        public int Index { get; }
        public ReadOnlyCollection<Cell> Cells { get; }
        /// <summary>Name of the column: its first cell's name.</summary>
        public string Name { get { return this.Cells.Count == 0 ? null : this.Cells[0].Name; } }
        public bool Displayed { get { return this.Visible; } }
        public int Height { get { return this.Cells.Sum(c => c.Height); } set { if (this.Cells.Count > 0) this.Cells[this.Cells.Count - 1].Height = value - this.Cells.Take(this.Cells.Count - 1).Sum(c => c.Height); } }
        public int Width { get { return this.Cells.Max(c => c.Width); } set { foreach (var c in this.Cells) c.Width = value; } }
        public bool Visible { get { return this.Cells.Any(c => c.Visible); } set { foreach (var c in this.Cells) c.Visible = value; } }
        /// <summary>True while the column is folded to zero width (Collapse).</summary>
        public bool IsCollapsed { get { return this.Cells.Any(c => c.IsCollapsed); } }
        /// <summary>Folds the column to zero width; Expand gives the width back.</summary>
        public void Collapse() { foreach (var c in this.Cells) if (!c.IsCollapsed) { c.ExpandedWidth = c.Width; c.Width = 0; c.IsCollapsed = true; } }
        public void Expand() { foreach (var c in this.Cells) if (c.IsCollapsed) { c.Width = c.ExpandedWidth; c.IsCollapsed = false; } }
    }
    public class SelectedCellCollection : Collection<Cell> { }

    /// <summary>The grid's columns, by index or by the name of a column's cell.</summary>
    public class ColumnCollection : ReadOnlyCollection<Column>
    {
        internal ColumnCollection(IList<Column> list) : base(list) { }
        public Column this[string name] { get { return this.FirstOrDefault(c => c.Cells.Any(x => x.Name == name)); } }
    }

    /// <summary>The grid.</summary>
    public class GcMultiRow : Control
    {
        private Template template;
        private object dataSource;
        private CellPosition current = CellPosition.Empty;
        private Control editingControl;

        public GcMultiRow()
        {
            this.Rows = new RowCollection(this);
            this.SelectedRows = new SelectedRowCollection();
            this.SelectedCells = new SelectedCellCollection();
            this.ColumnHeaders = new SectionCollection();
            this.ShortcutKeyManager = new ShortcutKeyManager();
            this.DoubleBuffered = true;
            this.BackColor = SystemColors.Window;
        }

        public RowCollection Rows { get; }
        public SelectedRowCollection SelectedRows { get; }
        public SelectedCellCollection SelectedCells { get; }
        public SectionCollection ColumnHeaders { get; }
        public ShortcutKeyManager ShortcutKeyManager { get; }
        public bool AllowUserToAddRows { get; set; }
        public bool AllowUserToDeleteRows { get; set; } = true;
        public bool AllowUserToZoom { get; set; }
        public bool AllowUserToResize { get; set; }
        public bool AllowClipboard { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool MultiSelect { get; set; } = true;
        public MultiRowSelectionMode SelectionMode { get; set; }
        public EditMode EditMode { get; set; }
        public ViewMode ViewMode { get; set; }
        public SplitMode SplitMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public CellPosition FirstDisplayedCellPosition { get; set; }
        public string DataMember { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public float ZoomFactor { get { return this.zoomFactor; } set { if (this.zoomFactor == value) return; this.zoomFactor = value; var h = this.ZoomFactorChanged; if (h != null) h(this, EventArgs.Empty); this.Invalidate(); } }
        private float zoomFactor = 1f;
        public bool AllowUserToShiftSelect { get; set; } = true;
        public bool AllowUserToResizeColumns { get { return this.AllowUserToResize; } set { this.AllowUserToResize = value; } }
        public ColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public FlatStyle ScrollBarStyle { get; set; }
        public ScrollBarMode HorizontalScrollBarMode { get { return this.ScrollBarMode; } set { this.ScrollBarMode = value; } }
        public ScrollBarMode VerticalScrollBarMode { get { return this.ScrollBarMode; } set { this.ScrollBarMode = value; } }
        /// <summary>Name of the rightmost cell kept in view while scrolling horizontally.</summary>
        public string FreezeLeftCellName { get; set; }
        public int VerticalScrollCount { get; set; } = 1;
        /// <summary>Display settings the designers set (kept as given).</summary>
        public bool HideSelection { get; set; }
        public bool AlwaysHideSelection { get; set; }
        public bool CompatibleSettingDisplayValueTruncation { get; set; }
        public FastLayoutMode FastLayoutMode { get; set; }
        public int ItemHeight { get; set; } = 21;
        /// <summary>Height of a row whose prototype gives none (rows are at least this high).</summary>
        public int DefaultRowHeight { get; set; }
        public DefaultScrollMode DefaultScrollMode { get; set; }
        public bool EnableCellMirroring { get; set; }
        /// <summary>What Enter does after editing (the stand-in moves to the next cell).</summary>
        public EnterKeyBehavior EnterKeyBehavior { get; set; } = EnterKeyBehavior.MoveToNextCell;
        /// <summary>Grid-wide cell style (text alignment etc.) the callers adjust.</summary>
        public CellStyle DefaultCellStyle { get; set; } = new CellStyle();

        /// <summary>The layout; setting it rebuilds the rows from the row prototype.</summary>
        public Template Template
        {
            get { return this.template; }
            set
            {
                this.template = value;
                this.ColumnHeaders.Clear();
                if (value != null && value.ContextMenuStrip != null && this.ContextMenuStrip == null) this.ContextMenuStrip = value.ContextMenuStrip;
                if (value != null)
                    foreach (var s in value.ColumnHeaders)
                    {
                        var copy = (Section)s.Clone();
                        copy.GcMultiRow = this;
                        this.ColumnHeaders.Add(copy);
                    }
                this.RebuildRows();
            }
        }

        /// <summary>Rows bound to a list (IList, IListSource or BindingSource); null for unbound rows.</summary>
        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                var oldBinding = this.BoundList as IBindingList;
                if (oldBinding != null) oldBinding.ListChanged -= this.OnListChanged;
                this.dataSource = value;
                var binding = this.BoundList as IBindingList;
                if (binding != null) binding.ListChanged += this.OnListChanged;
                this.RebuildRows();
                var h = this.DataBindingComplete;
                if (h != null) h(this, new MultiRowBindingCompleteEventArgs());
            }
        }

        private IList BoundList
        {
            get
            {
                var src = this.dataSource as IListSource;
                return src != null ? src.GetList() : this.dataSource as IList;
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { this.Invalidate(); return; }
            this.RebuildRows();
        }

        /// <summary>Unbound row count; for bound grids the number of items.</summary>
        public int RowCount
        {
            get { return this.Rows.Count; }
            set
            {
                if (this.BoundList != null) throw new InvalidOperationException("RowCount cannot be set while DataSource is set.");
                if (value > this.Rows.Count) this.InsertRows(this.Rows.Count, value - this.Rows.Count);
                else if (value < this.Rows.Count) this.RemoveRows(value, this.Rows.Count - value);
            }
        }

        private Row NewRow(object item)
        {
            var proto = this.template == null ? new Row() : this.template.Row;
            var row = (Row)proto.Clone();
            row.GcMultiRow = this;
            row.DataBoundItem = item;
            return row;
        }

        private void RebuildRows()
        {
            this.Rows.List.Clear();
            this.SelectedRows.Clear();
            this.SelectedCells.Clear();
            var list = this.BoundList;
            if (list != null) foreach (var item in list) this.Rows.List.Add(this.NewRow(item));
            if (this.current.RowIndex >= this.Rows.Count) this.current = CellPosition.Empty;
            this.Invalidate();
        }

        internal void InsertRows(int index, int count)
        {
            var list = this.BoundList;
            for (int i = 0; i < count; i++)
            {
                if (list != null)
                {
                    var bl = list as IBindingList;
                    var item = bl != null && bl.AllowNew ? bl.AddNew() : null;
                    if (item == null) throw new InvalidOperationException("Rows of a bound grid are added through its DataSource.");
                    continue;
                }
                this.Rows.List.Insert(index + i, this.NewRow(null));
            }
            var h = this.RowsAdded;
            if (h != null) h(this, new RowsAddedEventArgs(index, count));
            this.Invalidate();
        }

        internal void RemoveRows(int index, int count)
        {
            var list = this.BoundList;
            for (int i = index + count - 1; i >= index; i--)
            {
                var row = this.Rows.List[i];
                this.SelectedRows.Remove(row);
                if (list != null && row.DataBoundItem != null && !list.IsFixedSize) list.Remove(row.DataBoundItem);
                else this.Rows.List.RemoveAt(i);
            }
            if (this.current.RowIndex >= this.Rows.Count) this.current = CellPosition.Empty;
            var h = this.RowsRemoved;
            if (h != null) h(this, new RowsRemovedEventArgs(index, count));
            this.Invalidate();
        }

        #region values

        private Cell CellAt(int rowIndex, int cellIndex) { return this.Rows[rowIndex].Cells[cellIndex]; }
        private Cell CellAt(int rowIndex, string cellName)
        {
            var c = this.Rows[rowIndex].Cells[cellName];
            if (c == null) throw new ArgumentException("Cell not found: " + cellName);
            return c;
        }

        public object GetValue(int rowIndex, int cellIndex) { return this.CellAt(rowIndex, cellIndex).Value; }
        public object GetValue(int rowIndex, string cellName) { return this.CellAt(rowIndex, cellName).Value; }
        public bool SetValue(int rowIndex, int cellIndex, object value) { this.CellAt(rowIndex, cellIndex).Value = value; return true; }
        public bool SetValue(int rowIndex, string cellName, object value) { this.CellAt(rowIndex, cellName).Value = value; return true; }
        public object GetFormattedValue(int rowIndex, int cellIndex) { return this.CellAt(rowIndex, cellIndex).FormattedValue; }
        public object GetFormattedValue(int rowIndex, string cellName) { return this.CellAt(rowIndex, cellName).FormattedValue; }

        internal void RaiseCellValueChanged(Cell cell)
        {
            this.OnCellValueChanged(new CellEventArgs(cell.RowIndex, cell.CellIndex, cell.Name));
            this.Invalidate();
        }

        #endregion

        #region current cell and editing

        public CellPosition CurrentCellPosition
        {
            get { return this.current; }
            set
            {
                if (value.CellIndex < 0 && value.CellName != null && value.RowIndex >= 0 && value.RowIndex < this.Rows.Count) value.CellIndex = this.Rows[value.RowIndex].Cells.IndexOf(value.CellName);
                if (this.current.RowIndex == value.RowIndex && this.current.CellIndex == value.CellIndex) return;
                if (!value.IsEmpty && (value.RowIndex >= this.Rows.Count || value.CellIndex >= this.Rows[value.RowIndex].Cells.Count)) throw new ArgumentOutOfRangeException("value");
                if (this.IsCurrentCellInEditMode) this.EndEdit();
                var old = this.current;
                bool rowChanged = old.RowIndex != value.RowIndex;
                if (!old.IsEmpty && old.RowIndex < this.Rows.Count)
                {
                    var oldName = this.CellAt(old.RowIndex, old.CellIndex).Name;
                    this.OnCellLeave(new CellEventArgs(old.RowIndex, old.CellIndex, oldName));
                    if (rowChanged)
                    {
                        var h0 = this.RowLeave; if (h0 != null) h0(this, new CellEventArgs(old.RowIndex, old.CellIndex, oldName));
                        var validating = new CellCancelEventArgs(old.RowIndex, old.CellIndex, oldName);
                        var h1 = this.RowValidating; if (h1 != null) h1(this, validating);
                        if (validating.Cancel) return;
                    }
                }
                this.current = value;
                if (!value.IsEmpty && rowChanged) { var h2 = this.RowEnter; if (h2 != null) h2(this, new CellEventArgs(value.RowIndex, value.CellIndex, this.CellAt(value.RowIndex, value.CellIndex).Name)); }
                if (!value.IsEmpty) this.OnCellEnter(new CellEventArgs(value.RowIndex, value.CellIndex, this.CellAt(value.RowIndex, value.CellIndex).Name));
                var h = this.CurrentCellPositionChanged;
                if (h != null) h(this, EventArgs.Empty);
                this.OnSelectionChanged(EventArgs.Empty);
                this.Invalidate();
            }
        }

        public Cell CurrentCell
        {
            get { return this.current.IsEmpty || this.current.RowIndex >= this.Rows.Count ? null : this.CellAt(this.current.RowIndex, this.current.CellIndex); }
            set { this.CurrentCellPosition = value == null ? CellPosition.Empty : new CellPosition(value.RowIndex, value.CellIndex); }
        }

        public Row CurrentRow { get { return this.current.IsEmpty || this.current.RowIndex >= this.Rows.Count ? null : this.Rows[this.current.RowIndex]; } }
        public bool IsCurrentCellInEditMode { get; private set; }
        public bool IsCurrentCellDirty { get; private set; }
        public bool IsCurrentRowDirty { get; private set; }
        public Control EditingControl { get { return this.editingControl; } }

        /// <summary>Clears the row and cell selection.</summary>
        public void ClearSelection()
        {
            this.SelectedRows.Clear();
            foreach (var c in this.SelectedCells) c.Selected = false;
            this.SelectedCells.Clear();
            this.OnSelectionChanged(EventArgs.Empty);
            this.Invalidate();
        }

        /// <summary>Adds the row (and its cells) to the selection.</summary>
        public void AddSelection(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= this.Rows.Count) return;
            var row = this.Rows[rowIndex];
            if (!this.SelectedRows.Contains(row)) this.SelectedRows.Add(row);
            foreach (var c in row.Cells) { c.Selected = true; if (!this.SelectedCells.Contains(c)) this.SelectedCells.Add(c); }
            this.OnSelectionChanged(EventArgs.Empty);
            this.Invalidate();
        }

        /// <summary>Adds one cell to the selection.</summary>
        public void AddSelection(int rowIndex, int cellIndex)
        {
            if (rowIndex < 0 || rowIndex >= this.Rows.Count || cellIndex < 0 || cellIndex >= this.Rows[rowIndex].Cells.Count) return;
            var c = this.Rows[rowIndex].Cells[cellIndex];
            c.Selected = true;
            if (!this.SelectedCells.Contains(c)) this.SelectedCells.Add(c);
            this.OnSelectionChanged(EventArgs.Empty);
            this.Invalidate();
        }

        /// <summary>Removes the row from the selection (and its cells).</summary>
        public void RemoveSelection(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= this.Rows.Count) return;
            var row = this.Rows[rowIndex];
            this.SelectedRows.Remove(row);
            foreach (var c in row.Cells) { c.Selected = false; this.SelectedCells.Remove(c); }
            this.OnSelectionChanged(EventArgs.Empty);
            this.Invalidate();
        }

        /// <summary>Removes one cell from the selection.</summary>
        public void RemoveSelection(int rowIndex, int cellIndex)
        {
            if (rowIndex < 0 || rowIndex >= this.Rows.Count || cellIndex < 0 || cellIndex >= this.Rows[rowIndex].Cells.Count) return;
            var c = this.Rows[rowIndex].Cells[cellIndex];
            c.Selected = false;
            this.SelectedCells.Remove(c);
            this.OnSelectionChanged(EventArgs.Empty);
            this.Invalidate();
        }

        /// <summary>The cell at a row and cell index.</summary>
        public Cell this[int rowIndex, int cellIndex] { get { return this.CellAt(rowIndex, cellIndex); } }
        /// <summary>The cell at a row index and cell name.</summary>
        public Cell this[int rowIndex, string cellName] { get { return this.CellAt(rowIndex, cellName); } }

        /// <summary>Index of the last cell frozen at the left edge (-1: none).</summary>
        public int FreezeLeftCellIndex { get; set; } = -1;

        /// <summary>Writes the text being edited into the cell, staying in edit mode.</summary>
        public bool CommitEdit()
        {
            var cell = this.CurrentCell;
            if (!this.IsCurrentCellInEditMode || cell == null || this.editingControl == null) return true;
            var editingCell = cell as IEditingCell;
            cell.Value = editingCell != null ? editingCell.GetEditedValue(this.editingControl) : this.editingControl.Text;
            return true;
        }

        /// <summary>Orders the rows by the value of the named cell (the comparer decides; without one, values compare as text).</summary>
        public void Sort(string cellName, SortOrder sortOrder, IComparer comparer)
        {
            if (sortOrder == SortOrder.None) return;
            var cmp = comparer ?? (IComparer)Comparer.Default;
            int sign = comparer == null && sortOrder == SortOrder.Descending ? -1 : 1;
            var rows = this.Rows.List.ToList();
            Func<Row, object> key = r => r.Cells[cellName] == null ? null : r.Cells[cellName].Value;
            var order = Enumerable.Range(0, rows.Count).ToList();
            order.Sort((a, b) => { int c = sign * cmp.Compare(key(rows[a]), key(rows[b])); return c != 0 ? c : a.CompareTo(b); });
            var sorted = order.Select(i => rows[i]).ToList();
            this.Rows.List.Clear();
            this.Rows.List.AddRange(sorted);
            this.current = CellPosition.Empty;
            this.Invalidate();
        }

        /// <summary>Shows every row again (drops the rows hidden by a filter).</summary>
        public void ClearAllFilters()
        {
            foreach (var r in this.Rows.List) r.Visible = true;
            this.Invalidate();
        }

        /// <summary>The grid's columns: the template row's cells grouped by left edge.</summary>
        public ColumnCollection Columns
        {
            get
            {
                var proto = this.template == null ? new Row() : this.template.Row;
                return new ColumnCollection(proto.Cells.GroupBy(c => c.Left).OrderBy(g => g.Key).Select((g, i) => new Column(i, g.ToList())).ToList());
            }
        }

        /// <summary>Starts editing the current cell with a TextBox (or the cell's own editing control).</summary>
        public bool BeginEdit(bool selectAll)
        {
            var cell = this.CurrentCell;
            if (cell == null || this.IsCurrentCellInEditMode || cell.ReadOnly || this.ReadOnly || !cell.Selectable) return false;
            var begin = new CellBeginEditEventArgs(cell.RowIndex, cell.CellIndex, cell.Name);
            this.OnCellBeginEdit(begin);
            if (begin.Cancel) return false;
            var control = CreateEditingControl(cell);
            control.Text = Convert.ToString(cell.FormattedValue);
            this.editingControl = control;
            this.IsCurrentCellInEditMode = true;
            this.OnEditingControlShowing(new EditingControlShowingEventArgs(control, cell.Style));
            if (selectAll && control is TextBoxBase) ((TextBoxBase)control).SelectAll();
            return true;
        }

        private static Control CreateEditingControl(Cell cell)
        {
            var factory = cell as IEditingCell;
            return factory != null ? factory.CreateEditingControl() : new TextBox();
        }

        /// <summary>Ends editing, parsing and validating the edited text into the cell value.</summary>
        public bool EndEdit()
        {
            var cell = this.CurrentCell;
            if (!this.IsCurrentCellInEditMode || cell == null) return true;
            var text = this.editingControl == null ? null : this.editingControl.Text;
            var editingCell = cell as IEditingCell;
            object value = editingCell != null ? editingCell.GetEditedValue(this.editingControl) : text;
            var parsing = new CellParsingEventArgs(cell.RowIndex, cell.CellIndex, cell.Name, value, cell.ValueType);
            this.OnCellParsing(parsing);
            value = parsing.Value;
            var validating = new CellValidatingEventArgs(cell.RowIndex, cell.CellIndex, cell.Name, value);
            this.OnCellValidating(validating);
            if (validating.Cancel) return false;
            foreach (var validator in cell.Validators)
                if (!validator.Validate(value)) { cell.ErrorText = validator.ErrorMessage; return false; }
            try
            {
                cell.Value = value;
            }
            catch (Exception ex)
            {
                var error = new DataErrorEventArgs(ex, cell.RowIndex, cell.CellIndex, cell.Name);
                this.OnDataError(error);
                if (error.ThrowException) throw;
                return false;
            }
            this.IsCurrentCellInEditMode = false;
            this.editingControl = null;
            this.OnCellValidated(new CellEventArgs(cell.RowIndex, cell.CellIndex, cell.Name));
            this.OnCellEndEdit(new CellEndEditEventArgs(cell.RowIndex, cell.CellIndex, cell.Name, false));
            this.Invalidate();
            return true;
        }

        /// <summary>Leaves edit mode without keeping the edited text.</summary>
        public bool CancelEdit()
        {
            var cell = this.CurrentCell;
            if (!this.IsCurrentCellInEditMode) return true;
            this.IsCurrentCellInEditMode = false;
            this.editingControl = null;
            if (cell != null) this.OnCellEndEdit(new CellEndEditEventArgs(cell.RowIndex, cell.CellIndex, cell.Name, true));
            return true;
        }

        public void NotifyCurrentCellDirty(bool dirty) { this.IsCurrentCellDirty = dirty; var h = this.CurrentCellDirtyStateChanged; if (h != null) h(this, EventArgs.Empty); }

        /// <summary>Moves the current cell to the next (or previous) selectable cell, wrapping to the next row.</summary>
        internal bool MoveCurrent(int direction)
        {
            var all = new List<CellPosition>();
            for (int r = 0; r < this.Rows.Count; r++)
                foreach (var c in this.Rows[r].Cells.Where(c => c.Selectable && c.Visible && !(c is HeaderCell)).OrderBy(c => c.TabIndex))
                    all.Add(new CellPosition(r, c.CellIndex));
            if (all.Count == 0) return false;
            var i = all.FindIndex(p => p.RowIndex == this.current.RowIndex && p.CellIndex == this.current.CellIndex);
            var next = i < 0 ? (direction > 0 ? 0 : all.Count - 1) : i + direction;
            if (next < 0 || next >= all.Count) return false;
            this.CurrentCellPosition = all[next];
            return true;
        }

        internal bool MoveToLast()
        {
            if (this.Rows.Count == 0) return false;
            var r = this.Rows.Count - 1;
            var c = this.Rows[r].Cells.Where(x => x.Selectable && x.Visible && !(x is HeaderCell)).OrderBy(x => x.TabIndex).LastOrDefault();
            if (c == null) return false;
            this.CurrentCellPosition = new CellPosition(r, c.CellIndex);
            return true;
        }

        #endregion

        #region events

        public event EventHandler<CellEventArgs> CellValueChanged;
        public event EventHandler<CellEventArgs> CellEnter;
        public event EventHandler<CellEventArgs> RowEnter;
        public event EventHandler<CellEventArgs> RowLeave;
        public event EventHandler<CellCancelEventArgs> RowValidating;
        public event EventHandler ZoomFactorChanged;
        public event EventHandler<CellEventArgs> CellLeave;
        public event EventHandler<CellEventArgs> CellClick;
        public event EventHandler<CellEventArgs> CellDoubleClick;
        public event EventHandler<CellEventArgs> CellContentClick;
        public event EventHandler<CellEventArgs> CellContentDoubleClick;
        public event ScrollEventHandler Scroll;
        public event EventHandler<CellMouseEventArgs> CellMouseDown;
        public event EventHandler<CellMouseEventArgs> CellMouseUp;
        public event EventHandler<CellMouseEventArgs> CellMouseClick;
        public event EventHandler<CellMouseEventArgs> CellMouseDoubleClick;
        public event EventHandler<CellBeginEditEventArgs> CellBeginEdit;
        public event EventHandler<CellEndEditEventArgs> CellEndEdit;
        public event EventHandler<CellValidatingEventArgs> CellValidating;
        public event EventHandler<CellEventArgs> CellValidated;
        public event EventHandler<CellParsingEventArgs> CellParsing;
        public event EventHandler<CellFormattingEventArgs> CellFormatting;
        public event EventHandler<EditingControlShowingEventArgs> EditingControlShowing;
        public event EventHandler<DataErrorEventArgs> DataError;
        public event ClipboardOperatingEventHandler ClipboardOperating;
        public event EventHandler<MultiRowBindingCompleteEventArgs> DataBindingComplete;
        public event EventHandler CurrentCellDirtyStateChanged;
        public event EventHandler CurrentCellPositionChanged;
        /// <summary>Raised when the selection or the current cell changes.</summary>
        public event EventHandler SelectionChanged;
        public event EventHandler<RowsAddedEventArgs> RowsAdded;
        public event EventHandler<RowsRemovedEventArgs> RowsRemoved;

        protected virtual void OnCellValueChanged(CellEventArgs e) { var h = this.CellValueChanged; if (h != null) h(this, e); }
        protected virtual void OnCellEnter(CellEventArgs e) { var h = this.CellEnter; if (h != null) h(this, e); }
        protected virtual void OnCellLeave(CellEventArgs e) { var h = this.CellLeave; if (h != null) h(this, e); }
        protected virtual void OnCellClick(CellEventArgs e) { var h = this.CellClick; if (h != null) h(this, e); }
        protected virtual void OnCellDoubleClick(CellEventArgs e) { var h = this.CellDoubleClick; if (h != null) h(this, e); }
        protected virtual void OnCellContentClick(CellEventArgs e) { var h = this.CellContentClick; if (h != null) h(this, e); }
        protected virtual void OnCellMouseDown(CellMouseEventArgs e) { var h = this.CellMouseDown; if (h != null) h(this, e); }
        protected virtual void OnCellMouseUp(CellMouseEventArgs e) { var h = this.CellMouseUp; if (h != null) h(this, e); }
        protected virtual void OnCellBeginEdit(CellBeginEditEventArgs e) { var h = this.CellBeginEdit; if (h != null) h(this, e); }
        protected virtual void OnCellEndEdit(CellEndEditEventArgs e) { var h = this.CellEndEdit; if (h != null) h(this, e); }
        protected virtual void OnCellValidating(CellValidatingEventArgs e) { var h = this.CellValidating; if (h != null) h(this, e); }
        protected virtual void OnCellValidated(CellEventArgs e) { var h = this.CellValidated; if (h != null) h(this, e); }
        protected virtual void OnCellParsing(CellParsingEventArgs e) { var h = this.CellParsing; if (h != null) h(this, e); }
        protected virtual void OnCellFormatting(CellFormattingEventArgs e) { var h = this.CellFormatting; if (h != null) h(this, e); }
        protected virtual void OnEditingControlShowing(EditingControlShowingEventArgs e) { var h = this.EditingControlShowing; if (h != null) h(this, e); }
        protected virtual void OnDataError(DataErrorEventArgs e) { var h = this.DataError; if (h != null) h(this, e); }
        protected virtual void OnSelectionChanged(EventArgs e) { var h = this.SelectionChanged; if (h != null) h(this, e); }
        protected virtual void OnClipboardOperating(ClipboardOperationEventArgs e) { var h = this.ClipboardOperating; if (h != null) h(this, e); }

        internal bool RaiseClipboardOperating(ClipboardOperation operation)
        {
            var e = new ClipboardOperationEventArgs(operation);
            this.OnClipboardOperating(e);
            return !e.Cancel;
        }

        #endregion

        #region mouse, keys and painting

        private int HeaderHeight { get { return this.ColumnHeaders.Sum(s => Math.Max(s.Height, s.Cells.Count == 0 ? 0 : s.Cells.Max(c => c.Bottom))); } }
        private int RowHeight(Row r) { return Math.Max(Math.Max(r.Height, this.DefaultRowHeight), r.Cells.Count == 0 ? 0 : r.Cells.Max(c => c.Bottom)); }

        /// <summary>The cell under a client point, or null.</summary>
        public Cell HitTestCell(Point point)
        {
            var y = this.HeaderHeight;
            foreach (var row in this.Rows.List)
            {
                var h = this.RowHeight(row);
                if (point.Y >= y && point.Y < y + h)
                    return row.Cells.FirstOrDefault(c => c.Visible && c.Bounds.Contains(point.X, point.Y - y));
                y += h;
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var cell = this.HitTestCell(e.Location);
            if (cell == null) return;
            if (cell.Selectable && !(cell is HeaderCell)) this.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
            this.OnCellMouseDown(new CellMouseEventArgs(cell.RowIndex, cell.CellIndex, cell.Name, e));
            this.OnCellClick(new CellEventArgs(cell.RowIndex, cell.CellIndex, cell.Name));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var cell = this.HitTestCell(e.Location);
            if (cell == null) return;
            this.OnCellDoubleClick(new CellEventArgs(cell.RowIndex, cell.CellIndex, cell.Name));
            if (this.EditMode != EditMode.EditProgrammatically) this.BeginEdit(true);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Tab:
                case Keys.Enter:
                    if (this.IsCurrentCellInEditMode && !this.EndEdit()) return true;
                    return this.MoveCurrent((keyData & Keys.Shift) == Keys.Shift ? -1 : 1) || base.ProcessDialogKey(keyData);
                case Keys.Escape:
                    if (this.IsCurrentCellInEditMode) { this.CancelEdit(); return true; }
                    break;
                case Keys.F2:
                    if (this.EditMode != EditMode.EditProgrammatically) return this.BeginEdit(false);
                    break;
            }
            var action = this.ShortcutKeyManager.Find(keyData);
            if (action != null && action.CanExecute(this)) { action.Execute(this); return true; }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var y = 0;
            foreach (var s in this.ColumnHeaders) { PaintSection(g, s, y, false); y += Math.Max(s.Height, s.Cells.Count == 0 ? 0 : s.Cells.Max(c => c.Bottom)); }
            foreach (var row in this.Rows.List)
            {
                PaintSection(g, row, y, true);
                y += this.RowHeight(row);
                if (y > this.ClientSize.Height) break;
            }
        }

        private void PaintSection(Graphics g, Section s, int y, bool isRow)
        {
            foreach (var c in s.Cells.Where(c => c.Visible))
            {
                var rect = new Rectangle(c.Location.X, c.Location.Y + y, c.Width - 1, c.Height - 1);
                var style = c.Style ?? new CellStyle();
                var isCurrent = isRow && this.CurrentCell == c;
                var back = isCurrent ? SystemColors.Highlight : style.BackColor.IsEmpty ? (c is HeaderCell ? SystemColors.Control : this.BackColor) : style.BackColor;
                using (var b = new SolidBrush(back)) g.FillRectangle(b, rect);
                g.DrawRectangle(SystemPens.ControlDark, rect);
                var fore = isCurrent ? SystemColors.HighlightText : style.ForeColor.IsEmpty ? this.ForeColor : style.ForeColor;
                TextRenderer.DrawText(g, c.DisplayText, style.Font ?? this.Font, rect, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        #endregion
    }

    /// <summary>A cell that brings its own editing control.</summary>
    public interface IEditingCell
    {
        Control CreateEditingControl();
        object GetEditedValue(Control editingControl);
    }
}
