/*
 * Exports a list of property records to an .xlsx workbook with one header row and one row per
 * record. The constructor builds the ordered header names from the display-setting rows, adds ten
 * per-area ratio headers when the system code is "FN", and maps each name to its column index in
 * rowGetHashTable. outputExcel opens a progress window and calls outputExcelAsync. That method
 * asks for a save path, fills a copy of the template in a temporary folder through
 * createExcelMiddleFile and writeExcelData, then copies the result out. The writers share
 * objExcelOutput and the row cursor excelDataWriteRow, and the static progress window must exist
 * before any of them run.
 */
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using GrapeCity.Windows.SpreadGrid;
using K_BH_CLIENT.Resource;
using TELMETIA.DataObject.UserDataType;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using GC_CLIENT_CUSTOM;
using K_BH_CLIENT.Properties;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.View;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.Utility;

namespace K_BH_CLIENT.Model {
    /// <summary>
    /// 物件比較一覧出力クラス
    /// </summary>
    public class P010_001_OutputHikakuList
    {
        private const String DOUBLE_QUOTATION = "\"";
        private const String DOUBLE_QUOTATION_TWO = "\"\"";
        /// <summary>
        /// Data rows start at sheet row 1 because row 0 holds the headers. The same 1 also turns
        /// zero-based row and column indexes into the one-based numbers used for cell addresses in
        /// outPutTextToCell.
        /// </summary>
        private const Int32 INIT_LINE = 1;                                  // 開始行初期値
        private const Int32 NO_COLUMN_INIT_LINE = 0;                          // 開始行初期値
        /// <summary>
        /// Start row used when createExcelMiddleFile writes no header row, so the data begins in
        /// sheet row 0 instead of row 1.
        /// </summary>
        private readonly Int32 NUM_0 = 0;

        /// <summary>
        /// Both names are appended directly to a DirectoryInfo's FullName, so the leading backslash
        /// supplies the path separator between the folder and the file name.
        /// </summary>
        private const String MIDDLE_FILENAME_EXCEL = "\\MiddleFile.xlsx";   // 中間ファイル名
        private const String MIDDLE_FILENAME_CSV = "\\MiddleFile.csv";      // 中間ファイル名
        /// <summary>
        /// Workbook copied as the starting point of every export; createExcelMiddleFile opens the
        /// copy, so the layout and styles stored in this file carry into the output.
        /// </summary>
        private const String TEMPLATE_FILE_NAME = "物件比較一覧.xlsx"; // テンプレートファイル名

        //セル選択状態
        private const string SPREAD_MEISHO = "spreadMeisho";
        private const string SPREAD_TSUJO = "spread";

        // テンプレートパス
        private string MST_EXCEL_TEMPLATE_PATH = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), Settings.Default.TEMPLATE, TEMPLATE_FILE_NAME);

        private const double WIDTH_5 = 5;
        private const double WIDTH_7 = 7;
        private const double WIDTH_10 = 10;
        private const double WIDTH_12 = 12.25;
        private const double WIDTH_15 = 15;
        private const double WIDTH_19 = 19.25;
        private const double WIDTH_30 = 30;

        /// <summary>
        /// Only Y is read from this point. ROW_1.Y is 0, the first sheet row, where the header row
        /// is written and where every column width is set.
        /// </summary>
        readonly System.Drawing.Point ROW_1 = new System.Drawing.Point(-1, 0);
        /// <summary>
        /// Border style shared by the header-row borders in createExcelMiddleFile and by LineSet
        /// for every data row, so both draw the same thin black edges.
        /// </summary>
        BorderStyle borderStyle = BorderStyle.Thin;

        //枠Color
        System.Drawing.Color borderColor = System.Drawing.Color.Black;



        /// <summary>
        /// Reusable buffer for the number formats built in outPutTextToCell; it is cleared before
        /// each use, so a format from one cell never leaks into the next.
        /// </summary>
        private System.Text.StringBuilder sb;


        #region メンバ変数宣言部
        //オーナー
        private Window owner { get; set; }

        // 帳票印刷進捗画面
        private static Z670_001_PrintProgress progress { get; set; }

        /// <summary>
        /// 処理しているメニュー
        /// </summary>
        private static P010_001_OutputHikakuList processMenu { get; set; }

        /// <summary>
        /// スレッド中断状態の有無
        /// </summary>
        private static bool suspendedThread { get; set; }

        /// <summary>
        /// イベント中断用シグナル
        /// </summary>
        private static ManualResetEvent resetEvent { get; set; }

        /// <summary>
        /// 帳票印刷中断用
        /// </summary>
        private static CancellationTokenSource tokenSource { get; set; }

        // Excel行位置
        private int excelDataWriteRow { get; set; }                  //現在EXCELを書く行
        #endregion
        /// <summary>
        /// 出力行番号
        /// </summary>
        private enum PREVIOUS_COLUMN_TYPE
        {
            /// <summary>
            ///  見積書名称
            /// </summary>
            MEISHO = 0,
            /// <summary>
            /// 見積案
            /// </summary>
            KIKAKU = 1,
            /// <summary>
            /// 案１コメント
            /// </summary>
            COMMENT1 = 2,
            /// <summary>
            /// 案２コメント
            /// </summary>
            COMMENT2 = 3
        }
        /// <summary>
        /// 物件比較出力結果
        /// </summary>
        public enum RET_OUTPUT : int {
            /// <summary>
            /// ０：物件比較一覧出力OK
            /// </summary>
            XLSX_OUTPUT_OK = 0,
            /// <summary>
            /// １：物件比較一覧出力NG
            /// </summary>
            XLSX_OUTPUT_NG = 1,
            /// <summary>
            /// ２：物件比較一覧出力CANCEL
            /// </summary>
            XLSX_OUTPUT_CANCEL = 2,
        }

        /// <summary>
        /// EXCEL出力用変数
        /// </summary>
        XlsxCreator objExcelOutput { get; set; }                  //EXCEL出力用変数
        FileStream fsCsvOutput { get; set; }                      //csv出力用変数
        /// <summary>
        /// Count of records written so far; writeBukenData and writeBukenDataDalrivo each add one
        /// after finishing a row.
        /// </summary>
        private int dataNo { get; set; }                          //現在のファイルのデータNO
        GC_CLIENT_CUSTOM.KSpreadGrid spread { get; set; }                             //EXCEL出力用変数
        bool isKikakuLine { get; set; }                           //見積起案行出力判定
        List<int> colList { get; set; }                           //非表示列を含む列(見積起案行出力用)
        List<int> newcolList { get; set; }                        //全表示列を含む列(見積起案行出力用)
        /// <summary>
        /// Spread-grid column numbers, compared with cell.Position.Column rather than the Excel
        /// column, whose text outPutTextToCell converts to numbers and right-aligns.
        /// </summary>
        List<int> suujiList { get; set; }                         //数字列
        /// <summary>
        /// Grid columns whose non-empty text gets the digit-only check in outPutTextToCell: digit
        /// text is right-aligned with a thousands pattern, anything else is left-aligned.
        /// </summary>
        List<int> tankaList { get; set; }                         //見積単価列
        UdtBukenInf bukenInfo { get; set; }                       //物件情報
        List<int> colorList { get; set; }
        List<double> widthList { get; set; }                      //列幅

        string bukenName { get; set; }                            //物件名

        string bknSpread { get; set; }

        /// <summary>
        /// Grid columns outside suujiList that outPutTextToCell writes as doubles with four fixed
        /// decimals, or as the raw text when the value does not parse.
        /// </summary>
        List<int> decimalList { get; set; }                        //10進数列

        private List<UdtIOBukenInfDisp> spreadMeisho_UDT { get; set; }    //見積書名称
        private ObservableCollection<UdtIOBukenInfDisp> spread_UDT { get; set; }         //その他
        /// <summary>
        /// Aggregate-part rows selected by SEQ 0 to 4 and NAIGAI_KBN 1 or 2. FN_HEADER needs all
        /// ten combinations, because First throws when one of them is absent.
        /// </summary>
        private IEnumerable<UdtMstBuiShukeiInf> MstBuiShukeiData { get; set; }    //EXCELファイル出力項目
        /// <summary>
        /// 部掛り分母区分
        /// </summary>
        public enum BUGAKARI_BUNBO
        {
            /// <summary>
            /// These codes 0 to 3 are the same values that ATARI_NM turns into denominator names
            /// for the per-area ratio headers.
            /// </summary>
            KENCHIKU = 0, //建築面積
            GAIHEKI = 1,  //外壁面積
            NOBEYUKA = 2, //延床面積
            NOBEYOSEKI = 3//延容積
        }

        /// <summary>
        /// Records to export; writeExcelData writes one sheet row per element, in enumeration
        /// order, starting at excelDataWriteRow.
        /// </summary>
        private IEnumerable<UdtIOBukenInfDisp> excelOutputData { get; set; }      // 帳票出力データ

        /// <summary>
        /// Header names in column order: the position of a name in this list is its zero-based
        /// Excel column, which rowGetHashTable records.
        /// </summary>
        private IList<string> columnNameList { get; set; }                        //カラム名リスト

        /// <summary>
        /// 明細一覧出力可・不可フラグ
        /// true：明細一覧選択時（明細用の文字列を出力する）
        /// false：物件一覧選択時（クォートだけ出力する）
        /// </summary>
        bool isMeisaiIchiran { get; set; }


        private List<int> excelKikakuIndex { get; set; }

        /// <summary>
        /// Grid columns whose text outPutTextToCell reads as a percentage, dropping any % sign and
        /// storing the number divided by 100 with a 0.00% format.
        /// </summary>
        private System.Collections.Generic.List<int> percentColList { get; set; }

        /// <summary>
        /// システム区分
        /// </summary>
        private string SYSTEM_KBN { get; set; }

        /// <summary>
        /// ログインID
        /// </summary>
        private string LOGIN_ID { get; set; }
        /// <summary>
        /// マスタ効省略変更情報
        /// </summary>
        private IEnumerable<UdtMstHyojiHenshuInf> MstHyojiHenshuInf_List { get; set; }

        /// <summary>
        /// Function分割用Disp
        /// </summary>
        private IEnumerable<UdtIOBukenInfDisp> UdtBukenInfDisp { get; set; }
        /// <summary>
        /// カラム名＋カラム番号
        /// </summary>
        private Dictionary<string, int> rowGetHashTable { get; set; }
        /// <summary>
        /// セル背景色格納用
        /// </summary>
        private List<Tuple<int, int>> userColorChangedPos = new List<Tuple<int, int>>();
        /// <summary>
        /// 物件情報比較一覧をExcel出力します。
        /// </summary>
        /// <param name="owner">親Form</param>
        /// <param name="excelOutput">出力対象一覧</param>
        /// <param name="MstHyojiHenshu_List">ExcelHeader一覧</param>
        /// <param name="MstBuiShukeiDataList">USTBUI_SHUKEI_INF</param>
        public P010_001_OutputHikakuList(Window owner, IEnumerable<UdtIOBukenInfDisp> excelOutput, IEnumerable<UdtMstHyojiHenshuInf> MstHyojiHenshu_List, IEnumerable<UdtMstBuiShukeiInf> MstBuiShukeiDataList = null)
        {
            // The owner window parents the progress window, the save dialog and the result message
            // boxes shown later by outputExcel and outputExcelAsync.
            this.owner = owner;

            //システム区分を設定
            this.SYSTEM_KBN = DObjClientUserInfo.Instance.SysName;
            //ログインIDを設定
            this.LOGIN_ID = DObjClientUserInfo.Instance.UserId;

            MstHyojiHenshuInf_List = MstHyojiHenshu_List;

            // Must be assigned before createColumnNameList runs, because FN_HEADER reads it when
            // the system code is "FN"; left at its default null, the LINQ Where calls there throw
            // ArgumentNullException.
            MstBuiShukeiData = MstBuiShukeiDataList;

            UdtBukenInfDisp = excelOutput;

            //EXCEL出力データ取得
            this.excelOutputData = excelOutput;

            // Runs only after SYSTEM_KBN and both master lists are assigned above, since it reads
            // all three to decide which headers exist and in what order.
            createColumnNameList();

            // Maps each header name to its position, so names [A, B, C] give {A:0, B:1, C:2};
            // these positions are the Excel columns every writer uses. ToDictionary throws
            // ArgumentException when two headers share a name, so the names must be unique.
            rowGetHashTable =  columnNameList.Select((n, index) => new { n, index }).ToDictionary(n => n.n, n => n.index);
        }


        /// <summary>
        /// EXCELの罫線を引く
        /// </summary>
        /// <param name="excelCreator">エクセルが所持している罫線</param>
        private void borderSetting(XlsxCreator excelCreator) {
            // 右下Point座標
            System.Drawing.Point maxDataPoint = getMaxData(excelCreator);

            // 一列目
            excelCreator.Pos(0, 0, 0, maxDataPoint.Y).Attr.LineLeft(BorderStyle.None, System.Drawing.Color.Transparent);

            //// 二列目
            excelCreator.Pos(0, 0, maxDataPoint.X, maxDataPoint.Y).Attr.LineBottom(BorderStyle.Medium, System.Drawing.Color.Black);
            // Rows from 1 down to the last used row get medium left and right edges. The calls
            // after these run later on some of the same edges, and where they overlap the thin
            // style set last is what remains.
            excelCreator.Pos(0, 1, maxDataPoint.X, maxDataPoint.Y).Attr.LineLeft(BorderStyle.Medium, System.Drawing.Color.Black);
            excelCreator.Pos(0, 1, maxDataPoint.X, maxDataPoint.Y).Attr.LineRight(BorderStyle.Medium, System.Drawing.Color.Black);
            // Row 1 gets thin top and bottom edges, replacing on its bottom edge the medium style
            // that the whole-range call above applied.
            excelCreator.Pos(0, 1, maxDataPoint.X, 1).Attr.LineTop(BorderStyle.Thin, System.Drawing.Color.Black);
            excelCreator.Pos(0, 1, maxDataPoint.X, 1).Attr.LineBottom(BorderStyle.Thin, System.Drawing.Color.Black);

            // Thin edges on the first column, the last column and the last row are applied after
            // the medium ones on those same edges, so the outer frame ends up thin.
            excelCreator.Pos(0, 1, 0, maxDataPoint.Y).Attr.LineLeft(BorderStyle.Thin, System.Drawing.Color.Black);
            excelCreator.Pos(maxDataPoint.X, 1, maxDataPoint.X, maxDataPoint.Y).Attr.LineRight(BorderStyle.Thin, System.Drawing.Color.Black);
            excelCreator.Pos(0, maxDataPoint.Y, maxDataPoint.X, maxDataPoint.Y).Attr.LineBottom(BorderStyle.Thin, System.Drawing.Color.Black);
        }


        /// <summary>
        /// Entity情況取得
        /// </summary>
        /// <param name="excelCreator"></param>
        /// <returns></returns>
        private System.Drawing.Point getMaxData(XlsxCreator excelCreator) {
            System.Drawing.Point maxDataPoint = excelCreator.GetMaxData(MaxEndPoint.End);
            System.Drawing.Point maxAreaPoint = excelCreator.GetMaxArea(MaxEndPoint.End);

            // Takes the larger coordinate on each axis separately: a data end of (5, 10) and an
            // area end of (7, 8) give (7, 10), a corner that lies at or beyond both reported ends.
            return new System.Drawing.Point {
                X = (maxDataPoint.X > maxAreaPoint.X) ? maxDataPoint.X : maxAreaPoint.X,
                Y = (maxDataPoint.Y > maxAreaPoint.Y) ? maxDataPoint.Y : maxAreaPoint.Y
            };
        }


        /// <summary>
        /// 対象文字列に数字のみ含むかどうか
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool IsDigitsOnly(string str) {
            // 文字列をカンマとピリオドで分割して、数字だけになったか判定
            if (str.Contains(",") || str.Contains(".")) {
                // Separators are removed first, so "1,234.50" is checked as "123450" and passes,
                // while a minus sign, a space or a % sign fails.
                str = str.Replace(",","").Replace(".","");
            }
            // An empty string, or one made only of commas and periods, has no character to reject
            // and returns true. A null argument throws at the Contains call above.
            foreach (char c in str) {
                if (c < '0' || c > '9') {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// コメント選択行の背景色を取得する
        /// </summary>
        /// <param name="value">
        /// 選択された行の値</param>
        /// <returns></returns>
        private System.Drawing.Color getCommentBrush(int? value)
        {
            if (value.HasValue)
            {
                // The integer is read as one packed ARGB value with alpha in the top byte, which
                // is how System.Drawing.Color.FromArgb(int) interprets it.
                return System.Drawing.Color.FromArgb(Convert.ToInt32(value.Value));
            }
            // A null value yields default(Color) rather than throwing, so callers always receive a
            // Color.
            return new System.Drawing.Color();
        }

        /// <summary>
        /// 改行で分割したリストを取得する
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private List<string> splitNewLine(string text)
        {
            // Null is treated as empty, so the result is then a one-element list holding the empty
            // string rather than an empty list.
            text = text ?? string.Empty;

            // Splits only on Environment.NewLine and keeps empty pieces: on Windows "a\r\n\r\nb"
            // gives ["a", "", "b"], while a lone "\n" stays inside its piece.
            return text.Split(new[] { System.Environment.NewLine }, StringSplitOptions.None).ToList();
        }

        /// <summary>
        /// EXCELセルにテキストを出力する。
        /// </summary>
        /// <param name="excelRowIndex">EXCEL行</param>
        /// <param name="excelColumnIndex">EXCEL列</param>
        /// <param name="cellText">セルテキスト</param>
        /// <param name="cell">セル</param>
        /// <param name="excelCreator">Excelファイル保存用</param>
        private void outPutTextToCell(int excelRowIndex, int excelColumnIndex, String cellText, GrapeCity.Windows.SpreadGrid.Cell cell, XlsxCreator excelCreator)
        {
            // Null becomes empty so the string calls below cannot throw. The address used with
            // Cell() adds INIT_LINE to both indexes, so it names the same cell as
            // Pos(excelColumnIndex, excelRowIndex), which takes zero-based indexes; the two forms
            // are mixed freely below.
            cellText = cellText ?? string.Empty;
            //列
            var column = cell.Position.Column;

            //EXCEL列の左上を基準にした相対位置（EXCEL列）
            var excelColumn = BRATEFEN.Utility.ExcelUtility.Int2Alphabet((excelColumnIndex) + INIT_LINE);

            //EXCELセル位置
            var excelCellPos = excelColumn + (excelRowIndex + INIT_LINE);
            //見製書名称列（見積項目列　→　見積金額の合わせたもの）
            if (suujiList.Contains(column))
            {
                // Empty numeric cells get no value and no alignment here; only the tanka and
                // percent checks further down still see them, and both skip or fail to parse empty
                // text.
                if (!String.IsNullOrEmpty(cellText))
                {
                    int intValue;
                    // Commas are stripped first, so "1,234,567" becomes the whole number 1234567.
                    // Text with a decimal point, a % sign or a value outside the Int32 range fails
                    // here and falls to the branches below.
                    if (Int32.TryParse(cellText.Replace(",", ""), out intValue))
                    {
                        // The whole number is written as a Long with the thousands pattern, so
                        // 1234567 displays as 1,234,567.
                        excelCreator.Cell(excelCellPos).Long = intValue;
                        excelCreator.Cell(excelCellPos).Attr.Format = "###,###,###,##0";
                    }
                    else
                    {

                        //見積金額　%換算対応
                        if (percentColList.Contains(column) || cellText.Contains("%"))
                        {
                            // Reached for percent columns or any text containing %: "12.5%"
                            // becomes 12.5, is stored as 0.125 and shows as 12.50%. Text that
                            // still does not parse leaves the Excel cell unwritten.
                            var percentValue = cellText.Replace("%", "");

                            double doubleValue;
                            if (Double.TryParse(percentValue, out doubleValue))
                            {
                                excelCreator.Pos(excelColumnIndex, excelRowIndex).Attr.Format = "0.00%";
                                excelCreator.Pos(excelColumnIndex, excelRowIndex).Double = (doubleValue / 100);
                            }
                        }
                        else
                        {
                            // The text was neither an integer nor a percentage, so the grid cell's
                            // own typed value decides what is written; the test against Int32?
                            // matches a boxed int.
                            if (cell.Value is Int32?)
                            {
                                excelCreator.Cell(excelCellPos).Value = cell.Value as Int32?;
                                excelCreator.Cell(excelCellPos).Attr.Format = "###,###,###,##0";
                            }
                            else if (cell.Value is String)
                            {
                                //数字か判定
                                string Text = cell.Value as String;
                                decimal decimalValue = 0;

                                // Only string values that parse as decimal are written; a string
                                // that does not parse leaves the Excel cell empty.
                                if (Decimal.TryParse(Text, out decimalValue))
                                {
                                    excelCreator.Cell(excelCellPos).Value = decimalValue;

                                    //小数点以下桁数取得
                                    var exponent = (decimal.GetBits(decimalValue)[3] >> 16) & 0xFF;

                                    //指定された桁数まで「0」を「#,0」の後にする
                                    sb.Clear();
                                    // Builds a format with as many zero decimals as the parsed
                                    // value's scale, which GetBits stores in bits 16 to 23 of its
                                    // fourth element. "12.340" has scale 3 and gives "#,0.000", so
                                    // trailing zeros stay visible; "15" has scale 0 and gives
                                    // "#,0".
                                    sb.Append("#,0");
                                    if (exponent > 0)
                                    {
                                        sb.Append(".");
                                        for (int i = 0; i < exponent; i++) 
                                        {
                                            sb.Append("0");
                                        }
                                    }

                                    excelCreator.Cell(excelCellPos).Attr.Format = sb.ToString();
                                }
                            }
                            else if (cell.Value is Decimal?)
                            {
                                // Decimal values get the whole-number thousands pattern, so a
                                // value such as 3.75 is stored in full but displayed rounded to a
                                // whole number.
                                excelCreator.Cell(excelCellPos).Value = cell.Value as Decimal?;
                                excelCreator.Cell(excelCellPos).Attr.Format = "###,###,###,##0";
                            }

                        }
                    }
                    //数値列は右寄せ
                    excelCreator.Cell(excelCellPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Right;

                }

                // Runs after the numeric branch and can replace its format: "1,234.5" passes
                // IsDigitsOnly once its separators are removed, so that cell ends with the
                // whole-number pattern and right alignment; text such as "N/A" is left-aligned
                // instead.
                if (tankaList.Contains(column) && !String.IsNullOrEmpty(cellText))
                {
                    //数字か判定
                    if (IsDigitsOnly(cellText))
                    {
                        excelCreator.Cell(excelCellPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Right;
                        //桁区切りを出力
                        excelCreator.Cell(excelCellPos).Attr.Format = "###,###,###,##0";
                    }
                    else
                    {
                        excelCreator.Cell(excelCellPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Left;
                    }
                }
                // A second percent pass for listed percent columns. It rewrites the same 0.125 for
                // "12.5%" when the branch above already did, and it also converts percent columns
                // whose text first parsed as an integer: "50" ends as 0.5 shown as 50.00%.
                if (percentColList.Contains(column))
                {
                    //percentは数字かどうか
                    var percentValue = cellText.Replace("%", "");

                    double doubleValue;
                    if (Double.TryParse(percentValue, out doubleValue))
                    {
                        excelCreator.Pos(excelColumnIndex, excelRowIndex).Attr.Format = "0.00%";
                        excelCreator.Pos(excelColumnIndex, excelRowIndex).Double = (doubleValue / 100);
                    }
                }

            }
            else
            {
                // Outside the numeric columns, decimal columns take a double with four fixed
                // decimals, so "2.5" shows as 2.5000; text that does not parse is written as it
                // is, and the method returns before the text rules below.
                if (decimalList.Contains(column))
                {
                    double doubleValue;
                    if (Double.TryParse(cellText, out doubleValue))
                    {
                        //数値は右寄せ
                        excelCreator.Cell(excelCellPos).Double = doubleValue;
                        excelCreator.Cell(excelCellPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Right;
                        //桁区切りを出力
                        excelCreator.Cell(excelCellPos).Attr.Format = "#,##0.0000";
                    }
                    else
                    {
                        excelCreator.Pos(excelColumnIndex, excelRowIndex).Value = cellText;
                        return;
                    }
                }
                else
                {
                    //対象テキストの退避
                    string tmpCellText = cellText;

                    //コメントの先頭に改行があればそれを除外する出力対象のテキスト
                    string outPutText = string.Empty;

                    //コメント欄の先頭に改行があるか判定
                    bool conmFlg = false;
                    // Leading line breaks are removed only from row index 2 onward and only when
                    // the text begins with Environment.NewLine; rows 0 and 1 keep their text
                    // unchanged.
                    if (excelRowIndex > 1 && !String.IsNullOrEmpty(cellText))
                    {
                        if (cellText.StartsWith(Environment.NewLine))
                        {
                            // The two TrimStart calls remove a leading run of CR and then a
                            // leading run of LF, so "\r\nabc" becomes "abc", but "\r\n\r\nabc"
                            // becomes "\r\nabc" because its second CR comes after an LF.
                            outPutText = cellText.TrimStart('\r');
                            outPutText = outPutText.TrimStart('\n');
                            conmFlg = true;
                        }
                    }

                    //EXCEL出力
                    if (conmFlg)
                    {
                        excelCreator.Pos(excelColumnIndex, excelRowIndex).Value = outPutText;
                    }
                    else
                    {
                        excelCreator.Pos(excelColumnIndex, excelRowIndex).Value = tmpCellText;
                    }

                    // Left alignment is set before the numeric test, so whole numbers converted
                    // below stay left-aligned, unlike the numeric columns above.
                    excelCreator.Pos(excelColumnIndex, excelRowIndex).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Left;

                    double tmpIntValue = 0;

                    // The number test uses the untrimmed text, and any text containing a decimal
                    // point is never converted here, so it always ends as text.
                    if (Double.TryParse(tmpCellText, out tmpIntValue) && (!tmpCellText.Contains(".")))
                    {

                        // Converts only plain integers without a leading zero or a comma: "123"
                        // and "-5" become numbers, while "0123", "0" and "1,000" get the text
                        // format so they display exactly as written. First cannot fail here,
                        // because text that parsed as a number is never empty.
                        if ((Enumerable.First(tmpCellText ?? string.Empty).ToString() != "0") && (!tmpCellText.Contains(",")))
                        {
                            //数値として出力
                            excelCreator.Pos(excelColumnIndex, excelRowIndex).Double = tmpIntValue;
                            return;
                        }
                    }
                    // The "@" format marks the cell as text, so leading zeros, commas and decimal
                    // points stay as typed instead of being reinterpreted.
                    excelCreator.Pos(excelColumnIndex, excelRowIndex).Attr.Format = "@";
                }
            }
        }

        /// <summary>
        /// カラム名リスト作成処理
        /// </summary>
        private void createColumnNameList()
        {
            // The list is rebuilt from scratch, so the header order depends only on the
            // display-setting rows and the system code.
            columnNameList = new List<string>();

            //並び順
            var bList = MstHyojiHenshuInf_List.Where(w => w.DISP_FLG == true).OrderBy(x => x.DISP_NO);

            // Rows arrive with DISP_FLG true and ordered by DISP_NO, and rows with equal DISP_NO
            // keep their input order because OrderBy is stable. KOMOKU_NM becomes the header text,
            // except for the SYSTEM_KBN and USER_ID items, which never become columns.
            foreach (var item in bList)
            {
                //表示フラグ
                if (!(item.DISP_FLG == false || item.DISP_FLG == null))
                {
                    //システム区分・ユーザーIDは出力対象外
                    if(!(item.KOMOKU_CD == "SYSTEM_KBN" || item.KOMOKU_CD == "USER_ID"))
                    {
                        columnNameList.Add(item.KOMOKU_NM);
                    }
                }
            }
            // The ten ratio headers are appended after every configured one, so they always occupy
            // the last ten positions; both row writers find them with Count - 10.
            if (this.SYSTEM_KBN == "FN")
            {
                FN_HEADER();
            }
        }
        private void FN_HEADER()
        {
            // Reads the denominator code for each SEQ 0 to 4 under NAIGAI_KBN 1 and then 2. First
            // throws InvalidOperationException when a combination has no row, which makes the
            // constructor fail before any export starts.
            var naikenKentikubunpo = MstBuiShukeiData.Where(x => x.SEQ == 0 && x.NAIGAI_KBN == 1).Select(x => x.BUGAKARI_BUNBO).First();
            var naikenGaihekiBunpo = MstBuiShukeiData.Where(x => x.SEQ == 1 && x.NAIGAI_KBN == 1).Select(x => x.BUGAKARI_BUNBO).First();
            var naikenNobePoyukaBunpo = MstBuiShukeiData.Where(x => x.SEQ == 2 && x.NAIGAI_KBN == 1).Select(x => x.BUGAKARI_BUNBO).First();
            var naikenNobeYosekiBunpo = MstBuiShukeiData.Where(x => x.SEQ == 3 && x.NAIGAI_KBN == 1).Select(x => x.BUGAKARI_BUNBO).First();
            var naikenChiku = MstBuiShukeiData.Where(x => x.SEQ == 4 && x.NAIGAI_KBN == 1).Select(x => x.BUGAKARI_BUNBO).First();

            var gaikenKentikubunpo = MstBuiShukeiData.Where(x => x.SEQ == 0 && x.NAIGAI_KBN == 2).Select(x => x.BUGAKARI_BUNBO).First();
            var gaikenGaihekiBunpo = MstBuiShukeiData.Where(x => x.SEQ == 1 && x.NAIGAI_KBN == 2).Select(x => x.BUGAKARI_BUNBO).First();
            var gaikenNobePoyukaBunpo = MstBuiShukeiData.Where(x => x.SEQ == 2 && x.NAIGAI_KBN == 2).Select(x => x.BUGAKARI_BUNBO).First();
            var gaikenNobeYosekiBunpo = MstBuiShukeiData.Where(x => x.SEQ == 3 && x.NAIGAI_KBN == 2).Select(x => x.BUGAKARI_BUNBO).First();
            var gaikenChiku = MstBuiShukeiData.Where(x => x.SEQ == 4 && x.NAIGAI_KBN == 2).Select(x => x.BUGAKARI_BUNBO).First();

            // Each TXT_NAIBU header is built from the NAIGAI_KBN 2 row with the same SEQ: prefix,
            // that row's SHUKEI_BUI_NM, the name for its denominator code, then TXT_ATARI. SEQ 0
            // uses the prefix TXT_NAIBU_1_SHIAGE instead of TXT_NAIBU. A code outside 0 to 3 makes
            // ATARI_NM return null, which concatenation treats as empty.
            var naibuShiageYukaAtari = Display.TXT_NAIBU_1_SHIAGE + MstBuiShukeiData.Where(x => x.SEQ == 0 && x.NAIGAI_KBN == 2).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(gaikenKentikubunpo) + Display.TXT_ATARI;
            var naibuHabakiNobeYukaAtari = Display.TXT_NAIBU + MstBuiShukeiData.Where(x => x.SEQ == 1 && x.NAIGAI_KBN == 2).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(gaikenGaihekiBunpo) + Display.TXT_ATARI;
            var naibuKabeNobeYukaAtari = Display.TXT_NAIBU + MstBuiShukeiData.Where(x => x.SEQ == 2 && x.NAIGAI_KBN == 2).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(gaikenNobePoyukaBunpo) + Display.TXT_ATARI;
            var naibuTenjoNobeYukaAtari = Display.TXT_NAIBU + MstBuiShukeiData.Where(x => x.SEQ == 3 && x.NAIGAI_KBN == 2).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(gaikenNobeYosekiBunpo) + Display.TXT_ATARI;
            var naibuMawariBuchiNobeYukaAtari = Display.TXT_NAIBU + MstBuiShukeiData.Where(x => x.SEQ == 4 && x.NAIGAI_KBN == 2).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(gaikenChiku) + Display.TXT_ATARI;

            // The TXT_GAIBU headers mirror the five above but read the NAIGAI_KBN 1 rows, again
            // taking the part name and the denominator from the same SEQ.
            var gaibuShiageYukaGaihekiAtari = Display.TXT_GAIBU_1_SHIAGE + MstBuiShukeiData.Where(x => x.SEQ == 0 && x.NAIGAI_KBN == 1).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(naikenKentikubunpo) + Display.TXT_ATARI;
            var gaibuHabakiGaihekiNobeYukaAtari = Display.TXT_GAIBU + MstBuiShukeiData.Where(x => x.SEQ == 1 && x.NAIGAI_KBN == 1).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(naikenGaihekiBunpo) + Display.TXT_ATARI;
            var gaibuKabeGaihekiNobeYukaAtari = Display.TXT_GAIBU + MstBuiShukeiData.Where(x => x.SEQ == 2 && x.NAIGAI_KBN == 1).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(naikenNobePoyukaBunpo) + Display.TXT_ATARI;
            var gaibuTenjoGaihekiNobeYukaAtari = Display.TXT_GAIBU + MstBuiShukeiData.Where(x => x.SEQ == 3 && x.NAIGAI_KBN == 1).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(naikenNobeYosekiBunpo) + Display.TXT_ATARI;
            var gaibuMawariBuchiGaihekiNobeYukaAtari = Display.TXT_GAIBU + MstBuiShukeiData.Where(x => x.SEQ == 4 && x.NAIGAI_KBN == 1).Select(x => x.SHUKEI_BUI_NM).First() + ATARI_NM(naikenChiku) + Display.TXT_ATARI;

            // This order fixes the column order of the ratio values: the five TXT_NAIBU headers
            // first, then the five TXT_GAIBU ones, which is the order the row writers fill them
            // in.
            columnNameList.Add(naibuShiageYukaAtari);
            columnNameList.Add(naibuHabakiNobeYukaAtari);
            columnNameList.Add(naibuKabeNobeYukaAtari);
            columnNameList.Add(naibuTenjoNobeYukaAtari);
            columnNameList.Add(naibuMawariBuchiNobeYukaAtari);
            columnNameList.Add(gaibuShiageYukaGaihekiAtari);
            columnNameList.Add(gaibuHabakiGaihekiNobeYukaAtari);
            columnNameList.Add(gaibuKabeGaihekiNobeYukaAtari);
            columnNameList.Add(gaibuTenjoGaihekiNobeYukaAtari);
            columnNameList.Add(gaibuMawariBuchiGaihekiNobeYukaAtari);

        }
        /// <summary>
        /// EXCEL出力
        /// </summary>
        /// <returns></returns>
        public string outputExcel()
        {
            // 帳票印刷進捗画面

            progress = new Z670_001_PrintProgress();
            // The cancel button is hidden for this export, while progressCancelProcess is still
            // registered as the window's cancel action in the Configure call below.
            progress.cancel.Visibility = System.Windows.Visibility.Hidden;
            progress.Configure(this.owner, 0, String.Empty, null, new Action(progressCancelProcess), null, Message.QA010_001, null);
            progress.printLabel1.Content = null;
            progress.printLabel2.Content = null;
            progress.printProgress.Value = 0;
            // Maximum is 1 while updateProgress writes a counter that starts at 1, so the bar
            // reads full from the first record on; WPF range controls coerce larger values down to
            // Maximum.
            progress.printProgress.Maximum = 1;
            // The window is shown here and shown again in outputExcelAsync once the save dialog
            // has closed.
            progress.Show();

            // EXCEL出力処理
            var ret = this.outputExcelAsync();

            // The export has completely finished when this switch runs, because outputExcelAsync
            // is called directly and returns its result string. "OK" and "NG" each show a message
            // box; "CANCEL" and any other string close without a message.
            switch (ret)
            {
                case "OK"://処理完了
                    MessageBox.Show(this.owner, Message.IP010_001, Display.DLG_INFORMATION);
                    break;
                case "NG"://エラー終了
                    MessageBox.Show(this.owner, Message.EP010_001, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                    break;
                case "CANCEL"://ユーザーの意思でキャンセルした場合
                default:
                    break;
            }

            // Set to 100 before the window closes; with Maximum 1 this is coerced to a full bar.
            progress.printProgress.Value = 100;
            // 終了
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                // Invoke on the application dispatcher waits until Quit has run, so the window is
                // closed before the static reference is cleared on the next line.
                progress.cancelClick = true;
                progress.Quit();
            }));

            progress = null;

            // 中断処理用オブジェクトを破棄する。
            if (resetEvent != null)
            {
                // The static signalling objects are disposed and set to null so the next export
                // does not find objects from this run.
                resetEvent.Dispose();
                resetEvent = null;
            }

            if (tokenSource != null)
            {
                // Clearing the source after disposal matters because progressCancelProcess checks
                // only for null, so a later cancel request never touches a disposed source.
                tokenSource.Dispose();
                tokenSource = null;
            }

            return ret;
        }

        /// <summary>
        /// EXCEL出力
        /// </summary>
        /// <returns></returns>
        public string outputExcelAsync()
        {
            try
            {
                // 保存処理

                var dialog = new SaveFileDialog();

                dialog.Filter = "EXCEL files (*.xlsx)|*.xlsx";

                // ShowDialog returns a nullable bool, and only an explicit false from Cancel or
                // closing the dialog maps to "CANCEL"; no file or folder exists yet at this point,
                // so nothing needs cleaning up.
                if (dialog.ShowDialog(this.owner) == false){ return "CANCEL"; }

                // 帳票印刷進捗画面
                progress.Show();

                // 一時ファイル作成処理
                var workDirectory = FileUtility.CreateTempDirectory();
                // The progress.Show call above dereferences the static progress window, so this
                // method needs outputExcel to have created it; called alone it throws and the
                // catch below returns "NG". A null temporary folder also gives "NG", with nothing
                // to delete.
                if (workDirectory == null){ return "NG"; }

                // The workbook is built entirely inside the temporary folder and copied over the
                // chosen file only after the build succeeds, overwriting any existing file of that
                // name; a failed build leaves the destination untouched.
                try
                {
                    //一時ファイル作成処理（EXCEL）
                    string tempFilePath = createExcelMiddleFile(workDirectory, true);
                    // A null or empty path means the middle file was not produced. Returning from
                    // inside this try still runs the finally block, so the temporary folder is
                    // deleted on failure as well.
                    if (string.IsNullOrEmpty(tempFilePath)){ return "NG"; }

                    //　保存ダイアログより指定されたファイルパスに一時ファイルをコピーする
                    File.Copy(tempFilePath, dialog.FileName, true);
                }
                finally
                {
                    //一時ファイル削除
                    workDirectory.Delete(true);
                }
                // Reached only after the copy and the folder deletion both succeeded; an exception
                // from either is caught below and turned into "NG".
                return "OK";

            }
            catch (OperationCanceledException){ return "CANCEL"; }
            catch (Exception){ return "NG"; }
        }



        /// <summary>
        /// EXCEL出力データ書き込み
        /// </summary>
        private bool writeExcelData()
        {
            try
            {
                // 帳票印刷対象データ分ループ
                foreach (var printData in excelOutputData)
                {
                    // The first name field of each record is shown as the progress label before
                    // that record's row is written.
                    var progressBuki = printData.BUKEN_NM_1;

                    // 画面に現在処理している見積名を表示
                    updateProgress(progressBuki);

                    // The option code selects the writer. Code 26 uses writeBukenDataDalrivo,
                    // which matches several columns by the same literal header names that
                    // headerCreate recognises.
                    if (App.OptionCode == 26) {
                        // A false result stops the loop so later records are not written. Both
                        // writers return true once their row is written, so failures reach this
                        // method as exceptions, which the catch below also turns into false.
                        if (!writeBukenDataDalrivo(printData)) { return false; }
                    } else {
                        if (!writeBukenData(printData)) { return false; }
                    }
                }
                // Also returned for an empty record list, which yields a workbook that holds only
                // the header row.
                return true;
            }
            catch (Exception){return false;}
        }

        /// <summary>
        /// EXCEL中間ファイル作成処理
        /// </summary>
        /// <param name="workDirectory">作業ディレクトリ</param>
        /// <param name="columnNmWriteFlag"></param>
        /// <returns>一時ファイルパス</returns>
        private string createExcelMiddleFile(DirectoryInfo workDirectory, bool columnNmWriteFlag)
        {
            try
            {
                // ExcelCreatorインスタンス初期化
                objExcelOutput = new XlsxCreator();

                // ファイルパス生成
                string middleFilePath = workDirectory.FullName + MIDDLE_FILENAME_EXCEL;

                // 雛型ファイルからExcelファイルを作成
                File.Copy(MST_EXCEL_TEMPLATE_PATH, middleFilePath);

                //オブジェクトモデルを開く
                objExcelOutput.OpenBook(middleFilePath, String.Empty);

                // ErrorNo is checked right after OpenBook; any value other than None ends the
                // build with null, which outputExcelAsync turns into "NG".
                if (objExcelOutput.ErrorNo != ErrorNo.None)
                {
                    // エラー時、
                    return null;
                }

                // カラム名出力の場合
                if (columnNmWriteFlag)
                {
                    //2行目のセルを… 初期化
                    objExcelOutput.RowClear(ROW_1.Y);

                    // Writes each header name into row 0 at its mapped column and sets that
                    // column's width from the matching resource text. A name matching none of the
                    // tests, including the ten ratio headers, gets 15.75, the same width as the
                    // update-time column.
                    foreach (var item in rowGetHashTable)
                    {
                        // 書式設定
                        objExcelOutput.Pos(item.Value, ROW_1.Y).Str = item.Key;

                        // string.Format with an empty argument array returns the resource text
                        // itself when it contains no braces, so these tests compare against the
                        // plain text; a "{0}" in a resource would throw FormatException, and "{{"
                        // would be changed to "{".
                        if (item.Key ==  string.Format(Display.TXT_BUKEN_CD,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 16.63; }
                        else if (item.Key ==  string.Format(Display.TXT_KOJI1,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                        else if (item.Key ==  string.Format(Display.TXT_KOJI2,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                        else if (item.Key ==  string.Format(Display.TXT_HON_SHITEN,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  string.Format(Display.TXT_MITSUMORIKI,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  string.Format(Display.TXT_HACHU_NUSHI,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 13.25; }
                        else if (item.Key ==  string.Format(Display.TXT_KENSETSUCHI,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  string.Format(Display.TXT_KOJI_BASHO,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 24.88; }
                        else if (item.Key ==  string.Format(Display.TXT_KOJI_KUBUN,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  string.Format(Display.TXT_BUKEN_TANTOSHA,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                        else if (item.Key ==  string.Format(Display.TXT_SEKEI_KUBUN,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  string.Format(Display.TXT_SEKEI_JIMUSHO_MEI,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 21.38; }
                        else if (item.Key ==  string.Format(Display.TXT_CHAKO_NENGAPI,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 11.63; }
                        else if (item.Key ==  string.Format(Display.TXT_SYUNKO_NENGAPI,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 11.63; }
                        else if (item.Key ==  string.Format(Display.TXT_KOJI_KIKAN,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13; }
                        else if (item.Key ==  string.Format(Display.TXT_KETEI_KUBUN,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  string.Format(Display.TXT_NENGAPI1,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                        else if (item.Key ==  string.Format(Display.TXT_NENGAPI2,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                        else if (item.Key ==  string.Format(Display.TXT_NENGAPI3,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                        else if (item.Key ==  string.Format(Display.TXT_NENGAPI4,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                        else if (item.Key ==  string.Format(Display.TXT_MITSUMORI_TANTOSYA,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                        else if (item.Key ==  string.Format(Display.TXT_DENKI_TANTO_NM,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                        else if (item.Key ==  string.Format(Display.TXT_EISEI_TANTO_NM,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                        else if (item.Key ==  string.Format(Display.TXT_KUCHO_TANTO_NM,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                        else if (item.Key ==  string.Format(Display.TXT_SONOTA_TANTO_NM,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                        else if (item.Key ==  string.Format(Display.TXT_KUIKOHO_SYUBETSU,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                        else if (item.Key ==  string.Format(Display.TXT_INSIDE_GRADE,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                        else if (item.Key ==  string.Format(Display.TXT_OUTSIDE_GRADE,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                        else if (item.Key ==  string.Format(Display.TXT_SEIGAI_KBN,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                        else if (item.Key == string.Format(Display.TXT_JUTYU_HOSHIKI, new object[] { })) { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key == string.Format(Display.TXT_JUTYU_KEISHIKI, new object[] { })) { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key == Display.TXT_FUKUGO_TANKA) { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  string.Format(Display.TXT_KANMIN_KUBUN,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  string.Format(Display.TXT_SETSUBI_KOJI,new object[] {})){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  Display.TXT_JV_KBN_NM){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 13.25; }
                        else if (item.Key ==  Display.TXT_KYODO_KIGYO){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                        else if (item.Key ==  Display.TXT_TATEMONO_YOTO_SHU){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                        else if (item.Key ==  Display.TXT_TOKUTEI_SHU_MEI_EXCEL){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 16.63; }
                        else if (item.Key ==  Display.TXT_TATEMONO_YOTO_FUKU1){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                        else if (item.Key ==  Display.TXT_TOKUTEI_YOTO_FUKU1_EXCEL){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                        else if (item.Key ==  Display.TXT_TATEMONO_YOTO_FUKU2){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                        else if (item.Key ==  Display.TXT_TOKUTEI_YOTO_FUKU2_EXCEL){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                        else if (item.Key ==  Display.TXT_KOZO_KBN_NM_1){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                        else if (item.Key ==  Display.TXT_KOZO_KBN_NM_2){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                        else if (item.Key ==  Display.TXT_KOZO_KBN_NM_3){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                        else if (item.Key ==  Display.TXT_CHIKA_BRIMENIX_SU){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  Display.TXT_CHIJO_BRIMENIX_SU){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  Display.TXT_TOYA_BRIMENIX_SU){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  Display.TXT_TATO_FLAG){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                        else if (item.Key ==  Display.TXT_MUNESU){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  Display.TXT_ZYUKO){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                        else if (item.Key ==  Display.TXT_HEIKIN_KAIKO){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13; }
                        else if (item.Key ==  Display.TXT_NOKIDAKA){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13; }
                        else if (item.Key ==  Display.TXT_SHIKICHI_MENSEKI){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                        else if (item.Key ==  Display.TXT_KENCHIKU_MENSEKI){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                        else if (item.Key ==  Display.TXT_HO_NOBEYUKA_MENSEKI){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                        else if (item.Key ==  Display.TXT_SE_NOBEYUKA_MENSEKI){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                        else if (item.Key ==  Display.TXT_NOBE_YOSEKI){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                        else if (item.Key ==  Display.TXT_GAIHEKI_MENSEKI){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                        else if (item.Key ==  Display.TXT_COMMENT_1){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                        else if (item.Key ==  Display.TXT_COMMENT_2){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                        else if (item.Key ==  Display.TXT_COMMENT_3){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                        else if (item.Key ==  Display.TXT_COMMENT_4){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                        else if (item.Key ==  Display.TXT_REMARKS){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                        else if (item.Key ==  Display.TXT_UPDATE_DATETIME){ objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 15.75; }
                        else{objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 15.75; }
                        // With option code 26 the width is set again by headerCreate for its
                        // literal names, replacing the width chosen above for those columns.
                        if (App.OptionCode == 26) { headerCreate(item); }

                        //　罫線設定
                        objExcelOutput.Pos(0, ROW_1.Y, item.Value, ROW_1.Y).Attr.LineTop(borderStyle, borderColor) ;
                        // The bordered range runs from column 0 to the current column, so each
                        // pass widens it; when the column indexes rise through the loop, the last
                        // pass boxes the whole header row.
                        objExcelOutput.Pos(0, ROW_1.Y, item.Value, ROW_1.Y).Attr.LineLeft(borderStyle, borderColor) ;
                        objExcelOutput.Pos(0, ROW_1.Y, item.Value, ROW_1.Y).Attr.LineRight(borderStyle, borderColor) ;
                        objExcelOutput.Pos(0, ROW_1.Y, item.Value, ROW_1.Y).Attr.LineBottom(borderStyle, borderColor) ;
                    }
                    // Both row writers read and advance excelDataWriteRow, so it has to be set
                    // before writeExcelData runs.
                    excelDataWriteRow = INIT_LINE;
                    //書き込み位置を２行目
                }
                else
                {
                    // Without a header row nothing is cleared and the data starts in row 0, the
                    // row the headers would otherwise take.
                    excelDataWriteRow = NUM_0;
                }

                // EXCEL出力データ設定
                if (!writeExcelData())
                {
                    // エラー時、
                    return null;
                }

                //書込み完了結果を返却
                return workDirectory.FullName + MIDDLE_FILENAME_EXCEL;
            }
            catch (Exception){return null;}
            finally{objExcelOutput.CloseBook(true);}
        }

        /// <summary>
        /// ヘッダ作成
        /// </summary>
        /// <param name="item"></param>
        private void headerCreate(KeyValuePair<string, int> item) {
            // Sets widths only, since the caller has already written the header text. Names not
            // listed here keep the width the caller gave them.
            if (item.Key == string.Format(Display.TXT_BUKEN_CD, new object[] { })) { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 16.63; }
            else if (item.Key == "見積名称") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
            else if (item.Key == "工事名称") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
            else if (item.Key == "施主") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 13.25; }
            else if (item.Key == "責任者") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
            else if (item.Key == "着工年月日") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
            else if (item.Key == "竣工年月日") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
            else if (item.Key == "PH階数") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
            else if (item.Key == "階高") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13; }
            else if (item.Key == "工事名称（PJ）") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
            else if (item.Key == "コメント") { objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
        }

        /// <summary>
        /// EXCEL出力　見積項目名出力処理
        /// </summary>
        /// <param name="bukenData">出力データ</param>
        private bool writeBukenData(UdtIOBukenInfDisp bukenData)
        {
            // Each header name chooses which record field goes into the current row at its column.
            // The header-row width is written again for every record, each time with the same
            // number for a given name. Names that match no branch, such as the ten ratio headers,
            // leave their cell empty in this loop.
            foreach (var item in rowGetHashTable) {
                // Plain text fields go through Str; the date, count, area and remarks columns
                // further down have their own handling, and the remarks text has CRLF changed to
                // LF, with its width set only when it is not empty.
                if (item.Key == Display.TXT_BUKEN_CD) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.MITSUMORICODE_TXT;  objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 16.63; }
                else if (item.Key == Display.TXT_KOJI1) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.BUKEN_NM_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                else if (item.Key == Display.TXT_KOJI2) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.BUKEN_NM_2; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                else if (item.Key == Display.TXT_HON_SHITEN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SHITEN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_MITSUMORIKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.MITSUMORIKI_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_HACHU_NUSHI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KENCHIKUNUSHI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 13.25; }
                else if (item.Key == Display.TXT_KENSETSUCHI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KENCHIKUCHI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_KOJI_BASHO) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOJIBASHO; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 24.88; }
                else if (item.Key == Display.TXT_KOJI_KUBUN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOJI_SHUBETSU_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_BUKEN_TANTOSHA) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.BUKEN_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_SEKEI_KUBUN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SEKEI_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_SEKEI_JIMUSHO_MEI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SEKEI_JIMUSHO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 21.38; }
                else if (item.Key == Display.TXT_CHAKO_NENGAPI) {
                    // Start date: with a day, the year-month text from convertOutputData plus the
                    // day and TXT_NICHI; with year and month but no day, the day is filled in as
                    // 31; otherwise the cell is cleared. A day with no year gives only the day and
                    // TXT_NICHI, because convertOutputData then returns an empty string.
                    if (bukenData.CHAKO_NICHI != null) { 
                        objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = convertOutputData(bukenData.CHAKO_NEN, bukenData.CHAKO_TSUKI) + bukenData.CHAKO_NICHI + Display.TXT_NICHI; 
                    } 
                    else if (bukenData.CHAKO_NEN != null && bukenData.CHAKO_TSUKI != null) {
                        // For year Y and month M without a day, the text becomes Y, TXT_NEN, M,
                        // the month suffix, "31" and TXT_NICHI.
                        objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = convertOutputData(bukenData.CHAKO_NEN, bukenData.CHAKO_TSUKI) + "31" + Display.TXT_NICHI; 
                    } 
                    else { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = null; }

                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 11.63;
                }
                else if (item.Key == Display.TXT_SYUNKO_NENGAPI)
                {
                    // The completion date follows the same three cases as the start date, using
                    // the KANSEI fields in place of the CHAKO fields.
                    if (bukenData.KANSEI_NICHI != null)
                    {
                        objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = convertOutputData(bukenData.KANSEI_NEN, bukenData.KANSEI_TSUKI) + bukenData.KANSEI_NICHI + Display.TXT_NICHI;
                    }
                    else if (bukenData.KANSEI_NEN != null && bukenData.KANSEI_TSUKI != null)
                    {
                        objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = convertOutputData(bukenData.KANSEI_NEN, bukenData.KANSEI_TSUKI) + "31" + Display.TXT_NICHI;
                    }
                    else { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = null; }
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 11.63;
                }
                else if (item.Key == Display.TXT_KOJI_KIKAN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = convertOutputData(bukenData.KOKI_KIKAN_NEN, bukenData.KOKI_KIKAN_TSUKI); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13; }
                else if (item.Key == Display.TXT_KETEI_KUBUN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SAGYOJOKYO_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_NENGAPI1) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NENGAPI_1.ToString(); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_NENGAPI2) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NENGAPI_2.ToString(); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_NENGAPI3) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NENGAPI_3.ToString(); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_NENGAPI4) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NENGAPI_4.ToString(); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_MITSUMORI_TANTOSYA) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KENCHIKU_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_DENKI_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.DENKI_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_EISEI_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.EISEI_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_KUCHO_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KUCHO_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_SONOTA_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SONOTA_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_KUIKOHO_SYUBETSU) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KUIKO_SHUBETSU_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_INSIDE_GRADE) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NAIBU_GRADE_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                else if (item.Key == Display.TXT_OUTSIDE_GRADE) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.GAIBU_GRADE_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                else if (item.Key == Display.TXT_SEIGAI_KBN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SEIGAISAN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_JUTYU_HOSHIKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NYUSATSU_HOSHIKI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_JUTYU_KEISHIKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NYUSATSU_KEISHIKI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_FUKUGO_TANKA) {
                    // A null flag counts the same as false, so only an explicit true prints
                    // TXT_FUKUGO.
                    if (bukenData.FUKUGO_FLG == false || !bukenData.FUKUGO_FLG.HasValue) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = Display.TXT_TANITSU; }
                    else { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = Display.TXT_FUKUGO; }
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == Display.TXT_KANMIN_KUBUN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KANMIN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_SETSUBI_KOJI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SETSUBI_KOJI_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_JV_KBN_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.JV_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 13.25; }
                else if (item.Key == Display.TXT_KYODO_KIGYO) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KYODO_KIGYOTAI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                else if (item.Key == Display.TXT_TATEMONO_YOTO_SHU) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.TATEMONO_YOTO_NM_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                else if (item.Key == Display.TXT_TOKUTEI_SHU_MEI_EXCEL) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KINO_KBN_NM_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 16.63; }
                else if (item.Key == Display.TXT_TATEMONO_YOTO_FUKU1) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.TATEMONO_YOTO_NM_2; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_TOKUTEI_YOTO_FUKU1_EXCEL) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KINO_KBN_NM_2; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_TATEMONO_YOTO_FUKU2) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.TATEMONO_YOTO_NM_3; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_TOKUTEI_YOTO_FUKU2_EXCEL) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KINO_KBN_NM_3; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_KOZO_KBN_NM_1) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOZO_KBN_NM_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_KOZO_KBN_NM_2) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOZO_KBN_NM_2; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_KOZO_KBN_NM_3) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOZO_KBN_NM_3; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_CHIKA_BRIMENIX_SU) {
                    // Count fields are written as values rather than text, with the whole-number
                    // thousands pattern; the area and height fields further down use the same
                    // approach with two decimals.
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.CHIKA_BRIMENIX_SU;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == Display.TXT_CHIJO_BRIMENIX_SU)
                {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.CHIJO_BRIMENIX_SU;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == Display.TXT_TOYA_BRIMENIX_SU)
                {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.TOYA_BRIMENIX_SU;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == Display.TXT_TATO_FLAG) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.TATO_FLG; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_MUNESU) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.TO_SU; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_ZYUKO) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.JUKO_SU; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_HEIKIN_KAIKO) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.KAIDAKA; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13; }
                else if (item.Key == Display.TXT_NOKIDAKA) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.NOKIDAKA; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13; }
                else if (item.Key == Display.TXT_SHIKICHI_MENSEKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.SHIKICHI_MENSEKI; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_KENCHIKU_MENSEKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.KENCHIKU_MENSEKI; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_HO_NOBEYUKA_MENSEKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.NOBEYUKA_MENSEKI; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_SE_NOBEYUKA_MENSEKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.SEKO_MENSEKI; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_NOBE_YOSEKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.NOBEYOSEKI; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_GAIHEKI_MENSEKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.GAIHEKI_MENSEKI; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_COMMENT_1) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                else if (item.Key == Display.TXT_COMMENT_2) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_2; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                else if (item.Key == Display.TXT_COMMENT_3) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_3; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                else if (item.Key == Display.TXT_COMMENT_4) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_4; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                else if (item.Key == Display.TXT_REMARKS) { if (!String.IsNullOrEmpty(bukenData.COMMENT_BIKO)) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_BIKO.Replace("\r\n", "\n"); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; } }
                else if (item.Key == Display.TXT_UPDATE_DATETIME) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.UPDATE_DT.ToString(); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 15.75;}

                // Draws thin borders from column 0 to this column in the current row. It runs for
                // every header, matched or not, so the row is boxed out to the furthest column
                // visited.
                LineSet(item.Value, excelDataWriteRow);
            }
            {
                // Index of the first of the ten ratio columns FN_HEADER appended: with 40
                // configured headers plus 10, Count is 50 and count starts at 40, and the ten
                // writes below use columns 40 to 49. When the system code is not "FN", this value
                // is computed but not used.
                int count = rowGetHashTable.Count - 10;

                
                if (this.SYSTEM_KBN == "FN")
                {
                    
                    // Ratio values get three decimals and width 9.88, replacing the 15.75 default
                    // that the header loop gave these unmatched names.
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_SHIAGEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_HABAKI_NOBEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_KABE_NOBEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_TENJO_NOBEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_MAWARIBUCHI_NOBEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);

                    // The five values from here on go under the TXT_GAIBU headers, matching the
                    // order in which FN_HEADER appended them.
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_SHIAGEYUKA_GAIHEKI_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_HABAKI_GAIHEKIYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_KABE_GAIHEKI_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_TENJO_GAIHEKI_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_MAWARIBUCHI_GAIHEKI_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    

                }

                //行カウント加算
                excelDataWriteRow++;

                //各物件数カウント加算
                dataNo++;

                // Reached only after every cell of the row is written; any failure reaches
                // writeExcelData as an exception rather than as a false result.
                return true;
            }
        }

        /// <summary>
        /// EXCEL出力　見積項目名出力処理
        /// </summary>
        /// <param name="bukenData">出力データ</param>
        private bool writeBukenDataDalrivo(UdtIOBukenInfDisp bukenData) {
            // Same layout as writeBukenData, but several columns are matched by literal header
            // names, the four NENGAPI dates print as yyyy/MM/dd only when present, no start or
            // completion year-month columns are built, and TXT_KENCHIKU_TANTO_NM is the header for
            // KENCHIKU_TANTO_NM.
            foreach (var item in rowGetHashTable) {
                if (item.Key == Display.TXT_BUKEN_CD) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.MITSUMORICODE_TXT ; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 16.63; }
                else if (item.Key == "見積名称") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.BUKEN_NM_1 ; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                else if (item.Key == "工事名称") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.BUKEN_NM_2 ; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                else if (item.Key == Display.TXT_HON_SHITEN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SHITEN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_MITSUMORIKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.MITSUMORIKI_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == "施主") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KENCHIKUNUSHI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 13.25; }
                else if (item.Key == Display.TXT_KENSETSUCHI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KENCHIKUCHI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_KOJI_BASHO) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOJIBASHO; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 24.88; }
                else if (item.Key == Display.TXT_KOJI_KUBUN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOJI_SHUBETSU_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == "責任者") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.BUKEN_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_SEKEI_KUBUN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SEKEI_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_SEKEI_JIMUSHO_MEI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SEKEI_JIMUSHO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 21.38; }
                else if (item.Key == Display.TXT_KOJI_KIKAN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = convertOutputData(bukenData.KOKI_KIKAN_NEN, bukenData.KOKI_KIKAN_TSUKI); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13; }
                else if (item.Key == Display.TXT_KETEI_KUBUN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SAGYOJOKYO_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == "着工年月日") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NENGAPI_1  == null ? null : bukenData.NENGAPI_1.Value.ToString("yyyy/MM/dd"); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == "竣工年月日") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NENGAPI_2 == null ? null : bukenData.NENGAPI_2.Value.ToString("yyyy/MM/dd"); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == "年月日_3") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NENGAPI_3 == null ? null : bukenData.NENGAPI_3.Value.ToString("yyyy/MM/dd"); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == "年月日_4") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NENGAPI_4 == null ? null : bukenData.NENGAPI_4.Value.ToString("yyyy/MM/dd"); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_KENCHIKU_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KENCHIKU_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_DENKI_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.DENKI_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_EISEI_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.EISEI_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_KUCHO_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KUCHO_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_SONOTA_TANTO_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SONOTA_TANTO_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 12.38; }
                else if (item.Key == Display.TXT_KUIKOHO_SYUBETSU) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KUIKO_SHUBETSU_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_INSIDE_GRADE) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NAIBU_GRADE_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                else if (item.Key == Display.TXT_OUTSIDE_GRADE) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.GAIBU_GRADE_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                else if (item.Key == Display.TXT_SEIGAI_KBN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SEIGAISAN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38; }
                else if (item.Key == Display.TXT_JUTYU_HOSHIKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NYUSATSU_HOSHIKI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_JUTYU_KEISHIKI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.NYUSATSU_KEISHIKI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_FUKUGO_TANKA) {
                    // Same rule as writeBukenData: a null or false flag prints TXT_TANITSU.
                    if (bukenData.FUKUGO_FLG == false || !bukenData.FUKUGO_FLG.HasValue) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = Display.TXT_TANITSU; }
                    else { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = Display.TXT_FUKUGO; }
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == Display.TXT_KANMIN_KUBUN) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KANMIN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_SETSUBI_KOJI) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.SETSUBI_KOJI_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88; }
                else if (item.Key == Display.TXT_JV_KBN_NM) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.JV_KBN_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 13.25; }
                else if (item.Key == Display.TXT_KYODO_KIGYO) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KYODO_KIGYOTAI_NM; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 33.25; }
                else if (item.Key == Display.TXT_TATEMONO_YOTO_SHU) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.TATEMONO_YOTO_NM_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.88; }
                else if (item.Key == Display.TXT_TOKUTEI_SHU_MEI_EXCEL) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KINO_KBN_NM_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 16.63; }
                else if (item.Key == Display.TXT_TATEMONO_YOTO_FUKU1) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.TATEMONO_YOTO_NM_2; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_TOKUTEI_YOTO_FUKU1_EXCEL) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KINO_KBN_NM_2; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_TATEMONO_YOTO_FUKU2) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.TATEMONO_YOTO_NM_3; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75; }
                else if (item.Key == Display.TXT_TOKUTEI_YOTO_FUKU2_EXCEL) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KINO_KBN_NM_3; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_KOZO_KBN_NM_1) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOZO_KBN_NM_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_KOZO_KBN_NM_2) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOZO_KBN_NM_2; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_KOZO_KBN_NM_3) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.KOZO_KBN_NM_3; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 17.38; }
                else if (item.Key == Display.TXT_CHIKA_BRIMENIX_SU) {
                    // Counts are written as values with the whole-number thousands pattern, as in
                    // writeBukenData.
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.CHIKA_BRIMENIX_SU;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == Display.TXT_CHIJO_BRIMENIX_SU) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.CHIJO_BRIMENIX_SU;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == "PH階数") {
                    // The literal header "PH階数" takes TOYA_BRIMENIX_SU here, the same field
                    // writeBukenData places under TXT_TOYA_BRIMENIX_SU.
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.TOYA_BRIMENIX_SU;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == Display.TXT_TATO_FLAG) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.TATO_FLG;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.38;
                }
                else if (item.Key == Display.TXT_MUNESU) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.TO_SU;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == Display.TXT_ZYUKO) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,##0";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.JUKO_SU;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 8.88;
                }
                else if (item.Key == "階高") {
                    // Under "階高" the KAIDAKA value is written with two decimals, the same field
                    // and format writeBukenData uses for TXT_HEIKIN_KAIKO.
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00"; 
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.KAIDAKA;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13;
                }
                else if (item.Key == Display.TXT_NOKIDAKA) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.NOKIDAKA;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 9.13;
                }
                else if (item.Key == Display.TXT_SHIKICHI_MENSEKI) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.SHIKICHI_MENSEKI;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75;
                }
                else if (item.Key == Display.TXT_KENCHIKU_MENSEKI) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.KENCHIKU_MENSEKI;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75;
                }
                else if (item.Key == Display.TXT_HO_NOBEYUKA_MENSEKI) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.NOBEYUKA_MENSEKI;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75;
                }
                else if (item.Key == Display.TXT_SE_NOBEYUKA_MENSEKI) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.SEKO_MENSEKI;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75;
                }
                else if (item.Key == Display.TXT_NOBE_YOSEKI) {
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.NOBEYOSEKI;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75;
                }
                else if (item.Key == Display.TXT_GAIHEKI_MENSEKI){
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.00";
                    objExcelOutput.Pos(item.Value, excelDataWriteRow).Value = bukenData.GAIHEKI_MENSEKI;
                    objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 10.75;
                }
                else if (item.Key == "工事名称（PJ）") { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_1; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                else if (item.Key == Display.TXT_COMMENT_2) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_2 ; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                else if (item.Key == Display.TXT_COMMENT_3) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_3; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                else if (item.Key == Display.TXT_COMMENT_4) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_4 ; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; }
                else if (item.Key == "コメント") { if (!String.IsNullOrEmpty(bukenData.COMMENT_BIKO)) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.COMMENT_BIKO.Replace("\r\n", "\n"); objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 49.88; } }
                else if (item.Key == Display.TXT_UPDATE_DATETIME) { objExcelOutput.Pos(item.Value, excelDataWriteRow).Str = bukenData.UPDATE_DT.ToString() ; objExcelOutput.Pos(item.Value, ROW_1.Y).ColWidth = 15.75;}

                // Widens the thin borders of the current row out to this column, as in
                // writeBukenData.
                LineSet(item.Value, excelDataWriteRow);
            }
            {
                // Same ratio block as writeBukenData: the last ten columns, filled only when the
                // system code is "FN", in TXT_NAIBU-then-TXT_GAIBU order.
                int count = rowGetHashTable.Count - 10;

                if (this.SYSTEM_KBN == "FN")
                {

                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_SHIAGEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_HABAKI_NOBEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_KABE_NOBEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_TENJO_NOBEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.NAIBU_MAWARIBUCHI_NOBEYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);

                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_SHIAGEYUKA_GAIHEKI_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_HABAKI_GAIHEKIYUKA_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_KABE_GAIHEKI_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_TENJO_GAIHEKI_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);
                    count++;
                    objExcelOutput.Pos(count, excelDataWriteRow).Attr.Format = "###,###,###,###,##0.000";
                    objExcelOutput.Pos(count, excelDataWriteRow).Value = bukenData.GAIBU_MAWARIBUCHI_GAIHEKI_MENSEKI_ATARI;
                    objExcelOutput.Pos(count, excelDataWriteRow).ColWidth = 9.88;
                    LineSet(count, excelDataWriteRow);

                }

                //行カウント加算
                excelDataWriteRow++;

                //各物件数カウント加算
                dataNo++;

                // Reached after the row cursor and record count have both advanced, so the next
                // record lands in the row below.
                return true;
            }
        }
        /// <summary>
        /// 線域設定
        /// </summary>
        /// <param name="ColumnCnt"></param>
        private void LineSet(int ColumnCnt, int RowCnt) {
            // Applies all four thin edges to the range from column 0 to ColumnCnt in a single row.
            // Because the range always starts at column 0, a later call with a larger column
            // number covers the cells of earlier calls again.
            objExcelOutput.Pos(0, RowCnt, ColumnCnt, RowCnt).Attr.LineTop(borderStyle, borderColor);
            objExcelOutput.Pos(0, RowCnt, ColumnCnt, RowCnt).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(0, RowCnt, ColumnCnt, RowCnt).Attr.LineRight(borderStyle, borderColor);
            objExcelOutput.Pos(0, RowCnt, ColumnCnt, RowCnt).Attr.LineBottom(borderStyle, borderColor);
        }

        /// <summary>
        /// Date変換用
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        private string convertOutputData(string year ,string month){
            var yearMonth = string.Empty;
            // The month is used only together with a year: ("3", "") gives "3" + TXT_NEN, ("",
            // "4") gives an empty string, and ("3", "4") gives "3" + TXT_NEN + "4" + TXT_GETSU.
            if (!String.IsNullOrEmpty(year))
            {
                yearMonth = year + Display.TXT_NEN;
                if (!String.IsNullOrEmpty(month))
                {
                    yearMonth = yearMonth + month + Display.TXT_GETSU;
                }
            }
            return yearMonth;
        }

        /// <summary>
        /// Same rules for nullable numbers, but the month suffix is TXT_KAGETSU instead of
        /// TXT_GETSU, so (2, 6) gives "2" + TXT_NEN + "6" + TXT_KAGETSU and (null, 6) gives an
        /// empty string.
        /// </summary>
        private string convertOutputData(int? year, int? month)
        {
            var yearMonth = string.Empty;
            if (year.HasValue)
            {
                yearMonth = year.ToString() + Display.TXT_NEN;
                if (month.HasValue)
                {
                    yearMonth = yearMonth + month.ToString() + Display.TXT_KAGETSU;
                }
            }
            return yearMonth;
        }

        /// <summary>
        /// プログレス中断処理（「キャンセル」ボタンイベントより実行）
        /// </summary>
        private static void progressCancelProcess()
        {
            // The null check makes a cancel request harmless when no token source exists,
            // including after outputExcel has disposed and cleared it.
            if (tokenSource != null)
            {
                // Cancelling has an effect only where code observes this token; outputExcelAsync
                // turns an OperationCanceledException into "CANCEL".
                tokenSource.Cancel();
            }
        }

        // カウンタ
        static int counter = 1;
        
        /// <summary>
        /// プログレスメニュー更新処理
        /// </summary>
        /// <param name="processingMenu"></param>
        private static void updateProgress(string processingMenu)
        {
            // BeginInvoke queues the update on the progress window's dispatcher and returns
            // without waiting. counter is static and is incremented inside the queued action, so
            // it keeps rising across records and across later exports in the same process.
            progress.Dispatcher.BeginInvoke(new Action(() => { progress.printProgress.Value = counter++; progress.printLabel1.Content = processingMenu; }));

        }
        /// <summary>
        /// ATARICDに対応する名称取得
        /// </summary>
        /// <param name="ATARICD"></param>
        /// <returns></returns>
        private string ATARI_NM(int? ATARICD)
        {
            // Codes follow the numbering of BUGAKARI_BUNBO, from KENCHIKU at 0 to NOBEYOSEKI at 3.
            // A null code compares unequal to every constant and, like any other unknown code,
            // falls through to null, which FN_HEADER's string concatenation turns into nothing.
            if (ATARICD == 0)
            {
                return Display.TXT_KENCHIKU_MENSEKI;
            }
            else if (ATARICD == 1)
            {
                return Display.TXT_GAIHEKI_MENSEKI;
            }
            else if (ATARICD == 2)
            {
                return Display.TXT_NOBE_YUKA_MENEKI;
            }
            else if (ATARICD == 3)
            {
                return Display.TXT_NOBE_YOSEKI;
            }

            return null;
        }
    }
}
