/*
 * Holds a DataGrid cell's row and column indexes, the cell object and its text.
 */
using System.Windows.Controls;

namespace SOLRADOR
{
    public class GridCellInfo
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public DataGridCell DataGridCell { get; set; }
        public string Text { get; set; }
    }
}
