// Stand-in for GrapeCity MultiRow (GrapeCity.Win.MultiRow): cells, sections (rows, column headers) and templates.
// A template holds prototype cells laid out by Location/Size; the grid copies the row prototype for each row and
// keeps each cell's value. Written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    /// <summary>Base of all cells.</summary>
    public abstract class Cell : Component, ICloneable
    {
        private object value;
        private Size size = new Size(80, 21);

        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get { return this.size; } set { this.size = value; } }
        public int Width { get { return this.size.Width; } set { this.size = new Size(value, this.size.Height); } }
        public int Height { get { return this.size.Height; } set { this.size = new Size(this.size.Width, value); } }
        public int Top { get { return this.Location.Y; } }
        public int Left { get { return this.Location.X; } }
        public int Right { get { return this.Location.X + this.size.Width; } }
        public int Bottom { get { return this.Location.Y + this.size.Height; } }
        public Rectangle Bounds { get { return new Rectangle(this.Location, this.size); } }
        public CellStyle Style { get; set; } = new CellStyle();
        public CellStyle InheritedStyle { get { return this.Style; } }
        public int TabIndex { get; set; }
        public bool TabStop { get; set; } = true;
        public string DataField { get; set; }
        public bool ReadOnly { get; set; }
        public bool Selectable { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        /// <summary>True while the cell's column is folded (Column.Collapse); a row cell follows its template cell.</summary>
        public bool IsCollapsed
        {
            get
            {
                var g = this.GcMultiRow;
                var t = g == null || g.Template == null || this.CellIndex < 0 || this.CellIndex >= g.Template.Row.Cells.Count ? null : g.Template.Row.Cells[this.CellIndex];
                return t != null && t != this ? t.IsCollapsed : this.collapsed;
            }
            internal set { this.collapsed = value; }
        }
        private bool collapsed;
        internal int ExpandedWidth;
        /// <summary>Folds the cell to zero width (as Column.Collapse does for each of its cells).</summary>
        public void Collapse() { if (!this.collapsed) { this.ExpandedWidth = this.Width; this.Width = 0; this.collapsed = true; } }
        /// <summary>Gives a folded cell its width back.</summary>
        public void Expand() { if (this.collapsed) { this.Width = this.ExpandedWidth; this.collapsed = false; } }
        public object Tag { get; set; }
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public ResizeMode ResizeMode { get; set; }
        public GutterStyles GutterStyles { get; set; }
        public MultiRowSelectionMode SelectionMode { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public Collection<CellValidator> Validators { get; } = new Collection<CellValidator>();
        public string ErrorText { get; set; }
        public object DefaultValue { get; set; }
        public virtual Type ValueType { get; set; }

        /// <summary>The row (or section) the cell belongs to; null for template prototypes.</summary>
        public Section Section { get; internal set; }
        public GcMultiRow GcMultiRow { get { return this.Section == null ? null : this.Section.GcMultiRow; } }
        public int RowIndex { get { var r = this.Section as Row; return r == null ? -1 : r.Index; } }
        public int CellIndex { get { return this.Section == null ? -1 : this.Section.Cells.IndexOf(this); } }
        public CellPosition Position { get { return new CellPosition(this.RowIndex, this.CellIndex); } }
        public bool Selected { get; set; }
        public bool IsInEditMode { get { var g = this.GcMultiRow; return g != null && g.IsCurrentCellInEditMode && g.CurrentCell == this; } }
        public bool Displayed { get { return this.Visible; } }
        public int RowSpan { get; set; } = 1;
        public string ColumnName { get { return this.Name; } }
        /// <summary>True when the cell shows a field of the row's bound item.</summary>
        public bool IsDataBound { get { var r = this.Section as Row; return r != null && r.DataBoundItem != null && !string.IsNullOrEmpty(this.DataField); } }
        /// <summary>Index of the column the cell stands in (cells ordered by their left edge).</summary>
        public int ColumnIndex { get { return this.Section == null ? -1 : this.Section.Cells.Select(c => c.Left).Distinct().OrderBy(x => x).ToList().IndexOf(this.Left); } }
        /// <summary>Ends editing of this cell when it is the grid's current cell.</summary>
        public bool EndEdit() { var g = this.GcMultiRow; return g == null || g.CurrentCell != this || g.EndEdit(); }

        /// <summary>The value: the bound item's DataField when the row is bound, else the cell's own value.</summary>
        public virtual object Value
        {
            get
            {
                var row = this.Section as Row;
                if (row != null && row.DataBoundItem != null && !string.IsNullOrEmpty(this.DataField))
                {
                    var p = TypeDescriptor.GetProperties(row.DataBoundItem).Find(this.DataField, true);
                    if (p != null) return p.GetValue(row.DataBoundItem);
                }
                return this.value;
            }
            set
            {
                var old = this.Value;
                var row = this.Section as Row;
                if (row != null && row.DataBoundItem != null && !string.IsNullOrEmpty(this.DataField))
                {
                    var p = TypeDescriptor.GetProperties(row.DataBoundItem).Find(this.DataField, true);
                    if (p != null && !p.IsReadOnly)
                    {
                        var target = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        p.SetValue(row.DataBoundItem, value == null || target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target));
                    }
                }
                else
                {
                    this.value = value;
                }
                if (!Equals(old, value) && this.GcMultiRow != null) this.GcMultiRow.RaiseCellValueChanged(this);
            }
        }

        /// <summary>The value as shown (Style.Format applied).</summary>
        public virtual object FormattedValue
        {
            get
            {
                var v = this.Value;
                var f = v as IFormattable;
                return f != null && this.Style != null && !string.IsNullOrEmpty(this.Style.Format) ? f.ToString(this.Style.Format, null) : Convert.ToString(v);
            }
        }

        public string DisplayText { get { return Convert.ToString(this.FormattedValue); } }
        public object EditedFormattedValue { get { return this.FormattedValue; } }

        /// <summary>A copy of the cell (style copied, value not) for a new row.</summary>
        public virtual object Clone()
        {
            var c = (Cell)this.MemberwiseClone();
            c.Section = null;
            c.value = this.DefaultValue;
            c.Style = this.Style == null ? null : this.Style.Clone();
            return c;
        }

        public override string ToString() { return this.GetType().Name + " " + this.Name; }
    }

    public class TextBoxCell : Cell
    {
        public int MaxLength { get; set; } = 32767;
        public bool Multiline { get; set; }
        public bool HighlightText { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public GrapeCity.Win.Editors.LengthUnit MaxLengthUnit { get; set; }
    }

    public class CheckBoxCell : Cell
    {
        public FlatButtonAppearance FlatAppearance { get; } = (FlatButtonAppearance)typeof(FlatButtonAppearance).GetConstructor(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(ButtonBase) }, null).Invoke(new object[] { new Button() });
        public string Text { get; set; }
        public object TrueValue { get; set; } = true;
        public object FalseValue { get; set; } = false;
        public bool ThreeState { get; set; }
        public System.Drawing.ContentAlignment CheckAlign { get; set; }
        /// <summary>True when the value equals TrueValue.</summary>
        public bool Checked { get { return Equals(this.Value, this.TrueValue); } set { this.Value = value ? this.TrueValue : this.FalseValue; } }
    }

    public class ButtonCell : Cell { public string Text { get; set; } }
    public class LabelCell : Cell { }

    public class HeaderCell : Cell
    {
        public HeaderCell() { this.Selectable = false; this.ReadOnly = true; }
        public HoverDirection HoverDirection { get; set; }
        public SortMode SortMode { get; set; }
        public string Text { get { return Convert.ToString(this.Value); } set { this.Value = value; } }
    }

    public class ColumnHeaderCell : CellHeader
    {
        public HeaderDropDownList DropDownList { get; set; }
        public HeaderDropDownContextMenu DropDownContextMenu { get; set; }
        public string FilterCellName { get; set; }
        public int FilterCellIndex { get; set; } = -1;
        public string SortCellName { get; set; }
        public ContextMenuStrip DropDownContextMenuStrip { get; set; }
    }

    public class RowHeaderCell : CellHeader
    {
        public bool ShowIndicator { get; set; } = true;
        /// <summary>Text of the header; "%1%" stands for the row number (1-based).</summary>
        public string ValueFormat { get; set; }
        public override object FormattedValue { get { return string.IsNullOrEmpty(this.ValueFormat) ? base.FormattedValue : this.ValueFormat.Replace("%1%", (this.RowIndex + 1).ToString()); } }
    }

    /// <summary>Header shown above a range of cells.</summary>
    public class CellHeader : HeaderCell { }
    public class CornerHeaderCell : CellHeader { }

    /// <summary>The cells of a section, by index or name.</summary>
    public class CellCollection : Collection<Cell>
    {
        private readonly Section owner;
        internal CellCollection(Section owner) { this.owner = owner; }
        public Cell this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }
        public bool Contains(string name) { return this[name] != null; }
        public int IndexOf(string name) { var c = this[name]; return c == null ? -1 : this.IndexOf(c); }
        public void AddRange(params Cell[] cells) { foreach (var c in cells) this.Add(c); }
        protected override void InsertItem(int index, Cell item) { item.Section = this.owner; base.InsertItem(index, item); }
        protected override void SetItem(int index, Cell item) { item.Section = this.owner; base.SetItem(index, item); }
    }

    /// <summary>A horizontal band of cells: a row, a column header or footer.</summary>
    public abstract class Section : Component, ICloneable
    {
        protected Section() { this.Cells = new CellCollection(this); }
        public CellCollection Cells { get; private set; }
        public string Name { get; set; }
        public int Height { get; set; } = 21;
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public bool Selectable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public object Tag { get; set; }
        public CellStyle DefaultCellStyle { get; set; } = new CellStyle();
        public GcMultiRow GcMultiRow { get; internal set; }
        public int Index { get { var r = this as Row; return r != null && this.GcMultiRow != null ? this.GcMultiRow.Rows.IndexOf(r) : -1; } }
        public bool Selected
        {
            get { var r = this as Row; return r != null && this.GcMultiRow != null && this.GcMultiRow.SelectedRows.Contains(r); }
            set
            {
                var r = this as Row;
                var g = this.GcMultiRow;
                if (r == null || g == null) return;
                if (value && !g.SelectedRows.Contains(r)) g.SelectedRows.Add(r);
                if (!value) g.SelectedRows.Remove(r);
            }
        }
        public System.Drawing.Color BackColor { get { return this.DefaultCellStyle.BackColor; } set { this.DefaultCellStyle.BackColor = value; } }
        public Border Border { get { return this.DefaultCellStyle.Border; } set { this.DefaultCellStyle.Border = value; } }

        public virtual object Clone()
        {
            var s = (Section)this.MemberwiseClone();
            s.GcMultiRow = null;
            s.Cells = new CellCollection(s);
            foreach (var c in this.Cells) s.Cells.Add((Cell)c.Clone());
            return s;
        }
    }

    /// <summary>A row of the grid (or the template's row prototype).</summary>
    public class Row : Section
    {
        public object DataBoundItem { get; internal set; }
        public bool IsNewRow { get; internal set; }
        public CellStyle RowStyle { get { return this.DefaultCellStyle; } }
        public RowHeaderCell RowHeader { get { return this.Cells.OfType<RowHeaderCell>().FirstOrDefault(); } }
        /// <summary>The row's cell at the given index.</summary>
        public Cell this[int cellIndex] { get { return this.Cells[cellIndex]; } }
    }

    public class ColumnHeaderSection : Section
    {
        public Collection<CellHeader> CellHeaders { get; } = new CellHeaderCollection();
    }

    public class CellHeaderCollection : Collection<CellHeader>
    {
        public void AddRange(params CellHeader[] headers) { foreach (var h in headers) this.Add(h); }
    }

    /// <summary>AddRange on a section's CellHeaders as the designer code calls it.</summary>
    public static class CellHeaderCollectionExtensions
    {
        public static void AddRange(this Collection<CellHeader> headers, params CellHeader[] items) { foreach (var h in items) headers.Add(h); }
    }
    public class ColumnFooterSection : Section { }

    public class SectionCollection : Collection<Section>
    {
        public Section this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
        public void AddRange(params Section[] sections) { foreach (var s in sections) this.Add(s); }
    }

    /// <summary>Layout of the grid: the row prototype and the column header sections.</summary>
    public class Template : Component, ISupportInitialize
    {
        public Template() { this.Row = new Row(); }
        /// <summary>Style of the row prototype's cells (the row section's default style).</summary>
        public CellStyle RowsDefaultCellStyle { get { return this.Row.DefaultCellStyle; } set { this.Row.DefaultCellStyle = value; } }
        /// <summary>The designer's initialisation bracket: the stand-in lays nothing out lazily, so both ends have nothing to do.</summary>
        public void BeginInit() { }
        public void EndInit() { }
        public Row Row { get; set; }
        public SectionCollection ColumnHeaders { get; } = new SectionCollection();
        public SectionCollection ColumnFooters { get; } = new SectionCollection();
        public int Width { get; set; }
        /// <summary>Context menu the grid shows while this template is its layout (when the grid has none of its own).</summary>
        public ContextMenuStrip ContextMenuStrip { get; set; }
        /// <summary>Identifier the designer gives the template.</summary>
        public string ControlId { get; set; }
        public int Height { get; set; }
        public Size Size { get { return new Size(this.Width, this.Height); } set { this.Width = value.Width; this.Height = value.Height; } }
        public Font Font { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public LayoutMode LayoutMode { get; set; }
        public virtual void InitializeComponent() { }
    }
}
