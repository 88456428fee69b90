/*
 * Builds the comparison grid for the selected buildings. For each building, a group of columns is
 * appended to bukenList after its existing columns. In each group, rows 0 to 7 hold the building's
 * header facts, row 8 the column labels, row 9 the building total, and rows 10 onward one row per
 * cost item. Each row shows the amount, amount per floor area, amount per ChangeArea-converted
 * area and share of the building total. Only after every group is filled are averages over the
 * other buildings written into the columns named by COLUMN_HEADER_COL_INF, using the first
 * building's floor area. Borders and the gray background for those columns are applied only while
 * the first building is handled.
 */
using GC_CLIENT_CUSTOM;
using GrapeCity.Windows.SpreadGrid;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.Utility;
using TELMETIA.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 工事内訳比較
    /// </summary>
    public partial class C020_001_KojiKingakuHikaku : KXamRibbonWindow
    {
        #region メソッド

        #region createSpread

        /// <summary>
        /// 工事内訳比較の動的生成
        /// </summary>
        private void createSpread()
        {
            // New groups start after the columns already in the grid, so pos is the first column
            // of the first building's group.
            int pos = bukenList.Columns.Count;
            // The loop steps by columnHeaderCount, so i is always the first column of the current
            // group and j the matching index into SelectedBukenList; cells are written up to i +
            // 3, so each group relies on at least four columns.
            int columnCount = SelectedBukenList.Count * columnHeaderCount;
            int j = 0;

            //平均寸法(我が社見積案件全て平均)
            List<decimal> avr_dim = new List<decimal>();

            //各建物で列を追加する
            for (int i = pos; i < pos + columnCount; i += columnHeaderCount)
            {
                // Item1 carries the building's header data and Item2 its cost items; row 10 + n of
                // every group shows item n, so items are compared across buildings by position.
                Tuple<UdtBukenInf, List<UdtKojiKomoku>> e = SelectedBukenList[j];

                //グリッドに列を追加
                bukenList.Columns.Add(columnHeaderCount);
                // The built-in column header is hidden and rows 0 to 8 of the body act as the
                // header instead; these two settings are repeated with the same values on every
                // pass.
                bukenList.ColumnHeader.IsVisible = false;
                bukenList.ColumnHeader.Rows[0].Height = 30;

                //見積番号
                bukenList.Cells[0, i].ColumnSpan = columnHeaderCount;
                // Each of rows 0 to 7 is one merged cell spanning the whole group, so only column
                // i of those rows is filled.
                bukenList.Cells[0, i].Text = e.Item1.MITSUMORICODE_TXT;
                bukenList.Cells[0, i].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.Cells[0, i].CellType = new GeneralCellType() { IsReadOnly = true };

                //建物略称
                bukenList.Cells[1, i].CellType = new GeneralCellType() { IsReadOnly = true };
                bukenList.Cells[1, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[1, i].HorizontalAlignment = CellHorizontalAlignment.Left;
                // Joins the two name parts, treating a missing part as empty.
                bukenList.Cells[1, i].Value = (e.Item1.BUKEN_NM_1 ?? string.Empty) + (e.Item1.BUKEN_NM_2 ?? string.Empty);

                //建築地
                bukenList.Cells[2, i].CellType = new GeneralCellType() { IsReadOnly = true };
                bukenList.Cells[2, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[2, i].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.Cells[2, i].Value = e.Item1.KENCHIKUCHI_NM;

                //建物用途(一番目に記入されているもの)
                bukenList.Cells[3, i].CellType = new GeneralCellType() { IsReadOnly = true };
                bukenList.Cells[3, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[3, i].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.Cells[3, i].Value = e.Item1.TATEMONO_YOTO_NM_1;

                //建物床面積
                bukenList.Cells[4, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.DEC);
                bukenList.Cells[4, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[4, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                // Floor areas use the decimal number cell type, while the floor counts below use
                // the integer one.
                bukenList.Cells[4, i].Value = e.Item1.KENCHIKU_MENSEKI;

                //延床面積
                bukenList.Cells[5, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.DEC);
                bukenList.Cells[5, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[5, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[5, i].Value = e.Item1.NOBEYUKA_MENSEKI;

                //地上階数
                bukenList.Cells[6, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[6, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[6, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[6, i].Value = e.Item1.CHIJO_BRIMENIX_SU;

                //地下階数
                bukenList.Cells[7, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[7, i].ColumnSpan = columnHeaderCount;
                bukenList.Cells[7, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[7, i].Value = e.Item1.CHIKA_BRIMENIX_SU;

                //工事金額/平方メートル単価/坪単価/%
                bukenList.Cells[8, i].CellType = new GeneralCellType() { IsReadOnly = true };
                // Row 8 switches from merged cells to one label per column, in columns i to i + 3.
                bukenList.Cells[8, i].ColumnSpan = 1;
                bukenList.Cells[8, i].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[8, i].Value = Display.TXT_KOJI_KG;
                bukenList.Cells[8, i + 1].CellType = new GeneralCellType() { IsReadOnly = true };
                bukenList.Cells[8, i + 1].ColumnSpan = 1;
                bukenList.Cells[8, i + 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[8, i + 1].Value = Display.TXT_TANKA_METER;
                bukenList.Cells[8, i + 2].CellType = new GeneralCellType() { IsReadOnly = true };
                bukenList.Cells[8, i + 2].ColumnSpan = 1;
                bukenList.Cells[8, i + 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[8, i + 2].Value = Display.TXT_TSUBO_PER_TANKA;
                bukenList.Cells[8, i + 3].CellType = new GeneralCellType() { IsReadOnly = true };
                bukenList.Cells[8, i + 3].ColumnSpan = 1;
                bukenList.Cells[8, i + 3].HorizontalAlignment = CellHorizontalAlignment.Center;
                bukenList.Cells[8, i + 3].Value = Display.TXT_PERCENTAGE;


                //工事金額は合計を出す
                UdtBukenInf b = SelectedBukenList[j].Item1;
                // The building total from calcAllRow over its items is also the denominator of the
                // percentage in every item row below.
                decimal? total = calcAllRow(SelectedBukenList[j].Item2);

                //計算結果が0ならば、平均計算の対象外
                //平均寸法を出すときの対象条件を指定する
                if (total.HasValue && total.Value != 0)
                {
                    // Only non-zero totals of buildings whose BUKEN_NO is above zero feed the
                    // overall average; e.g. totals 40,000,000 (BUKEN_NO 0), 60,000,000 and
                    // 80,000,000 (BUKEN_NO 1 and 2) give avr_dim = {60,000,000, 80,000,000}.
                    if (b.BUKEN_NO > 0)
                    {
                        avr_dim.Add(total.Value);
                    }
                }                

                //Format付け
                bukenList.Cells[9, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[9, i].ColumnSpan = 1;
                bukenList.Cells[9, i].Locked = true;
                bukenList.Cells[9, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                bukenList.Cells[9, i].Value = String.Format(FORMAT_F0, total);
                bukenList.Cells[9, i + 1].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[9, i + 1].ColumnSpan = 1;
                bukenList.Cells[9, i + 1].Locked = true;
                bukenList.Cells[9, i + 1].HorizontalAlignment = CellHorizontalAlignment.Right;
                // Per-area price: a floor area of zero yields null instead of a decimal division
                // error, and a null area also gives null through lifted division; e.g. 60,000,000
                // / 1,200 = 50,000.
                bukenList.Cells[9, i + 1].Value = String.Format(FORMAT_F0, (b.NOBEYUKA_MENSEKI == 0 ? null : total / b.NOBEYUKA_MENSEKI));

                bukenList.Cells[9, i + 2].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                bukenList.Cells[9, i + 2].ColumnSpan = 1;
                bukenList.Cells[9, i + 2].Locked = true;
                bukenList.Cells[9, i + 2].HorizontalAlignment = CellHorizontalAlignment.Right;
                // Same price against the area converted by ChangeArea; a null area is passed as 0,
                // and a zero or null result formats null. This column is hidden below.
                var x = ChangeValueUtility.ChangeArea(b.NOBEYUKA_MENSEKI ?? 0);
                bukenList.Cells[9, i + 2].Value = String.Format(FORMAT_F0, x == 0 || !x.HasValue ? null : total / x);

                bukenList.Cells[9, i + 3].CellType = new GeneralCellType();
                bukenList.Cells[9, i + 3].ColumnSpan = 1;
                bukenList.Cells[9, i + 3].Locked = true;
                bukenList.Cells[9, i + 3].HorizontalAlignment = CellHorizontalAlignment.Right;
                // The building's own total is always 100 percent of itself.
                bukenList.Cells[9, i + 3].Value = String.Format(FORMAT_F2, 100.00m);

                //列サイズ
                bukenList.Columns[i].Width = 100;
                bukenList.Columns[i + 1].Width = 50;
                bukenList.Columns[i + 2].Width = 50;
                // The ChangeArea-based price column is filled but not shown.
                bukenList.Columns[i + 2].IsVisible = false;
                bukenList.Columns[i + 3].Width = 50;

                //罫線
                if(j == 0)
                {
                    // Border setup runs once, on the first building. Despite its name, dot is a
                    // white double line, and bold is a black double line.
                    BorderLine dot = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.White, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);
                    BorderLine bold = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.Black, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);
                    // Rows 0 to 9 of the COLUMN_HEADER_COL_INF columns get their frame: row 9 only
                    // left edges, row 8 a black top and bottom, and other rows white lines with a
                    // black right edge on PERCENT.
                    for(int k = 0; k <= 9; k++)
                    {
                        if(k == 9)
                        {
                            bukenList.Cells[k, 0].BorderLeft = bold;
                            bukenList.Cells[k, (int)COLUMN_HEADER_COL_INF.PERCENT].BorderLeft = dot;
                            bukenList.Cells[k, (int)COLUMN_HEADER_COL_INF.TANKA].BorderLeft = dot;
                            bukenList.Cells[k, (int)COLUMN_HEADER_COL_INF.TSUBO_TANKA].BorderLeft = dot;
                        }
                        else if(k == 8)
                        {
                            foreach (COLUMN_HEADER_COL_INF item in Enum.GetValues(typeof(COLUMN_HEADER_COL_INF)))
                            {
                                bukenList.Cells[k, (int)item].BorderBottom = bold;
                                bukenList.Cells[k, (int)item].BorderTop = bold;
                                //一番左はスタートになる列
                                if((int)item == 0)
                                {
                                    // Column 0 begins the framed block, so it alone gets a black
                                    // left edge.
                                    bukenList.Cells[k, (int)item].BorderLeft = bold;
                                }
                            }
                        }
                        else
                        {
                            foreach (COLUMN_HEADER_COL_INF item in Enum.GetValues(typeof(COLUMN_HEADER_COL_INF)))
                            {
                                bukenList.Cells[k, (int)item].BorderBottom = dot;
                                bukenList.Cells[k, (int)item].BorderTop = dot;
                                bukenList.Cells[k, (int)item].BorderRight = dot;
                                if(item == COLUMN_HEADER_COL_INF.PERCENT)
                                {
                                    // Overwrites the white right line just set, closing the block
                                    // on the PERCENT side.
                                    bukenList.Cells[k, (int)item].BorderRight = bold;
                                }
                            }
                        }
                    }
                }

                //中身
                int rowPos = 10;
                // One grid row per cost item, starting at row 10 right below the totals row.
                foreach (var d in SelectedBukenList[j].Item2)
                {
                    bukenList.Cells[rowPos, i].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                    bukenList.Cells[rowPos, i].ColumnSpan = 1;
                    bukenList.Cells[rowPos, i].HorizontalAlignment = CellHorizontalAlignment.Right;
                    // A null item amount is shown as 0.
                    bukenList.Cells[rowPos, i].Value = String.Format(FORMAT_F0, (d.UCHIWAKE_KG ?? 0));

                    bukenList.Cells[rowPos, i + 1].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                    bukenList.Cells[rowPos, i + 1].Locked = true;
                    bukenList.Cells[rowPos, i + 1].ColumnSpan = 1;
                    bukenList.Cells[rowPos, i + 1].HorizontalAlignment = CellHorizontalAlignment.Right;
                    // Per-area price for the item, with the same zero and null area handling as
                    // row 9.
                    bukenList.Cells[rowPos, i + 1].Value = String.Format(FORMAT_F0, b.NOBEYUKA_MENSEKI == 0 ? null : (d.UCHIWAKE_KG ?? 0) / b.NOBEYUKA_MENSEKI);

                    bukenList.Cells[rowPos, i + 2].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
                    bukenList.Cells[rowPos, i + 2].Locked = true;
                    bukenList.Cells[rowPos, i + 2].ColumnSpan = 1;
                    bukenList.Cells[rowPos, i + 2].HorizontalAlignment = CellHorizontalAlignment.Right;
                    var tsubo = ChangeValueUtility.ChangeArea(b.NOBEYUKA_MENSEKI ?? 0);
                    bukenList.Cells[rowPos, i + 2].Value = String.Format(FORMAT_F0, tsubo == 0 || !tsubo.HasValue ? null : (d.UCHIWAKE_KG ?? 0) / tsubo);

                    bukenList.Cells[rowPos, i + 3].CellType = new GeneralCellType();
                    bukenList.Cells[rowPos, i + 3].Locked = true;
                    bukenList.Cells[rowPos, i + 3].ColumnSpan = 1;
                    bukenList.Cells[rowPos, i + 3].HorizontalAlignment = CellHorizontalAlignment.Right;
                    // Share of the building total; e.g. 5,000,000 of 50,000,000 gives 10.00. A
                    // zero, negative or null total yields null, which is formatted in place of a
                    // percentage.
                    bukenList.Cells[rowPos, i + 3].Value = String.Format(FORMAT_F2, (total > 0 ? (d.UCHIWAKE_KG ?? 0) / total : null) * 100);

                    // Draws the group's right edge as a black double line; because it sits inside
                    // the item loop, a building with no items never gets it.
                    bukenList.Columns[i + 3].BorderRight = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.Black, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);
                    // For the first building only, each item row of the COLUMN_HEADER_COL_INF
                    // columns gets the same white lines, black left edge on column 0 and black
                    // right edge on PERCENT as the header rows.
                    if(j == 0)
                    {
                        BorderLine dot = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.White, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);
                        foreach (COLUMN_HEADER_COL_INF item in Enum.GetValues(typeof(COLUMN_HEADER_COL_INF)))
                        {
                            bukenList.Cells[rowPos, (int)item].BorderBottom = dot;
                            bukenList.Cells[rowPos, (int)item].BorderTop = dot;
                            bukenList.Cells[rowPos, (int)item].BorderRight = dot;
                            //一番左はスタートになる列
                            if((int)item == 0)
                            {
                                bukenList.Cells[rowPos, (int)item].BorderLeft = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.Black, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);
                            }
                            if(item == COLUMN_HEADER_COL_INF.PERCENT)
                            {
                                bukenList.Cells[rowPos, (int)item].BorderRight = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.Black, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);
                            }
                        }
                    }

                    rowPos++;
                }

                //灰色を当てる部分
                if(j == 0)
                {
                    //カラー
                    SolidColorBrush brush = new SolidColorBrush(ColorConverter.ConvertFromString("#FFD3D3D3") as System.Windows.Media.Color? ?? Colors.Transparent);
                    // Fills the COLUMN_HEADER_COL_INF columns with the gray brush built above,
                    // which falls back to transparent if the string does not convert to a Color.
                    foreach (int item in Enum.GetValues(typeof(COLUMN_HEADER_COL_INF)))
                    {
                        bukenList.Columns[item].Background = brush;
                    }
                }

                // Moves to the next building; j and i advance together.
                j++;
            }


            #region 平均寸法

            /*
             * スプレッドにデータを作成したあとに平均寸法を作る
             * なぜなら必ず画面を開いたときに建物を全て表示するように作成してあるので、原価比較・工事内訳比較を開くたびに必ず平均寸法は作成される
             * もしデータを作成される前に平均寸法を作ろうとすると、No.0の我が社見積建物の値を取得できない
             * そのため、先にカラムの順番を確定させ、我が社見積からデータを取れるようにしてから平均寸法を作成する。
             */

            int rowAvr = 10;

            //我が社見積建物情報
            UdtBukenInf wagaisha = SelectedBukenList[0].Item1;

            //全体の平均寸法(行ごとの%の分母、無ければ0)
            decimal avrAll = avr_dim.Any() ? avr_dim.Average() : 0;

            //我が社見積
            //表示中の建物のKeyはCOLUMN_HEADER_COL_INFに準拠する
            for (int i = 0; i < SelectedBukenList[0].Item2.Count(); i++)
            {
                // SelectedBukenList must not be empty, since its first entry supplies the item
                // count and floor area. Item i is averaged over every building except the first,
                // skipping zero or null amounts; e.g. 1,000,000, 0 and 3,000,000 average to
                // 2,000,000. An empty set makes Average return null, which becomes 0. Every later
                // building must have an item at index i.
                var per_avr_avr = SelectedBukenList.Skip(1)
                    .Where(t => (t.Item2[i].UCHIWAKE_KG ?? 0) != 0)
                    .Average(t => t.Item2[i].UCHIWAKE_KG) ?? 0;

                // These averages replace whatever the building loop wrote into the
                // COLUMN_HEADER_COL_INF columns for this row.
                bukenList.Cells[rowAvr + i, (int)COLUMN_HEADER_COL_INF.KOJI_KG].Value = String.Format(FORMAT_F0, per_avr_avr);
                // Per-area values divide by the first building's floor area; a zero or null area
                // shows 0 here rather than the null used in the building groups.
                bukenList.Cells[rowAvr + i, (int)COLUMN_HEADER_COL_INF.TANKA].Value = String.Format(FORMAT_F0, (wagaisha.NOBEYUKA_MENSEKI ?? 0) == 0 ? 0 : per_avr_avr / wagaisha.NOBEYUKA_MENSEKI);

                var avr_avr_tsubo = ChangeValueUtility.ChangeArea(wagaisha.NOBEYUKA_MENSEKI ?? 0);
                bukenList.Cells[rowAvr + i, (int)COLUMN_HEADER_COL_INF.TSUBO_TANKA].Value = String.Format(FORMAT_F0, avr_avr_tsubo == 0 ? 0 : per_avr_avr / avr_avr_tsubo);

                // The share is taken against avrAll, the average of qualifying building totals, so
                // the column need not add up to 100. For example, with avrAll 50,000,000 a row
                // average of 2,000,000 shows 4.00. avrAll filters by BUKEN_NO and non-zero totals,
                // while the row average drops only the first entry and zero amounts. With no
                // qualifying totals, the result is null.
                bukenList.Cells[rowAvr + i, (int)COLUMN_HEADER_COL_INF.PERCENT].Value = String.Format(FORMAT_F2, (avrAll != 0 ? per_avr_avr / avrAll : (decimal?)null) * 100);
            }        

            //全体の平均寸法計算
            if (avr_dim.Any())
            {
                // Row 9 averages are written only when some total qualified; otherwise those cells
                // keep the values the building loop gave them.
                decimal avr = avrAll;
                bukenList.Cells[9, (int)COLUMN_HEADER_COL_INF.KOJI_KG].Value = String.Format(FORMAT_F0, avr);
                bukenList.Cells[9, (int)COLUMN_HEADER_COL_INF.TANKA].Value = String.Format(FORMAT_F0, (wagaisha.NOBEYUKA_MENSEKI ?? 0) == 0 ? 0 : avr / wagaisha.NOBEYUKA_MENSEKI);

                var avr_tsubo = ChangeValueUtility.ChangeArea(wagaisha.NOBEYUKA_MENSEKI ?? 0);
                // Same conversion rule as the item rows: a zero ChangeArea result shows 0.
                bukenList.Cells[9, (int)COLUMN_HEADER_COL_INF.TSUBO_TANKA].Value = String.Format(FORMAT_F0, avr_tsubo == 0 ? 0 : avr / avr_tsubo);                
            }

            //セルの外枠線
            bukenList.Cells[9, (int)COLUMN_HEADER_COL_INF.PERCENT].Value = String.Format(FORMAT_F2, 100.00m);
            // Final frame: a black double line left of the amount column, and black double lines
            // above and below the label row 8.
            bukenList.Columns[(int)COLUMN_HEADER_COL_INF.KOJI_KG].BorderLeft = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.Black, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);
            bukenList.Rows[8].BorderTop = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.Black, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);
            bukenList.Rows[8].BorderBottom = new GrapeCity.Windows.SpreadGrid.BorderLine(Colors.Black, GrapeCity.Windows.SpreadGrid.BorderLineStyle.Double);

            #endregion
        }
        #endregion

        #endregion
    }
}
