/*
 * Builds the cell layout and number formats for the construction-cost comparison grid `bukenList`,
 * handles its toolbar buttons, and writes the grid's figures into an xlsx template for saving or
 * previewing. Each selected property (`SelectedBukenList` entry) takes a block of grid columns
 * holding cost, area unit price, tsubo unit price and rate; row 9 holds totals and rows from 10
 * hold one construction item each. `tsuboDispChange_Click` and `KButton_Click` flip `isTsuboDisp`
 * and `isExpanded`. `outPutExcel` reads both flags, so the export follows what is on screen: the
 * chosen unit price and, under option code 26, whether the property rows are included. The export
 * reads the grid's displayed values back, not the source data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using GrapeCity.Windows.SpreadGrid;
using GrapeCity.Windows.SpreadGrid.Editors;
using JalvoRia.ExcelCreator.Xlsx;

using K_BH_CLIENT.Resource;
using K_BH_CLIENT.Utility;
using TELMETIA.DataObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using BRATEFEN.Utility;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// C020_001_KojiKingakuHikaku.xaml の相互作用ロジック
    /// </summary>
    public partial class C020_001_KojiKingakuHikaku : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>1行固定の数値セルの型</summary>
        private enum NUMBER_CELL_TYPE
        {
            /// <summary>
            /// Selects the two-decimal pattern; INT and any other value fall through to the integer
            /// pattern.
            /// </summary>
            DALRIVO,
            INT,
            DEC
        }


        /// <summary>
        /// 数値セルの良く使われるパターンをオーバーロードしておく。
        /// </summary>
        /// <param name="type">DALRIVO：整数/小数有</param>
        /// <returns>[小数有（DALRIVO）：###,###,##0.00,,,-,][整数（INT・その他）：###,###,###,##0,,,-,]</returns>
        private NumberCellType getNewNumberCellType(NUMBER_CELL_TYPE type)
        {
            // 整数/小数有（DALRIVO）
            if (type == NUMBER_CELL_TYPE.DALRIVO)
            {
                // Each call builds a new read-only cell type with no spin buttons, so cells never
                // share one instance.
                return new NumberCellType()
                {
                    DisplayFieldSet = new NumberDisplayFieldSet("###,###,##0.00,,,-,"),
                    FieldSet = new NumberFieldSet("###,###,##0.00,,,-,"),
                    IsReadOnly = true,
                    SpinButtonVisibility = CellButtonVisibility.Never
                };
            }
            else if (type == NUMBER_CELL_TYPE.INT)
            {
                return new NumberCellType()
                {
                    DisplayFieldSet = new NumberDisplayFieldSet("###,###,###,##0,,,-,"),
                    FieldSet = new NumberFieldSet("###,###,###,##0,,,-,"),
                    IsReadOnly = true,
                    SpinButtonVisibility = CellButtonVisibility.Never
                };
                // 整数
            }
            else
            {
                return new NumberCellType()
                {
                    DisplayFieldSet = new NumberDisplayFieldSet("###,###,###,##0,,,-,"),
                    FieldSet = new NumberFieldSet("###,###,###,##0,,,-,"),
                    IsReadOnly = true,
                    SpinButtonVisibility = CellButtonVisibility.Never
                };
            }
        }

        /// <summary>
        /// 物件共通の数値セルのルールをセットする。
        /// セルは工事費用・平米単価・坪単価・原価率の4つ。
        /// </summary>
        /// <param name="rCount">行</param>
        /// <param name="cCount">列</param>
        /// <param name="kKomokuKg">工事費用</param>
        /// <param name="bInf">物件情報</param>
        /// <param name="bInfDalrivo">物件情報（電計による条件）</param>
        /// <param name="kg">原価率</param>
        private void cellSetDalrivo(int rCount, int cCount, decimal? kKomokuKg, UdtBukenInf bInf, UdtBukenDALRIVOInfBH bInfDalrivo, decimal? kg)
        {
            // 工事費用
            bukenList.Cells[rCount, cCount].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
            // Cost cell of a four-column block; the next three columns hold the derived values.
            // `tsuboDispChange_Click` and `outPutExcel` rely on these +1, +2 and +3 offsets.
            bukenList.Cells[rCount, cCount].ColumnSpan = 1;
            bukenList.Cells[rCount, cCount].HorizontalAlignment = CellHorizontalAlignment.Right;
            // A missing cost is shown as 0 rather than left blank.
            bukenList.Cells[rCount, cCount].Value = string.Format(FORMAT_F0, kKomokuKg ?? 0);

            // 平米単価
            bukenList.Cells[rCount, cCount + 1].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
            bukenList.Cells[rCount, cCount + 1].Locked = true;
            bukenList.Cells[rCount, cCount + 1].ColumnSpan = 1;
            bukenList.Cells[rCount, cCount + 1].HorizontalAlignment = CellHorizontalAlignment.Right;
            // Unit price per area is cost divided by `SEKO_MENSEKI`. For example, 3,000,000 over
            // 150 gives 20,000. A null or zero area yields null, which string.Format renders as an
            // empty string, so division by zero cannot happen.
            bukenList.Cells[rCount, cCount + 1].Value = string.Format(FORMAT_F0, ((bInf.SEKO_MENSEKI ?? 0) != 0) ? (kKomokuKg ?? 0) / bInf.SEKO_MENSEKI : null);

            // 坪単価
            bukenList.Cells[rCount, cCount + 2].CellType = getNewNumberCellType(NUMBER_CELL_TYPE.INT);
            bukenList.Cells[rCount, cCount + 2].Locked = true;
            bukenList.Cells[rCount, cCount + 2].ColumnSpan = 1;
            bukenList.Cells[rCount, cCount + 2].HorizontalAlignment = CellHorizontalAlignment.Right;
            // The same guard as the area price, dividing by `SEKOYUKA_TSUBO` from the DALRIVO info
            // instead.
            bukenList.Cells[rCount, cCount + 2].Value = string.Format(FORMAT_F0, ((bInfDalrivo.SEKOYUKA_TSUBO ?? 0) != 0) ? (kKomokuKg ?? 0) / bInfDalrivo.SEKOYUKA_TSUBO : null);

            // 原価率
            bukenList.Cells[rCount, cCount + 3].CellType = new GeneralCellType();
            bukenList.Cells[rCount, cCount + 3].Locked = true;
            bukenList.Cells[rCount, cCount + 3].ColumnSpan = 1;
            bukenList.Cells[rCount, cCount + 3].HorizontalAlignment = CellHorizontalAlignment.Right;
            // Computes cost / kg × 100. For example, cost 800 with kg 1,000 gives 80. A kg of zero
            // or below formats null, giving an empty string, and a kg with no value writes ""
            // directly.
            bukenList.Cells[rCount, cCount + 3].Value = kg.HasValue ? string.Format(FORMAT_F2, (kg > 0) ? ((kKomokuKg ?? 0) / kg) * 100 : null) : "";
        }

        /// <summary>
        /// 物件共通のバグらないためだけの消してよい新規セル生成と、値と位置等の設定に使うメソッド。
        /// </summary>
        /// <param name="rCount">行</param>
        /// <param name="cCount">列</param>
        /// <param name="value">設定したいセルの値</param>
        /// <param name="textAlign">設定したいセルの位置</param>
        private void cellSetBugakariDalrivo(int rCount, int cCount, object value = null, CellHorizontalAlignment textAlign = CellHorizontalAlignment.Right)
        {
            // Fills a placeholder cell with the same lock, span and alignment as the computed
            // cells, so every column of a block has a consistent cell.
            bukenList.Cells[rCount, cCount].CellType = new GeneralCellType();
            bukenList.Cells[rCount, cCount].Locked = true;
            bukenList.Cells[rCount, cCount].ColumnSpan = 1;
            bukenList.Cells[rCount, cCount].HorizontalAlignment = textAlign;
            bukenList.Cells[rCount, cCount].Value = value;
        }

        /// <summary>
        /// 列見出し
        /// </summary>
        /// <param name="headerRow">行位置</param>
        /// <param name="headerName">列見出し名</param>
        /// <param name="komokuFjg">工事項目がセットされているかのフラグ</param>
        private void rowHeaderSet(int headerRow, string headerName, bool komokuFjg = false)
        {
            // Writes the label into the only row-header column (index 0).
            bukenList.RowHeader[headerRow, 0].Text = headerName;

            // 工事項目がセットされている場合行見出しの上に線をセットする
            if (komokuFjg)
            {
                // The top border visually separates groups of rows when `komokuFjg` is set.
                bukenList.RowHeader[headerRow, 0].BorderTop = new BorderLine(System.Windows.Media.Colors.Black, BorderLineStyle.Thin);
            }

            bukenList.RowHeader[headerRow, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
            bukenList.RowHeader[headerRow, 0].BorderRight = new BorderLine(System.Windows.Media.Colors.Black, BorderLineStyle.Thin);

        }

        /// <summary>
        /// 坪単価/㎡単価表示切替（切替の度に文言が変更する）
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">EventARGS</param>
        private void tsuboDispChange_Click(object sender, RoutedEventArgs e)
        {
            // Only the flag and button text change here; the cell values are already present in
            // both price columns.
            isTsuboDisp = !isTsuboDisp;
            // The button shows the label of the mode it switches to next, not the current one.
            tsuboDispChange.Content = isTsuboDisp ? Display.BTN_METER_JIJOU_TANKA : Display.BTN_TSUBOTANKA;

            // 列見出し数x物件数分が現在の列数
            var nowColCount = SelectedBukenList.Count * columnHeaderCount;

            // 物件ごとに列見出し数ずつ進め、平米単価列と坪単価列の表示を切り替える
            for (int i = 0; i < nowColCount; i += columnHeaderCount)
            {
                // With `isTsuboDisp` true, the tsubo column (offset +2) is shown and the area
                // column (offset +1) hidden. Exactly one of the two is visible per property.
                bukenList.Columns[i + 2].IsVisible = isTsuboDisp;
                bukenList.Columns[i + 1].IsVisible = !isTsuboDisp;
            }
        }

        /// <summary>
        /// ボタンプッシュで全行折りたたみ※折りたたみはボタン表示で判断
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">event</param>
        private void KButton_Click(object sender, RoutedEventArgs e)
        {
            // `outPutExcel` also reads `isExpanded`, so this toggle affects the export under
            // option code 26.
            isExpanded = !isExpanded;
            // Swaps the two icons so the one shown reflects the next action.
            expand.Visibility = isExpanded ? Visibility.Visible : Visibility.Collapsed;
            collapse.Visibility = isExpanded ? Visibility.Collapsed : Visibility.Visible;

            // Rows 2 through 7 are the six collapsible rows; rows 0–1 and 8 onward always stay
            // visible.
            for (int i = 2; i <= 7; i++)
            {
                bukenList.Rows[i].IsVisible = isExpanded;
            }
        }

        /// <summary>
        /// プレビュー出力
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">event</param>
        private void preview_Click(object sender, RoutedEventArgs e)
        {
            // Preview skips the save dialog and opens the generated temporary file.
            outPutExcel(true);
        }

        /// <summary>
        /// Excel出力
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">event</param>
        private void outputExcel_Click(object sender, RoutedEventArgs e)
        {
            // Shows the save dialog first; cancelling it ends the export with no files created.
            outPutExcel(false);
        }

        /// <summary>
        /// 画面クローズ
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">event</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the window without prompting.
            Close();
        }

        /// <summary>
        /// Excel出力・プレビュー出力
        /// </summary>
        /// <param name="isPdf">プレビュー出力か否か</param>
        private void outPutExcel(bool isPdf)
        {
            // The dialog is created even for preview. It is shown only for a save, and
            // `sfd.FileName` is read only in that path.
            Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog();
            sfd.Filter = "EXCELファイル (*.xlsx)|*.xlsx";
            // The same name serves as the suggested save name, the template file name in the
            // "Excel" folder and the temporary copy name.
            string fileName = "工事金額比較.xlsx";
            sfd.FileName = fileName;

            // ユーザによるキャンセルか否か
            if (!isPdf && sfd.ShowDialog() != true)
            {
                // `ShowDialog` returns a nullable bool, so both false and null count as cancel.
                return;
            }

            // Excel処理クラスインスタンス化
            XlsxCreator excelUtil = new XlsxCreator();

            // 出力用一時フォルダ作成
            var tempDir = ZENRARIA.Utility.FileUtility.CreateTempDirectory();

            // テンプレートフォルダからファイルを一時フォルダにコピー
            var entryPath = Assembly.GetEntryAssembly().Location;
            // The template is looked up beside the entry executable, not the working directory.
            var directory = Path.GetDirectoryName(entryPath);
            var tplDir = new DirectoryInfo(Path.Combine(directory, "Excel"));
            FileInfo tplFile = new FileInfo(Path.Combine(tplDir.FullName, fileName));
            var temp = new FileInfo(Path.Combine(tempDir.FullName, fileName));
            // Copying to a fresh temporary folder leaves the template itself untouched.
            tplFile.CopyTo(temp.FullName);

            // From here until `CloseBook(true)`, `isBookOpen` tells the finally block whether it
            // must still close the book.
            excelUtil.OpenBook(temp.FullName, string.Empty);
            var isBookOpen = true;
            try
            {

            // 工事項目数
            var bukenMax = SelectedBukenList[0].Item2.Count;

            // 項目数分のセルをコピペ
            var copyStartRow = 10;
            // Every property's item list is assumed to be as long as the first one, whose count
            // sizes the rows.
            for (int i = 0; i < bukenMax; i++)
            {
                // 項目数分のみコピペ
                excelUtil.RowCopy(copyStartRow + 1);
                // Duplicates template row 11 below itself once per item, so item rows keep the
                // template formatting. With 3 items, three copies are inserted at row 12.
                excelUtil.RowInsertCopied(copyStartRow + 2);
            }

            // Item labels come from the first property only; the other properties fill values into
            // the same rows by position.
            var komokuList = SelectedBukenList[0].Item2;

            // In `Pos`, the second argument advances per row, so this writes the totals label in
            // the first column at row 10 and items follow from row 11.
            var row = 10;
            // 工事費用合計
            excelUtil.Pos(1, row).Value = Display.TXT_GOUKEI;

            for (var i = 0; i < SelectedBukenList[0].Item2.Count; i++)
            {
                row++;
                // The label comes from the name field matching the item's hierarchy level. Any
                // other `KAISO_NO` leaves the cell as the template had it, unless option 26
                // overwrites it below.
                if (komokuList[i].KAISO_NO == 1)
                {
                    excelUtil.Pos(1, row).Value = komokuList[i].KAISO_NM1;
                }
                else if (komokuList[i].KAISO_NO == 2)
                {
                    excelUtil.Pos(1, row).Value = komokuList[i].KAISO_NM2;
                }
                else if (komokuList[i].KAISO_NO == 3)
                {
                    excelUtil.Pos(1, row).Value = komokuList[i].KAISO_NM3;
                }

                // This runs after the level check, so for option 26 it replaces whatever label the
                // level chose.
                if (App.OptionCode == 26)
                {
                    // 特定オプションの場合、工事項目のラベルは全階層の名称を連結する
                    excelUtil.Pos(1, row).Value = (komokuList[i].KAISO_NM1 + komokuList[i].KAISO_NM2 + komokuList[i].KAISO_NM3);
                }
            }

            // 物件数分の列をコピー
            for (var j = 1; j <= SelectedBukenList.Count - 1; j++)
            {
                // For the j-th extra property, template columns 2–4 are inserted at 2+3j to 4+3j.
                // For example, j=1 inserts at 5, 6 and 7.
                for (var i = 2; i <= 4; i++)
                {
                    excelUtil.ColumnCopy(i);
                    excelUtil.ColumnInsertCopied(i + (j * 3));
                }

                // Copies rows 1–10 of the first block into the new columns so headers and totals
                // match.
                excelUtil.Pos(2, 1, 4, 10).Copy();
                excelUtil.Pos(2 + (j * 3), 1, 4 + (j * 3), 10).Paste();
            }

            // `executeRow` is the first Excel column of the current property, advancing by 3.
            // `nowColCountMax` is its first grid column, advancing by 4, because the grid keeps
            // both price columns while the sheet holds one.
            var executeRow = 2;
            var nowColCountMax = 0;
            var isDeleteKomokuLeft = false;

            foreach (var t in SelectedBukenList)
            {
                int col = 1;
                // `col` is the sheet row here; it advances with each field written.
                excelUtil.Pos(executeRow, col++).Value = t.Item1.MITSUMORICODE_TXT;
                excelUtil.Pos(executeRow, col++).Value = t.Item1.BUKEN_NM_1;
                if (App.OptionCode == 26)
                {
                    if (isExpanded)
                    {
                        // 拡張表示
                        excelUtil.Pos(executeRow, col++).Value = t.Item1.KENCHIKUCHI_NM;
                        excelUtil.Pos(executeRow, col++).Value = t.Item1.TATEMONO_YOTO_NM_1;
                        excelUtil.Pos(executeRow, col++).Value = t.Item1.KENCHIKU_MENSEKI;
                        excelUtil.Pos(executeRow, col++).Value = t.Item1.NOBEYUKA_MENSEKI;
                        excelUtil.Pos(executeRow, col++).Value = t.Item1.CHIJO_BRIMENIX_SU;
                        excelUtil.Pos(executeRow, col++).Value = t.Item1.CHIKA_BRIMENIX_SU;
                    }
                    else
                    {
                        // 拡張されていない場合は物件情報の行を一度だけ削除する
                        if (!isDeleteKomokuLeft)
                        {
                            // The removal runs once, however many properties there are. Because
                            // the six property fields are skipped, `col` stays six rows lower,
                            // matching the removed rows.
                            excelUtil.RowDelete(3, 6);
                            isDeleteKomokuLeft = true;
                        }
                    }
                }
                else
                {
                    excelUtil.Pos(executeRow, col++).Value = t.Item1.KENCHIKUCHI_NM;
                    excelUtil.Pos(executeRow, col++).Value = t.Item1.TATEMONO_YOTO_NM_1;
                    excelUtil.Pos(executeRow, col++).Value = t.Item1.KENCHIKU_MENSEKI;
                    excelUtil.Pos(executeRow, col++).Value = t.Item1.NOBEYUKA_MENSEKI;
                    excelUtil.Pos(executeRow, col++).Value = t.Item1.CHIJO_BRIMENIX_SU;
                    excelUtil.Pos(executeRow, col++).Value = t.Item1.CHIKA_BRIMENIX_SU;
                }

                // The price label goes in the middle column, one row above the totals, and names
                // whichever unit the screen currently shows.
                excelUtil.Pos(executeRow + 1, col++).Value = isTsuboDisp ? Display.TXT_TSUBO_PER_TANKA : Display.TXT_TANKA_METER;

                // Row 9 of the grid is the totals row. Its formatted text is parsed back to a
                // number so Excel receives numeric cells.
                excelUtil.Pos(executeRow, col).Value = decimalTryParse(bukenList[9, nowColCountMax].Value);
                // Exports only the visible unit price, mirroring `tsuboDispChange_Click`: offset
                // +2 when tsubo is shown, +1 otherwise.
                excelUtil.Pos(executeRow + 1, col).Value = isTsuboDisp ? decimalTryParse(bukenList[9, nowColCountMax + 2].Value) : decimalTryParse(bukenList[9, nowColCountMax + 1].Value);
                excelUtil.Pos(executeRow + 2, col++).Value = decimalTryParse(bukenList[9, nowColCountMax + 3].Value);

                // Grid item rows start at 10 and are matched to this property's items by position,
                // not by key.
                var komokuRowCount = 10;
                foreach (UdtKojiKomoku kojiKomoku in t.Item2)
                {
                    // 工事費用
                    excelUtil.Pos(executeRow, col).Value = decimalTryParse(bukenList[komokuRowCount, nowColCountMax].Value);
                    // 平米/坪単価
                    excelUtil.Pos(executeRow + 1, col).Value = isTsuboDisp ? decimalTryParse(bukenList[komokuRowCount, nowColCountMax + 2].Value) : decimalTryParse(bukenList[komokuRowCount, nowColCountMax + 1].Value);
                    // 原価率
                    excelUtil.Pos(executeRow + 2, col).Value = decimalTryParse(bukenList[komokuRowCount, nowColCountMax + 3].Value);
                    col++;
                    komokuRowCount++;
                }

                // Moves to the next property's three sheet columns and four grid columns.
                executeRow += 3;
                nowColCountMax += 4;
            }

            // Saves the filled book, so the recalculation below works on the written file.
            excelUtil.CloseBook(true);
            isBookOpen = false;

            // 計算式を再計算する
            ExcelUtility.RecalcExcelFile(temp);

            if (isPdf)
            {
                // プレビュー
                ExcelSave.PreviewExcel(temp.FullName);
            }
            else
            {
                // ファイルを保存先にコピー
                temp.CopyTo(sfd.FileName, true);

                // 出力した旨の通知
                MessageBox.Show(Message.IZ999_004, Display.DLG_SAVE_EXCEL_FILE);
            }

            }
            finally
            {
                // True only if an exception occurred before `CloseBook(true)`; the book is then
                // closed without saving.
                if (isBookOpen)
                {
                    excelUtil.CloseBook(false);
                }

                // 作った一時フォルダの削除
                deleteDirectory(temp.Directory);
            }
        }

        /// <summary>
        /// Converts a grid cell's value to a number. Null becomes an empty string, so it parses to
        /// null instead of throwing; any text that fails to parse, such as the empty result of a
        /// null format, also becomes null.
        /// </summary>
        private decimal? decimalTryParse(object value)
        {
            decimal num;
            if (decimal.TryParse((value ?? string.Empty).ToString(), out num))
            {
                return num;
            }

            return null;
        }

        /// <summary>
        /// Deletes the folder and its contents recursively. Any exception is swallowed, so cleanup
        /// can never make an export fail; the folder is simply left behind.
        /// </summary>
        private void deleteDirectory(DirectoryInfo delDir)
        {
            try
            {
                delDir.Delete(true);
            }
            catch (Exception)
            {
                // xlsxのMemory Streamエラーで落ちるのを防ぐため一旦落とす。
            }
        }
    }
}
