// Stand-in for Infragistics.Windows.DataPresenter (XamDataGrid and its data model): records built from DataSource,
// fields and cells reading/writing the data items' properties, active record/cell, selection and the grid commands
// the project's code executes. Written from the project's callers; draws nothing of its own (plain Control).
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
using System.Windows.Input;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter
{
    public enum GroupByAreaLocation { Default, AboveDataArea, BelowDataArea, None }
    public enum LabelClickAction { Default, Nothing, SelectClickedField, SelectField, SortByOneFieldOnly, SortByMultipleFields, SortByOneFieldOnlyTriState, SortByMultipleFieldsTriState }
    public enum CellClickAction { Default, EnterEditModeIfAllowed, EditCell, EditAndSelectText, SelectCell, SelectRecord }
    public enum RecordSelectorNumberType { Default, None, CurrentIndexInData, DataItemIndex, RecordIndex, VisibleIndex }
    public enum RecordSelectorNumberFormat { Default, IndexPlus1, RecordNumberOnly, RecordNumberAndIcons }
    public enum AllowFieldMoving { Default, No, Yes, WithinLogicalRow, WithinLogicalColumn }
    public enum AllowRecordFixing { Default, No, Top, Bottom, TopOrBottom }
    public enum HeaderPlacement { Default, OnTopOnly, OnRecordBreak, OnTopOnlyNoFixing }
    public enum FilterUIType { Default, FilterRecord, LabelIcons }
    public enum AutoArrangeCells { Default, Never, FieldsByColumn, FieldsByRow, LeftToRight, TopToBottom }
    public enum BindingType { Unbound, Unspecified, Binding, UseNameBinding, UseAlternateBinding }
    public enum DataRecordCellArea { None }
    [Flags] public enum AllowClipboardOperations { None = 0, Copy = 1, Cut = 2, Paste = 4, ClearContents = 8, All = 15 }
    public enum FilterLabelIconDropDownType { Default, SingleSelect, MultiSelectExcelStyle, ExcelStyleFilteringWithCustom }
    public enum RecordSelectorLocation { Default, None, FixedLeft, LeftOfCellArea, RightOfCellArea, AboveCellArea, BelowCellArea }
    public enum DataItemUpdateTrigger { Default, OnCellValueChange, OnCellEndEdit, OnRecordEndEdit }
    public enum UpdateMode { OnCellChange, OnCellChangeOrLostFocus, OnRecordChange, OnRecordChangeOrLostFocus, OnUpdate }

    /// <summary>Routed commands of the grid.</summary>
    public static class DataPresenterCommands
    {
        private static RoutedCommand C(string name) { return new RoutedCommand(name, typeof(DataPresenterCommands)); }
        public static readonly RoutedCommand CellNextByTab = C("CellNextByTab");
        public static readonly RoutedCommand CellPreviousByTab = C("CellPreviousByTab");
        public static readonly RoutedCommand CellAbove = C("CellAbove");
        public static readonly RoutedCommand CellBelow = C("CellBelow");
        public static readonly RoutedCommand CellLeft = C("CellLeft");
        public static readonly RoutedCommand CellRight = C("CellRight");
        public static readonly RoutedCommand CellFirstInRecord = C("CellFirstInRecord");
        public static readonly RoutedCommand CellLastInRecord = C("CellLastInRecord");
        public static readonly RoutedCommand CellFirstDisplayed = C("CellFirstDisplayed");
        public static readonly RoutedCommand StartEditMode = C("StartEditMode");
        public static readonly RoutedCommand EndEditModeAndAcceptChanges = C("EndEditModeAndAcceptChanges");
        public static readonly RoutedCommand EndEditModeAndDiscardChanges = C("EndEditModeAndDiscardChanges");
        public static readonly RoutedCommand ClearAllSelected = C("ClearAllSelected");
        public static readonly RoutedCommand Copy = C("Copy");
        public static readonly RoutedCommand Cut = C("Cut");
        public static readonly RoutedCommand Paste = C("Paste");
        public static readonly RoutedCommand DeleteSelectedDataRecords = C("DeleteSelectedDataRecords");
        public static readonly RoutedCommand RecordFirstOverall = C("RecordFirstOverall");
        public static readonly RoutedCommand RecordLastOverall = C("RecordLastOverall");
        public static readonly RoutedCommand RecordNext = C("RecordNext");
        public static readonly RoutedCommand RecordPrevious = C("RecordPrevious");
        public static readonly RoutedCommand RecordAbove = C("RecordAbove");
        public static readonly RoutedCommand RecordBelow = C("RecordBelow");
        public static readonly RoutedCommand RecordFirstDisplayed = C("RecordFirstDisplayed");
        public static readonly RoutedCommand ClearCellContents = C("ClearCellContents");
        public static readonly RoutedCommand EndEditModeAndCommitRecord = C("EndEditModeAndCommitRecord");
        public static readonly RoutedCommand CellFirstInRow = C("CellFirstInRow");
        public static readonly RoutedCommand CellEnterEditMode = C("CellEnterEditMode");
        public static readonly RoutedCommand CellExit = C("CellExit");
        public static readonly RoutedCommand RecordFilterActivateDropDown = C("RecordFilterActivateDropDown");
    }

    /// <summary>Field-wide settings.</summary>
    public class FieldSettings : DependencyObject
    {
        public static readonly DependencyProperty AllowEditProperty = DependencyProperty.Register("AllowEdit", typeof(bool?), typeof(FieldSettings));
        public static readonly DependencyProperty CellValuePresenterStyleProperty = DependencyProperty.Register("CellValuePresenterStyle", typeof(Style), typeof(FieldSettings));
        public static readonly DependencyProperty EditorTypeProperty = DependencyProperty.Register("EditorType", typeof(Type), typeof(FieldSettings));
        public static readonly DependencyProperty EditorStyleProperty = DependencyProperty.Register("EditorStyle", typeof(Style), typeof(FieldSettings));
        public static readonly DependencyProperty EditAsTypeProperty = DependencyProperty.Register("EditAsType", typeof(Type), typeof(FieldSettings));
        public bool? AllowEdit { get { return (bool?)GetValue(AllowEditProperty); } set { SetValue(AllowEditProperty, value); } }
        public Style CellValuePresenterStyle { get { return (Style)GetValue(CellValuePresenterStyleProperty); } set { SetValue(CellValuePresenterStyleProperty, value); } }
        public Type EditorType { get { return (Type)GetValue(EditorTypeProperty); } set { SetValue(EditorTypeProperty, value); } }
        public Style EditorStyle { get { return (Style)GetValue(EditorStyleProperty); } set { SetValue(EditorStyleProperty, value); } }
        public Type EditAsType { get { return (Type)GetValue(EditAsTypeProperty); } set { SetValue(EditAsTypeProperty, value); } }
        public LabelClickAction LabelClickAction { get; set; }
        public bool? AllowRecordFiltering { get; set; }
        public TextAlignment? LabelTextAlignment { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public FilterLabelIconDropDownType FilterLabelIconDropDownType { get; set; }
        public bool? DataValueChangedNotificationsActive { get; set; }
        public DataItemUpdateTrigger DataItemUpdateTrigger { get; set; }
    }

    /// <summary>Layout-wide settings.</summary>
    public class FieldLayoutSettings : DependencyObject
    {
        public static readonly DependencyProperty AutoGenerateFieldsProperty = DependencyProperty.Register("AutoGenerateFields", typeof(bool?), typeof(FieldLayoutSettings));
        public bool? AutoGenerateFields { get { return (bool?)GetValue(AutoGenerateFieldsProperty); } set { SetValue(AutoGenerateFieldsProperty, value); } }
        public RecordSelectorNumberType RecordSelectorNumberType { get; set; }
        public RecordSelectorNumberFormat RecordSelectorNumberFormat { get; set; }
        public int RecordSelectorNumberStart { get; set; }
        public bool? AllowAddNew { get; set; }
        public bool? AllowDelete { get; set; }
        public AllowFieldMoving AllowFieldMoving { get; set; }
        public AllowRecordFixing AllowRecordFixing { get; set; }
        public HeaderPlacement HeaderPlacement { get; set; }
        public SelectionType SelectionTypeCell { get; set; }
        public SelectionType SelectionTypeRecord { get; set; }
        public SelectionType SelectionTypeField { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public AutoArrangeCells AutoArrangeCells { get; set; }
        public AllowClipboardOperations? AllowClipboardOperations { get; set; }
        public RecordSelectorLocation RecordSelectorLocation { get; set; }
        public bool? ReevaluateFiltersOnDataChange { get; set; }
    }

    /// <summary>View settings of the grid.</summary>
    public class GridViewSettings : DependencyObject
    {
        public bool UseNestedPanels { get; set; }
        public Orientation Orientation { get; set; }
    }

    /// <summary>A column of the grid, bound by name to a property of the data items.</summary>
    public class Field : DependencyObject
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(Field));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(object), typeof(Field));
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(Field), new PropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(FieldLength?), typeof(Field));
        public static readonly DependencyProperty SettingsProperty = DependencyProperty.Register("Settings", typeof(FieldSettings), typeof(Field));
        public static readonly DependencyProperty BindingTypeProperty = DependencyProperty.Register("BindingType", typeof(BindingType), typeof(Field), new PropertyMetadata(BindingType.Unspecified));

        public string Name { get { return (string)GetValue(NameProperty); } set { SetValue(NameProperty, value); } }
        public object Label { get { return GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }
        public Visibility Visibility { get { return (Visibility)GetValue(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
        public FieldLength? Width { get { return (FieldLength?)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
        /// <summary>Binding read instead of Name (a plain property, so XAML stores the Binding itself).</summary>
        public BindingBase AlternateBinding { get; set; }
        public BindingType BindingType { get { return (BindingType)GetValue(BindingTypeProperty); } set { SetValue(BindingTypeProperty, value); } }

        /// <summary>Settings of this field (created on first read).</summary>
        public FieldSettings Settings
        {
            get
            {
                var s = (FieldSettings)GetValue(SettingsProperty);
                if (s == null) { s = new FieldSettings(); SetValue(SettingsProperty, s); }
                return s;
            }
            set { SetValue(SettingsProperty, value); }
        }

        /// <summary>The editor type a field kind uses unless Settings.EditorType says otherwise.</summary>
        protected virtual Type DefaultEditorType { get { return typeof(Infragistics.Windows.Editors.XamTextEditor); } }

        /// <summary>The editor type in effect.</summary>
        public Type EditorTypeResolved { get { return this.Settings.EditorType ?? this.DefaultEditorType; } }

        /// <summary>Whether cells of this field may be edited (Settings.AllowEdit).</summary>
        public bool? AllowEdit { get { return this.Settings.AllowEdit; } set { this.Settings.AllowEdit = value; } }
        /// <summary>Style of this field's cell editors (Settings.EditorStyle).</summary>
        public Style EditorStyle { get { return this.Settings.EditorStyle; } set { this.Settings.EditorStyle = value; } }
        /// <summary>Style of this field's cell value presenters (Settings.CellValuePresenterStyle).</summary>
        public Style CellValuePresenterStyle { get { return this.Settings.CellValuePresenterStyle; } set { this.Settings.CellValuePresenterStyle = value; } }
        public bool IsReadOnly { get { return this.AllowEdit == false; } set { this.AllowEdit = !value; } }
        public bool IsEnabled { get; set; } = true;
        public bool IsTabStop { get; set; } = true;
        public HorizontalAlignment HorizontalContentAlignment { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public bool? AllowRecordFiltering { get { return this.Settings.AllowRecordFiltering; } set { this.Settings.AllowRecordFiltering = value; } }
        public int RowSpan { get; set; } = 1;
        public bool IsCollapsed { get { return this.Visibility == Visibility.Collapsed; } }
        public ValueConstraint ValueConstraint { get; set; } = new ValueConstraint();
        public double CellWidthResolved { get { return this.Width.HasValue ? this.Width.Value.Value : this.autoWidth; } }
        private double autoWidth = 100;

        /// <summary>Sizes the field to its longest text (7 px a character, header included).</summary>
        public void PerformAutoSize()
        {
            var longest = Convert.ToString(this.Label ?? this.Name ?? string.Empty).Length;
            var presenter = this.Owner == null ? null : this.Owner.DataPresenter;
            if (presenter != null)
                foreach (var r in presenter.Records.OfType<DataRecord>())
                    longest = Math.Max(longest, Convert.ToString(r.Cells[this].Value ?? string.Empty).Length);
            this.autoWidth = longest * 7 + 8;
            this.Width = null;
        }

        public FieldLayout Owner { get; internal set; }
        public int Index { get { return this.Owner == null ? -1 : this.Owner.Fields.IndexOf(this); } }
        public int Column { get; set; }
        public int Row { get; set; }

        /// <summary>The data item property this field reads (Name, or the AlternateBinding path).</summary>
        internal string Path
        {
            get
            {
                var b = this.AlternateBinding as Binding;
                if (b != null && b.Path != null && !string.IsNullOrEmpty(b.Path.Path)) return b.Path.Path;
                return this.Name;
            }
        }

        internal object GetItemValue(object item)
        {
            return ItemPath.Get(item, this.Path);
        }

        internal void SetItemValue(object item, object value)
        {
            ItemPath.Set(item, this.Path, value);
        }
    }

    public class TextField : Field { }
    public class NumericField : Field { public string Mask { get; set; } protected override Type DefaultEditorType { get { return typeof(Infragistics.Windows.Editors.XamNumericEditor); } } }
    public class CheckBoxField : Field { protected override Type DefaultEditorType { get { return typeof(Infragistics.Windows.Editors.XamCheckEditor); } } }
    public class DateTimeField : Field { protected override Type DefaultEditorType { get { return typeof(Infragistics.Windows.Editors.XamDateTimeEditor); } } }
    public class MaskedTextField : Field { public string Mask { get; set; } protected override Type DefaultEditorType { get { return typeof(Infragistics.Windows.Editors.XamMaskedEditor); } } }
    /// <summary>A field whose cells choose from ItemsSource (handed to the combo editor).</summary>
    public class ComboBoxField : Field
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ComboBoxField));
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(ComboBoxField));
        public static readonly DependencyProperty ValuePathProperty = DependencyProperty.Register("ValuePath", typeof(string), typeof(ComboBoxField));
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public string DisplayMemberPath { get { return (string)GetValue(DisplayMemberPathProperty); } set { SetValue(DisplayMemberPathProperty, value); } }
        public string ValuePath { get { return (string)GetValue(ValuePathProperty); } set { SetValue(ValuePathProperty, value); } }
        protected override Type DefaultEditorType { get { return typeof(Infragistics.Windows.Editors.XamComboEditor); } }
    }

    /// <summary>A field not bound by its name: reads BindingPath.</summary>
    public class UnboundField : Field
    {
        public System.Windows.PropertyPath BindingPath { get; set; }
    }

    /// <summary>Field width.</summary>
    [TypeConverter(typeof(FieldLengthConverter))]
    public struct FieldLength
    {
        public FieldLength(double value) : this(value, FieldLengthUnitType.Pixel) { }
        public FieldLength(double value, FieldLengthUnitType unitType) : this() { this.Value = value; this.UnitType = unitType; }
        public double Value { get; }
        public FieldLengthUnitType UnitType { get; }
    }

    public enum FieldLengthUnitType { Auto, InitialAuto, Pixel, Star }

    /// <summary>Reads a field width written in XAML as a number of pixels.</summary>
    public class FieldLengthConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var s = value as string;
            return s != null ? new FieldLength(double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)) : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>Dotted property paths on plain objects.</summary>
    internal static class ItemPath
    {
        public static object Get(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path)) return null;
            object current = item;
            foreach (var part in path.Split('.'))
            {
                if (current == null) return null;
                var p = TypeDescriptor.GetProperties(current).Find(part, false);
                if (p == null) return null;
                current = p.GetValue(current);
            }
            return current;
        }

        public static void Set(object item, string path, object value)
        {
            if (item == null || string.IsNullOrEmpty(path)) return;
            var parts = path.Split('.');
            object current = item;
            for (int i = 0; i < parts.Length - 1 && current != null; i++) current = Get(current, parts[i]);
            if (current == null) return;
            var p = TypeDescriptor.GetProperties(current).Find(parts[parts.Length - 1], false);
            if (p == null || p.IsReadOnly) return;
            if (value != null && !p.PropertyType.IsInstanceOfType(value))
            {
                var target = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                value = Convert.ChangeType(value, target);
            }
            p.SetValue(current, value);
        }
    }

    public class FieldCollection : ObservableCollection<Field>
    {
        internal FieldLayout Owner;
        protected override void InsertItem(int index, Field item) { item.Owner = this.Owner; base.InsertItem(index, item); }
        public Field this[string name] { get { return this.FirstOrDefault(f => f.Name == name); } }
        public int IndexOf(string name) { var f = this[name]; return f == null ? -1 : IndexOf(f); }
    }

    /// <summary>The set of fields for one kind of record.</summary>
    [System.Windows.Markup.ContentProperty("Fields")]
    public class FieldLayout : DependencyObject
    {
        public FieldLayout() { this.Fields = new FieldCollection { Owner = this }; this.Settings = new FieldLayoutSettings(); this.FieldSettings = new FieldSettings(); }
        public FieldCollection Fields { get; }
        public FieldLayoutSettings Settings { get; set; }
        public FieldSettings FieldSettings { get; set; }
        public object Key { get; set; }
        public bool IsDefault { get; set; }
        public DataPresenterBase DataPresenter { get; internal set; }
        public Field PrimaryField { get { return this.Fields.FirstOrDefault(); } }
        public FieldSortDescriptionCollection SortedFields { get; } = new FieldSortDescriptionCollection();
        public RecordFilterCollection RecordFilters { get; } = new RecordFilterCollection();
    }

    /// <summary>A sort order on a field.</summary>
    public class FieldSortDescription
    {
        public Field Field { get; set; }
        public string FieldName { get; set; }
        public ListSortDirection Direction { get; set; }
        public bool IsGroupBy { get; set; }
    }

    public class FieldSortDescriptionCollection : ObservableCollection<FieldSortDescription> { }

    /// <summary>A filter on a field's values.</summary>
    public class RecordFilter
    {
        public Field Field { get; set; }
        public string FieldName { get; set; }
        public ObservableCollection<object> Conditions { get; } = new ObservableCollection<object>();
        public void Clear() { this.Conditions.Clear(); }
    }

    public class RecordFilterCollection : ObservableCollection<RecordFilter> { }

    public class FieldLayoutCollection : ObservableCollection<FieldLayout> { }

    public class FieldNameCollection : Collection<string> { }

    /// <summary>A row of the grid.</summary>
    public abstract class Record : DependencyObject
    {
        public DataPresenterBase DataPresenter { get; internal set; }
        public FieldLayout FieldLayout { get; internal set; }
        public int Index { get { return this.DataPresenter == null ? -1 : this.DataPresenter.Records.IndexOf(this); } }
        public Visibility Visibility { get; set; }
        /// <summary>Visibility in effect (a record filtered out or hidden is not Visible).</summary>
        public Visibility VisibilityResolved { get { return this.Visibility; } }
        public bool IsEnabled { get; set; } = true;
        public bool IsActive
        {
            get { return this.DataPresenter != null && this.DataPresenter.ActiveRecord == this; }
            set { if (this.DataPresenter != null) this.DataPresenter.ActiveRecord = value ? this : (this.DataPresenter.ActiveRecord == this ? null : this.DataPresenter.ActiveRecord); }
        }
        public bool IsSelected
        {
            get { return this.DataPresenter != null && this.DataPresenter.SelectedItems.Records.Contains(this); }
            set
            {
                if (this.DataPresenter == null) return;
                var records = this.DataPresenter.SelectedItems.Records;
                if (value && !records.Contains(this)) records.Add(this);
                if (!value) records.Remove(this);
            }
        }
        public bool IsDataRecord { get { return this is DataRecord; } }
        /// <summary>Cells of a data record (null for other records).</summary>
        public CellCollection Cells { get; protected set; }
    }

    /// <summary>A record that shows one data item.</summary>
    public class DataRecord : Record
    {
        internal DataRecord(DataPresenterBase owner, FieldLayout layout, object dataItem)
        {
            this.DataPresenter = owner;
            this.FieldLayout = layout;
            this.DataItem = dataItem;
            this.Cells = new CellCollection(this);
        }
        public object DataItem { get; }
        public int DataItemIndex { get { return this.Index; } }

        /// <summary>Writes a field's value of this record's data item.</summary>
        public void SetCellValue(Field field, object value, bool suppressCellDataChangedEvent)
        {
            var cell = this.Cells[field];
            cell.Value = value;
            if (!suppressCellDataChangedEvent && this.DataPresenter != null) this.DataPresenter.RaiseCellChanged(cell);
        }
    }

    /// <summary>The header row.</summary>
    public class HeaderRecord : DataRecord
    {
        internal HeaderRecord(DataPresenterBase owner, FieldLayout layout) : base(owner, layout, null) { }
    }

    /// <summary>One cell per field of the record's layout.</summary>
    public class CellCollection : IEnumerable<Cell>
    {
        private readonly DataRecord record;
        private readonly Dictionary<Field, Cell> cells = new Dictionary<Field, Cell>();
        internal CellCollection(DataRecord record) { this.record = record; }
        private IList<Field> Fields { get { return this.record.FieldLayout == null ? (IList<Field>)new Field[0] : this.record.FieldLayout.Fields; } }
        public int Count { get { return this.Fields.Count; } }
        public Cell this[int index] { get { return this[this.Fields[index]]; } }
        public Cell this[string name] { get { var f = this.Fields.FirstOrDefault(x => x.Name == name); return f == null ? null : this[f]; } }
        public Cell this[Field field]
        {
            get
            {
                Cell c;
                if (!this.cells.TryGetValue(field, out c)) { c = new Cell(this.record, field); this.cells[field] = c; }
                return c;
            }
        }
        public IEnumerator<Cell> GetEnumerator() { return this.Fields.Select(f => this[f]).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A cell: the value of one field in one record.</summary>
    public class Cell
    {
        internal Cell(DataRecord record, Field field) { this.Record = record; this.Field = field; }
        public DataRecord Record { get; }
        public Field Field { get; }
        public object Value
        {
            get { return this.Field.GetItemValue(this.Record.DataItem); }
            set
            {
                this.Field.SetItemValue(this.Record.DataItem, value);
                if (this.IsInEditMode) this.Record.DataPresenter.RaiseCellChanged(this);
            }
        }
        public bool IsActive
        {
            get { return this.Record.DataPresenter != null && this.Record.DataPresenter.ActiveCell == this; }
            set { if (this.Record.DataPresenter != null && value) this.Record.DataPresenter.ActiveCell = this; }
        }
        public bool IsSelected
        {
            get { return this.Record.DataPresenter != null && this.Record.DataPresenter.SelectedItems.Cells.Contains(this); }
            set
            {
                var p = this.Record.DataPresenter;
                if (p == null) return;
                if (value && !p.SelectedItems.Cells.Contains(this)) p.SelectedItems.Cells.Add(this);
                if (!value) p.SelectedItems.Cells.Remove(this);
            }
        }
        public bool IsInEditMode { get { return this.Record.DataPresenter != null && this.Record.DataPresenter.EditingCell == this; } }
        public bool? IsEnabled { get; set; }
        public string Text { get { var v = this.Value; return v == null ? string.Empty : Convert.ToString(v); } }
        /// <summary>The value converted to the field's edit type (the plain value here).</summary>
        public object ConvertedValue { get { return this.Value; } }
        /// <summary>True once the value changed through the grid since the last commit.</summary>
        public bool IsDataChanged { get; internal set; }
        internal object ValueBeforeEdit;

        /// <summary>Puts back the value the cell had before the current edit.</summary>
        public void CancelUpdate()
        {
            if (this.IsDataChanged) { this.Value = this.ValueBeforeEdit; this.IsDataChanged = false; }
        }

        /// <summary>Makes this cell the active cell.</summary>
        public void Activate() { if (this.Record.DataPresenter != null) this.Record.DataPresenter.ActiveCell = this; }

        /// <summary>Ends editing of this cell (accepting the edit); true when the cell is no longer in edit mode.</summary>
        public bool EndEditMode()
        {
            var p = this.Record.DataPresenter;
            if (p != null && p.EditingCell == this) p.EndEdit(true);
            return !this.IsInEditMode;
        }
    }

    /// <summary>The rows of the grid.</summary>
    public class RecordCollection : ReadOnlyCollection<Record>
    {
        internal RecordCollection(IList<Record> list) : base(list) { }
        /// <summary>Layout of the records (the first record's).</summary>
        public FieldLayout FieldLayout { get { return this.Count == 0 ? null : this[0].FieldLayout; } }
    }

    /// <summary>A selection list that tells the owner before and after it changes.</summary>
    public class SelectedItemCollection<T> : Collection<T>
    {
        private readonly DataPresenterBase owner;
        internal SelectedItemCollection(DataPresenterBase owner) { this.owner = owner; }
        protected override void InsertItem(int index, T item) { if (!owner.RaiseSelectedItemsChanging(typeof(T))) return; base.InsertItem(index, item); owner.RaiseSelectedItemsChanged(typeof(T)); }
        protected override void RemoveItem(int index) { if (!owner.RaiseSelectedItemsChanging(typeof(T))) return; base.RemoveItem(index); owner.RaiseSelectedItemsChanged(typeof(T)); }
        protected override void ClearItems() { if (this.Count == 0) return; if (!owner.RaiseSelectedItemsChanging(typeof(T))) return; base.ClearItems(); owner.RaiseSelectedItemsChanged(typeof(T)); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); owner.RaiseSelectedItemsChanged(typeof(T)); }
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
    }

    public class SelectedRecordCollection : SelectedItemCollection<Record> { internal SelectedRecordCollection(DataPresenterBase o) : base(o) { } }
    public class SelectedCellCollection : SelectedItemCollection<Cell> { internal SelectedCellCollection(DataPresenterBase o) : base(o) { } }
    public class SelectedFieldCollection : SelectedItemCollection<Field> { internal SelectedFieldCollection(DataPresenterBase o) : base(o) { } }

    /// <summary>What is selected in the grid.</summary>
    public class SelectedItemHolder
    {
        internal SelectedItemHolder(DataPresenterBase owner)
        {
            this.DataPresenter = owner;
            this.Records = new SelectedRecordCollection(owner);
            this.Cells = new SelectedCellCollection(owner);
            this.Fields = new SelectedFieldCollection(owner);
        }
        public SelectedRecordCollection Records { get; }
        public SelectedCellCollection Cells { get; }
        public SelectedFieldCollection Fields { get; }
        public DataPresenterBase DataPresenter { get; }
    }

    /// <summary>Base of the data presenters: records from DataSource, active record/cell, selection, commands.</summary>
    public class DataPresenterBase : Control
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(DataPresenterBase),
            new PropertyMetadata(null, (d, e) => ((DataPresenterBase)d).OnDataSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));
        public static readonly DependencyProperty FieldLayoutSettingsProperty = DependencyProperty.Register("FieldLayoutSettings", typeof(FieldLayoutSettings), typeof(DataPresenterBase));
        public static readonly DependencyProperty FieldSettingsProperty = DependencyProperty.Register("FieldSettings", typeof(FieldSettings), typeof(DataPresenterBase));
        public static readonly DependencyProperty GroupByAreaLocationProperty = DependencyProperty.Register("GroupByAreaLocation", typeof(GroupByAreaLocation), typeof(DataPresenterBase));
        public static readonly DependencyProperty RecordContainerGenerationModeProperty = DependencyProperty.Register("RecordContainerGenerationMode", typeof(ItemContainerGenerationMode), typeof(DataPresenterBase));

        private readonly List<Record> records = new List<Record>();
        private Record activeRecord;
        private Cell activeCell;
        private int selectionChanging;
        private bool addingLayout;

        public DataPresenterBase()
        {
            this.FieldLayouts = new FieldLayoutCollection();
            this.FieldLayouts.CollectionChanged += (s, e) => { if (!this.addingLayout) this.RebuildRecords(); };
            this.SelectedItems = new SelectedItemHolder(this);
            this.Records = new RecordCollection(this.records);
            this.ViewSettings = new GridViewSettings();
            this.FieldLayoutSettings = new FieldLayoutSettings();
            this.FieldSettings = new FieldSettings();
        }

        public IEnumerable DataSource { get { return (IEnumerable)GetValue(DataSourceProperty); } set { SetValue(DataSourceProperty, value); } }
        public FieldLayoutSettings FieldLayoutSettings { get { return (FieldLayoutSettings)GetValue(FieldLayoutSettingsProperty); } set { SetValue(FieldLayoutSettingsProperty, value); } }
        public FieldSettings FieldSettings { get { return (FieldSettings)GetValue(FieldSettingsProperty); } set { SetValue(FieldSettingsProperty, value); } }
        public GroupByAreaLocation GroupByAreaLocation { get { return (GroupByAreaLocation)GetValue(GroupByAreaLocationProperty); } set { SetValue(GroupByAreaLocationProperty, value); } }
        public ItemContainerGenerationMode RecordContainerGenerationMode { get { return (ItemContainerGenerationMode)GetValue(RecordContainerGenerationModeProperty); } set { SetValue(RecordContainerGenerationModeProperty, value); } }
        public GridViewSettings ViewSettings { get; set; }
        public FieldLayoutCollection FieldLayouts { get; }
        public RecordCollection Records { get; }
        public SelectedItemHolder SelectedItems { get; }
        public FieldLayout DefaultFieldLayout { get { return this.FieldLayouts.FirstOrDefault(); } }
        public UpdateMode UpdateMode { get; set; }

        /// <summary>The data item of the active record.</summary>
        public object ActiveDataItem
        {
            get { var r = this.activeRecord as DataRecord; return r == null ? null : r.DataItem; }
            set { this.ActiveRecord = this.GetRecordFromDataItem(value, false); }
        }

        /// <summary>Keeps ActiveDataItem in step with the data source's current item.</summary>
        public bool? IsSynchronizedWithCurrentItem { get; set; }

        /// <summary>The records shown (all visible records; the stand-in does not virtualize).</summary>
        public Record[] GetRecordsInView(bool recursive)
        {
            return this.records.Where(r => r.Visibility == Visibility.Visible).ToArray();
        }

        /// <summary>Scrolling of the record area (the template's scroll content), or null before the template is applied.</summary>
        public System.Windows.Controls.Primitives.IScrollInfo ScrollInfo
        {
            get { return Utilities.GetDescendantFromType(this, typeof(System.Windows.Controls.Primitives.IScrollInfo), true) as System.Windows.Controls.Primitives.IScrollInfo; }
        }

        /// <summary>Applies pending data source changes (the stand-in applies them as they come, so nothing waits).</summary>
        public void ProcessPendingDataEvents() { }

        /// <summary>The record showing a data item, or null.</summary>
        public DataRecord GetRecordFromDataItem(object dataItem, bool recursive)
        {
            return this.records.OfType<DataRecord>().FirstOrDefault(r => Equals(r.DataItem, dataItem));
        }

        #region records

        private void OnDataSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            var o = oldValue as INotifyCollectionChanged;
            if (o != null) o.CollectionChanged -= this.DataSourceCollectionChanged;
            var n = newValue as INotifyCollectionChanged;
            if (n != null) n.CollectionChanged += this.DataSourceCollectionChanged;
            this.RebuildRecords();
            var handler = this.DataSourceChanged;
            if (handler != null) handler(this, new RoutedPropertyChangedEventArgs<IEnumerable>(oldValue, newValue));
        }

        /// <summary>Raised after DataSource was replaced (records rebuilt).</summary>
        public event RoutedPropertyChangedEventHandler<IEnumerable> DataSourceChanged;

        private void DataSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) { this.RebuildRecords(); }

        /// <summary>One DataRecord per data item; records of items still present are kept.</summary>
        private void RebuildRecords()
        {
            var old = this.records.OfType<DataRecord>().ToList();
            this.records.Clear();
            var source = this.DataSource;
            if (source == null) { this.ResetActive(); return; }
            FieldLayout layout = null;
            foreach (var item in source)
            {
                if (layout == null) layout = this.EnsureLayout(item);
                var existing = old.FirstOrDefault(r => ReferenceEquals(r.DataItem, item));
                if (existing != null) old.Remove(existing);
                this.records.Add(existing ?? new DataRecord(this, layout, item));
            }
            this.ResetActive();
        }

        private void ResetActive()
        {
            if (this.activeRecord != null && !this.records.Contains(this.activeRecord)) { this.activeRecord = null; this.activeCell = null; this.EditingCell = null; }
            foreach (var r in this.SelectedItems.Records.Where(r => !this.records.Contains(r)).ToList()) this.SelectedItems.Records.Remove(r);
            foreach (var c in this.SelectedItems.Cells.Where(c => !this.records.Contains(c.Record)).ToList()) this.SelectedItems.Cells.Remove(c);
        }

        private FieldLayout EnsureLayout(object item)
        {
            var layout = this.FieldLayouts.FirstOrDefault();
            if (layout == null)
            {
                layout = new FieldLayout { IsDefault = true };
                var auto = this.FieldLayoutSettings == null || this.FieldLayoutSettings.AutoGenerateFields != false;
                if (auto && item != null)
                {
                    foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item)) layout.Fields.Add(new Field { Name = p.Name, Label = p.Name });
                }
                layout.DataPresenter = this;
                this.addingLayout = true;
                try { this.FieldLayouts.Add(layout); } finally { this.addingLayout = false; }
            }
            layout.DataPresenter = this;
            return layout;
        }

        #endregion

        #region active record / cell

        public Record ActiveRecord
        {
            get { return this.activeRecord; }
            set
            {
                if (this.activeRecord == value) return;
                if (this.activeRecord != null)
                {
                    var deactivating = new RecordDeactivatingEventArgs(this.activeRecord);
                    this.OnRecordDeactivating(deactivating);
                    if (deactivating.Cancel) return;
                }
                if (this.EditingCell != null) this.EndEdit(true);
                this.activeRecord = value;
                if (this.activeCell != null && this.activeCell.Record != value) this.activeCell = null;
                if (value != null) this.OnRecordActivated(new RecordActivatedEventArgs(value));
            }
        }

        public Cell ActiveCell
        {
            get { return this.activeCell; }
            set
            {
                if (this.activeCell == value) return;
                if (this.EditingCell != null) this.EndEdit(true);
                if (value != null) this.ActiveRecord = value.Record;
                this.activeCell = value;
                if (value != null) this.OnCellActivated(new CellActivatedEventArgs(value));
            }
        }

        /// <summary>The cell in edit mode, if any.</summary>
        internal Cell EditingCell { get; set; }

        internal void EndEdit(bool accept)
        {
            var cell = this.EditingCell;
            if (cell == null) return;
            var ending = new EditModeEndingEventArgs(cell, accept);
            this.OnEditModeEnding(ending);
            if (ending.Cancel) return;
            if (!ending.AcceptChanges) cell.CancelUpdate();
            this.EditingCell = null;
            this.OnEditModeEnded(new EditModeEndedEventArgs(cell, ending.AcceptChanges) { OldValue = cell.ValueBeforeEdit });
        }

        private void StartEdit()
        {
            var cell = this.activeCell;
            if (cell == null || this.EditingCell == cell) return;
            var allow = cell.Field.Settings.AllowEdit ?? (this.FieldSettings == null ? null : this.FieldSettings.AllowEdit) ?? true;
            if (!allow) return;
            var starting = new EditModeStartingEventArgs(cell);
            this.OnEditModeStarting(starting);
            if (starting.Cancel) return;
            cell.ValueBeforeEdit = cell.Value;
            this.EditingCell = cell;
            this.OnEditModeStarted(new EditModeStartedEventArgs(cell));
        }

        public void BringRecordIntoView(Record record) { }
        public void BringCellIntoView(Cell cell) { }

        #endregion

        #region commands

        /// <summary>Executes a grid command on the active record/cell; true when it was carried out.</summary>
        public bool ExecuteCommand(RoutedCommand command)
        {
            var cell = this.activeCell;
            var dataRecords = this.records.OfType<DataRecord>().Where(r => !(r is HeaderRecord)).ToList();
            if (command == DataPresenterCommands.CellEnterEditMode) command = DataPresenterCommands.StartEditMode;
            if (command == DataPresenterCommands.CellFirstInRow) command = DataPresenterCommands.CellFirstInRecord;
            if (command == DataPresenterCommands.RecordAbove) command = DataPresenterCommands.RecordPrevious;
            if (command == DataPresenterCommands.RecordBelow) command = DataPresenterCommands.RecordNext;
            if (command == DataPresenterCommands.RecordFirstDisplayed) command = DataPresenterCommands.RecordFirstOverall;
            if (command == DataPresenterCommands.EndEditModeAndCommitRecord || command == DataPresenterCommands.CellExit) command = DataPresenterCommands.EndEditModeAndAcceptChanges;
            if (command == DataPresenterCommands.ClearCellContents)
            {
                var targets = this.SelectedItems.Cells.Count > 0 ? this.SelectedItems.Cells.ToList() : cell == null ? new List<Cell>() : new List<Cell> { cell };
                foreach (var c in targets.Where(c => c.Field.AllowEdit != false)) { c.Value = null; this.RaiseCellChanged(c); }
                return targets.Count > 0;
            }
            if (command == DataPresenterCommands.StartEditMode) { this.StartEdit(); return this.EditingCell != null; }
            if (command == DataPresenterCommands.EndEditModeAndAcceptChanges) { this.EndEdit(true); return true; }
            if (command == DataPresenterCommands.EndEditModeAndDiscardChanges) { this.EndEdit(false); return true; }
            if (command == DataPresenterCommands.ClearAllSelected) { this.SelectedItems.Records.Clear(); this.SelectedItems.Cells.Clear(); this.SelectedItems.Fields.Clear(); return true; }
            if (command == DataPresenterCommands.DeleteSelectedDataRecords)
            {
                var doomed = this.SelectedItems.Records.OfType<DataRecord>().ToList();
                if (doomed.Count == 0) return false;
                var deleting = new RecordsDeletingEventArgs(doomed);
                this.OnRecordsDeleting(deleting);
                var list = this.DataSource as IList;
                if (deleting.Cancel || list == null || list.IsReadOnly || list.IsFixedSize) return false;
                foreach (var r in doomed) list.Remove(r.DataItem);
                if (!(list is INotifyCollectionChanged)) this.RebuildRecords();
                return true;
            }
            if (command == DataPresenterCommands.RecordFirstOverall) { this.ActiveRecord = dataRecords.FirstOrDefault(); return this.ActiveRecord != null; }
            if (command == DataPresenterCommands.RecordLastOverall) { this.ActiveRecord = dataRecords.LastOrDefault(); return this.ActiveRecord != null; }
            if (command == DataPresenterCommands.RecordNext || command == DataPresenterCommands.RecordPrevious)
            {
                var i = dataRecords.IndexOf(this.activeRecord as DataRecord) + (command == DataPresenterCommands.RecordNext ? 1 : -1);
                if (i < 0 || i >= dataRecords.Count) return false;
                this.ActiveRecord = dataRecords[i];
                return true;
            }
            if (command == DataPresenterCommands.CellFirstDisplayed)
            {
                var r = dataRecords.FirstOrDefault();
                var f = r == null ? null : VisibleFields(r).FirstOrDefault();
                if (f == null) return false;
                this.ActiveCell = r.Cells[f];
                return true;
            }
            if (cell == null) return false;
            var fields = VisibleFields(cell.Record);
            var fi = fields.IndexOf(cell.Field);
            var ri = dataRecords.IndexOf(cell.Record);
            if (command == DataPresenterCommands.CellFirstInRecord) return this.Activate(cell.Record, fields.FirstOrDefault());
            if (command == DataPresenterCommands.CellLastInRecord) return this.Activate(cell.Record, fields.LastOrDefault());
            if (command == DataPresenterCommands.CellRight) return fi + 1 < fields.Count && this.Activate(cell.Record, fields[fi + 1]);
            if (command == DataPresenterCommands.CellLeft) return fi > 0 && this.Activate(cell.Record, fields[fi - 1]);
            if (command == DataPresenterCommands.CellAbove) return ri > 0 && this.Activate(dataRecords[ri - 1], cell.Field);
            if (command == DataPresenterCommands.CellBelow) return ri + 1 < dataRecords.Count && this.Activate(dataRecords[ri + 1], cell.Field);
            if (command == DataPresenterCommands.CellNextByTab)
            {
                if (fi + 1 < fields.Count) return this.Activate(cell.Record, fields[fi + 1]);
                return ri + 1 < dataRecords.Count && this.Activate(dataRecords[ri + 1], VisibleFields(dataRecords[ri + 1]).FirstOrDefault());
            }
            if (command == DataPresenterCommands.CellPreviousByTab)
            {
                if (fi > 0) return this.Activate(cell.Record, fields[fi - 1]);
                return ri > 0 && this.Activate(dataRecords[ri - 1], VisibleFields(dataRecords[ri - 1]).LastOrDefault());
            }
            if (command == DataPresenterCommands.Paste) return this.PasteText(Clipboard.GetText(), cell, dataRecords);
            if (command == DataPresenterCommands.Copy)
            {
                var cells = this.SelectedItems.Cells.Count > 0 ? this.SelectedItems.Cells.ToList() : new List<Cell> { cell };
                var copying = new ClipboardCopyingEventArgs(cells);
                this.OnClipboardCopying(copying);
                if (copying.Cancel) return false;
                Clipboard.SetText(string.Join("\t", cells.Select(c => Convert.ToString(c.Value))));
                return true;
            }
            return false;
        }

        /// <summary>Pastes tab/line separated text onto the cells from the active cell; ClipboardPasting may change or cancel it.</summary>
        private bool PasteText(string text, Cell start, List<DataRecord> dataRecords)
        {
            if (start == null || string.IsNullOrEmpty(text)) return false;
            var lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            var rows = lines.Select(l => l.Split('\t')).ToList();
            var width = rows.Max(r => r.Length);
            var fields = VisibleFields(start.Record);
            var r0 = dataRecords.IndexOf(start.Record);
            var f0 = fields.IndexOf(start.Field);
            var height = Math.Min(rows.Count, dataRecords.Count - r0);
            width = Math.Min(width, fields.Count - f0);
            if (height <= 0 || width <= 0) return false;
            var values = new CellValueHolder[height, width];
            var targets = new Cell[height, width];
            for (int i = 0; i < height; i++)
                for (int j = 0; j < width; j++)
                {
                    values[i, j] = new CellValueHolder(j < rows[i].Length ? rows[i][j] : string.Empty, true);
                    targets[i, j] = dataRecords[r0 + i].Cells[fields[f0 + j]];
                }
            var pasting = new ClipboardPastingEventArgs(values, targets, fields.Skip(f0).Take(width).ToArray());
            this.OnClipboardPasting(pasting);
            if (pasting.Cancel) return false;
            for (int i = 0; i < height; i++)
                for (int j = 0; j < width; j++)
                {
                    var target = targets[i, j];
                    if (target.Field.AllowEdit == false) continue;
                    try
                    {
                        target.Value = values[i, j].Value;
                        this.RaiseCellChanged(target);
                    }
                    catch (Exception ex)
                    {
                        var error = new ClipboardOperationErrorEventArgs(ClipboardOperation.Paste, target, ex.Message);
                        this.OnClipboardOperationError(error);
                        return false;
                    }
                }
            return true;
        }

        private static List<Field> VisibleFields(DataRecord record)
        {
            return record.FieldLayout == null ? new List<Field>() : record.FieldLayout.Fields.Where(f => f.Visibility == Visibility.Visible).ToList();
        }

        private bool Activate(DataRecord record, Field field)
        {
            if (record == null || field == null) return false;
            this.ActiveCell = record.Cells[field];
            return true;
        }

        #endregion

        #region events

        internal bool RaiseSelectedItemsChanging(Type itemType)
        {
            if (this.selectionChanging > 0) return true;
            var args = new SelectedItemsChangingEventArgs(itemType);
            this.selectionChanging++;
            try { this.OnSelectedItemsChanging(args); } finally { this.selectionChanging--; }
            return !args.Cancel;
        }

        internal void RaiseSelectedItemsChanged(Type itemType) { this.OnSelectedItemsChanged(new SelectedItemsChangedEventArgs(itemType)); }

        public event EventHandler<SelectedItemsChangingEventArgs> SelectedItemsChanging;
        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;
        public event EventHandler<RecordActivatedEventArgs> RecordActivated;
        public event EventHandler<RecordDeactivatingEventArgs> RecordDeactivating;
        public event EventHandler<CellActivatedEventArgs> CellActivated;
        public event EventHandler<EditModeStartingEventArgs> EditModeStarting;
        public event EventHandler<EditModeStartedEventArgs> EditModeStarted;
        public event EventHandler<EditModeEndingEventArgs> EditModeEnding;
        public event EventHandler<CellChangedEventArgs> CellChanged;
        public event EventHandler<ClipboardOperationErrorEventArgs> ClipboardOperationError;
        public event EventHandler<ClipboardPastingEventArgs> ClipboardPasting;
        public event EventHandler<ClipboardCopyingEventArgs> ClipboardCopying;
        protected virtual void OnClipboardCopying(ClipboardCopyingEventArgs args) { var h = this.ClipboardCopying; if (h != null) h(this, args); }
        public event EventHandler<RecordsDeletingEventArgs> RecordsDeleting;
        public event EventHandler<RecordFilterChangedEventArgs> RecordFilterChanged;

        /// <summary>Tells CellChanged listeners that a cell's value changed through the grid.</summary>
        internal void RaiseCellChanged(Cell cell)
        {
            cell.IsDataChanged = true;
            this.OnCellChanged(new CellChangedEventArgs(cell, null));
        }

        protected virtual void OnCellChanged(CellChangedEventArgs args) { var h = this.CellChanged; if (h != null) h(this, args); }
        protected virtual void OnClipboardOperationError(ClipboardOperationErrorEventArgs args) { var h = this.ClipboardOperationError; if (h != null) h(this, args); }
        protected virtual void OnClipboardPasting(ClipboardPastingEventArgs args) { var h = this.ClipboardPasting; if (h != null) h(this, args); }
        protected virtual void OnRecordsDeleting(RecordsDeletingEventArgs args) { var h = this.RecordsDeleting; if (h != null) h(this, args); }
        protected virtual void OnRecordFilterChanged(RecordFilterChangedEventArgs args) { var h = this.RecordFilterChanged; if (h != null) h(this, args); }

        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        protected virtual void OnSelectedItemsChanging(SelectedItemsChangingEventArgs args) { var h = this.SelectedItemsChanging; if (h != null) h(this, args); }
        protected virtual void OnSelectedItemsChanged(SelectedItemsChangedEventArgs args) { var h = this.SelectedItemsChanged; if (h != null) h(this, args); }
        protected virtual void OnRecordActivated(RecordActivatedEventArgs args) { var h = this.RecordActivated; if (h != null) h(this, args); }
        protected virtual void OnRecordDeactivating(RecordDeactivatingEventArgs args) { var h = this.RecordDeactivating; if (h != null) h(this, args); }
        protected virtual void OnCellActivated(CellActivatedEventArgs args) { var h = this.CellActivated; if (h != null) h(this, args); }
        protected virtual void OnEditModeStarting(EditModeStartingEventArgs args) { var h = this.EditModeStarting; if (h != null) h(this, args); }
        protected virtual void OnEditModeStarted(EditModeStartedEventArgs args) { var h = this.EditModeStarted; if (h != null) h(this, args); }
        protected virtual void OnEditModeEnding(EditModeEndingEventArgs args) { var h = this.EditModeEnding; if (h != null) h(this, args); }
        protected virtual void OnEditModeEnded(EditModeEndedEventArgs args) { var h = this.EditModeEnded; if (h != null) h(this, args); }

        #endregion
    }

    /// <summary>The grid.</summary>
    public class XamDataGrid : DataPresenterBase { }

    /// <summary>The element that shows a field's label (its Content is the label text).</summary>
    public class LabelPresenter : ContentControl { }

    /// <summary>The element that shows one cell.</summary>
    public class CellValuePresenter : ContentControl
    {
        private ValueEditor editor;

        /// <summary>A presenter for a cell (the stand-in makes one on request).</summary>
        public static CellValuePresenter FromCell(Cell cell)
        {
            return cell == null ? null : new CellValuePresenter { Field = cell.Field, Record = cell.Record };
        }

        public Field Field { get; set; }
        public DataRecord Record { get; set; }
        public bool IsInEditMode { get { var c = this.Cell; return c != null && c.IsInEditMode; } }
        public bool IsSelected { get { var c = this.Cell; return c != null && c.IsSelected; } set { var c = this.Cell; if (c != null) c.IsSelected = value; } }

        /// <summary>The editor of the field's editor type, holding the cell value.</summary>
        public ValueEditor Editor
        {
            get
            {
                if (this.editor == null && this.Field != null && typeof(ValueEditor).IsAssignableFrom(this.Field.EditorTypeResolved) && !this.Field.EditorTypeResolved.IsAbstract)
                {
                    this.editor = (ValueEditor)Activator.CreateInstance(this.Field.EditorTypeResolved);
                    var combo = this.editor as Infragistics.Windows.Editors.XamComboEditor;
                    var comboField = this.Field as ComboBoxField;
                    if (combo != null && comboField != null)
                    {
                        combo.ItemsSource = comboField.ItemsSource;
                        combo.DisplayMemberPath = comboField.DisplayMemberPath;
                        combo.ValuePath = comboField.ValuePath;
                    }
                    this.editor.Value = this.Value;
                }
                return this.editor;
            }
        }
        public Cell Cell { get { return this.Record == null || this.Field == null ? null : this.Record.Cells[this.Field]; } }
        public object Value { get { var c = this.Cell; return c == null ? null : c.Value; } set { var c = this.Cell; if (c != null) c.Value = value; } }
        public DataPresenterBase DataPresenter { get { return this.Record == null ? null : this.Record.DataPresenter; } }

        /// <summary>Puts this presenter's cell into edit mode.</summary>
        public bool StartEditMode()
        {
            var p = this.DataPresenter;
            if (p == null) return false;
            p.ActiveCell = this.Cell;
            return p.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }
    }

    /// <summary>The element that shows one record.</summary>
    public class DataRecordPresenter : ContentControl
    {
        public DataRecord DataRecord { get; set; }
        public Record Record { get { return this.DataRecord; } }
    }

    public class HeaderPresenter : ContentControl { }
    public class RecordSelector : ContentControl { public Record Record { get; set; } }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Infragistics.Windows.DataPresenter;

    public class CancelableRoutedEventArgs : RoutedEventArgs { public bool Cancel { get; set; } }

    public class SelectedItemsChangingEventArgs : CancelableRoutedEventArgs
    {
        public SelectedItemsChangingEventArgs(Type type) { this.Type = type; }
        public Type Type { get; }
    }

    public class SelectedItemsChangedEventArgs : RoutedEventArgs
    {
        public SelectedItemsChangedEventArgs(Type type) { this.Type = type; }
        public Type Type { get; }
    }

    public class RecordActivatedEventArgs : RoutedEventArgs
    {
        public RecordActivatedEventArgs(Record record) { this.Record = record; }
        public Record Record { get; }
    }

    public class RecordDeactivatingEventArgs : CancelableRoutedEventArgs
    {
        public RecordDeactivatingEventArgs(Record record) { this.Record = record; }
        public Record Record { get; }
    }

    public class CellActivatedEventArgs : RoutedEventArgs
    {
        public CellActivatedEventArgs(Cell cell) { this.Cell = cell; }
        public Cell Cell { get; }
    }

    public class EditModeStartingEventArgs : CancelableRoutedEventArgs
    {
        public EditModeStartingEventArgs(Cell cell) { this.Cell = cell; }
        public Cell Cell { get; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; set; }
    }

    public class EditModeStartedEventArgs : RoutedEventArgs
    {
        public EditModeStartedEventArgs(Cell cell) { this.Cell = cell; }
        public Cell Cell { get; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; set; }
    }

    public class EditModeEndingEventArgs : CancelableRoutedEventArgs
    {
        public EditModeEndingEventArgs(Cell cell, bool acceptChanges) { this.Cell = cell; this.AcceptChanges = acceptChanges; }
        public Cell Cell { get; }
        public bool AcceptChanges { get; set; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; set; }
    }

    public class EditModeEndedEventArgs : RoutedEventArgs
    {
        public EditModeEndedEventArgs(Cell cell, bool changesAccepted) { this.Cell = cell; this.ChangesAccepted = changesAccepted; }
        public Cell Cell { get; }
        public bool ChangesAccepted { get; }
        public object OldValue { get; set; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; set; }
    }

    public class CellChangedEventArgs : RoutedEventArgs
    {
        public CellChangedEventArgs(Cell cell, Infragistics.Windows.Editors.ValueEditor editor) { this.Cell = cell; this.Editor = editor; }
        public Cell Cell { get; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; }
    }

    public enum ClipboardOperation { Copy, Cut, Paste, ClearContents, Undo, Redo }

    public class ClipboardOperationErrorEventArgs : RoutedEventArgs
    {
        public ClipboardOperationErrorEventArgs(ClipboardOperation action, Cell cell, string message) { this.Action = action; this.Cell = cell; this.Message = message; this.DisplayErrorMessage = true; }
        public ClipboardOperation Action { get; }
        public Cell Cell { get; }
        public string Message { get; }
        public bool DisplayErrorMessage { get; set; }
    }

    /// <summary>One value being pasted.</summary>
    public class CellValueHolder
    {
        public CellValueHolder(object value, bool isDisplayText) { this.Value = value; this.IsDisplayText = isDisplayText; }
        public object Value { get; set; }
        public bool IsDisplayText { get; set; }
    }

    /// <summary>Values about to be pasted onto the cells starting at the active cell.</summary>
    public class ClipboardPastingEventArgs : CancelableRoutedEventArgs
    {
        private readonly Cell[,] targets;
        private readonly Field[] fields;
        public ClipboardPastingEventArgs(CellValueHolder[,] values, Cell[,] targets, Field[] fields) { this.Values = values; this.targets = targets; this.fields = fields; }
        public CellValueHolder[,] Values { get; }
        public int RecordCount { get { return this.Values.GetLength(0); } }
        public int FieldCount { get { return this.Values.GetLength(1); } }
        public Cell GetTargetCell(int recordIndex, int fieldIndex) { return this.targets[recordIndex, fieldIndex]; }
        public Field GetTargetField(int fieldIndex) { return this.fields[fieldIndex]; }
        public bool DisplayErrorMessage { get; set; } = true;
    }

    public class ClipboardCopyingEventArgs : CancelableRoutedEventArgs
    {
        public ClipboardCopyingEventArgs(IList<Cell> cells)
        {
            this.Cells = new ReadOnlyCollection<Cell>(cells);
            var records = cells.Select(c => c.Record).Distinct().ToList();
            var fields = cells.Select(c => c.Field).Distinct().ToList();
            this.Values = new CellValueHolder[records.Count, fields.Count];
            for (var i = 0; i < records.Count; i++)
                for (var j = 0; j < fields.Count; j++)
                {
                    var cell = cells.FirstOrDefault(c => c.Record == records[i] && c.Field == fields[j]);
                    this.Values[i, j] = new CellValueHolder(cell != null ? cell.Value : null, false);
                }
        }
        public ReadOnlyCollection<Cell> Cells { get; }
        /// <summary>Number of records (rows) copied.</summary>
        public int RecordCount { get { return this.Values.GetLength(0); } }
        /// <summary>Number of fields (columns) copied.</summary>
        public int FieldCount { get { return this.Values.GetLength(1); } }
        /// <summary>Copied values by [record, field]; the handler may change them.</summary>
        public CellValueHolder[,] Values { get; }
    }

    public class RecordsDeletingEventArgs : CancelableRoutedEventArgs
    {
        public RecordsDeletingEventArgs(IList<DataRecord> records) { this.Records = new ReadOnlyCollection<DataRecord>(records); this.DisplayPromptMessage = true; }
        public ReadOnlyCollection<DataRecord> Records { get; }
        public bool DisplayPromptMessage { get; set; }
    }

    public class RecordFilterChangedEventArgs : RoutedEventArgs
    {
        public RecordFilterChangedEventArgs(RecordFilter filter) { this.RecordFilter = filter; }
        public RecordFilter RecordFilter { get; }
    }
}
