// Stand-in for GrapeCity MultiRow (GrapeCity.Win.MultiRow): cell styles, borders, lines and the layout enums the
// templates set. Written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    public enum LineStyle { None, Thin, Medium, Thick, Double, Dotted, Dashed, DashDot, DashDotDot, Hair, Single, MediumDashed, MediumDashDot, MediumDashDotDot, SlantedDashDot }
    public enum MultiRowContentAlignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum MultiRowSelectionMode { None, Cell, CellRange, Row, ListBox, Section, CellSelect, MultiRow, MultiCell }
    public enum ResizeMode { None, Horizontal, Vertical, Both, NotAllow, HeightAndWidth, DisableResize }
    [Flags] public enum GutterStyles { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }
    public enum SortMode { NotSortable, Automatic, Programmatic, Bidirectional }
    public enum HoverDirection { None, Left, Top, Right, Down, TopDown, Vertical, Horizontal, CornerReversed, Corner, CellRange }
    public enum CellButtonVisibility { NotShown, Never, ShowAlways, ShowForCurrentCell, ShowForCurrentRow, Focused, Editing, WhenSelect, OnFocus, FocusedMouseOver, FocusedCell, Always }
    [Flags] public enum ValidateReasons { None = 0, CellValidating = 1, EndEdit = 2, ValueChanged = 4, FormatCompleted = 8, CellLeave = 16, RowValidating = 32 }
    public enum ValueProcessOption { Restore, RestoreOriginalValue, Clear, ToUpper, ToLower, Keep }
    public enum SplitMode { None, Cell, Row }
    public enum ViewMode { Default, ListBox, Row, Display, ReadOnly }
    public enum LayoutMode { TopToBottom, LeftToRight }
    public enum FastLayoutMode { Disabled, Enabled }
    public enum DefaultScrollMode { Pixel, Cell, Row }
    public enum ColumnHeadersHeightSizeMode { EnableResizing, DisableResizing, AutoSize }
    public enum ScrollBarMode { Automatic, Show, Hide, EnableAutoHiding }
    public enum EditMode { EditOnEnter, EditOnKeystroke, EditOnKeystrokeOrShortcutKey, EditOnShortcutKey, EditProgrammatically, EditOnF2 }
    public enum MultiRowComboBoxStyle { DropDown, DropDownList, StandardList, Simple }
    [Flags] public enum MultiRowElementStates { None = 0, Displayed = 1, Frozen = 2, ReadOnly = 4, Resizable = 8, Selected = 16, Visible = 32 }
    public enum InputScopeNameValue { Default, Number, AlphanumericHalfWidth, Hiragana }
    public enum LengthUnit { Char, Byte, TextElement }
    public enum EnterKeyBehavior { None, MoveToNextCell, MoveToNextRow }

    /// <summary>A line of a border: its style and colour.</summary>
    public struct Line
    {
        public Line(LineStyle style, Color color) : this() { this.Style = style; this.Color = color; }
        public LineStyle Style { get; set; }
        public Color Color { get; set; }
        public static Line Empty { get { return new Line(LineStyle.None, Color.Empty); } }
    }

    /// <summary>The four lines around a cell.</summary>
    public class Border
    {
        public Border() { }
        public Border(LineStyle style, Color color) { this.All = new Line(style, color); }
        public Border(Line all) { this.All = all; }
        public Border(Line left, Line top, Line right, Line bottom) { this.Left = left; this.Top = top; this.Right = right; this.Bottom = bottom; }
        public Line Left { get; set; }
        public Line Top { get; set; }
        public Line Right { get; set; }
        public Line Bottom { get; set; }
        public Line All { set { this.Left = this.Top = this.Right = this.Bottom = value; } }
        public Line Outline { set { this.All = value; } }
        public Line DiagonalUp { get; set; }
        public Line DiagonalDown { get; set; }
        public Border Clone() { return (Border)this.MemberwiseClone(); }
    }

    /// <summary>How a cell looks.</summary>
    public class CellStyle : ICloneable
    {
        public Border Border { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color EditingBackColor { get; set; }
        public Color EditingForeColor { get; set; }
        public Font Font { get; set; }
        public MultiRowContentAlignment TextAlign { get; set; }
        public string Format { get; set; }
        public IFormatProvider FormatProvider { get; set; }
        public object NullValue { get; set; }
        public ImeMode ImeMode { get; set; }
        public Padding Padding { get; set; }
        public Padding Margin { get; set; }
        public MultiRowContentAlignment ImageAlign { get; set; }
        public InputScopeNameValue InputScope { get; set; }
        public bool? Multiline { get; set; }
        public bool? WordWrap { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public CellStyle Clone() { var c = (CellStyle)this.MemberwiseClone(); if (this.Border != null) c.Border = this.Border.Clone(); return c; }
        object ICloneable.Clone() { return this.Clone(); }
    }

    /// <summary>Position of a cell: row index and cell index within the row.</summary>
    public struct CellPosition
    {
        public CellPosition(int rowIndex, int cellIndex) : this(CellScope.Row, rowIndex, cellIndex) { }
        public CellPosition(CellScope scope, int rowIndex, int cellIndex) : this() { this.Scope = scope; this.RowIndex = rowIndex; this.CellIndex = cellIndex; }
        /// <summary>Position by cell name; the grid finds the index when the position is set.</summary>
        public CellPosition(int rowIndex, string cellName) : this(CellScope.Row, rowIndex, -1) { this.CellName = cellName; }
        public int RowIndex { get; set; }
        public int CellIndex { get; set; }
        public CellScope Scope { get; set; }
        public string CellName { get; set; }
        public static CellPosition Empty { get { return new CellPosition(-1, -1); } }
        public bool IsEmpty { get { return this.RowIndex < 0 || this.CellIndex < 0; } }
        public override string ToString() { return "(" + this.RowIndex + "," + this.CellIndex + ")"; }
    }

    public enum CellScope { Row, ColumnHeader, ColumnFooter, Cell }

    /// <summary>A location in a template (section index, cell index).</summary>
    public struct Location
    {
        public Location(int sectionIndex, int cellIndex) : this() { this.SectionIndex = sectionIndex; this.CellIndex = cellIndex; }
        public int SectionIndex { get; set; }
        public int CellIndex { get; set; }
    }
}
