/*
 * Builds the row-header column of the bukenList grid from the item list of the first entry in
 * SelectedBukenList. It first sizes and freezes the grid and writes fixed labels into rows 0 to
 * 13. It then walks a running row index through six filtered, ordered subsets of that list, with
 * fixed labels placed through rowHeaderSet between and after them. Each subset query is deferred,
 * so it is filtered only when its loop runs, after earlier loops have already trimmed the name
 * fields of the shared items in place. The index only moves forward, so the order of the blocks in
 * the method is the order of the rows on screen.
 */
#region using

using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Resource;
using TELMETIA.DataObject.UserDataType;
using System.Windows.Threading;
using GrapeCity.Windows.SpreadGrid;
using System.Windows.Controls;
using System.IO.Compression;
using System.Net.Http;
using System.Windows.Controls.Primitives;
using System.Windows.Media.TextFormatting;
using System.Windows.Shell;
using Image = System.Windows.Controls.Image;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography;
using System.Windows.Interop;
using System.Xml.Serialization;
using TELMETIA.DataObject;
#endregion

namespace K_BH_CLIENT.View
{
    public partial class C020_001_KojiKingakuHikaku : KXamRibbonWindow
    {
        #region Private Methods
        /// <summary>配置
        /// 配置
        /// </summary>
        private void createSpreadHeaderDalrivo()
        {
            /* Init Spread Header */
            //Cell Area
            bukenList.FrozenColumnCount = 4;
            // The frozen block has one row per ROW_INF_DALRIVO value, so it covers exactly the
            // fixed labels in rows 0 to 13 only when that enum has fourteen members. The four
            // frozen columns stay in view when scrolling sideways.
            bukenList.FrozenRowCount = Enum.GetValues(typeof(ROW_INF_DALRIVO)).Cast<ROW_INF_DALRIVO>().Count();
            // Clearing the columns leaves the grid with no data columns when this method ends;
            // only the row side is laid out here.
            bukenList.ColumnCount = 0;
            bukenList.ColumnHeader.RowCount = 1;
            // Capacity is the enum count plus every item in the first entry's list plus 75 spare
            // rows; for example, 14 enum values and 40 items give 129 rows. First() throws when
            // SelectedBukenList is empty, so at least one entry is required. Every
            // RowHeader[index, 0] written below has to stay under this count.
            bukenList.RowCount = Enum.GetValues(typeof(ROW_INF_DALRIVO)).Cast<ROW_INF_DALRIVO>().Count() + SelectedBukenList.First().Item2.Count + 75;

            //Cell Area
            bukenList.CornerHeader[0, 0].Text = string.Format(Display.TXT_BUKEN_CODE, Display.TXT_BUKEN);
            // The corner label uses the same formatted text as row 0 and spans columnHeaderCount
            // columns.
            bukenList.CornerHeader[0, 0].ColumnSpan = columnHeaderCount;

            // Rows 0 to 13 hold the fixed attribute labels, mostly taken from the Display
            // resources, with a few literal texts.
            bukenList.RowHeader[0, 0].Text = string.Format(Display.TXT_BUKEN_CODE, Display.TXT_BUKEN);
            bukenList.RowHeader[1, 0].Text = Display.SOKATSUHYO_SOKATSU_SHITEN_NM;
            bukenList.RowHeader[2, 0].Text = Display.TXT_KOJI_NM;
            bukenList.RowHeader[3, 0].Text = Display.TXT_YOUTO;
            bukenList.RowHeader[4, 0].Text = Display.TXT_KOUZO;
            bukenList.RowHeader[5, 0].Text = Display.TXT_SHIKICHI_MENSEKI;
            bukenList.RowHeader[6, 0].Text = Display.TXT_NOBEYUKA_MENSEKI;
            bukenList.RowHeader[7, 0].Text = "施工床面積";
            bukenList.RowHeader[8, 0].Text = "施工床面積（坪）";
            bukenList.RowHeader[9, 0].Text = Display.TXT_CHIJO_BRIMENIX_SU;
            bukenList.RowHeader[10, 0].Text = Display.TXT_CHIKA_KAISU;
            bukenList.RowHeader[11, 0].Text = "工期";
            bukenList.RowHeader[12, 0].Text = Display.TXT_KOJI_KOMOKU;
            bukenList.RowHeader[13, 0].Text = Display.TXT_GOUKEI;
            // Row 12 gets lines above and below, which separate it from the attribute rows before
            // it and the total row after it.
            bukenList.RowHeader[12, 0].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            bukenList.RowHeader[12, 0].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            // The loop bound 13 matches the last fixed label, so each fixed row is left aligned
            // and gets a right-hand line.
            for (int i = 0; i <= 13; i++)
            {
                bukenList.RowHeader[i, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.RowHeader[i, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            }
            bukenList.RowHeader[13, 0].Text = Display.TXT_GOUKEI;
            // Variable rows start right after the fixed block, and index always names the next
            // free header row. In the first query below, && binds tighter than ||. It therefore
            // keeps SHUMOKU_CD "02" rows, or "01" rows with KAMOKU_CD "0000", when SAIMOKU_CD is
            // "0000", plus every "88" or "89" row whatever its other codes. For example, an "01"
            // row with KAMOKU_CD "0100" is dropped, while an "88" row with SAIMOKU_CD "1234" is
            // kept.
            int index = 14;
            //建築工事の工事価格
            var tempKojiKomokuKentiku = SelectedBukenList.First().Item2.Where(x => (x.SHUMOKU_CD == "02" || x.SHUMOKU_CD == "01" && x.KAMOKU_CD == "0000") && x.SAIMOKU_CD == "0000" || x.SHUMOKU_CD == "88" || x.SHUMOKU_CD == "89").OrderBy(x => x.DISP_NO);
            //直接工事合計
            var tempKojiKomokuTyokusetuGoukei = SelectedBukenList.First().Item2.Where(x => (x.SHUMOKU_CD == "90" && x.SAIMOKU_CD == "0000") && (!x.KAISO_NM1.Contains("※") && !x.KAISO_NM2.Contains("※"))).OrderBy(x => x.DISP_NO);
            //敷地外工事合計
            var tempKojiKomokuSikimichiGaiGoukei = SelectedBukenList.First().Item2.Where(x => (x.SHUMOKU_CD == "91") && (x.SAIMOKU_CD == "0000") && (!x.KAISO_NM1.Contains("※") && !x.KAISO_NM2.Contains("※"))).OrderBy(x => x.DISP_NO);
            //諸経費・一般管理費等
            var tempKojiKomokuSyokeihiIppanKanri = SelectedBukenList.First().Item2.Where(x => ((x.SHUMOKU_CD == "92") || (x.SHUMOKU_CD == "93")) && (x.SAIMOKU_CD == "0000") && (!x.KAISO_NM1.Contains("※") && !x.KAISO_NM2.Contains("※"))).OrderBy(x => x.DISP_NO);
            //比較用の工事工種
            var tempKojiKomokuHikaku = SelectedBukenList.First().Item2.Where(x => x.KAISO_NM1.Contains("※") || x.KAISO_NM2.Contains("※")).OrderBy(x => x.DISP_NO);
            //合計（全体
            var tempKojiKomokuGoukei = SelectedBukenList.First().Item2.Where(x => (x.KAISO_NM1.Contains("○") || x.KAISO_NM2.Contains("○")) && (x.SAIMOKU_CD == "8001" || x.SAIMOKU_CD == "8002" || x.SAIMOKU_CD == "8005")).OrderBy(x => x.KAISO_NO).ThenBy(x => x.DISP_NO);

            //1
            foreach (UdtKojiKomoku kojoKomoku in tempKojiKomokuKentiku)
            {
                //明細名称設定
                if (kojoKomoku.SHUMOKU_CD == "02" && kojoKomoku.KAMOKU_CD == "0000")
                {
                    // Each "02" row with KAMOKU_CD "0000" gets a top line. The filter already
                    // demands SAIMOKU_CD "0000" for "02" rows, so this test does not check it
                    // again.
                    bukenList.RowHeader[index, 0].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                }
                // Trimming writes back into the items of SelectedBukenList, so the names stay
                // trimmed for anything that reads that list later. A null name stays null, because
                // calling Trim on it would throw.
                kojoKomoku.KAISO_NM1 = kojoKomoku.KAISO_NM1 == null ? null : kojoKomoku.KAISO_NM1.Trim();
                kojoKomoku.KAISO_NM2 = kojoKomoku.KAISO_NM2 == null ? null : kojoKomoku.KAISO_NM2.Trim();
                kojoKomoku.KAISO_NM3 = kojoKomoku.KAISO_NM3 == null ? null : kojoKomoku.KAISO_NM3.Trim();

                // String + treats a null part as empty, so an item with only KAISO_NM1 set shows
                // just that part.
                bukenList.RowHeader[index, 0].Text = kojoKomoku.KAISO_NM1 + kojoKomoku.KAISO_NM2 + kojoKomoku.KAISO_NM3;

                bukenList.RowHeader[index, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.RowHeader[index, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                if (kojoKomoku.SHUMOKU_CD == "88" || kojoKomoku.SHUMOKU_CD == "89")
                {
                    bukenList.RowHeader[index, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                }
                index++;
            }
            // The line goes on top of the next free row, which is the first row written after this
            // block, whichever block that row belongs to.
            bukenList.RowHeader[index, 0].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            bukenList.RowHeader[index, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            //2
            foreach (var name1 in tempKojiKomokuTyokusetuGoukei)
            {
                // This block takes SHUMOKU_CD "90" rows with SAIMOKU_CD "0000" only when neither
                // of the first two name parts contains ※. Contains is called on KAISO_NM1 and
                // KAISO_NM2 before any trim, so both must be non-null for every item that reaches
                // that test.
                name1.KAISO_NM1 = name1.KAISO_NM1 == null ? null : name1.KAISO_NM1.Trim();
                name1.KAISO_NM2 = name1.KAISO_NM2 == null ? null : name1.KAISO_NM2.Trim();
                name1.KAISO_NM3 = name1.KAISO_NM3 == null ? null : name1.KAISO_NM3.Trim();
                bukenList.RowHeader[index, 0].Text = name1.KAISO_NM1 + name1.KAISO_NM2 + name1.KAISO_NM3;

                bukenList.RowHeader[index, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.RowHeader[index, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                index++;
            }
            // The same separator is placed on the first row after the "90" rows.
            bukenList.RowHeader[index, 0].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            bukenList.RowHeader[index, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            //3
            foreach (var kojiKouten1 in tempKojiKomokuSikimichiGaiGoukei)
            {
                // Rows with SHUMOKU_CD "91" and SAIMOKU_CD "0000", again without ※ in the first
                // two name parts, are written in DISP_NO order with their names as stored.
                bukenList.RowHeader[index, 0].Text = kojiKouten1.KAISO_NM1 + kojiKouten1.KAISO_NM2 + kojiKouten1.KAISO_NM3;

                bukenList.RowHeader[index, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.RowHeader[index, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                index++;
            }
            //5
            rowHeaderSet(index, "純工事費計（比較用）", true);
            // The row at index, which was just passed to rowHeaderSet with the first subtotal
            // label, gets a bottom line that closes the rows above it.
            bukenList.RowHeader[index, 0].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            // The increment is needed here because rowHeaderSet receives index by value and cannot
            // move it.
            index++;
            //6
            foreach (var name2 in tempKojiKomokuSyokeihiIppanKanri)
            {
                // The "92" and "93" rows with SAIMOKU_CD "0000" and no ※ mark sit between the two
                // subtotal labels, in DISP_NO order.
                bukenList.RowHeader[index, 0].Text = name2.KAISO_NM1 + name2.KAISO_NM2 + name2.KAISO_NM3;

                bukenList.RowHeader[index, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.RowHeader[index, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                index++;
            }
            //7
            rowHeaderSet(index, "工事価格（比較用）", true);
            // A bottom line goes under the second subtotal label, before the marked rows.
            bukenList.RowHeader[index, 0].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            index++;
            //8
            foreach (var item in tempKojiKomokuHikaku)
            {
                // Every item whose first or second name part contains ※ is listed here, whatever
                // its codes. The first block's filter ignores the mark, so a marked "02" row with
                // SAIMOKU_CD "0000" shows up both there and here.
                item.KAISO_NM1 = item.KAISO_NM1 == null ? null : item.KAISO_NM1.Trim();
                item.KAISO_NM2 = item.KAISO_NM2 == null ? null : item.KAISO_NM2.Trim();
                item.KAISO_NM3 = item.KAISO_NM3 == null ? null : item.KAISO_NM3.Trim();
                bukenList.RowHeader[index, 0].Text = item.KAISO_NM1 + item.KAISO_NM2 + item.KAISO_NM3;

                bukenList.RowHeader[index, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.RowHeader[index, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                index++;
            }
            //9
            rowHeaderSet(index, "合計（全体）", true);
            // A bottom line under the overall total label closes every row above it.
            bukenList.RowHeader[index, 0].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);
            index++;

            //10
            rowHeaderSet(index, "【各種坪単価】", true);
            // The heading row gets no bottom line, so nothing separates it from the rows under it.
            index++;
            //11
            foreach (var item in tempKojiKomokuGoukei)
            {
                // Rows with ○ in the first two name parts and SAIMOKU_CD "8001", "8002" or "8005"
                // are ordered by KAISO_NO first, with DISP_NO only breaking ties. For example,
                // KAISO_NO 1 with DISP_NO 9 comes before KAISO_NO 2 with DISP_NO 3.
                item.KAISO_NM1 = item.KAISO_NM1 == null ? null : item.KAISO_NM1.Trim();
                item.KAISO_NM2 = item.KAISO_NM2 == null ? null : item.KAISO_NM2.Trim();
                item.KAISO_NM3 = item.KAISO_NM3 == null ? null : item.KAISO_NM3.Trim();
                bukenList.RowHeader[index, 0].Text = item.KAISO_NM1 + item.KAISO_NM2 + item.KAISO_NM3;

                bukenList.RowHeader[index, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                bukenList.RowHeader[index, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);
                index++;
            }
            //12
            rowHeaderSet(index, "【各種指数】", true);
            // From here on every row is a fixed label. The true flag goes with the bracketed group
            // headings and with the subtotal and total labels above, and false goes with every row
            // under a heading.
            index++;
            //13
            rowHeaderSet(index, "主用途指数", false);
            index++;
            //14
            rowHeaderSet(index, "副用途指数1", false);
            index++;
            //15
            rowHeaderSet(index, "副用途指数2", false);
            index++;
            //16
            rowHeaderSet(index, "職員(延人)", false);
            // The three person-day rows follow the three index rows inside the same bracketed
            // group.
            index++;
            //17
            rowHeaderSet(index, "技術補助(延人)", false);
            index++;
            //18
            rowHeaderSet(index, "その他(延人)", false);
            index++;
            //19
            rowHeaderSet(index, "【仕上坪単価】", true);
            // The finish group is a bracketed heading followed by four label rows.
            index++;
            //20
            rowHeaderSet(index, "外部仕上", false);
            index++;
            //21
            rowHeaderSet(index, "内部仕上", false);
            index++;
            //22
            rowHeaderSet(index, "外部建具", false);
            index++;
            //23
            rowHeaderSet(index, "内部建具", false);
            index++;
            //24
            rowHeaderSet(index, "【構造歩掛】", true);
            // Inside the structure group, work headings such as earthwork and piles are passed
            // false, the same as their quantity rows, so only the bracketed heading takes true.
            index++;
            //25
            rowHeaderSet(index, "土工事", false);
            index++;
            //26
            rowHeaderSet(index, "根切(m3)", false);
            index++;
            //27
            rowHeaderSet(index, "土質改良(m3)", false);
            index++;
            //28
            rowHeaderSet(index, "山留構台除く【円/m3】", false);
            index++;
            //29
            rowHeaderSet(index, "残土処分【円/m3】", false);
            index++;
            //30
            rowHeaderSet(index, "杭工事", false);
            index++;
            //31
            rowHeaderSet(index, "○現場造成杭", false);
            // The ○ here is part of the label text, not the ○ mark tested by the query above; this
            // row is placed only by its position.
            index++;
            //32
            rowHeaderSet(index, "工法", false);
            index++;
            //33
            rowHeaderSet(index, "杭先端 GL-(ｍ)", false);
            index++;
            //34
            rowHeaderSet(index, "掘削量(m3)", false);
            index++;
            //35
            rowHeaderSet(index, "鉄筋量", false);
            index++;
            //36
            rowHeaderSet(index, "工事費【円/m3】", false);
            index++;
            //37
            rowHeaderSet(index, "杭全体【円/m3】", false);
            index++;
            //38
            rowHeaderSet(index, "○既製杭", false);
            // The second pile kind repeats the method and tip-depth labels of the first, each on
            // its own row.
            index++;
            //39
            rowHeaderSet(index, "工法", false);
            index++;
            //40
            rowHeaderSet(index, "杭先端 GL-(ｍ)", false);
            index++;
            //41
            rowHeaderSet(index, "打込(m)", false);
            index++;
            //42
            rowHeaderSet(index, "工事費【円/m】", false);
            index++;
            //43
            rowHeaderSet(index, "杭全体【円/m】", false);
            index++;
            //44
            rowHeaderSet(index, "コンクリート工事", false);
            // The numbered markers skip 46's predecessor, but index still advances by exactly one
            // per label, so no header row is left empty.
            index++; ;
            //46 基礎(m3)
            rowHeaderSet(index, "基礎(m3)", false);
            index++;
            //47
            rowHeaderSet(index, "地下(m3)", false);
            index++;
            //48
            rowHeaderSet(index, "地上(m3)", false);
            index++;
            //49
            rowHeaderSet(index, "在来(m3)", false);
            index++;
            //50
            rowHeaderSet(index, "総ｺﾝ(m3)※PC含む", false);
            index++;
            //51
            rowHeaderSet(index, "材料ベース【円/m3】", false);
            // The concrete rows list quantities by location first, then the unit-price rows.
            index++;
            //52
            rowHeaderSet(index, "ｺﾝｸﾘｰﾄ全体【円m3】※在来", false);
            index++;
            //53
            rowHeaderSet(index, "CFR【円/m3】※在来", false);
            index++;
            //54
            rowHeaderSet(index, "型枠工事", false);
            // The formwork group follows the same pattern of quantities by location, then unit
            // prices.
            index++;
            //55
            rowHeaderSet(index, "基礎(m2)", false);
            index++;
            //56
            rowHeaderSet(index, "地下(m2)", false);
            index++;
            //57
            rowHeaderSet(index, "地上(m2)", false);
            index++;
            //58
            rowHeaderSet(index, "在来(m2)", false);
            index++;
            //59
            rowHeaderSet(index, "総型枠(m2)※PC含む", false);
            index++;
            //60
            rowHeaderSet(index, "総型枠(m2)※PC含む", false);
            index++;
            //61
            rowHeaderSet(index, "一般材工【円/m2】※在来", false);
            index++;
            //62
            rowHeaderSet(index, "型枠全体【円/m2】※在来", false);
            index++;
            //63
            rowHeaderSet(index, "鉄筋工事", false);
            // The rebar group lists tonnage by location, then unit prices and two ratio rows.
            index++;
            //64
            rowHeaderSet(index, "基礎(ｔ)", false);
            index++;
            //65
            rowHeaderSet(index, "地下(ｔ)", false);
            index++;
            //66
            rowHeaderSet(index, "地上(ｔ)", false);
            index++;
            //67
            rowHeaderSet(index, "在来(ｔ)", false);
            index++;
            //68
            rowHeaderSet(index, "総鉄筋(ｔ)※PC含む", false);
            index++;
            //69
            rowHeaderSet(index, "材料ベース【円/ｔ】", false);
            index++;
            //70
            rowHeaderSet(index, "加工組立【円/ｔ】※在来", false);
            index++;
            //71
            rowHeaderSet(index, "鉄筋全体【円/ｔ】※在来", false);
            index++;
            //72
            rowHeaderSet(index, "細物比", false);
            index++;
            //73
            rowHeaderSet(index, "圧接", false);
            index++;
            //74
            rowHeaderSet(index, "鉄骨工事", false);
            // The steel group lists tonnage rows, then unit prices.
            index++;
            //75
            rowHeaderSet(index, "本体鉄骨(ｔ)", false);
            index++;
            //76
            rowHeaderSet(index, "本体鉄骨(ｔ)", false);
            index++;
            //77
            rowHeaderSet(index, "付帯鉄骨(ｔ)", false);
            index++;
            //78
            rowHeaderSet(index, "本体鉄骨【円/ｔ】", false);
            index++;
            //79
            rowHeaderSet(index, "鉄骨全体【円/ｔ】", false);
            index++;
            //80
            rowHeaderSet(index, "PC工事", false);
            // The PC group lists two unit-price rows.
            index++;
            //81
            rowHeaderSet(index, "PC合計【円/m3】", false);
            index++;
            //82
            rowHeaderSet(index, "CFR+PC【円/m3】", false);
            index++;
            //83
            rowHeaderSet(index, "特殊構造", false);
            // The special-structure heading is followed by two label rows, the last rows of the
            // header column.
            index++;
            //84
            rowHeaderSet(index, "免震工事", false);
            index++;
            //85
            rowHeaderSet(index, "逆打", false);
            // index ends one past the last label. It is a local, so the final row position is not
            // kept after the method returns.
            index++;

        }

        #endregion
    }
}
