// Stand-in for GrapeCity MultiRow (GrapeCity.Win.MultiRow): event arguments and delegates of the grid's events.
// Written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(int rowIndex, int cellIndex) : this(rowIndex, cellIndex, null) { }
        public CellEventArgs(int rowIndex, int cellIndex, string cellName) { this.RowIndex = rowIndex; this.CellIndex = cellIndex; this.CellName = cellName; }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public string CellName { get; }
        public CellScope Scope { get; set; }
        public int SectionIndex { get { return this.RowIndex; } }
    }

    public class CellCancelEventArgs : CellEventArgs
    {
        public CellCancelEventArgs(int rowIndex, int cellIndex, string cellName) : base(rowIndex, cellIndex, cellName) { }
        public bool Cancel { get; set; }
    }

    public class CellBeginEditEventArgs : CellCancelEventArgs
    {
        public CellBeginEditEventArgs(int rowIndex, int cellIndex, string cellName) : base(rowIndex, cellIndex, cellName) { }
    }

    public class CellEndEditEventArgs : CellEventArgs
    {
        public CellEndEditEventArgs(int rowIndex, int cellIndex, string cellName, bool editCanceled) : base(rowIndex, cellIndex, cellName) { this.EditCanceled = editCanceled; }
        public bool EditCanceled { get; }
    }

    public class CellValidatingEventArgs : CellCancelEventArgs
    {
        public CellValidatingEventArgs(int rowIndex, int cellIndex, string cellName, object formattedValue) : base(rowIndex, cellIndex, cellName) { this.FormattedValue = formattedValue; }
        public object FormattedValue { get; }
    }

    /// <summary>Parsing of edited text into a value (Value/DesiredType from ConvertEventArgs).</summary>
    public class CellParsingEventArgs : ConvertEventArgs
    {
        public CellParsingEventArgs(int rowIndex, int cellIndex, string cellName, object value, Type desiredType) : base(value, desiredType) { this.RowIndex = rowIndex; this.CellIndex = cellIndex; this.CellName = cellName; }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public string CellName { get; }
        public CellScope Scope { get; set; }
        public bool ParsingApplied { get; set; }
        public CellStyle InheritedCellStyle { get; set; }
    }

    public class CellFormattingEventArgs : CellEventArgs
    {
        public CellFormattingEventArgs(int rowIndex, int cellIndex, string cellName, object value, CellStyle style) : base(rowIndex, cellIndex, cellName) { this.Value = value; this.CellStyle = style; }
        public object Value { get; set; }
        public CellStyle CellStyle { get; set; }
        public bool FormattingApplied { get; set; }
    }

    public class CellMouseEventArgs : CellEventArgs
    {
        public CellMouseEventArgs(int rowIndex, int cellIndex, string cellName, MouseEventArgs mouse) : base(rowIndex, cellIndex, cellName)
        {
            this.Button = mouse.Button; this.Clicks = mouse.Clicks; this.X = mouse.X; this.Y = mouse.Y; this.Delta = mouse.Delta;
        }
        public MouseButtons Button { get; }
        public int Clicks { get; }
        public int X { get; }
        public int Y { get; }
        public int Delta { get; }
        public Point Location { get { return new Point(this.X, this.Y); } }
    }

    public class EditingControlShowingEventArgs : EventArgs
    {
        public EditingControlShowingEventArgs(Control control, CellStyle cellStyle) { this.Control = control; this.CellStyle = cellStyle; }
        public Control Control { get; }
        public CellStyle CellStyle { get; set; }
    }

    public class DataErrorEventArgs : CellCancelEventArgs
    {
        public DataErrorEventArgs(Exception exception, int rowIndex, int cellIndex, string cellName) : base(rowIndex, cellIndex, cellName) { this.Exception = exception; }
        public Exception Exception { get; }
        public bool ThrowException { get; set; }
    }

    public enum ClipboardOperation { Copy, Cut, Paste, Clear }

    public class ClipboardOperationEventArgs : EventArgs
    {
        public ClipboardOperationEventArgs(ClipboardOperation operation) { this.ClipboardOperation = operation; }
        public ClipboardOperation ClipboardOperation { get; }
        public bool Cancel { get; set; }
        public bool Handled { get { return this.Cancel; } set { this.Cancel = value; } }
    }

    /// <summary>Raised after the rows were rebuilt from the DataSource.</summary>
    public class MultiRowBindingCompleteEventArgs : EventArgs
    {
    }

    public class RowsAddedEventArgs : EventArgs
    {
        public RowsAddedEventArgs(int rowIndex, int rowCount) { this.RowIndex = rowIndex; this.RowCount = rowCount; }
        public int RowIndex { get; }
        public int RowCount { get; }
    }

    public class RowsRemovedEventArgs : EventArgs
    {
        public RowsRemovedEventArgs(int rowIndex, int rowCount) { this.RowIndex = rowIndex; this.RowCount = rowCount; }
        public int RowIndex { get; }
        public int RowCount { get; }
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CellValidatedEventHandler(object sender, CellEventArgs e);
    public delegate void CellParsingEventHandler(object sender, CellParsingEventArgs e);
    public delegate void EditingControlShowingEventHandler(object sender, EditingControlShowingEventArgs e);
    public delegate void ClipboardOperatingEventHandler(object sender, ClipboardOperationEventArgs e);
}
