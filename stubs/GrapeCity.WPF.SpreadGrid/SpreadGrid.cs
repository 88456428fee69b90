// Stand-in for GrapeCity.Windows.SpreadGrid (GcSpreadGrid, rows, columns, cells, cell types, edit elements):
// a WPF Control keeping a grid of cell values (from ItemsSource through the columns' DataField/Binding, or set directly),
// the active cell, selection and the edit events the project's code overrides. Written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using GrapeCity.Windows.SpreadGrid.Editors;

[assembly: XmlnsDefinition("http://schemas.grapecity.com/windows/spreadgrid/2012", "GrapeCity.Windows.SpreadGrid")]

namespace GrapeCity.Windows.SpreadGrid
{
    /// <summary>How a cell shows and edits its value.</summary>
    public abstract class CellType : DependencyObject
    {
        public bool IsReadOnly { get; set; }
        /// <summary>Tells the grid the cell type's settings changed.</summary>
        public void UpdateProperties() { var h = this.PropertiesUpdated; if (h != null) h(this, EventArgs.Empty); }
        public event EventHandler PropertiesUpdated;
    }
    public class GeneralCellType : CellType { }
    public class TextCellType : CellType
    {
        public string Format { get; set; }
        public int MaxLength { get; set; }
        public GrapeCity.Windows.SpreadGrid.Editors.LengthUnit MaxLengthUnit { get; set; }
    }
    public class CheckBoxCellType : CellType { }
    public class NumberCellType : CellType
    {
        public GrapeCity.Windows.SpreadGrid.Editors.NumberFieldSet FieldSet { get; set; }
        public GrapeCity.Windows.SpreadGrid.Editors.NumberDisplayFieldSet DisplayFieldSet { get; set; }
        public CellButtonVisibility SpinButtonVisibility { get; set; }
    }

    public enum CellButtonVisibility { NotShown, Never, ShowAlways, ShowForCurrentCell, ShowForCurrentRow }
    public enum CellHorizontalAlignment { General, Left, Center, Right, Stretch }
    public enum CellVerticalAlignment { Top, Center, Bottom, Stretch }
    public enum AlignmentX { Left, Center, Right }
    public enum AlignmentY { Top, Center, Bottom }
    public enum GridArea { None, Cells, RowHeader, ColumnHeader, Corner }
    public enum SpreadArea { None, Cells, RowHeader, ColumnHeader, Corner }
    public enum CellRangeType { Cell, Row, Column, All, Columns, Sheet }
    public enum SelectionType { New, AddSelection, ExtendSelection }
    public enum AutoFitType { None, Cell, CellWithHeader, Header }

    /// <summary>The data a column shows: a binding on the row item.</summary>
    [TypeConverter(typeof(DataFieldConverter))]
    public abstract class DataField
    {
        internal abstract string Path { get; }
    }

    /// <summary>Data field given by a Binding (its Path is the item property).</summary>
    public class BindingDataField : DataField
    {
        public BindingDataField(BindingBase binding) { this.Binding = binding; }
        public BindingBase Binding { get; }
        internal override string Path { get { var b = this.Binding as Binding; return b == null || b.Path == null ? null : b.Path.Path; } }
    }

    /// <summary>Reads a property path written in XAML as a BindingDataField.</summary>
    public class DataFieldConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var s = value as string;
            return s != null ? new BindingDataField(new Binding(s)) : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>A header cell of the row or column header area.</summary>
    public class HeaderCell
    {
        public string Text { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
        public BorderLine BorderTop { get; set; }
        public BorderLine BorderBottom { get; set; }
        public BorderLine BorderLeft { get; set; }
        public BorderLine BorderRight { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
    }

    /// <summary>Header cells by [row, column].</summary>
    public class HeaderCellCollection
    {
        private readonly Dictionary<long, HeaderCell> cells = new Dictionary<long, HeaderCell>();
        public bool IsVisible { get; set; } = true;
        /// <summary>Header rows by index (their heights).</summary>
        public HeaderRowCollection Rows { get; } = new HeaderRowCollection();
        public int RowCount { get; set; } = 1;
        public int ColumnCount { get; set; } = 1;
        public HeaderCell this[int row, int column]
        {
            get
            {
                var key = ((long)row << 32) | (uint)column;
                HeaderCell c;
                if (!this.cells.TryGetValue(key, out c)) { c = new HeaderCell(); this.cells[key] = c; }
                return c;
            }
        }
    }

    /// <summary>Header rows, created on first access.</summary>
    public sealed class HeaderRowCollection
    {
        private readonly Dictionary<int, Row> store = new Dictionary<int, Row>();
        public Row this[int index]
        {
            get { Row r; if (!this.store.TryGetValue(index, out r)) { r = new Row { Index = index }; this.store[index] = r; } return r; }
        }
    }

    /// <summary>Editing commands of a grid (copy/paste of the selected ranges).</summary>
    public class SpreadEditCommands
    {
        internal SpreadEditCommands(GcSpreadGrid owner)
        {
            this.Copy = new SpreadCommand(_ => owner.CopySelection());
            this.Cut = new SpreadCommand(_ => { owner.CopySelection(); owner.ClearSelection(); });
            this.Paste = new SpreadCommand(_ => owner.PasteAtActiveCell(Clipboard.GetText()));
            this.Clear = new SpreadCommand(_ => owner.ClearSelection());
        }
        public System.Windows.Input.ICommand Copy { get; }
        public System.Windows.Input.ICommand Cut { get; }
        public System.Windows.Input.ICommand Paste { get; }
        public System.Windows.Input.ICommand Clear { get; }
    }

    /// <summary>Moves of the active cell.</summary>
    public class SpreadNavigationCommands
    {
        internal SpreadNavigationCommands(GcSpreadGrid owner)
        {
            this.MoveToFirstRow = new SpreadCommand(_ => { if (owner.RowCount > 0) owner.ActiveCellPosition = new CellPosition(0, Math.Max(0, owner.ActiveColumnIndex)); });
            this.MoveToFirstInCurrentRow = new SpreadCommand(_ => { if (owner.ActiveRowIndex >= 0) owner.ActiveCellPosition = new CellPosition(owner.ActiveRowIndex, 0); });
        }
        public System.Windows.Input.ICommand MoveToFirstRow { get; }
        public System.Windows.Input.ICommand MoveToFirstInCurrentRow { get; }
    }

    internal sealed class SpreadCommand : System.Windows.Input.ICommand
    {
        private readonly Action<object> run;
        public SpreadCommand(Action<object> run) { this.run = run; }
        public bool CanExecute(object parameter) { return true; }
        public void Execute(object parameter) { this.run(parameter); }
        public event EventHandler CanExecuteChanged { add { } remove { } }
    }

    public class InitializingNewItemEventArgs : EventArgs
    {
        public InitializingNewItemEventArgs(object newItem) { this.NewItem = newItem; }
        public object NewItem { get; }
    }

    public class SelectionChangingEventArgs : EventArgs
    {
        public SelectionChangingEventArgs(IList<CellRange> activeSelection) { this.ActiveSelection = new ReadOnlyCollection<CellRange>(activeSelection); }
        /// <summary>The new selection and the selection it replaces.</summary>
        public SelectionChangingEventArgs(IList<CellRange> activeSelection, IList<CellRange> oldSelection) : this(activeSelection) { this.OldSelection = new ReadOnlyCollection<CellRange>(oldSelection); }
        public ReadOnlyCollection<CellRange> ActiveSelection { get; }
        public ReadOnlyCollection<CellRange> OldSelection { get; }
        public bool Cancel { get; set; }
    }
    public class DateTimeCellType : CellType { }
    public class ButtonCellType : CellType { public string Content { get; set; } }
    public class ComboBoxCellType : CellType
    {
        public IEnumerable ItemsSource { get; set; }
        public string ContentPath { get; set; }
        public string SelectedValuePath { get; set; }
        public bool IsEditable { get; set; }
    }

    /// <summary>Background of alternating rows.</summary>
    public class AlternatingRow : DependencyObject
    {
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
    }

    /// <summary>A cell position.</summary>
    public struct CellPosition
    {
        public CellPosition(int row, int column) : this() { this.Row = row; this.Column = column; }
        public int Row { get; set; }
        public int Column { get; set; }
        public static readonly CellPosition Empty = new CellPosition(-1, -1);
        public bool IsEmpty { get { return this.Row < 0 || this.Column < 0; } }
    }

    /// <summary>A rectangular range of cells.</summary>
    public class CellRange
    {
        public CellRange(int row, int column, int rowCount, int columnCount) { this.Row = row; this.Column = column; this.RowCount = rowCount; this.ColumnCount = columnCount; }
        /// <summary>Whole rows (column -1), whole columns (row -1), everything, or cells.</summary>
        public CellRangeType RangeType { get { return this.Row < 0 && this.Column < 0 ? CellRangeType.All : this.Column < 0 ? CellRangeType.Row : this.Row < 0 ? CellRangeType.Column : CellRangeType.Cell; } }
        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }
        public bool Contains(int row, int column) { return row >= this.Row && row < this.Row + this.RowCount && column >= this.Column && column < this.Column + this.ColumnCount; }
    }

    /// <summary>A column: header, data binding and cell type.</summary>
    public class Column : DependencyObject
    {
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(Column), new PropertyMetadata(true));
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(Column), new PropertyMetadata(64d));
        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }
        public double Width { get { return (double)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
        public DataField DataField { get; set; }
        public BindingBase Binding { get; set; }
        public CellType CellType { get; set; }
        public object Header { get; set; }
        public string Name { get; set; }
        public bool IsLocked { get; set; }
        public bool Locked { get { return this.IsLocked; } set { this.IsLocked = value; } }
        public Brush Background { get; set; }
        public BorderLine BorderLeft { get; set; }
        public BorderLine BorderRight { get; set; }
        public int Index { get; internal set; }

        internal string Path
        {
            get
            {
                var b = this.Binding as Binding;
                if (b != null && b.Path != null && !string.IsNullOrEmpty(b.Path.Path)) return b.Path.Path;
                return this.DataField == null ? null : this.DataField.Path;
            }
        }
    }

    public class ColumnCollection : ObservableCollection<Column>
    {
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            for (int i = 0; i < this.Count; i++) this[i].Index = i;
            base.OnCollectionChanged(e);
        }
        public Column this[string name] { get { return this.FirstOrDefault(c => c.Name == name || c.Path == name); } }
        /// <summary>Adds count new columns at the end.</summary>
        public void Add(int count) { for (int i = 0; i < count; i++) this.Add(new Column()); }
    }

    /// <summary>A row; DataItem is the bound item, if any.</summary>
    public class Row
    {
        public object DataItem { get; internal set; }
        public int Index { get; internal set; }
        public bool IsVisible { get; set; } = true;
        public double Height { get; set; } = 20;
        public object Header { get; set; }
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
        /// <summary>Locked state (null: taken from the column).</summary>
        public bool? Locked { get; set; }
        public BorderLine BorderTop { get; set; }
        public BorderLine BorderBottom { get; set; }
        internal GcSpreadGrid Owner { get; set; }
        /// <summary>The row's cells (by column index).</summary>
        public RowCellCollection Cells { get { return new RowCellCollection(this.Owner, this.Index); } }
    }

    public class RowCellCollection
    {
        private readonly GcSpreadGrid owner; private readonly int row;
        internal RowCellCollection(GcSpreadGrid owner, int row) { this.owner = owner; this.row = row; }
        public Cell this[int column] { get { return this.owner.Cells[this.row, column]; } }
        public int Count { get { return this.owner.ColumnCount; } }
    }

    public class RowCollection : Collection<Row>
    {
        internal GcSpreadGrid Owner { get; set; }

        /// <summary>Removes count rows from index: the bound items from the ItemsSource list, or the unbound rows with their values.</summary>
        public void Remove(int index, int count)
        {
            if (this.Owner != null) this.Owner.RemoveRows(index, count);
        }
    }

    /// <summary>A cell: reads/writes the bound item's property, else its own stored value.</summary>
    public class Cell
    {
        private readonly GcSpreadGrid owner;
        internal Cell(GcSpreadGrid owner, int row, int column) { this.owner = owner; this.RowIndex = row; this.ColumnIndex = column; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public Column Column { get { return this.owner.Columns[this.ColumnIndex]; } }
        public object Value { get { return this.owner.GetCellValue(this.RowIndex, this.ColumnIndex); } set { this.owner.SetCellValue(this.RowIndex, this.ColumnIndex, value); } }
        /// <summary>The value as text; setting it stores the text as the cell's value.</summary>
        public string Text { get { return Convert.ToString(this.Value); } set { this.Value = value; } }
        public CellType CellType { get { return this.owner.GetCellType(this.RowIndex, this.ColumnIndex); } set { this.owner.SetCellType(this.RowIndex, this.ColumnIndex, value); } }
        public CellType InheritedCellType { get { return this.CellType ?? this.Column.CellType ?? new TextCellType(); } }
        /// <summary>Locked state (null: taken from the row, then the column).</summary>
        public bool? Locked { get; set; }
        /// <summary>Whether the cell is locked, its own state first, then its row's, then its column's.</summary>
        internal bool IsLockedInherited { get { return this.Locked ?? this.owner.Rows[this.RowIndex].Locked ?? this.Column.IsLocked; } }
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
        public BorderLine BorderLine { get; set; }
        public BorderLine BorderLeft { get; set; }
        public BorderLine BorderRight { get; set; }
        public BorderLine BorderTop { get; set; }
        public BorderLine BorderBottom { get; set; }
        public BorderLineStyle BorderLineStyle { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
        public bool IsReadOnly { get; set; }
        public CellPosition Position { get { return new CellPosition(this.RowIndex, this.ColumnIndex); } }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
    }

    public class BorderLine { public BorderLine() { } public BorderLine(Color color, BorderLineStyle style) { this.Color = color; this.Style = style; } public Color Color { get; set; } public BorderLineStyle Style { get; set; } }
    public enum BorderLineStyle { None, Thin, Medium, Thick, Dashed, Dotted, Double, Hair }

    /// <summary>Access to cells by [row, column].</summary>
    public class CellCollection
    {
        private readonly GcSpreadGrid owner;
        private readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();
        internal CellCollection(GcSpreadGrid owner) { this.owner = owner; }
        public Cell this[int row, int column]
        {
            get
            {
                if (row < 0 || column < 0 || row >= this.owner.RowCount || column >= this.owner.ColumnCount) throw new ArgumentOutOfRangeException();
                var key = ((long)row << 32) | (uint)column;
                Cell c;
                if (!this.cells.TryGetValue(key, out c)) { c = new Cell(this.owner, row, column); this.cells[key] = c; }
                return c;
            }
        }
        internal void Clear() { this.cells.Clear(); }
    }

    /// <summary>Where a point of the grid falls.</summary>
    public enum HitTestArea { None, Cell, ColumnHeader, RowHeader, Corner }
    public class CellHitTestInfo : HitTestInfo
    {
        public SpreadArea Area { get; set; }
    }

    public class HitTestInfo
    {
        public HitTestArea HitTestArea { get; set; }
        public int RowIndex { get; set; } = -1;
        public int ColumnIndex { get; set; } = -1;
    }

    public class EditElementShowingEventArgs : EventArgs
    {
        public EditElementShowingEventArgs(FrameworkElement editElement) { this.EditElement = editElement; }
        public FrameworkElement EditElement { get; private set; }
    }

    public class SpreadCellEditEndingEventArgs : EventArgs
    {
        public SpreadCellEditEndingEventArgs(bool cancelled) { this.EditAction = cancelled ? SpreadEditAction.Cancel : SpreadEditAction.Commit; }
        public SpreadEditAction EditAction { get; }
        public bool Cancel { get; set; }
    }

    public enum SpreadEditAction { Commit, Cancel }

    public class SpreadCellEditEndedEventArgs : EventArgs
    {
        public SpreadCellEditEndedEventArgs(int row, int column) { this.Row = row; this.Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public class RowCollectionChangedEventArgs : SpreadCollectionChangedEventArgs
    {
        public RowCollectionChangedEventArgs(NotifyCollectionChangedAction action) : base(ToSpreadAction(action), -1, -1, 0) { this.Action = action; }
        internal RowCollectionChangedEventArgs(NotifyCollectionChangedEventArgs e)
            : base(e.Action == NotifyCollectionChangedAction.Move ? CollectionChangedAction.Reset : ToSpreadAction(e.Action), e.OldStartingIndex, e.NewStartingIndex,
                   Math.Max(e.NewItems == null ? 0 : e.NewItems.Count, e.OldItems == null ? 0 : e.OldItems.Count))
        { this.Action = e.Action; }
        public new NotifyCollectionChangedAction Action { get; }
        // 元データ側の並べ替え（Move）は、グリッドが行を組み直したこと（Reset）として伝える（グリッド上の行移動ではないため）
        private static CollectionChangedAction ToSpreadAction(NotifyCollectionChangedAction a) { return a == NotifyCollectionChangedAction.Move ? CollectionChangedAction.Move : (CollectionChangedAction)(int)a; }
    }

    /// <summary>Action of a change of the grid's rows or columns.</summary>
    public enum CollectionChangedAction { Add = 0, Remove = 1, Replace = 2, Move = 3, Reset = 4 }

    /// <summary>A change of the grid's rows or columns: action, old/new starting index and the number of rows moved/added/removed.</summary>
    public class SpreadCollectionChangedEventArgs : EventArgs
    {
        public SpreadCollectionChangedEventArgs(CollectionChangedAction action, int oldStartingIndex, int newStartingIndex, int count)
        { this.Action = action; this.OldStartingIndex = oldStartingIndex; this.NewStartingIndex = newStartingIndex; this.Count = count; }
        public CollectionChangedAction Action { get; }
        public int OldStartingIndex { get; }
        public int NewStartingIndex { get; }
        public int Count { get; }
    }

    /// <summary>What ClearRange empties.</summary>
    public enum ClipboardCopyOptions { None, All }

    /// <summary>Where ShowCell brings a cell into view.</summary>
    public enum VerticalPosition { Top, Center, Bottom, Nearest }
    public enum HorizontalPosition { Left, Center, Right, Nearest }

    /// <summary>The grid.</summary>
    public class GcSpreadGrid : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(GcSpreadGrid),
            new PropertyMetadata(null, (d, e) => ((GcSpreadGrid)d).OnItemsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));
        public static readonly DependencyProperty AutoGenerateColumnsProperty = DependencyProperty.Register("AutoGenerateColumns", typeof(bool), typeof(GcSpreadGrid), new PropertyMetadata(true));

        private readonly Dictionary<long, object> values = new Dictionary<long, object>();
        private readonly Dictionary<long, CellType> cellTypes = new Dictionary<long, CellType>();
        private int unboundRowCount;

        public GcSpreadGrid()
        {
            this.Columns = new ColumnCollection();
            this.Rows = new RowCollection { Owner = this };
            this.Cells = new CellCollection(this);
            this.AlternatingRows = new ObservableCollection<AlternatingRow>();
            this.selectedRanges = new List<CellRange>();
            this.ColumnHeader = new HeaderCellCollection();
            this.RowHeader = new HeaderCellCollection();
            this.EditCommands = new SpreadEditCommands(this);
            this.NavigationCommands = new SpreadNavigationCommands(this);
            this.ActiveCellPosition = CellPosition.Empty;
        }

        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public bool AutoGenerateColumns { get { return (bool)GetValue(AutoGenerateColumnsProperty); } set { SetValue(AutoGenerateColumnsProperty, value); } }
        public ColumnCollection Columns { get; }
        public RowCollection Rows { get; }
        public CellCollection Cells { get; }
        public ObservableCollection<AlternatingRow> AlternatingRows { get; }
        private readonly List<CellRange> selectedRanges;
        public ReadOnlyCollection<CellRange> SelectedRanges { get { return new ReadOnlyCollection<CellRange>(this.selectedRanges); } }
        public HeaderCellCollection ColumnHeader { get; }
        public HeaderCellCollection RowHeader { get; }
        /// <summary>Header cells of the top-left corner.</summary>
        public HeaderCellCollection CornerHeader { get; } = new HeaderCellCollection();
        /// <summary>The cell at [row, column].</summary>
        public Cell this[int row, int column] { get { return this.Cells[row, column]; } }
        public SpreadEditCommands EditCommands { get; }
        public SpreadNavigationCommands NavigationCommands { get; }
        public int FrozenColumnCount { get; set; }
        public int FrozenRowCount { get; set; }
        public AutoFitType AutoFitType { get; set; }
        public bool CanUserAddRows { get; set; }
        public bool CanUserSortColumns { get; set; }
        public bool CanUserFilterColumns { get; set; }
        public bool Locked { get; set; }

        /// <summary>Index of the new-item row shown when CanUserAddRows (after the last row), else -1.</summary>
        public int NewRowIndex { get { return this.CanUserAddRows ? this.RowCount : -1; } }

        /// <summary>The data item of the active row.</summary>
        public object SelectedItem
        {
            get { var r = this.ActiveRowIndex; return r >= 0 && r < this.RowCount ? this.Rows[r].DataItem : null; }
            set { var i = this.Rows.ToList().FindIndex(r => Equals(r.DataItem, value)); this.ActiveCellPosition = i < 0 ? CellPosition.Empty : new CellPosition(i, Math.Max(0, this.ActiveColumnIndex)); }
        }

        /// <summary>The data items of the rows touched by the selection (or of the active row).</summary>
        public IList SelectedItems
        {
            get
            {
                var rows = this.selectedRanges.Count == 0 ? (this.ActiveRowIndex >= 0 ? new[] { this.ActiveRowIndex } : new int[0])
                    : this.selectedRanges.SelectMany(r => r.Row < 0 ? Enumerable.Range(0, this.RowCount) : Enumerable.Range(r.Row, r.RowCount)).Distinct().OrderBy(i => i).ToArray();
                return rows.Where(i => i < this.RowCount).Select(i => this.Rows[i].DataItem).ToList();
            }
        }

        /// <summary>Selects a range, replacing or adding to the selection.</summary>
        public void Select(CellRange range, SelectionType type)
        {
            var changing = new SelectionChangingEventArgs(new List<CellRange> { range });
            var h = this.SelectionChanging;
            if (h != null) h(this, changing);
            if (changing.Cancel) return;
            if (type == SelectionType.New) this.selectedRanges.Clear();
            this.selectedRanges.Add(range);
            var c = this.SelectionChanged;
            if (c != null) c(this, EventArgs.Empty);
        }

        public event EventHandler<SelectionChangingEventArgs> SelectionChanging;
        public event EventHandler SelectionChanged;
        public event EventHandler<InitializingNewItemEventArgs> InitializingNewItem;

        /// <summary>Empties the cells of a range.</summary>
        public void ClearRange(int row, int column, int rowCount, int columnCount)
        {
            for (int r = Math.Max(0, row); r < Math.Min(this.RowCount, row < 0 ? this.RowCount : row + rowCount); r++)
                for (int c = Math.Max(0, column); c < Math.Min(this.ColumnCount, column < 0 ? this.ColumnCount : column + columnCount); c++)
                    if (!this.Cells[r, c].IsLockedInherited) this.Cells[r, c].Value = null;
        }

        /// <summary>Empties the cells of a range (All: their values and their own colours).</summary>
        public void ClearRange(int row, int column, int rowCount, int columnCount, ClipboardCopyOptions options)
        {
            if (options == ClipboardCopyOptions.None) return;
            this.ClearRange(row, column, rowCount, columnCount);
            for (int r = Math.Max(0, row); r < Math.Min(this.RowCount, row < 0 ? this.RowCount : row + rowCount); r++)
                for (int c = Math.Max(0, column); c < Math.Min(this.ColumnCount, column < 0 ? this.ColumnCount : column + columnCount); c++)
                    if (!this.Cells[r, c].IsLockedInherited) { this.Cells[r, c].Background = null; this.Cells[r, c].Foreground = null; }
        }

        /// <summary>Removes rows: bound items from the ItemsSource list, else unbound rows (later rows move up with their values).</summary>
        internal void RemoveRows(int index, int count)
        {
            if (index < 0 || count <= 0 || index >= this.RowCount) return;
            count = Math.Min(count, this.RowCount - index);
            var list = this.ItemsSource as IList;
            if (this.ItemsSource != null)
            {
                if (list == null || list.IsFixedSize || list.IsReadOnly) return;
                for (int i = 0; i < count; i++) list.RemoveAt(index);
                if (!(list is INotifyCollectionChanged)) this.RebuildRows();
                return;
            }
            foreach (var d in new IDictionary[] { this.values, this.cellTypes })
            {
                var moved = new Dictionary<long, object>();
                foreach (DictionaryEntry kv in d)
                {
                    var key = (long)kv.Key; int r = (int)(key >> 32); int c = (int)(uint)key;
                    if (r < index) moved[key] = kv.Value; else if (r >= index + count) moved[Key(r - count, c)] = kv.Value;
                }
                d.Clear();
                foreach (var kv in moved) d[kv.Key] = kv.Value;
            }
            this.unboundRowCount -= count;
            this.RebuildRows();
        }

        /// <summary>Tab/line separated text of a range, as copied to the clipboard.</summary>
        public string GetClip(int row, int column, int rowCount, int columnCount)
        {
            var lines = new List<string>();
            for (int r = Math.Max(0, row); r < Math.Min(this.RowCount, row < 0 ? this.RowCount : row + rowCount); r++)
            {
                var cells = new List<string>();
                for (int c = Math.Max(0, column); c < Math.Min(this.ColumnCount, column < 0 ? this.ColumnCount : column + columnCount); c++) cells.Add(this.Cells[r, c].Text);
                lines.Add(string.Join("\t", cells));
            }
            return string.Join("\r\n", lines) + (lines.Count > 0 ? "\r\n" : string.Empty);
        }

        internal void CopySelection()
        {
            var text = string.Concat(this.selectedRanges.Select(r => this.GetClip(r.Row, r.Column, r.RowCount, r.ColumnCount)));
            if (text.Length > 0) Clipboard.SetText(text);
        }

        internal void ClearSelection() { foreach (var r in this.selectedRanges) this.ClearRange(r.Row, r.Column, r.RowCount, r.ColumnCount); }

        internal void PasteAtActiveCell(string text)
        {
            var p = this.ActiveCellPosition;
            if (p.IsEmpty || string.IsNullOrEmpty(text)) return;
            var lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            for (int i = 0; i < lines.Length && p.Row + i < this.RowCount; i++)
            {
                var parts = lines[i].Split('\t');
                for (int j = 0; j < parts.Length && p.Column + j < this.ColumnCount; j++)
                    if (!this.Cells[p.Row + i, p.Column + j].IsLockedInherited) this.Cells[p.Row + i, p.Column + j].Value = parts[j];
            }
        }

        /// <summary>Ends cell editing (commit keeps the edited value).</summary>
        public bool CommitCellEdit(bool commit) { this.EndEdit(!commit); return true; }

        /// <summary>Ends row editing; a new item added through the new row is announced by InitializingNewItem.</summary>
        public bool CommitRowEdit(bool commit)
        {
            this.EndEdit(!commit);
            return true;
        }

        /// <summary>Adds a new item to an IList ItemsSource and announces it.</summary>
        public object AddNewItem()
        {
            var list = this.ItemsSource as IList;
            if (list == null || list.IsFixedSize || list.IsReadOnly) return null;
            var type = list.GetType().GetGenericArguments().FirstOrDefault();
            if (type == null) return null;
            var item = Activator.CreateInstance(type);
            var h = this.InitializingNewItem;
            if (h != null) h(this, new InitializingNewItemEventArgs(item));
            list.Add(item);
            if (!(list is INotifyCollectionChanged)) this.RebuildRows();
            return item;
        }
        public FrameworkElement EditElement { get; private set; }

        public int ColumnCount
        {
            get { return this.Columns.Count; }
            set { while (this.Columns.Count < value) this.Columns.Add(new Column()); while (this.Columns.Count > value) this.Columns.RemoveAt(this.Columns.Count - 1); }
        }

        public int RowCount
        {
            get { return this.Rows.Count; }
            set
            {
                if (this.ItemsSource != null) return;
                this.unboundRowCount = Math.Max(0, value);
                this.RebuildRows();
            }
        }

        public CellPosition ActiveCellPosition { get; set; }
        public int ActiveRowIndex { get { return this.ActiveCellPosition.Row; } set { this.ActiveCellPosition = new CellPosition(value, Math.Max(0, this.ActiveColumnIndex)); } }
        public int ActiveColumnIndex { get { return this.ActiveCellPosition.Column; } set { this.ActiveCellPosition = new CellPosition(Math.Max(0, this.ActiveRowIndex), value); } }
        public Cell ActiveCell { get { var p = this.ActiveCellPosition; return p.IsEmpty || p.Row >= this.RowCount || p.Column >= this.ColumnCount ? null : this.Cells[p.Row, p.Column]; } }

        #region data

        private void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            var o = oldValue as INotifyCollectionChanged;
            if (o != null) o.CollectionChanged -= this.ItemsChanged;
            var n = newValue as INotifyCollectionChanged;
            if (n != null) n.CollectionChanged += this.ItemsChanged;
            if (newValue != null && this.AutoGenerateColumns && this.Columns.Count == 0)
            {
                var first = newValue.Cast<object>().FirstOrDefault();
                if (first != null) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(first)) this.Columns.Add(new Column { DataField = new BindingDataField(new Binding(p.Name)), Name = p.Name, Header = p.Name });
            }
            this.RebuildRows();
        }

        private void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RebuildRows();
            var h = this.RowCollectionChanged;
            if (h != null) h(this, new RowCollectionChangedEventArgs(e));
        }

        internal void RebuildRows()
        {
            this.Rows.Clear();
            this.Cells.Clear();
            var items = this.ItemsSource;
            if (items != null)
            {
                foreach (var item in items) this.Rows.Add(new Row { DataItem = item, Index = this.Rows.Count, Owner = this });
            }
            else
            {
                for (int i = 0; i < this.unboundRowCount; i++) this.Rows.Add(new Row { Index = i, Owner = this });
            }
            if (this.ActiveRowIndex >= this.Rows.Count) this.ActiveCellPosition = CellPosition.Empty;
        }

        private static long Key(int row, int column) { return ((long)row << 32) | (uint)column; }

        internal object GetCellValue(int row, int column)
        {
            var item = this.Rows[row].DataItem;
            var path = this.Columns[column].Path;
            if (item != null && !string.IsNullOrEmpty(path))
            {
                var p = TypeDescriptor.GetProperties(item).Find(path, false);
                return p == null ? null : p.GetValue(item);
            }
            object v;
            return this.values.TryGetValue(Key(row, column), out v) ? v : null;
        }

        internal void SetCellValue(int row, int column, object value)
        {
            var item = this.Rows[row].DataItem;
            var path = this.Columns[column].Path;
            if (item != null && !string.IsNullOrEmpty(path))
            {
                var p = TypeDescriptor.GetProperties(item).Find(path, false);
                if (p != null && !p.IsReadOnly)
                {
                    var target = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(item, value == null || target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target));
                }
                return;
            }
            this.values[Key(row, column)] = value;
        }

        internal CellType GetCellType(int row, int column) { CellType t; return this.cellTypes.TryGetValue(Key(row, column), out t) ? t : null; }
        internal void SetCellType(int row, int column, CellType type) { this.cellTypes[Key(row, column)] = type; }

        #endregion

        #region editing

        /// <summary>Shows the editor of the active cell.</summary>
        public bool BeginEdit()
        {
            var cell = this.ActiveCell;
            if (cell == null || cell.IsLockedInherited || cell.IsReadOnly) return false;
            var type = cell.InheritedCellType;
            FrameworkElement element;
            if (type is CheckBoxCellType) element = new CheckBoxEditElement { IsChecked = cell.Value as bool? };
            else if (type is ComboBoxCellType) element = new GcComboBox { ItemsSource = ((ComboBoxCellType)type).ItemsSource, SelectedValuePath = ((ComboBoxCellType)type).SelectedValuePath, SelectedValue = cell.Value };
            else element = new TextEditElement { Text = cell.Text };
            this.EditElement = element;
            this.OnEditElementShowing(new EditElementShowingEventArgs(element));
            return true;
        }

        /// <summary>Ends editing, writing the editor's value to the cell unless cancelled.</summary>
        public void EndEdit(bool cancel = false)
        {
            var element = this.EditElement;
            var cell = this.ActiveCell;
            if (element == null || cell == null) return;
            var ending = new SpreadCellEditEndingEventArgs(cancel);
            this.OnCellEditEnding(ending);
            if (ending.Cancel) return;
            if (!cancel)
            {
                if (element is CheckBoxEditElement) cell.Value = ((CheckBoxEditElement)element).IsChecked;
                else if (element is GcComboBox) cell.Value = ((GcComboBox)element).SelectedValue;
                else if (element is TextEditElement) cell.Value = ((TextEditElement)element).Text;
            }
            this.EditElement = null;
            var h = this.CellEditEnded;
            if (h != null) h(this, new SpreadCellEditEndedEventArgs(cell.RowIndex, cell.ColumnIndex));
        }

        protected virtual void OnEditElementShowing(EditElementShowingEventArgs e) { var h = this.EditElementShowing; if (h != null) h(this, e); }
        protected virtual void OnCellEditEnding(SpreadCellEditEndingEventArgs e) { var h = this.CellEditEnding; if (h != null) h(this, e); }
        protected virtual void OnCheckBoxCellChecked(RoutedEventArgs e) { var h = this.CheckBoxCellChecked; if (h != null) h(this, e); }
        protected virtual void OnCheckBoxCellUnchecked(RoutedEventArgs e) { var h = this.CheckBoxCellUnchecked; if (h != null) h(this, e); }
        protected virtual void OnComboBoxCellSelectedChanged(SelectionChangedEventArgs e) { var h = this.ComboBoxCellSelectionChanged; if (h != null) h(this, e); }

        public event EventHandler<EditElementShowingEventArgs> EditElementShowing;
        public event EventHandler<SpreadCellEditEndingEventArgs> CellEditEnding;
        public event EventHandler<SpreadCellEditEndedEventArgs> CellEditEnded;
        public event EventHandler<RowCollectionChangedEventArgs> RowCollectionChanged;
        public event RoutedEventHandler CheckBoxCellChecked;
        public event RoutedEventHandler CheckBoxCellUnchecked;
        public event SelectionChangedEventHandler ComboBoxCellSelectionChanged;

        #endregion

        /// <summary>Scrolls a cell into view (nothing to scroll in the stand-in).</summary>
        public void ShowCell(int row, int column) { }
        public void ShowCell(int row, int column, VerticalPosition verticalPosition, HorizontalPosition horizontalPosition) { this.ShowCell(row, column); }
        public void Refresh() { this.InvalidateVisual(); }
        public void RefreshCellValue() { this.InvalidateVisual(); }

        /// <summary>Cell under a point, from the columns' widths and the rows' heights.</summary>
        public HitTestInfo HitTest(Point point)
        {
            var info = new CellHitTestInfo();
            double y = 0;
            for (int r = 0; r < this.Rows.Count; r++) { y += this.Rows[r].Height; if (point.Y < y) { info.RowIndex = r; break; } }
            double x = 0;
            for (int c = 0; c < this.Columns.Count; c++) { x += this.Columns[c].Width; if (point.X < x) { info.ColumnIndex = c; break; } }
            info.HitTestArea = info.RowIndex >= 0 && info.ColumnIndex >= 0 ? HitTestArea.Cell : HitTestArea.None;
            info.Area = info.HitTestArea == HitTestArea.Cell ? SpreadArea.Cells : SpreadArea.None;
            return info;
        }
    }
}

namespace GrapeCity.Windows.SpreadGrid.Editors
{
    public enum LengthUnit { Char, Byte, TextElement }

    /// <summary>Input pattern of a number cell type.</summary>
    public class NumberFieldSet
    {
        public NumberFieldSet() { }
        public NumberFieldSet(string pattern) { this.Pattern = pattern; }
        public string Pattern { get; set; }
        public int IntegerMaxDigits { get; set; } = 15;
        public int DecimalMaxDigits { get; set; }
    }

    /// <summary>Display pattern of a number cell type, e.g. "###,##0.00,,,-,".</summary>
    public class NumberDisplayFieldSet
    {
        public NumberDisplayFieldSet() { }
        public NumberDisplayFieldSet(string pattern) { this.Pattern = pattern; }
        public string Pattern { get; set; }
    }

    /// <summary>Text editor of a cell.</summary>
    public class TextEditElement : TextBox { }

    /// <summary>Check box editor of a cell.</summary>
    public class CheckBoxEditElement : CheckBox { }

    /// <summary>Combo box editor of a cell.</summary>
    public class GcComboBox : ComboBox { }
}

namespace GrapeCity.Windows.SpreadGrid.Presenters
{
    /// <summary>The scaled panel holding the cells.</summary>
    public class ManipulationContainer : Panel { }

    /// <summary>Drop-down list of a column header filter.</summary>
    public class ColumnDropDownList : ListBox { }
}
