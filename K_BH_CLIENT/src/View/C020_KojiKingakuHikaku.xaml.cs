/*
 * Builds a side-by-side cost comparison in the bukenList SpreadGrid. For each entry of
 * SelectedBukenList it appends a block of columnHeaderCount columns and fills property details, a
 * cost total with unit prices, cost item rows from row 14, summary rows from row 90, and ratio
 * rows at fixed positions up to 151. SelectedBukenListFJ and SelectedBukenListFJ2 are read at the
 * same index, so all three lists must line up entry by entry. Once every block is written, columns
 * 0 to 3 receive averages read back from the cells. Row 13 instead gets the mean of totals
 * collected while the blocks were built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using GrapeCity.Windows.SpreadGrid;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.Utility;
using TELMETIA.DataObject.UserDataType;
namespace K_BH_CLIENT.View
{
    public partial class C020_001_KojiKingakuHikaku : KXamRibbonWindow
    {
        /// <summary>
        /// カラムヘッダー部作成
        /// </summary>
        private void createSpreadDalrivo()
        {
            // col is the first column index the new blocks take, so any existing columns,
            // including 0 to 3 that later receive the averages, stay to the left of every block.
            int col = bukenList.Columns.Count;
            // Number of columns to append. With 3 selected entries and a columnHeaderCount of 4
            // this is 12, and the loop below visits i = col, col+4 and col+8.
            int spreadlenth = SelectedBukenList.Count * columnHeaderCount;
            // x indexes SelectedBukenList, SelectedBukenListFJ and SelectedBukenListFJ2 for the
            // block that starts at column i. It is advanced only at the very end of the loop body.
            int x = 0;
            // Collects each nonzero cost total from an entry with a positive BUKEN_NO, the first
            // entry included. Their average later replaces the figures in columns 0 to 2 of row
            // 13.
            List<decimal> lstColHojyohi = new List<decimal>();
            // One pass per selected entry. Each block writes to offsets i to i+3, so
            // columnHeaderCount must be at least 4 or the writes reach into the next block.
            for (int i = col; i < col + spreadlenth; i += columnHeaderCount)
            {
                var buken = SelectedBukenList[x];
                // The block's columns are added before any cell at i..i+3 is touched. The header
                // hiding and the height setting below are repeated on every pass with the same
                // values.
                bukenList.Columns.Add(columnHeaderCount);
                bukenList.ColumnHeader.IsVisible = false;
                bukenList.ColumnHeader.Rows[0].Height = 30;
                // The FJ entry at the same index supplies the detail record. Its Item2 may be
                // empty, which both row 8 and refAddedItemDALRIVO allow for.
                var bukenFJ = SelectedBukenListFJ[x];

                #region カラム名
                // 見積コード
                bukenList.Cells[0, i].ColumnSpan = columnHeaderCount;
                // Rows 0 to 4 span the whole block, so each read-only text is centred across all
                // of the entry's columns.
                bukenList.Cells[0, i].Text = buken.Item1.MITSUMORICODE_TXT;
                bukenList.Cells[0, i].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[0, i].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可

                // 支店名
                bukenList.Cells[1, i].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[1, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[1, i].HorizontalAlignment = CellHorizontalAlignment.Center;
                // Rows 1 to 4 set the cell type before the span and value, and row 0 sets it last.
                // The order makes no difference to the result.
                bukenList.Cells[1, i].Value = buken.Item1.SHITEN_NM;

                // 物件名
                bukenList.Cells[2, i].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[2, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[2, i].HorizontalAlignment = CellHorizontalAlignment.Center;
                // A null half of the name becomes an empty string, so a missing second part leaves
                // just the first, and two nulls give an empty name.
                bukenList.Cells[2, i].Value = (buken.Item1.BUKEN_NM_1 ?? string.Empty) +
                                               (buken.Item1.BUKEN_NM_2 ?? string.Empty);

                // 建築物用途
                bukenList.Cells[3, i].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[3, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[3, i].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[3, i].Value = buken.Item1.TATEMONO_YOTO_NM_1;

                //構造区分
                bukenList.Cells[4, i].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[4, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[4, i].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[4, i].Value = buken.Item1.KOZO_KBN_NM_1;

                // 敷地面積
                bukenList.Cells[5, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.DEC);
                // Rows 5 to 8 put the figure right-aligned in i and the same unit label in i+1 and
                // i+2. This matches the unit-price columns of row 13, where i+2 is the hidden one.
                bukenList.Cells[5, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[5, i].Value = buken.Item1.SHIKICHI_MENSEKI;
                // The label cells use a read-only general type, while the figure cell in i uses
                // the number type from getNewNumberCellType.
                bukenList.Cells[5, i + 1].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[5, i + 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[5, i + 1].Value = Display.TXT_HEIHO_METER;
                bukenList.Cells[5, i + 2].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[5, i + 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[5, i + 2].Value = Display.TXT_HEIHO_METER;

                // 延床面積
                bukenList.Cells[6, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.DEC);
                bukenList.Cells[6, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[6, i].Value = buken.Item1.NOBEYUKA_MENSEKI;
                bukenList.Cells[6, i + 1].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[6, i + 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[6, i + 1].Value = Display.TXT_HEIHO_METER;
                bukenList.Cells[6, i + 2].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[6, i + 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[6, i + 2].Value = Display.TXT_HEIHO_METER;

                // 施工面積
                bukenList.Cells[7, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.DEC);
                bukenList.Cells[7, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[7, i].Value = buken.Item1.SEKO_MENSEKI;
                bukenList.Cells[7, i + 1].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[7, i + 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[7, i + 1].Value = Display.TXT_HEIHO_METER;
                bukenList.Cells[7, i + 2].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[7, i + 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[7, i + 2].Value = Display.TXT_HEIHO_METER;

                // 施工床面積
                bukenList.Cells[8, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.DEC);
                bukenList.Cells[8, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                // SEKOYUKA_TSUBO comes from the first FJ record only. With no FJ records the cell
                // gets null, and index 0 is never read.
                bukenList.Cells[8, i].Value = bukenFJ.Item2.Count == 0 ? (decimal?)null : bukenFJ.Item2[0].SEKOYUKA_TSUBO;
                bukenList.Cells[8, i + 1].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[8, i + 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[8, i + 1].Value = Display.TXT_HEIHO_METER;
                bukenList.Cells[8, i + 2].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[8, i + 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[8, i + 2].Value = Display.TXT_HEIHO_METER;

                // 地上回数
                bukenList.Cells[9, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                // Rows 9 and 10 hold integer floor counts, with the literal text F in the next two
                // columns.
                bukenList.Cells[9, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[9, i].Value = buken.Item1.CHIJO_BRIMENIX_SU;
                bukenList.Cells[9, i + 1].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[9, i + 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[9, i + 1].Value = "F";
                bukenList.Cells[9, i + 2].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[9, i + 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[9, i + 2].Value = "F";

                // 地下回数
                bukenList.Cells[10, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[10, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[10, i].Value = buken.Item1.CHIKA_BRIMENIX_SU;
                bukenList.Cells[10, i + 1].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[10, i + 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[10, i + 1].Value = "F";
                bukenList.Cells[10, i + 2].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[10, i + 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[10, i + 2].Value = "F";

                // 項目見出し
                bukenList.Cells[12, i].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                // Row 12 holds one heading per column, so each cell spans a single column, unlike
                // rows 0 to 4. The four headings sit above the four figures written to row 13.
                bukenList.Cells[12, i].ColumnSpan = 1;
                bukenList.Cells[12, i].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.Cells[12, i].Value = Display.TXT_KOJI_KG;
                bukenList.Cells[12, i + 1].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[12, i + 1].ColumnSpan = 1;
                bukenList.Cells[12, i + 1].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.Cells[12, i + 1].Value = Display.TXT_TANKA_METER;
                bukenList.Cells[12, i + 2].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[12, i + 2].ColumnSpan = 1;
                bukenList.Cells[12, i + 2].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.Cells[12, i + 2].Value = Display.TXT_TSUBO_PER_TANKA;
                bukenList.Cells[12, i + 3].CellType = new GeneralCellType { IsReadOnly = true }; // 入力不可
                bukenList.Cells[12, i + 3].ColumnSpan = 1;
                bukenList.Cells[12, i + 3].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.Cells[12, i + 3].Value = Display.TXT_PERCENTAGE;

                //Intialize Hojyohi purpose
                var refAddedItem = SelectedBukenList[x].Item1;
                // When the entry has no FJ record, a new UdtBukenDALRIVOInfBH is used in its
                // place. Every later read of refAddedItemDALRIVO therefore sees default property
                // values instead of failing on null.
                var refAddedItemDALRIVO = SelectedBukenListFJ[x].Item2.Count() != 0 ? SelectedBukenListFJ[x].Item2[0] : new UdtBukenDALRIVOInfBH();
                // calcAllRow turns this entry's cost items into the total shown in row 13. The
                // same total is passed to every cellSetDalrivo call for the cost item rows below.
                var computedTotalVal = calcAllRow(SelectedBukenList[x].Item2);
                // Only a non-null, nonzero total joins the row-13 average, and only when BUKEN_NO
                // is positive. A null BUKEN_NO fails the first test and the total is skipped.
                if(computedTotalVal != null && computedTotalVal != 0)
                { 
                    if(refAddedItem.BUKEN_NO != null && refAddedItem.BUKEN_NO > 0)
                    {
                        // The cast is safe here because the null case was excluded just above. The
                        // list keeps entry order but nothing else relies on that order.
                        lstColHojyohi.Add((decimal)computedTotalVal);
                    }
                }

                // 工事価格計
                bukenList.Cells[13, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[13, i].ColumnSpan = 1;
                // Row 13 cells are locked. Their Value is a formatted string, even though the cell
                // type comes from getNewNumberCellType.
                bukenList.Cells[13, i].Locked = true;
                bukenList.Cells[13, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                // The total is stored as text formatted with FORMAT_F0, not as a number, and the
                // averaging pass at the end parses such text back. A null total formats to an
                // empty string.
                bukenList.Cells[13, i].Value = string.Format(FORMAT_F0, computedTotalVal);

                // 単価
                bukenList.Cells[13, i + 1].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[13, i + 1].ColumnSpan = 1;
                bukenList.Cells[13, i + 1].Locked = true;
                bukenList.Cells[13, i + 1].HorizontalAlignment = CellHorizontalAlignment.Right;
                // Total divided by SEKO_MENSEKI, e.g. 12,000,000 over 400 gives 30000. A zero area
                // yields null and so an empty cell. A null area passes the != 0 test, but the
                // lifted division still gives null.
                bukenList.Cells[13, i + 1].Value = string.Format(FORMAT_F0, refAddedItem.SEKO_MENSEKI != 0 ? computedTotalVal / refAddedItem.SEKO_MENSEKI : (decimal?)null);

                // 単価(坪)
                bukenList.Cells[13, i + 2].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[13, i + 2].ColumnSpan = 1;
                bukenList.Cells[13, i + 2].Locked = true;
                bukenList.Cells[13, i + 2].HorizontalAlignment = CellHorizontalAlignment.Right;
                // Same pattern against SEKOYUKA_TSUBO of the first FJ record, which holds its
                // default value when the entry has no record. The result lands in column i+2,
                // which is hidden below.
                bukenList.Cells[13, i + 2].Value = string.Format(FORMAT_F0, refAddedItemDALRIVO.SEKOYUKA_TSUBO != 0 ? computedTotalVal / refAddedItemDALRIVO.SEKOYUKA_TSUBO : (decimal?)null);

                // %
                bukenList.Cells[13, i + 3].CellType = new GeneralCellType();
                bukenList.Cells[13, i + 3].ColumnSpan = 1;
                bukenList.Cells[13, i + 3].Locked = true;
                bukenList.Cells[13, i + 3].HorizontalAlignment = CellHorizontalAlignment.Right;
                // The percentage is always the constant 100.00, never derived from the total.
                bukenList.Cells[13, i + 3].Value = string.Format(FORMAT_F2, 100.00m);

                // ColumnWidth Setting
                bukenList.Columns[i].Width = 100;
                bukenList.Columns[i + 1].Width = 50;
                bukenList.Columns[i + 2].Width = 50;
                bukenList.Columns[i + 2].IsVisible = false;
                bukenList.Columns[i + 3].Width = 50;

                // Styling of the leading summary columns runs once, on the first pass. The
                // COLUMN_HEADER_COL_INF values serve directly as column indices, so the enum must
                // list exactly the summary columns.
                if (x == 0)
                {
                    var whiteLine = new BorderLine(Colors.White, BorderLineStyle.Thin);
                    var blackLine = new BorderLine(Colors.Black, BorderLineStyle.Thin);

                    // Only rows 0 to 13 are styled here. Row 12 gets black lines above and below
                    // the headings, and row 13 a black left edge on column 0. The other rows get
                    // white separators with a black right edge on the PERCENT column.
                    for (int row = 0; row <= 13; row++)
                    {
                        if (row == 13)
                        {
                            // In row 13 only left borders are touched, so the top and bottom of
                            // these cells keep whatever they had.
                            bukenList.Cells[row, 0].BorderLeft = blackLine;
                            bukenList.Cells[row, 3].BorderLeft = whiteLine;
                            bukenList.Cells[row, 1].BorderLeft = whiteLine;
                            bukenList.Cells[row, 2].BorderLeft = whiteLine;
                        }
                        else if (row == 12)
                        {
                            foreach (COLUMN_HEADER_COL_INF col_e in Enum.GetValues(typeof(COLUMN_HEADER_COL_INF)))
                            {
                                // Row 12 has black lines on both sides of every summary column,
                                // and column 0 also gets a black left edge that closes the heading
                                // box.
                                bukenList.Cells[row, (int)col_e].BorderBottom = blackLine;
                                bukenList.Cells[row, (int)col_e].BorderTop = blackLine;
                                if ((int)col_e == 0)
                                {
                                    bukenList.Cells[row, (int)col_e].BorderLeft = blackLine;
                                }
                            }
                        }
                        else
                        {
                            foreach (COLUMN_HEADER_COL_INF col_e in Enum.GetValues(typeof(COLUMN_HEADER_COL_INF)))
                            {
                                bukenList.Cells[row, (int)col_e].BorderBottom = whiteLine;
                                bukenList.Cells[row, (int)col_e].BorderTop = whiteLine;
                                bukenList.Cells[row, (int)col_e].BorderRight = whiteLine;
                                // PERCENT's right border is first set white and then replaced by
                                // black in the same pass, which gives the summary block a black
                                // right edge on rows 0 to 11.
                                if (col_e == COLUMN_HEADER_COL_INF.PERCENT)
                                    bukenList.Cells[row, (int)col_e].BorderRight = blackLine;
                            }
                        }
                    }
                }
                #endregion

                #region 公事費
                // Cost item rows start at 14, just below the total in row 13. r01_row advances as
                // each section is written, so where each section starts depends on how many items
                // the earlier sections hold.
                int r01_row = 14;

                #region 公事費項目
                // 公事費項目01
                var r01 = SelectedBukenList[x].Item2.Where(c => (c.SHUMOKU_CD == "02" || (c.SHUMOKU_CD == "01" && c.KAMOKU_CD == "0000")) && c.SAIMOKU_CD == "0000" || c.SHUMOKU_CD == "88" || c.SHUMOKU_CD == "89").OrderBy(c => c.DISP_NO);
                // r01_1 to r01_3 keep only SAIMOKU_CD 0000 items with no ※ in either level name.
                // Both KAISO_NM fields must be non-null, since Contains is called on each.
                var r01_1 = SelectedBukenList[x].Item2.Where(c => c.SHUMOKU_CD == "90" && c.SAIMOKU_CD == "0000" && c.KAISO_NM1.Contains("※") == false && c.KAISO_NM2.Contains("※") == false).OrderBy(c => c.DISP_NO); // 諸経費
                // Items with code 91 form their own section, filtered the same way as the 90
                // section above.
                var r01_2 = SelectedBukenList[x].Item2.Where(c => c.SHUMOKU_CD == "91" && c.SAIMOKU_CD == "0000" && c.KAISO_NM1.Contains("※") == false && c.KAISO_NM2.Contains("※") == false).OrderBy(c => c.DISP_NO); // 消費税
                // Codes 92 and 93 share one section. Its items feed both the subtotal row and the
                // rows listed under it.
                var r01_3 = SelectedBukenList[x].Item2.Where(c => (c.SHUMOKU_CD == "92" || c.SHUMOKU_CD == "93") && c.SAIMOKU_CD == "0000" && (c.KAISO_NM1.Contains("※") == false && c.KAISO_NM2.Contains("※") == false)).OrderBy(c => c.DISP_NO); // 税合計
                // Every item marked ※ in either level name, whatever its codes. These items are
                // summed and listed in their own section further down.
                var r01_4 = SelectedBukenList[x].Item2.Where(c => (c.KAISO_NM1.Contains("※") || c.KAISO_NM2.Contains("※"))).OrderBy(c => c.DISP_NO);
                // Items marked ○ with SAIMOKU_CD 8001, 8002 or 8005. They are ordered by KAISO_NO
                // first, so DISP_NO only orders items within the same level.
                var r01_5 = SelectedBukenList[x].Item2.Where(c => (c.KAISO_NM1.Contains("○") || c.KAISO_NM2.Contains("○"))
                                                                    && (c.SAIMOKU_CD == "8001" || c.SAIMOKU_CD == "8002" || c.SAIMOKU_CD == "8005")).OrderBy(c => c.KAISO_NO).ThenBy(c => c.DISP_NO);

                // Each section loop writes one row per item and advances r01_row. An empty section
                // therefore takes no rows, apart from its rule lines.
                foreach (var r01_kojiKomoku in r01)
                {
                    // A black rule is drawn above the 02/0000 item, separating it from the items
                    // listed before it in DISP_NO order.
                    if (r01_kojiKomoku.SHUMOKU_CD == "02" && r01_kojiKomoku.KAMOKU_CD == "0000")
                    {
                        bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                    }
                    // cellSetDalrivo receives the row, the block start, the item amount, the
                    // entry, its FJ record and the total. r01_row then advances, so the next item
                    // goes on the following row.
                    cellSetDalrivo(r01_row, i, r01_kojiKomoku.UCHIWAKE_KG, buken.Item1, refAddedItemDALRIVO, computedTotalVal); r01_row++;
                }

                // A rule opens the r01_1 section even when it has no items. In that case the rule
                // sits on whichever row the next section writes first.
                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                foreach (var r01_kojiKomoku in r01_1)
                {
                    cellSetDalrivo(r01_row, i, r01_kojiKomoku.UCHIWAKE_KG, buken.Item1, refAddedItemDALRIVO, computedTotalVal); r01_row++;
                }

                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                // Same pattern for the code 91 section: a rule on its first row, then one row per
                // item.
                foreach (var r01_kojiKomoku in r01_2)
                {
                    cellSetDalrivo(r01_row, i, r01_kojiKomoku.UCHIWAKE_KG, buken.Item1, refAddedItemDALRIVO, computedTotalVal); r01_row++;
                }

                // Subtotal row for the r01_3 section, summing UCHIWAKE_KG of its items whose
                // KAMOKU_CD is not 0000, with null amounts counted as 0. For example, amounts 500
                // and 250 plus a 0000 item of 900 give 750.
                var r01_konIbanStr = r01_3.Where(t => t.KAMOKU_CD != "0000").Sum(t => t.UCHIWAKE_KG ?? 0);
                cellSetDalrivo(r01_row, i, r01_konIbanStr, buken.Item1, refAddedItemDALRIVO, computedTotalVal);
                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                // The subtotal row is ruled above and below to set it apart from the item rows
                // under it.
                bukenList.Rows[r01_row].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                r01_row++;

                // Every r01_3 item is then listed under the subtotal, the 0000 ones included.
                foreach (var r01_kojiKomoku in r01_3) { cellSetDalrivo(r01_row, i, r01_kojiKomoku.UCHIWAKE_KG, buken.Item1, refAddedItemDALRIVO, computedTotalVal); r01_row++; }

                // The ※ section has the same shape: a ruled subtotal over all of its items, null
                // amounts counted as 0, then one row per item.
                var r01_4Total = r01_4.Sum(t => t.UCHIWAKE_KG ?? 0);
                cellSetDalrivo(r01_row, i, r01_4Total, buken.Item1, refAddedItemDALRIVO, computedTotalVal);
                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                bukenList.Rows[r01_row].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                r01_row++;

                foreach (var r01_kojiKomoku in r01_4) { cellSetDalrivo(r01_row, i, r01_kojiKomoku.UCHIWAKE_KG, buken.Item1, refAddedItemDALRIVO, computedTotalVal); r01_row++; }
                // A ruled row closes the ※ list. r01_row then moves past it, so that row stays
                // empty.
                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                bukenList.Rows[r01_row].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                r01_row++;

                // One more empty row with a top rule separates the ○ section from what came
                // before.
                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                r01_row++;
                // The ○ items have no subtotal row, only one row per item.
                foreach (var r01_kojiKomoku in r01_5) { cellSetDalrivo(r01_row, i, r01_kojiKomoku.UCHIWAKE_KG, buken.Item1, refAddedItemDALRIVO, computedTotalVal); r01_row++; }
                // This closing rule sits under the last ○ item. r01_row is not advanced, and the
                // value is discarded by the next assignment.
                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);

                // The summary section always starts at fixed row 90, however many item rows were
                // written. The variable sections above must end before row 84, the first fixed row
                // of the ratio section, or they share rows with it.
                r01_row = 90;
                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                r01_row++;
                #endregion

                #region 公事費概要
                // First FJ2 item with SHUMOKU_CD 89, or a new UdtKojiKomoku_DALRIVO when there is
                // none, so GAIBU_KG and NAIBU_KG can be read without a null check.
                var r02 = SelectedBukenListFJ2[x].Item2.Where(a => a.SHUMOKU_CD == "89").FirstOrDefault() ?? new UdtKojiKomoku_DALRIVO();

                // Rows 91 and 92 take GAIBU_KG and NAIBU_KG of that item. These calls pass null
                // where the item rows passed computedTotalVal.
                cellSetDalrivo(r01_row++, i, r02.GAIBU_KG, buken.Item1, refAddedItemDALRIVO, null);
                cellSetDalrivo(r01_row++, i, r02.NAIBU_KG, buken.Item1, refAddedItemDALRIVO, null);
                // Rows 93 and 94 sum GAIBU_KG and then NAIBU_KG over FJ2 items with code 02,
                // KAMOKU_CD 0218 or 0219 and SAIMOKU_CD 0000. Nulls count as 0, so with no match
                // each sum is 0.
                var r02_total = SelectedBukenListFJ2[x].Item2.Where(a => a.SHUMOKU_CD == "02" && (a.KAMOKU_CD == "0218" || a.KAMOKU_CD == "0219") && a.SAIMOKU_CD == "0000").Sum(a => a.GAIBU_KG ?? 0);
                cellSetDalrivo(r01_row++, i, r02_total, buken.Item1, refAddedItemDALRIVO, null);
                var r02_totalBb = SelectedBukenListFJ2[x].Item2.Where(a => a.SHUMOKU_CD == "02" && (a.KAMOKU_CD == "0218" || a.KAMOKU_CD == "0219") && a.SAIMOKU_CD == "0000").Sum(a => a.NAIBU_KG ?? 0);
                cellSetDalrivo(r01_row++, i, r02_totalBb, buken.Item1, refAddedItemDALRIVO, null);
                #endregion
                // After the four summary rows r01_row is 95. That row gets the rule and the column
                // headings for the ratio section.
                bukenList.Rows[r01_row].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                #endregion

                // 歩掛見出し
                bukenList.Cells[r01_row, i].CellType = new GeneralCellType();
                bukenList.Cells[r01_row, i].Locked = true;
                bukenList.Cells[r01_row, i].ColumnSpan = 1;
                bukenList.Cells[r01_row, i].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[r01_row, i].Value = "(数量)";
                bukenList.Cells[r01_row, i + 1].CellType = new GeneralCellType();
                bukenList.Cells[r01_row, i + 1].Locked = true;
                bukenList.Cells[r01_row, i + 1].ColumnSpan = 1;
                bukenList.Cells[r01_row, i + 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                // Columns i+1 and i+2 get identical headings, matching the duplicate values
                // written to both columns in the rows below.
                bukenList.Cells[r01_row, i + 1].Value = "【単価】";
                bukenList.Cells[r01_row, i + 2].CellType = new GeneralCellType();
                bukenList.Cells[r01_row, i + 2].Locked = true;
                bukenList.Cells[r01_row, i + 2].ColumnSpan = 1;
                bukenList.Cells[r01_row, i + 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[r01_row, i + 2].Value = "【単価】";
                bukenList.Cells[r01_row, i + 3].CellType = new GeneralCellType();
                bukenList.Cells[r01_row, i + 3].Locked = true;
                bukenList.Cells[r01_row, i + 3].ColumnSpan = 1;
                bukenList.Cells[r01_row, i + 3].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[r01_row, i + 3].Value = "<歩掛>";
                r01_row++;

                #region 歩掛
                // Both property lists drive switch loops. Each case reads its property directly
                // and writes a fixed row, so the order GetProperties returns does not matter and
                // each row is written once per block. A property with no case writes nothing.
                var propertyFJ = typeof(UdtBukenDALRIVOInfBH).GetProperties();
                var propertyBuken = typeof(UdtBukenInf).GetProperties();

                #region BUKEN_DALRIVO
                foreach (PropertyInfo item in propertyFJ)
                {
                    switch (item.Name)
                    {
                        // Rows 84 to 86 hold the usage value centred in i, KINO_SU from the entry
                        // in both unit-price columns, and HEKIN_MENSEKI in i+3.
                        case "YOTO_SHISU_1":
                            cellSetBugakariDalrivo(84, i, refAddedItemDALRIVO.YOTO_SHISU_1, CellHorizontalAlignment.Center);
                            cellSetBugakariDalrivo(84, i + 1, string.Format(FORMAT_N1, buken.Item1.KINO_SU_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(84, i + 2, string.Format(FORMAT_N1, buken.Item1.KINO_SU_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(84, i + 3, string.Format(FORMAT_F2, refAddedItemDALRIVO.HEKIN_MENSEKI_1), CellHorizontalAlignment.Right);
                            break;
                        case "YOTO_SHISU_2":
                            cellSetBugakariDalrivo(85, i, refAddedItemDALRIVO.YOTO_SHISU_2, CellHorizontalAlignment.Center);
                            cellSetBugakariDalrivo(85, i + 1, string.Format(FORMAT_N1, buken.Item1.KINO_SU_2), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(85, i + 2, string.Format(FORMAT_N1, buken.Item1.KINO_SU_2), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(85, i + 3, string.Format(FORMAT_F2, refAddedItemDALRIVO.HEKIN_MENSEKI_2), CellHorizontalAlignment.Right);
                            break;
                        case "YOTO_SHISU_3":
                            cellSetBugakariDalrivo(86, i, refAddedItemDALRIVO.YOTO_SHISU_3, CellHorizontalAlignment.Center);
                            cellSetBugakariDalrivo(86, i + 1, string.Format(FORMAT_N1, buken.Item1.KINO_SU_3), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(86, i + 2, string.Format(FORMAT_N1, buken.Item1.KINO_SU_3), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(86, i + 3, string.Format(FORMAT_F2, refAddedItemDALRIVO.HEKIN_MENSEKI_3), CellHorizontalAlignment.Right);
                            break;
                        // Rows 87 to 89 leave i and i+3 without a figure and put the same value in
                        // i+1 and i+2. Many later rows follow either this shape or a quantity in i
                        // with a ratio in i+3.
                        case "NINKU_SHOKUIN":
                            cellSetBugakariDalrivo(87, i, null);
                            cellSetBugakariDalrivo(87, i + 1, string.Format(FORMAT_N2, refAddedItemDALRIVO.NINKU_SHOKUIN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(87, i + 2, string.Format(FORMAT_N2, refAddedItemDALRIVO.NINKU_SHOKUIN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(87, i + 3, null);
                            break;
                        case "NINKU_HOJO":
                            cellSetBugakariDalrivo(88, i, null);
                            cellSetBugakariDalrivo(88, i + 1, string.Format(FORMAT_N2, refAddedItemDALRIVO.NINKU_HOJO), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(88, i + 2, string.Format(FORMAT_N2, refAddedItemDALRIVO.NINKU_HOJO), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(88, i + 3, null);
                            break;
                        case "NINKU_JIYUNYURYOKU":
                            cellSetBugakariDalrivo(89, i, null);
                            cellSetBugakariDalrivo(89, i + 1, string.Format(FORMAT_N2, refAddedItemDALRIVO.NINKU_JIYUNYURYOKU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(89, i + 2, string.Format(FORMAT_N2, refAddedItemDALRIVO.NINKU_JIYUNYURYOKU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(89, i + 3, null);
                            break;
                        case "NEGIRI_SU":
                            // Row 97 is the first ratio row after heading row 95. Row 96 is not
                            // written in this method.
                            cellSetBugakariDalrivo(97, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.NEGIRI_SU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(97, i + 1, null);
                            cellSetBugakariDalrivo(97, i + 2, null);
                            // The quantity here is formatted with FORMAT_N0 and the ratio with
                            // FORMAT_N2. A null property formats to an empty string, which the
                            // averaging pass skips.
                            cellSetBugakariDalrivo(97, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.NEGIRIRYO_PER_KENCHIKUMENSEKI), CellHorizontalAlignment.Right);
                            break;
                        case "DOJO_KAIRYO_SU":
                            cellSetBugakariDalrivo(98, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.DOJO_KAIRYO_SU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(98, i + 1, null);
                            cellSetBugakariDalrivo(98, i + 2, null);
                            // Ratio of DOJO_KAIRYO_SU to KENCHIKU_MENSEKI, e.g. 300 over 150 gives
                            // 2. A null or zero area gives 0 instead of a division error.
                            cellSetBugakariDalrivo(98, i + 3, string.Format(FORMAT_N2, (buken.Item1.KENCHIKU_MENSEKI ?? 0) != 0 ? refAddedItemDALRIVO.DOJO_KAIRYO_SU / buken.Item1.KENCHIKU_MENSEKI : 0));
                            break;
                        case "YAMADOME_JOGAI_TN":
                            cellSetBugakariDalrivo(99, i, null);
                            // Rows 99 and 100 put one figure in both unit-price columns, like rows
                            // 87 to 89.
                            cellSetBugakariDalrivo(99, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.YAMADOME_JOGAI_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(99, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.YAMADOME_JOGAI_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(99, i + 3, null);
                            break;
                        case "ZANRYUDO_SHOBUN_TN":
                            cellSetBugakariDalrivo(100, i, null);
                            cellSetBugakariDalrivo(100, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.ZANRYUDO_SHOBUN_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(100, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.ZANRYUDO_SHOBUN_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(100, i + 3, null);
                            break;
                        case "GENBA_KUIKO_NM":
                            // The text from GENBA_KUIKO_NM goes centred in i, and the other three
                            // columns get null.
                            cellSetBugakariDalrivo(103, i, refAddedItemDALRIVO.GENBA_KUIKO_NM, CellHorizontalAlignment.Center);
                            cellSetBugakariDalrivo(103, i + 1, null);
                            cellSetBugakariDalrivo(103, i + 2, null);
                            cellSetBugakariDalrivo(103, i + 3, null);
                            break;
                        case "GENBA_KUI_KUSAKU_SU":
                            // Rows 104 to 106 are split between the two loops: 104 comes from the
                            // entry in the second loop, while 105 and 106 come from the FJ record
                            // here.
                            cellSetBugakariDalrivo(105, i, string.Format(FORMAT_N1, refAddedItemDALRIVO.GENBA_KUI_KUSAKU_SU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(105, i + 1, null);
                            cellSetBugakariDalrivo(105, i + 2, null);
                            cellSetBugakariDalrivo(105, i + 3, null);
                            break;
                        case "GENBA_KUI_TEKIN_SU":
                            cellSetBugakariDalrivo(106, i, null);
                            cellSetBugakariDalrivo(106, i + 1, null);
                            cellSetBugakariDalrivo(106, i + 2, null);
                            // Row 106 carries only a ratio, in i+3, with the other three columns
                            // left without a figure.
                            cellSetBugakariDalrivo(106, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.GENBA_KUI_TEKIN_SU), CellHorizontalAlignment.Right);
                            break;
                        case "GENBAKUI_KOJIHI_TN":
                            cellSetBugakariDalrivo(107, i, null);
                            cellSetBugakariDalrivo(107, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.GENBAKUI_KOJIHI_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(107, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.GENBAKUI_KOJIHI_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(107, i + 3, null);
                            break;
                        case "GENBAKUI_KOJIHI_KEI":
                            cellSetBugakariDalrivo(108, i, null);
                            cellSetBugakariDalrivo(108, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.GENBAKUI_KOJIHI_KEI), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(108, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.GENBAKUI_KOJIHI_KEI), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(108, i + 3, null);
                            break;
                        case "KISEI_KUIKO_NM":
                            // KISEI_KUIKO_NM is passed without an alignment, unlike the centred
                            // name in row 103.
                            cellSetBugakariDalrivo(110, i, refAddedItemDALRIVO.KISEI_KUIKO_NM);
                            cellSetBugakariDalrivo(110, i + 1, null);
                            cellSetBugakariDalrivo(110, i + 2, null);
                            cellSetBugakariDalrivo(110, i + 3, null);
                            break;
                        case "KISEI_KUIFUKASA":
                            cellSetBugakariDalrivo(111, i, string.Format(FORMAT_N1, refAddedItemDALRIVO.KISEI_KUIFUKASA), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(111, i + 1, null);
                            cellSetBugakariDalrivo(111, i + 2, null);
                            cellSetBugakariDalrivo(111, i + 3, null);
                            break;
                        case "KISEI_KUI_UCHIKOMI_CHO":
                            cellSetBugakariDalrivo(112, i, string.Format(FORMAT_N1, refAddedItemDALRIVO.KISEI_KUI_UCHIKOMI_CHO), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(112, i + 1, null);
                            cellSetBugakariDalrivo(112, i + 2, null);
                            cellSetBugakariDalrivo(112, i + 3, null);
                            break;
                        case "KISEIAKUI_KOJIHI_TN":
                            cellSetBugakariDalrivo(113, i, null);
                            cellSetBugakariDalrivo(113, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.KISEIAKUI_KOJIHI_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(113, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.KISEIAKUI_KOJIHI_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(113, i + 3, null);
                            break;
                        case "KISEIKUI_KOJIHI_KEI":
                            cellSetBugakariDalrivo(114, i, null);
                            cellSetBugakariDalrivo(114, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.KISEIKUI_KOJIHI_KEI), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(114, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.KISEIKUI_KOJIHI_KEI), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(114, i + 3, null);
                            break;
                        case "ZAIRAI_KISOSUPERKENCHIKUMENSEKI":
                            // The case name and the quantity differ here: this case writes
                            // CONCRETE_ZAIRAI_KISO_SU as the quantity and
                            // ZAIRAI_KISOSUPERKENCHIKUMENSEKI as the ratio.
                            cellSetBugakariDalrivo(115, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.CONCRETE_ZAIRAI_KISO_SU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(115, i + 1, null);
                            cellSetBugakariDalrivo(115, i + 2, null);
                            cellSetBugakariDalrivo(115, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.ZAIRAI_KISOSUPERKENCHIKUMENSEKI), CellHorizontalAlignment.Right);
                            break;
                        case "ZAIRAI_CHIKASUPERCHIKAMENSEKI":
                            // Rows 116 and 117 take the quantity from the entry's SOKATSU fields
                            // and the ratio from the FJ record.
                            cellSetBugakariDalrivo(116, i, string.Format(FORMAT_N0, buken.Item1.SOKATSU_CHIKA_SURYO_CONCRETE_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(116, i + 1, null);
                            cellSetBugakariDalrivo(116, i + 2, null);
                            cellSetBugakariDalrivo(116, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.ZAIRAI_CHIKASUPERCHIKAMENSEKI), CellHorizontalAlignment.Right);
                            break;
                        case "ZAIRAI_CHIKASUPERCHIJOMENSEKI":
                            cellSetBugakariDalrivo(117, i, string.Format(FORMAT_N0, buken.Item1.SOKATSU_CHIJO_SURYO_CONCRETE_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(117, i + 1, null);
                            cellSetBugakariDalrivo(117, i + 2, null);
                            cellSetBugakariDalrivo(117, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.ZAIRAI_CHIKASUPERCHIJOMENSEKI), CellHorizontalAlignment.Right);
                            break;
                        case "CONCRETE_ZAIRAI_KEI":
                            cellSetBugakariDalrivo(118, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.CONCRETE_ZAIRAI_KEI), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(118, i + 1, null);
                            cellSetBugakariDalrivo(118, i + 2, null);
                            // Ratio to SEKO_MENSEKI with the same null and zero guard. For
                            // example, a CONCRETE_ZAIRAI_KEI of 1,200 over an area of 400 gives 3.
                            cellSetBugakariDalrivo(118, i + 3, string.Format(FORMAT_N2, (buken.Item1.SEKO_MENSEKI ?? 0) != 0 ? refAddedItemDALRIVO.CONCRETE_ZAIRAI_KEI / buken.Item1.SEKO_MENSEKI : 0));
                            break;
                        case "CONCRETE_ZAIRAI_BASE_TN":
                            cellSetBugakariDalrivo(120, i, null);
                            cellSetBugakariDalrivo(120, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.CONCRETE_ZAIRAI_BASE_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(120, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.CONCRETE_ZAIRAI_BASE_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(120, i + 3, null);
                            break;
                        case "CONCRETE_ZAIRAI_CONCRETE_TN":
                            cellSetBugakariDalrivo(121, i, null);
                            cellSetBugakariDalrivo(121, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.CONCRETE_ZAIRAI_CONCRETE_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(121, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.CONCRETE_ZAIRAI_CONCRETE_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(121, i + 3, null);
                            break;
                        case "CONCRETE_ZAIRAI_CRF_TN":
                            cellSetBugakariDalrivo(122, i, null);
                            cellSetBugakariDalrivo(122, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.CONCRETE_ZAIRAI_CRF_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(122, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.CONCRETE_ZAIRAI_CRF_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(122, i + 3, null);
                            break;
                        case "KATAWAKU_ZAIRAI_KISO_SU":
                            cellSetBugakariDalrivo(124, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.KATAWAKU_ZAIRAI_KISO_SU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(124, i + 1, null);
                            cellSetBugakariDalrivo(124, i + 2, null);
                            // Same guard for formwork quantity per SEKO_MENSEKI, giving 0 when the
                            // area is null or zero.
                            cellSetBugakariDalrivo(124, i + 3, string.Format(FORMAT_N2, (buken.Item1.SEKO_MENSEKI ?? 0) != 0 ? refAddedItemDALRIVO.KATAWAKU_ZAIRAI_KISO_SU / buken.Item1.SEKO_MENSEKI : 0));
                            break;
                        case "KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI":
                            // Row 128 shows KATAWAKU_SO_SU as the quantity, while row 129 in the
                            // second loop shows KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI in its quantity
                            // column.
                            cellSetBugakariDalrivo(128, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.KATAWAKU_SO_SU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(128, i + 1, null);
                            cellSetBugakariDalrivo(128, i + 2, null);
                            cellSetBugakariDalrivo(128, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI), CellHorizontalAlignment.Right);
                            break;
                        case "KATAWAKU_IPAN_ZAIJO_TN":
                            cellSetBugakariDalrivo(130, i, null);
                            cellSetBugakariDalrivo(130, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.KATAWAKU_IPAN_ZAIJO_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(130, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.KATAWAKU_IPAN_ZAIJO_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(130, i + 3, null);
                            break;
                        case "TEKIN_ZAIRAI_KISO_SU":
                            cellSetBugakariDalrivo(133, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKIN_ZAIRAI_KISO_SU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(133, i + 1, null);
                            cellSetBugakariDalrivo(133, i + 2, null);
                            cellSetBugakariDalrivo(133, i + 3, string.Format(FORMAT_N0, refAddedItemDALRIVO.KISOKATAWAKUPERTEKIN_1), CellHorizontalAlignment.Right);
                            break;
                        case "TEKIN_SO_SU":
                            cellSetBugakariDalrivo(137, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKIN_SO_SU), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(137, i + 1, null);
                            cellSetBugakariDalrivo(137, i + 2, null);
                            // Row 137 takes its ratio from the entry, not from the FJ record. Row
                            // 136 in the second loop shows the same
                            // SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2.
                            cellSetBugakariDalrivo(137, i + 3, string.Format(FORMAT_N2, buken.Item1.SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2), CellHorizontalAlignment.Right);
                            break;
                        case "TEKIN_ZAIRAI_BASE_TN":
                            cellSetBugakariDalrivo(138, i, null);
                            cellSetBugakariDalrivo(138, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKIN_ZAIRAI_BASE_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(138, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKIN_ZAIRAI_BASE_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(138, i + 3, null);
                            break;
                        case "TEKIN_ZAIRAI_KAKO_TN":
                            cellSetBugakariDalrivo(139, i, null);
                            cellSetBugakariDalrivo(139, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKIN_ZAIRAI_KAKO_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(139, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKIN_ZAIRAI_KAKO_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(139, i + 3, null);
                            break;
                        case "TEKIN_TN":
                            cellSetBugakariDalrivo(140, i, null);
                            cellSetBugakariDalrivo(140, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKIN_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(140, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKIN_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(140, i + 3, null);
                            break;
                        case "HOSONAGAHI_RT":
                            cellSetBugakariDalrivo(141, i, null);
                            cellSetBugakariDalrivo(141, i + 1, null);
                            cellSetBugakariDalrivo(141, i + 2, null);
                            // Rows 141 and 142 carry only a ratio in i+3.
                            cellSetBugakariDalrivo(141, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.HOSONAGAHI_RT), CellHorizontalAlignment.Right);
                            break;
                        case "TEKIN_TSUGITE_SO_SU_PERSOTEKINSU":
                            cellSetBugakariDalrivo(142, i, null);
                            cellSetBugakariDalrivo(142, i + 1, null);
                            cellSetBugakariDalrivo(142, i + 2, null);
                            cellSetBugakariDalrivo(142, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.TEKIN_TSUGITE_SO_SU_PERSOTEKINSU), CellHorizontalAlignment.Right);
                            break;
                        case "HONTAI_TEKOTSU_TN":
                            cellSetBugakariDalrivo(146, i, null);
                            // Rows 146 and 147 are the last rows filled from the FJ property loop.
                            // Rows 150 and 151 are computed directly further down.
                            cellSetBugakariDalrivo(146, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.HONTAI_TEKOTSU_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(146, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.HONTAI_TEKOTSU_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(146, i + 3, null);
                            break;
                        case "TEKOTSU_TN":
                            cellSetBugakariDalrivo(147, i, null);
                            cellSetBugakariDalrivo(147, i + 1, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKOTSU_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(147, i + 2, string.Format(FORMAT_N0, refAddedItemDALRIVO.TEKOTSU_TN), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(147, i + 3, null);
                            break;
                    }
                }
                #endregion

                #region BUKEN
                // The second loop goes over the entry type's properties and fills rows whose
                // source is UdtBukenInf. These rows interleave with rows from the first loop; for
                // example, 104 falls between 103 and 105.
                foreach (PropertyInfo item in propertyBuken)
                {
                    switch (item.Name)
                    {
                        case "SOKATSU_KUIFUKASA_FROM":
                            cellSetBugakariDalrivo(104, i, string.Format(FORMAT_N1, buken.Item1.SOKATSU_KUIFUKASA_FROM), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(104, i + 1, null);
                            cellSetBugakariDalrivo(104, i + 2, null);
                            cellSetBugakariDalrivo(104, i + 3, null);
                            break;
                        case "SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2":
                            // Row 119 shows SOKATSU_ZENTAI_SURYO_CONCRETE_1 as the quantity but is
                            // keyed on the ratio property's name, and its ratio uses FORMAT_N0.
                            cellSetBugakariDalrivo(119, i, string.Format(FORMAT_N0, buken.Item1.SOKATSU_ZENTAI_SURYO_CONCRETE_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(119, i + 1, null);
                            cellSetBugakariDalrivo(119, i + 2, null);
                            cellSetBugakariDalrivo(119, i + 3, string.Format(FORMAT_N0, buken.Item1.SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2), CellHorizontalAlignment.Right);
                            break;
                        case "SOKATSU_CHIKA_SURYO_KATAWAKU_1":
                            cellSetBugakariDalrivo(125, i, string.Format(FORMAT_N0, buken.Item1.SOKATSU_CHIKA_SURYO_KATAWAKU_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(125, i + 1, null);
                            cellSetBugakariDalrivo(125, i + 2, null);
                            // Quantity per SOKATSU_CHIKA_MENSEKI, 0 when that area is null or
                            // zero; e.g. 800 over 200 gives 4.
                            cellSetBugakariDalrivo(125, i + 3, string.Format(FORMAT_N2, (buken.Item1.SOKATSU_CHIKA_MENSEKI ?? 0) != 0 ? buken.Item1.SOKATSU_CHIKA_SURYO_KATAWAKU_1 / buken.Item1.SOKATSU_CHIKA_MENSEKI : 0));
                            break;
                        case "SOKATSU_CHIJO_SURYO_KATAWAKU_1":
                            cellSetBugakariDalrivo(126, i, string.Format(FORMAT_N0, buken.Item1.SOKATSU_CHIJO_SURYO_KATAWAKU_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(126, i + 1, null);
                            cellSetBugakariDalrivo(126, i + 2, null);
                            // Here the divisor is CHIJO_SKO_MENSEKI from the FJ record, not from
                            // the entry, with the same null and zero guard.
                            cellSetBugakariDalrivo(126, i + 3, string.Format(FORMAT_N2, (refAddedItemDALRIVO.CHIJO_SKO_MENSEKI ?? 0) != 0 ? buken.Item1.SOKATSU_CHIJO_SURYO_KATAWAKU_1 / refAddedItemDALRIVO.CHIJO_SKO_MENSEKI : 0));
                            break;
                        case "SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2":
                            cellSetBugakariDalrivo(129, i, string.Format(FORMAT_N0, refAddedItemDALRIVO.KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(129, i + 1, null);
                            cellSetBugakariDalrivo(129, i + 2, null);
                            cellSetBugakariDalrivo(129, i + 3, string.Format(FORMAT_N2, buken.Item1.SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2), CellHorizontalAlignment.Right);
                            break;
                        case "SOKATSU_KATAWAKU_TANKA_1":
                            cellSetBugakariDalrivo(131, i, null);
                            // Row 131 puts the entry's SOKATSU_KATAWAKU_TANKA_1 in both unit-price
                            // columns.
                            cellSetBugakariDalrivo(131, i + 1, string.Format(FORMAT_N0, buken.Item1.SOKATSU_KATAWAKU_TANKA_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(131, i + 2, string.Format(FORMAT_N0, buken.Item1.SOKATSU_KATAWAKU_TANKA_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(131, i + 3, null);
                            break;
                        case "SOKATSU_CHIKA_SURYO_TEKIN_1":
                            cellSetBugakariDalrivo(134, i, string.Format(FORMAT_N0, buken.Item1.SOKATSU_CHIKA_SURYO_TEKIN_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(134, i + 1, null);
                            cellSetBugakariDalrivo(134, i + 2, null);
                            // Row 134 takes its ratio from the FJ record's KISOKATAWAKUPERTEKIN_1,
                            // the same value row 133 shows.
                            cellSetBugakariDalrivo(134, i + 3, string.Format(FORMAT_N2, refAddedItemDALRIVO.KISOKATAWAKUPERTEKIN_1), CellHorizontalAlignment.Right);
                            break;
                        case "SOKATSU_CHIJO_SURYO_TEKIN_1":
                            cellSetBugakariDalrivo(135, i, string.Format(FORMAT_N0, buken.Item1.SOKATSU_CHIJO_SURYO_TEKIN_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(135, i + 1, null);
                            cellSetBugakariDalrivo(135, i + 2, null);
                            // Row 135 pairs the entry's above-ground quantity with the entry's
                            // SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 ratio.
                            cellSetBugakariDalrivo(135, i + 3, string.Format(FORMAT_N2, buken.Item1.SOKATSU_CHIKA_TEKIN_PERCONCRETE_1), CellHorizontalAlignment.Right);
                            break;
                        case "SOKATSU_ZENTAI_SURYO_TEKIN_1":
                            cellSetBugakariDalrivo(136, i, string.Format(FORMAT_N0, buken.Item1.SOKATSU_ZENTAI_SURYO_TEKIN_1), CellHorizontalAlignment.Right);
                            cellSetBugakariDalrivo(136, i + 1, null);
                            cellSetBugakariDalrivo(136, i + 2, null);
                            cellSetBugakariDalrivo(136, i + 3, string.Format(FORMAT_N2, buken.Item1.SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2), CellHorizontalAlignment.Right);
                            break;
                    }
                }
                #endregion

                #region 鉄筋配筋
                // Rows 150 and 151 are computed here rather than through the property switch. Both
                // put one figure in i+1 and i+2 and leave i and i+3 without one.
                cellSetBugakariDalrivo(150, i, null);
                // PC_KG per SO_PC_SU, 0 when the divisor is null or zero; e.g. 9,000 over 30 gives
                // 300.
                cellSetBugakariDalrivo(150, i + 1, string.Format(FORMAT_N0, (refAddedItemDALRIVO.SO_PC_SU ?? 0) != 0 ? refAddedItemDALRIVO.PC_KG / refAddedItemDALRIVO.SO_PC_SU : 0), CellHorizontalAlignment.Right);
                cellSetBugakariDalrivo(150, i + 2, string.Format(FORMAT_N0, (refAddedItemDALRIVO.SO_PC_SU ?? 0) != 0 ? refAddedItemDALRIVO.PC_KG / refAddedItemDALRIVO.SO_PC_SU : 0), CellHorizontalAlignment.Right);
                cellSetBugakariDalrivo(150, i + 3, null);
                cellSetBugakariDalrivo(151, i, null);
                // The four _KG figures are added and divided by SOKATSU_ZENTAI_SURYO_CONCRETE_1, 0
                // when that is null or zero; e.g. 4,000 + 2,000 + 3,000 + 1,000 over 500 gives 20.
                cellSetBugakariDalrivo(151, i + 1, string.Format(FORMAT_N0, (buken.Item1.SOKATSU_ZENTAI_SURYO_CONCRETE_1 ?? 0) != 0 ? (refAddedItemDALRIVO.CONCRETE_KG + refAddedItemDALRIVO.KATAWAKU_KG + refAddedItemDALRIVO.TEKIN_KG + refAddedItemDALRIVO.PC_KG) / buken.Item1.SOKATSU_ZENTAI_SURYO_CONCRETE_1 : 0), CellHorizontalAlignment.Right);
                cellSetBugakariDalrivo(151, i + 2, string.Format(FORMAT_N0, (buken.Item1.SOKATSU_ZENTAI_SURYO_CONCRETE_1 ?? 0) != 0 ? (refAddedItemDALRIVO.CONCRETE_KG + refAddedItemDALRIVO.KATAWAKU_KG + refAddedItemDALRIVO.TEKIN_KG + refAddedItemDALRIVO.PC_KG) / buken.Item1.SOKATSU_ZENTAI_SURYO_CONCRETE_1 : 0), CellHorizontalAlignment.Right);
                cellSetBugakariDalrivo(151, i + 3, null);
                #endregion
                // A black right edge closes each entry's block.
                bukenList.Columns[i + 3].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);

                // Runs on the first pass, after that block's cells are written. For every row it
                // paints the summary columns light grey and sets white top, bottom and right
                // borders, replacing the black lines the earlier rows 0 to 13 pass gave row 12 and
                // the PERCENT column.
                if (x == 0)
                {
                    for (int row_e = 0; row_e < bukenList.RowCount; row_e++)
                    {
                        var lightGrayBrush = new SolidColorBrush(Colors.LightGray);
                        var whiteLine = new BorderLine(Colors.White, BorderLineStyle.Thin);
                        foreach (COLUMN_HEADER_COL_INF col_e in Enum.GetValues(typeof(COLUMN_HEADER_COL_INF)))
                        {
                            bukenList.Columns[(int)col_e].Background = lightGrayBrush;
                            bukenList.Cells[row_e, (int)col_e].BorderBottom = whiteLine;
                            bukenList.Cells[row_e, (int)col_e].BorderTop = whiteLine;
                            bukenList.Cells[row_e, (int)col_e].BorderRight = whiteLine;
                        }
                    }
                }
                #endregion

                // Advances the list index in step with i, so the next block reads the next entry
                // of all three lists.
                x++;
            }

            #region 平均を計算して反映
            // Row 0 holds the estimate code and is never averaged; every row from 1 on is.
            int _costIndex = 1;
            // The first block is left out of the sums, so the divisor is one less than the entry
            // count; with 3 entries it is 2. With a single entry it is 1, but the inner loop then
            // has no block to read, so no averages are written.
            int _countByBuken = (SelectedBukenList.Count - 1) > 0 ? (SelectedBukenList.Count - 1) : 1;
            // Needs at least one selected entry, since index 0 is read unconditionally. Its
            // NOBEYUKA_MENSEKI is the divisor for the row-13 unit prices.
            var _refBuken = SelectedBukenList[0].Item1;

            // The averages are built after every block exists, because they read values back from
            // the cells the loop above wrote.
            for (int row = _costIndex; row < bukenList.Rows.Count(); row++)
            {
                decimal sumVal1 = 0;
                decimal sumVal2 = 0;
                decimal sumVal3 = 0;
                decimal sumVal4 = 0;
                // Starts one block after col, skipping the first entry's block. Offsets 0 to 3
                // within each block map to summary columns 0 to 3.
                for (int i = col + columnHeaderCount; i < col + spreadlenth; i += columnHeaderCount)
                {
                    var val01 = bukenList.Cells[row, i].Value;
                    var val02 = bukenList.Cells[row, i + 1].Value;
                    var val03 = bukenList.Cells[row, i + 2].Value;
                    var val04 = bukenList.Cells[row, i + 3].Value;
                    // Cells hold both numbers and formatted text. int.TryParse is tried first, and
                    // text it rejects, such as text with a decimal point or a group separator,
                    // falls back to decimal.TryParse, which accepts both. Empty strings, labels
                    // such as F and names add nothing.
                    if (val01 != null && int.TryParse(val01.ToString(), out var num01))
                        sumVal1 += num01;
                    else if (val01 != null && decimal.TryParse(val01.ToString(), out var num02))
                        sumVal1 += num02;

                    // The same two-step parse is applied to offsets 1, 2 and 3, so the hidden
                    // column i+2 is averaged too.
                    if (val02 != null && int.TryParse(val02.ToString(), out var num03))
                        sumVal2 += num03;
                    else if (val02 != null && decimal.TryParse(val02.ToString(), out var num04))
                        sumVal2 += num04;

                    if (val03 != null && int.TryParse(val03.ToString(), out var num05))
                        sumVal3 += num05;
                    else if(val03 != null && decimal.TryParse(val03.ToString(), out var num06))
                        sumVal3 += num06;

                    if (val04 != null && int.TryParse(val04.ToString(), out var num07))
                        sumVal4 += num07;
                    else if (val04 != null && decimal.TryParse(val04.ToString(), out var num08))
                        sumVal4 += num08;
                }

                // An average is written only when the sum is positive, so a row whose compared
                // figures are empty, zero or negative overall keeps what columns 0 to 3 already
                // held. The value is stored as an unformatted decimal; e.g. 300 and 500 in two
                // compared blocks give 400.
                if (sumVal1 > 0) bukenList.Cells[row, 0].Value = (sumVal1 / _countByBuken);
                if (sumVal2 > 0) bukenList.Cells[row, 1].Value = (sumVal2 / _countByBuken);
                if (sumVal3 > 0) bukenList.Cells[row, 2].Value = (sumVal3 / _countByBuken);
                if (sumVal4 > 0) bukenList.Cells[row, 3].Value = (sumVal4 / _countByBuken);
            }
            // Row 13 is replaced by the mean of lstColHojyohi, which, unlike the loop above,
            // includes the first entry; totals 100 and 200 give 150. When the list is empty, the
            // loop's results stay in columns 0 to 2.
            if (lstColHojyohi.Any())
            {
                var _averageHojyohi = lstColHojyohi.Average();
                bukenList.Cells[13, 0].Value = string.Format(FORMAT_F0, _averageHojyohi);

                // Unit price from the averaged total over the first entry's NOBEYUKA_MENSEKI, 0
                // when that area is null or zero; e.g. 150 over 50 gives 3. Row 13 in each block
                // divides by SEKO_MENSEKI instead.
                bukenList.Cells[13, 1].Value = string.Format(FORMAT_F0,
                (_refBuken.NOBEYUKA_MENSEKI ?? 0) != 0 ? _averageHojyohi / _refBuken.NOBEYUKA_MENSEKI : 0);
                // The same quotient is passed through ChangeValueUtility.ChangeArea before
                // formatting, for summary column 2.
                bukenList.Cells[13, 2].Value =
                    string.Format(FORMAT_F0,
                    ChangeValueUtility.ChangeArea((_refBuken.NOBEYUKA_MENSEKI ?? 0) != 0 ? _averageHojyohi / _refBuken.NOBEYUKA_MENSEKI : 0));
            }
            // The summary percentage is set to 100.00 whether or not any total was collected,
            // overwriting the loop's average for that cell.
            bukenList.Cells[13, 3].Value = string.Format(FORMAT_F2, 100.00m);
            // Final outer rules: the left edge of column 0 and the lines above and below heading
            // row 12. They are set at column and row level after all the cell-level borders.
            bukenList.Columns[0].BorderLeft = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            bukenList.Rows[12].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            bukenList.Rows[12].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            #endregion
        }
    }
}
