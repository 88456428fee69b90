/*
 * Colors the background of MultiRow grid cells by column name, in three groups: seven columns take
 * the view model's read-only background, four upper/lower columns take its ShiageKikaku
 * background, and all other columns are transparent. getCellBackColor assigns the color for any
 * cell unconditionally. Each of the other three methods handles just one group, leaves cells
 * outside it untouched, and writes only a style color that differs in some channel. Together the
 * three cover every column name once, so calling them in any order gives the same colors as
 * getCellBackColor.
 */
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_001_TateguHontaiGrid : UserControl
    {
        /// <summary>
        /// Both BackColor and DisabledBackColor get the same color, so a cell keeps its background
        /// whether or not it is enabled.
        /// </summary>
        private void getCellBackColor(Cell cell)
        {

            if (cell.Name == template.TateguKamokuMeishoColumnName
                || cell.Name == template.TateguShukeiMeishoColumnName
                || cell.Name == template.TateguKeijoKeisanshikiColumnName
                || cell.Name == template.TateguKashoAtariM2ColumnName
                || cell.Name == template.TateguSomensekiM2ColumnName
                || cell.Name == template.TateguSeqColumnName
                || cell.Name == template.TateguUserColumnName)
            {
                // The view model's color is passed through ColorUtility.ToDrawingColor before it
                // can go into the cell style.
                cell.Style.BackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                cell.Style.DisabledBackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
            }
            else if (cell.Name == template.TateguShiageMeishoUpperColumnName
                || cell.Name == template.TateguShiageMeishoLowerColumnName
                || cell.Name == template.TateguKikakuMeishoUpperColumnName
                || cell.Name == template.TateguKikakuMeishoLowerColumnName)
            {
                cell.Style.BackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ShiageKikakuCellBackground.Color);
                cell.Style.DisabledBackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ShiageKikakuCellBackground.Color);
            }
            else
            {
                // Any column name not listed above falls here, including one that matches no
                // template column.
                cell.Style.BackColor = Color.Transparent;
                cell.Style.DisabledBackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Unlike getCellBackColor, a cell outside the seven read-only columns is left as it is
        /// rather than made transparent.
        /// </summary>
        private void getCellBackColorReadOnlyCell(Cell cell)
        {

            if (cell.Name == template.TateguKamokuMeishoColumnName
                || cell.Name == template.TateguShukeiMeishoColumnName
                || cell.Name == template.TateguKeijoKeisanshikiColumnName
                || cell.Name == template.TateguKashoAtariM2ColumnName
                || cell.Name == template.TateguSomensekiM2ColumnName
                || cell.Name == template.TateguSeqColumnName
                || cell.Name == template.TateguUserColumnName)
            {
                // The A, R, G and B channels are compared one by one, so the style is reassigned
                // only when at least one channel differs from the view model's color. If all four
                // match, the existing style color stays.
                if (cell.Style.BackColor.A != vmTateguLandania.ReadOnlyCellBackground.Color.A
                    || cell.Style.BackColor.G != vmTateguLandania.ReadOnlyCellBackground.Color.G
                    || cell.Style.BackColor.B != vmTateguLandania.ReadOnlyCellBackground.Color.B
                    || cell.Style.BackColor.R != vmTateguLandania.ReadOnlyCellBackground.Color.R)
                {
                    cell.Style.BackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                }
                // DisabledBackColor is checked apart from BackColor, so a cell whose two colors
                // disagree has only the mismatched one rewritten.
                if (cell.Style.DisabledBackColor.A != vmTateguLandania.ReadOnlyCellBackground.Color.A
                    || cell.Style.DisabledBackColor.G != vmTateguLandania.ReadOnlyCellBackground.Color.G
                    || cell.Style.DisabledBackColor.B != vmTateguLandania.ReadOnlyCellBackground.Color.B
                    || cell.Style.DisabledBackColor.R != vmTateguLandania.ReadOnlyCellBackground.Color.R)
                {
                    cell.Style.DisabledBackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                }
            }
        }

        /// <summary>
        /// Works on the same four columns as the middle branch of getCellBackColor and does nothing
        /// for any other cell.
        /// </summary>
        private void getCellBackColorShiageKikakuCell(Cell cell)
        {

            if (cell.Name == template.TateguShiageMeishoUpperColumnName
                || cell.Name == template.TateguShiageMeishoLowerColumnName
                || cell.Name == template.TateguKikakuMeishoUpperColumnName
                || cell.Name == template.TateguKikakuMeishoLowerColumnName)
            {
                // As in the read-only case, a channel-by-channel mismatch against
                // ShiageKikakuCellBackground is what triggers the write.
                if (cell.Style.BackColor.A != vmTateguLandania.ShiageKikakuCellBackground.Color.A
                    || cell.Style.BackColor.G != vmTateguLandania.ShiageKikakuCellBackground.Color.G
                    || cell.Style.BackColor.B != vmTateguLandania.ShiageKikakuCellBackground.Color.B
                    || cell.Style.BackColor.R != vmTateguLandania.ShiageKikakuCellBackground.Color.R)
                {
                    cell.Style.BackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ShiageKikakuCellBackground.Color);
                }
                if (cell.Style.DisabledBackColor.A != vmTateguLandania.ShiageKikakuCellBackground.Color.A
                    || cell.Style.DisabledBackColor.G != vmTateguLandania.ShiageKikakuCellBackground.Color.G
                    || cell.Style.DisabledBackColor.B != vmTateguLandania.ShiageKikakuCellBackground.Color.B
                    || cell.Style.DisabledBackColor.R != vmTateguLandania.ShiageKikakuCellBackground.Color.R)
                {
                    cell.Style.DisabledBackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ShiageKikakuCellBackground.Color);
                }
            }
        }

        /// <summary>
        /// The negated list must name the same eleven columns as the two other groups. A column
        /// added to one group but left out here would also be made transparent by this method.
        /// </summary>
        private void getCellBackColorEditableCell(Cell cell)
        {

            if (cell.Name != template.TateguKamokuMeishoColumnName
                && cell.Name != template.TateguShukeiMeishoColumnName
                && cell.Name != template.TateguKeijoKeisanshikiColumnName
                && cell.Name != template.TateguKashoAtariM2ColumnName
                && cell.Name != template.TateguSomensekiM2ColumnName
                && cell.Name != template.TateguSeqColumnName
                && cell.Name != template.TateguUserColumnName
                && cell.Name != template.TateguShiageMeishoUpperColumnName
                && cell.Name != template.TateguShiageMeishoLowerColumnName
                && cell.Name != template.TateguKikakuMeishoUpperColumnName
                && cell.Name != template.TateguKikakuMeishoLowerColumnName)
            {
                // Color.Transparent has alpha 0 with red, green and blue at 255. For example, a
                // cell whose BackColor is FromArgb(0, 0, 0, 0) is invisible too, but it differs in
                // R, G and B, so it is reset to Transparent.
                if (cell.Style.BackColor.A != Color.Transparent.A
                    || cell.Style.BackColor.G != Color.Transparent.G
                    || cell.Style.BackColor.B != Color.Transparent.B
                    || cell.Style.BackColor.R != Color.Transparent.R)
                {
                    cell.Style.BackColor = Color.Transparent;
                }
                if (cell.Style.DisabledBackColor.A != Color.Transparent.A
                    || cell.Style.DisabledBackColor.G != Color.Transparent.G
                    || cell.Style.DisabledBackColor.B != Color.Transparent.B
                    || cell.Style.DisabledBackColor.R != Color.Transparent.R)
                {
                    cell.Style.DisabledBackColor = Color.Transparent;
                }
            }
        }
    }
}
