/*
 * Recolors rows of the MultiRow grid, either the selected ones or all visible ones, according to
 * each row's bound VmTateguHontaiMergeInf item. Rows whose item has a SHITEI_COLOR take that color
 * across the whole row, and their cells are made transparent. The other rows get the view model's
 * editable, read-only and shiage/kikaku backgrounds back, after a check on one sample row decides
 * whether a full repaint is needed. Kikaku cells are then marked HotPink where an item has more
 * than one KikakuList entry, rows are passed to keijoIsCircle or keijoIsUneven by
 * TATEGU_KEIJO_TYPE_CD, and all of this runs only while vmTateguLandania.AllowEditHontai is true.
 */
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

using HorizontalAlignment = System.Windows.HorizontalAlignment;
using VerticalAlignment = System.Windows.VerticalAlignment;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_001_TateguHontaiGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The mode picks the rows to work on, and every later step reads the same targetRows list,
        /// so that choice limits the whole repaint.
        /// </summary>
        internal void SetFusenColor(F010_SET_FUSEN_COLOR_MODE mode)
        {
            IEnumerable<GrapeCity.Win.MultiRow.Row> targetRows = null;
            switch (mode)
            {
                case F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS:
                    if (this.SelectedRows.Any())
                    {
                        targetRows = this.SelectedRows;
                    }
                    else
                    {
                        // With no whole rows selected, rows are taken from the selected cells, and
                        // Distinct keeps each row once even when several of its cells are
                        // selected; for example, cells in rows 3, 3 and 5 give rows 3 and 5.
                        targetRows = this.MultiRow.SelectedCells.Select(x => x.RowIndex).Select(x => this.MultiRow.Rows[x]).Distinct().ToList();
                    }
                    break;
                case F010_SET_FUSEN_COLOR_MODE.ALL:
                    // Hidden rows are left out, so their colors stay as they were.
                    targetRows = this.MultiRow.Rows.Where(x => x.Visible == true).ToList();
                    break;
            }

            // If AllowEditHontai is not true, the method changes nothing.
            if (vmTateguLandania.AllowEditHontai == true)
            {
                List<GrapeCity.Win.MultiRow.Row> shiteiColorRows = targetRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR.HasValue).ToList();

                // Each row with a SHITEI_COLOR gets it as the row background, turned from its
                // 24-bit integer form by Int24ToColor and then into a System.Drawing color.
                shiteiColorRows.ForEach(x => x.BackColor = (x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR.HasValue ? ColorUtility.ToDrawingColor(ColorUtility.Int24ToColor((x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR.Value)) : ColorUtility.ToDrawingColor(this.vmTateguLandania.EditableCellBackground.Color));

                // Non-header cells with their own non-transparent back color would hide the row
                // color, so both their normal and disabled back colors are set to Transparent.
                var hdrCells = shiteiColorRows.SelectMany(x => x.Cells)
                    .Where(x => !(x is GrapeCity.Win.MultiRow.HeaderCell) && x.Style.BackColor != System.Drawing.Color.Transparent).ToList();

                hdrCells.ForEach(x =>
                {
                    x.Style.BackColor = Color.Transparent;
                    x.Style.DisabledBackColor = Color.Transparent;
                });

                // The remaining rows have no SHITEI_COLOR and are brought back to the normal
                // palette.
                List<GrapeCity.Win.MultiRow.Row> rows = targetRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR.HasValue == false).ToList();

                // Only rows whose background differs from the editable background are touched.
                var backGroundColorLight = rows.Where(x => x.BackColor != ColorUtility.ToDrawingColor(this.vmTateguLandania.EditableCellBackground.Color)).ToList();
                backGroundColorLight.ForEach(x =>
                {
                    x.BackColor = ColorUtility.ToDrawingColor(this.vmTateguLandania.EditableCellBackground.Color);
                });
                // The first plain row serves as a sample whose cells show whether the grid already
                // has the expected colors. It is null when every target row has a SHITEI_COLOR or
                // there are no target rows, and then all three checks below are skipped.
                var rowTmp = rows.FirstOrDefault();
                if (rowTmp != null)
                {
                    var readOnlyCell = rowTmp.Cells.Where(x => !x.IsCollapsed
                        && (x.Name == this.template.TateguKamokuMeishoColumnName
                        || x.Name == this.template.TateguShukeiMeishoColumnName
                        || x.Name == this.template.TateguKeijoKeisanshikiColumnName
                        || x.Name == this.template.TateguKashoAtariM2ColumnName
                        || x.Name == this.template.TateguSomensekiM2ColumnName
                        || x.Name == this.template.TateguSeqColumnName
                        || x.Name == this.template.TateguUserColumnName
                        )).FirstOrDefault();

                    // The channels are compared one by one against ReadOnlyCellBackground. If the
                    // sample read-only cell already matches, every plain row is treated as correct
                    // and the pass over all their cells is skipped.
                    if (readOnlyCell != null && (readOnlyCell.Style.BackColor.A != this.vmTateguLandania.ReadOnlyCellBackground.Color.A ||
                            readOnlyCell.Style.BackColor.G != this.vmTateguLandania.ReadOnlyCellBackground.Color.G ||
                            readOnlyCell.Style.BackColor.B != this.vmTateguLandania.ReadOnlyCellBackground.Color.B ||
                            readOnlyCell.Style.BackColor.R != this.vmTateguLandania.ReadOnlyCellBackground.Color.R))
                    {
                        // When a repaint is needed, every non-header cell of every plain row goes
                        // to getCellBackColorReadOnlyCell, not only the read-only columns.
                        List<GrapeCity.Win.MultiRow.Cell> cellList = rows.SelectMany(x => x.Cells).ToList().Where(x => !(x is GrapeCity.Win.MultiRow.HeaderCell)).ToList();

                        cellList.ForEach(x =>
                        {
                            this.getCellBackColorReadOnlyCell(x);
                        });
                    }

                    var shiageKikakuCell = rowTmp.Cells.Where(x => !x.IsCollapsed
                        && (x.Name == this.template.TateguShiageMeishoUpperColumnName
                        || x.Name == this.template.TateguShiageMeishoLowerColumnName
                        || x.Name == this.template.TateguKikakuMeishoUpperColumnName
                        || x.Name == this.template.TateguKikakuMeishoLowerColumnName
                        )).FirstOrDefault();

                    // The same sample check is made for the shiage and kikaku columns against
                    // ShiageKikakuCellBackground.
                    if (shiageKikakuCell != null && (shiageKikakuCell.Style.BackColor.A != this.vmTateguLandania.ShiageKikakuCellBackground.Color.A ||
                        shiageKikakuCell.Style.BackColor.G != this.vmTateguLandania.ShiageKikakuCellBackground.Color.G ||
                        shiageKikakuCell.Style.BackColor.B != this.vmTateguLandania.ShiageKikakuCellBackground.Color.B ||
                        shiageKikakuCell.Style.BackColor.R != this.vmTateguLandania.ShiageKikakuCellBackground.Color.R))
                    {
                        List<GrapeCity.Win.MultiRow.Cell> cellList = rows.SelectMany(x => x.Cells).ToList().Where(x => !(x is GrapeCity.Win.MultiRow.HeaderCell)).ToList();

                        cellList.ForEach(x =>
                        {
                            this.getCellBackColorShiageKikakuCell(x);
                        });
                    }

                    //編集可能セル
                    var ehdCell = rowTmp.Cells.Where(x => !x.IsCollapsed
                        && (x.Name != this.template.TateguKamokuMeishoColumnName
                        && x.Name != this.template.TateguShukeiMeishoColumnName
                        && x.Name != this.template.TateguKeijoKeisanshikiColumnName
                        && x.Name != this.template.TateguKashoAtariM2ColumnName
                        && x.Name != this.template.TateguSomensekiM2ColumnName
                        && x.Name != this.template.TateguSeqColumnName
                        && x.Name != this.template.TateguUserColumnName

                        && x.Name != this.template.TateguShiageMeishoUpperColumnName
                        && x.Name != this.template.TateguShiageMeishoLowerColumnName
                        && x.Name != this.template.TateguKikakuMeishoUpperColumnName
                        && x.Name != this.template.TateguKikakuMeishoLowerColumnName
                        )).FirstOrDefault();

                    // The first visible cell outside both column groups above stands for the
                    // editable cells, and a mismatch with EditableCellBackground sends every
                    // non-header cell of the plain rows through getCellBackColorEditableCell.
                    if (ehdCell != null && (ehdCell.Style.BackColor.A != this.vmTateguLandania.EditableCellBackground.Color.A ||
                        ehdCell.Style.BackColor.G != this.vmTateguLandania.EditableCellBackground.Color.G ||
                        ehdCell.Style.BackColor.B != this.vmTateguLandania.EditableCellBackground.Color.B ||
                        ehdCell.Style.BackColor.R != this.vmTateguLandania.EditableCellBackground.Color.R))
                    {
                        List<GrapeCity.Win.MultiRow.Cell> cellList = rows.SelectMany(x => x.Cells).ToList().Where(x => !(x is GrapeCity.Win.MultiRow.HeaderCell)).ToList();

                        cellList.ForEach(x =>
                        {
                            this.getCellBackColorEditableCell(x);
                        });
                    }

                }
                // When there is no plain row, the first target row is used, only to locate the
                // kikaku columns.
                var kikakuRow = rowTmp ?? targetRows.FirstOrDefault();
                if (kikakuRow != null)
                {
                    //規格
                    var cell = kikakuRow.Cells.Where(x => !x.IsCollapsed && x.Name == this.template.TateguKikakuMeishoUpperColumnName).FirstOrDefault();
                    var cell2 = kikakuRow.Cells.Where(x => !x.IsCollapsed && x.Name == this.template.TateguKikakuMeishoLowerColumnName).FirstOrDefault();
                    // The cell indexes found on this one row are reused for every target row,
                    // which relies on all rows sharing one layout. An index stays null when its
                    // column is collapsed or missing, and that side is then skipped.
                    int? KikakuColumnIndex_TOP = cell?.CellIndex;
                    int? KikakuColumnIndex_BOT = cell2?.CellIndex;

                    // Only rows with a SHITEI_COLOR or with more than one KikakuList entry need
                    // kikaku handling here.
                    foreach (var item in targetRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR.HasValue || (x.DataBoundItem as VmTateguHontaiMergeInf).KikakuList.Count > 1))
                    {
                        var msg = item.DataBoundItem as VmTateguHontaiMergeInf;

                        // More than one kikaku entry paints both kikaku cells HotPink, for the
                        // normal and the disabled state. This comes after the transparency step,
                        // so the pink also shows on rows with a SHITEI_COLOR.
                        if (msg != null && msg.KikakuList.Count > 1)
                        {
                            if (KikakuColumnIndex_TOP.HasValue)
                            {
                                (this.MultiRow.Rows[item.Index] as GrapeCity.Win.MultiRow.Section).Cells[KikakuColumnIndex_TOP.Value].Style.BackColor = Color.HotPink;
                                (this.MultiRow.Rows[item.Index] as GrapeCity.Win.MultiRow.Section).Cells[KikakuColumnIndex_TOP.Value].Style.DisabledBackColor = Color.HotPink;
                            }
                            if (KikakuColumnIndex_BOT.HasValue)
                            {
                                (this.MultiRow.Rows[item.Index] as GrapeCity.Win.MultiRow.Section).Cells[KikakuColumnIndex_BOT.Value].Style.BackColor = Color.HotPink;
                                (this.MultiRow.Rows[item.Index] as GrapeCity.Win.MultiRow.Section).Cells[KikakuColumnIndex_BOT.Value].Style.DisabledBackColor = Color.HotPink;
                            }
                        }
                        else
                        {
                            // A SHITEI_COLOR row with at most one kikaku entry has its kikaku
                            // cells passed to getCellBackColorShiageKikakuCell only in ALL mode,
                            // while with SELECTED_ROWS they keep what the earlier steps gave them.
                            if (mode == F010_SET_FUSEN_COLOR_MODE.ALL)
                            {
                                if (KikakuColumnIndex_TOP.HasValue)
                                {
                                    this.getCellBackColorShiageKikakuCell((this.MultiRow.Rows[item.Index] as GrapeCity.Win.MultiRow.Section).Cells[KikakuColumnIndex_TOP.Value]);
                                }
                                if (KikakuColumnIndex_BOT.HasValue)
                                {
                                    this.getCellBackColorShiageKikakuCell((this.MultiRow.Rows[item.Index] as GrapeCity.Win.MultiRow.Section).Cells[KikakuColumnIndex_BOT.Value]);
                                }
                            }
                        }
                    }
                }
                // Keijo type 13 goes to keijoIsCircle, types 1 to 12 go to keijoIsUneven, and any
                // other value goes to neither. These calls come last, so the background passes
                // earlier in this call cannot overwrite what they set.
                var circleRows = targetRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD == 13).ToList();
                circleRows.ForEach(x =>
                {
                    this.keijoIsCircle(x.DataBoundItem as VmTateguHontaiMergeInf, x);
                });

                var unevenRows = targetRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD > 0 && (x.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD < 13).ToList();
                unevenRows.ForEach(x =>
                {
                    this.keijoIsUneven(x.DataBoundItem as VmTateguHontaiMergeInf, x);
                });
            }
        }
    }
}
