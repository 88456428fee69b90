/*
 * Builds a building-quantity comparison workbook (.xlsx) from a sequence of UdtKutaiSuryoHikakuInf
 * records by filling a copy of a template file. outputExcel asks whether to print the date and
 * where to save. createExcelMiddleFile then copies the template into a temporary directory, opens
 * it with XlsxCreator and calls writeExcelData, and the finished file is copied to the chosen path
 * before the temporary directory is deleted. writeExcelData first lets insertPage lay out every
 * page from the template page, then writes one row per record with writeBukenData, using
 * decisionAndImplementationNewPage to jump over each page's footer and header rows. The open
 * workbook, the current write row and the page counter are instance state shared by these steps,
 * so they must run in this order on one instance.
 */
namespace K_BH_CLIENT.Model {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Windows;
	using JalvoRia.ExcelCreator;
	using JalvoRia.ExcelCreator.Xlsx;
	using GC_CLIENT_CUSTOM;
	using K_BH_CLIENT.Resource;
	using TELMETIA.DataObject.UserDataType;
	using BRATEFEN.Utility;
	using Cell = GrapeCity.Windows.SpreadGrid.Cell;
	using Color = System.Drawing.Color;
	using HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment;
	using Point = System.Drawing.Point;

	/// <summary>
	/// class P010_001_OutputKutaiSuryoHikakuList
	/// </summary>
	public class P010_001_OutputKutaiSuryoHikakuList {
        /// <summary>
        /// 定数。ダブルクォーテーション。
        /// </summary>
        private const string DOUBLE_QUOTATION = "\"";

        /// <summary>
        /// 定数。ダブルクォーテーション(2つ)。
        /// </summary>
        private const string DOUBLE_QUOTATION_TWO = "\"\"";

        /// <summary>
        /// 定数。初期行インデックス。
        /// </summary>
        private const int INIT_LINE = 6;

        /// <summary>
        /// 定数。一時出力ファイル名(Excel)。
        /// </summary>
        private const string MIDDLE_FILENAME_EXCEL = @"\MiddleFile.xlsx";

        /// <summary>
        /// 定数。一時出力ファイル名(CSV)。
        /// </summary>
        private const string MIDDLE_FILENAME_CSV = @"\MiddleFile.csv";

        /// <summary>
        /// 定数。テンプレートファイル名(名称一覧).
        /// </summary>
        private const string TEMPLATE_FILE_NAME = "躯体数量比較.xlsx";

        /// <summary>
        /// 定数。名称限定
        /// </summary>
        private const string SPREAD_MEISHO = "spreadMeisho";

        /// <summary>
        /// 定数。通常
        /// </summary>
        private const string SPREAD_TSUJO = "spread";

        /// <summary>
        /// PreviousColumnType列挙型。
        /// </summary>
        private enum PREVIOUS_COLUMN_TYPE {
            /// <summary>
            /// 名称。
            /// </summary>
            MEISHO,

            /// <summary>
            /// 企画。
            /// </summary>
            KIKAKU,

            /// <summary>
            /// コメント。初回。
            /// </summary>
            COMMENT1,

            /// <summary>
            /// コメント。2回目以降。
            /// </summary>
            COMMENT2
        }

        /// <summary>
        /// RET_OUTPUT列挙型。
        /// </summary>
        public enum RET_OUTPUT {
            /// <summary>
            /// OK。
            /// </summary>
            XLSX_OUTPUT_OK,

            /// <summary>
            /// NG。
            /// </summary>
            XLSX_OUTPUT_NG,

            /// <summary>
            /// キャンセル。
            /// </summary>
            XLSX_OUTPUT_CANCEL
        }

        /// <summary>
        /// 最終明細行。
        /// </summary>
        private readonly Point ROW_1 = new Point(-1, 0);

        /// <summary>
        /// 0。
        /// </summary>
        private readonly int NUM_0;

        /// <summary>
        /// 書式文字列作成用。
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// 明細開始行。
        /// </summary>
        private int detailStRow = 6;

        /// <summary>
        /// 明細終了行。
        /// </summary>
        private int detailEdRow = 21;

        /// <summary>
        /// 最終行
        /// </summary>
        private int endRow = 23;

        /// <summary>
        /// エクセルの最終列
        /// </summary>
        private int endColum = 19;

        /// <summary>
        /// ヘッダの開始行
        /// </summary>
        private int headerStRow = 3;

        /// <summary>
        /// ヘッダの終了行
        /// </summary>
        private int headerEdRow = 5;

        /// <summary>
        /// 改ページ数を保持する変数
        /// </summary>
        private int createPageCnt = 1;

        /// <summary>
        /// 明細行の最終列Index
        /// </summary>
        private const int detailLastColumnPos = 19;

        /// <summary>
        /// 色が変更された位置のリスト
        /// Item1:行 , Item2:列
        /// </summary>
        private List<Tuple<int,int>> userColorChangedPos = new List<Tuple<int,int>>();

        /// <summary>
        /// 枠線種類
        /// </summary>
        private BorderStyle borderStyle = BorderStyle.Thin;
        /// <summary>
        /// 枠線種類(細破線)
        /// </summary>
        private BorderStyle borderStyleDashed = BorderStyle.DashSmall;
        /// <summary>
        /// 枠線色
        /// </summary>
        private Color borderColor = Color.Black;

        /// <summary>
        /// 親Window。
        /// </summary>
        private Window owner {
            get;
            set;
        }

        /// <summary>
        /// Excelデータ書き込み行。
        /// </summary>
        private int excelDataWriteRow {
            // Zero-based sheet row that writeBukenData fills next; writeExcelData starts it at the
            // first detail row and moves it to the next page when a page's detail rows are used
            // up.
            get;
            set;
        }

        /// <summary>
        /// テンプレートファイルのフルパス。
        /// </summary>
        private string MST_EXCEL_TEMPLATE_PATH =System.IO.Path.Combine(
            System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location),
            K_BH_CLIENT.Properties.Settings.Default.TEMPLATE,
            TEMPLATE_FILE_NAME);

        /// <summary>
        /// 出力Excel情報。
        /// </summary>
        private XlsxCreator objExcelOutput {
            // Workbook opened by createExcelMiddleFile and closed in its finally block; every
            // writing method works on this instance and needs it open.
            get;
            set;
        }

        /// <summary>
        /// CSVファイルストリーム。
        /// </summary>
        private FileStream fsCsvOutput {
            get;
            set;
        }

        /// <summary> 
        /// 明細No. 
        /// </summary>
        private int dataNo {
            get;
            set;
        }

        /// <summary>
        /// スプレッドイベント管理。
        /// </summary>
        private KSpreadGrid spread {
            get;
            set;
        }

        /// <summary>
        /// 企画行フラグ。
        /// </summary>
        private bool isKikakuLine {
            get;
            set;
        }

        /// <summary>
        /// フリーズ数保持リスト。
        /// </summary>
        private List<int> colList {
            get;
            set;
        }

        /// <summary>
        /// 保管列を保持します。
        /// </summary>
        private List<int> newcolList{
            get;
            set;
        }

        /// <summary>
        /// 物件情報(印刷対象)
        /// </summary>
        private UdtBukenInf bukenInfo {
            get;
            set;
        }

        /// <summary>
        /// 小数点のリスト
        /// </summary>
        private List<int> suujiList {
            get;
            set;
        }

        /// <summary>
        /// 単価のリスト
        /// </summary>
        private List<int> tankaList {
            get;
            set;
        }

        /// <summary>
        /// 色のリスト
        /// </summary>
        private List<int> colorList {
            get;
            set;
        }

        /// <summary>
        /// 列幅のリスト
        /// </summary>
        private List<double> widthList {
            get;
            set;
        }

        /// <summary>
        /// Excelファイル名
        /// </summary>
        private string bukenName {
            get;
            set;
        }

        /// <summary>
        /// 名前が変わったか
        /// </summary>
        private string bknSpread {
            get;
            set;
        }

        /// <summary>
        /// 保管小数点のリストを取得または設定します。
        /// </summary>
        private List<int> decimalList {
            get;
            set;
        }

        /// <summary>
        /// 名称限定タブの情報
        /// </summary>
        private List<UdtKutaiSuryoHikakuInf> spreadMeisho_UDT {
            get;
            set;
        }

        /// <summary>
        /// 通常タブの情報
        /// </summary>
        private ObservableCollection<UdtKutaiSuryoHikakuInf> spread_UDT {
            get;
            set;
        }

        /// <summary>
        /// EXCEL出力元データ。
        /// </summary>
        private IEnumerable<UdtKutaiSuryoHikakuInf> excelOutputData {
            get;
            set;
        }

        /// <summary>
        /// 列名リスト。
        /// </summary>
        private IList<String> columnNameList {
            get;
            set;
        }

        /// <summary>
        /// 印刷日付出力フラグ。
        /// </summary>
        private bool printDateFlg {
            // Set by outputExcel from the Yes/No answer; writeExcelData prints the current date
            // only when this is true.
            get;
            set;
        }

        /// <summary>
        /// 明細一覧表示フラグ
        /// </summary>
        private bool isMeisaiIchiran {
            get;
            set;
        }

        /// <summary>
        /// EXCELインデックス
        /// </summary>
        private List<int> excelKikakuIndex {
            get;
            set;
        }

        /// <summary> 
        /// パーセント表示を行う列を取得または設定します。
        /// </summary>
        private List<int> percentColList {
            get;
            set;
        }

        /// <summary>
        /// システム区分。
        /// </summary>
        private String SYSTEM_KBN {
            get;
            set;
        }

        /// <summary>
        /// ログインID
        /// </summary>
        private String LOGIN_ID {
            get;
            set;
        }

        /// <summary>
        /// 物件情報
        /// </summary>
        private IEnumerable<UdtKutaiSuryoHikakuInf> UdtBukenInfDisp {
            get;
            set;
        }

        /// <summary>
        /// hashtable。
        /// </summary>
        private Dictionary<String, int> rowGetHashTable {
            get;
            set;
        }

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="owner">親画面。</param>
        /// <param name="excelOutput">データコレクション。</param>
        public P010_001_OutputKutaiSuryoHikakuList(Window owner, IEnumerable<UdtKutaiSuryoHikakuInf> excelOutput) {
            this.owner = owner;
            // System name and user id come from the client user info singleton at construction
            // time, not at output time.
            this.SYSTEM_KBN = TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.SysName;
            this.LOGIN_ID = TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserId;
            // Both properties hold the same sequence; writeExcelData enumerates excelOutputData
            // twice (Count, then foreach), so a lazy query is run twice and must yield the same
            // records both times.
            this.UdtBukenInfDisp = excelOutput;
            this.excelOutputData = excelOutput;
            this.createColumnNameList();
            // Maps each column name to its position in columnNameList; ToDictionary throws if a
            // name appears twice, and the map is empty while createColumnNameList adds no names.
            this.rowGetHashTable = this.columnNameList.Select((n, index) => new { n, index }).ToDictionary(n => n.n, n => n.index);
        }
        #endregion

        #region private methods

        /// <summary>
        /// 罫線を引く処理を行います。
        /// </summary>
        /// <param name="excelCreator">Excel領域。</param>
        private void borderSetting(XlsxCreator excelCreator) {
            // The larger of the used-data and used-area extents is taken, so the borders also
            // reach cells that are formatted but hold no data.
            var maxPoint = this.getMaxData(excelCreator);

            // Column 0 loses its left line on every row, all used cells get a medium bottom line,
            // and rows from 1 down get medium left and right lines; the thin calls that follow set
            // row 1 and the outer edges again, so they must stay after these range-wide calls.
            excelCreator.Pos(0, 0, 0, maxPoint.Y).Attr.LineLeft(BorderStyle.None, Color.Transparent);
            excelCreator.Pos(0, 0, maxPoint.X, maxPoint.Y).Attr.LineBottom(BorderStyle.Medium, Color.Black);
            excelCreator.Pos(0, 1, maxPoint.X, maxPoint.Y).Attr.LineLeft(BorderStyle.Medium, Color.Black);
            excelCreator.Pos(0, 1, maxPoint.X, maxPoint.Y).Attr.LineRight(BorderStyle.Medium, Color.Black);
            // Row 1 gets thin top and bottom lines, which replace the medium bottom line set above
            // for that row.
            excelCreator.Pos(0, 1, maxPoint.X, 1).Attr.LineTop(BorderStyle.Thin, Color.Black);
            excelCreator.Pos(0, 1, maxPoint.X, 1).Attr.LineBottom(BorderStyle.Thin, Color.Black);
            excelCreator.Pos(0, 1, 0, maxPoint.Y).Attr.LineLeft(BorderStyle.Thin, Color.Black);
            excelCreator.Pos(maxPoint.X, 1, maxPoint.X, maxPoint.Y).Attr.LineRight(BorderStyle.Thin, Color.Black);
            excelCreator.Pos(0, maxPoint.Y, maxPoint.X, maxPoint.Y).Attr.LineBottom(BorderStyle.Thin, Color.Black);
        }

        /// <summary>
        /// Excelシート情報を取得します。
        /// </summary>
        /// <param name="excelCreator">Excel領域。</param>
        /// <returns>Excelシートの最大幅。</returns>
        private Point getMaxData(XlsxCreator excelCreator) {
            var maxData = excelCreator.GetMaxData(MaxEndPoint.All);
            var areaData = excelCreator.GetMaxArea(MaxEndPoint.All);
            var max = new Point();

            // Each axis is taken separately, e.g. data ending at (10, 40) and area ending at (19,
            // 35) give (19, 40).
            max.X = maxData.X > areaData.X ? maxData.X : areaData.X;
            max.Y = maxData.Y > areaData.Y ? maxData.Y : areaData.Y;

            return max;
        }

        /// <summary> 
        /// 文字列全体が、数値(カンマや小数点含む)かを判定する。 
        /// </summary> 
        /// <param name="str">変換元文字列。</param>
        /// <returns>判定結果。</returns>
        private bool IsDigitsOnly(string str) {
            //カンマ、小数点を消去
            if (str.Contains(",") || str.Contains(".")) {
                // Commas and dots are dropped wherever they appear, so "1,234.5" and also "1..2"
                // reduce to plain digits and pass.
                str = str.Replace(",", "").Replace(".", "");
            }

            // Only ASCII '0' to '9' pass; a sign or a space, as in "-5" or " 5", returns false.
            foreach (char c in str) {
                if (c < '0' || '9' < c) {
                    return false;
                }
            }
            // An empty string, or one made only of commas and dots, has no character to reject and
            // returns true.
            return true;
        }

        /// <summary>
        /// スプレッドのコメントの色を返す
        /// </summary>
        /// <param name="value">コメントの色</param>
        /// <returns>色　コード</returns>
        private Color getCommentBrush(int? value) {
            // A null value gives default(Color), whose ARGB parts are all zero.
            if (value == null) {
                return default(Color);
            }

            // The int is read as packed ARGB with alpha in the top byte, e.g. 0x00FF0000 gives red
            // with alpha 0.
            return Color.FromArgb(Convert.ToInt32(value));
        }

        /// <summary>                          
        /// テキスト文字数が多い場合、改行挿入用の改行コードで分解                               
        /// </summary> 
        /// <param name="text">テキスト</param>
        /// <returns>分解後のリスト</returns>
        private List<string> splitNewLine(string text) {
            // Null text becomes empty, so the result is then a one-element list holding "".
            var p_Text = text ?? string.Empty;
            // 改行文字で判定
            return p_Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).ToList();
        }

        /// <summary>
        /// スプレッドのCellをエクセルへ出力。
        /// </summary>
        /// <param name="excelRowIndex">エクセルへ出力する行インデックス。</param>
        /// <param name="excelColumnIndex">エクセルへ出力する列インデックス。</param>
        /// <param name="cellText">出力文字</param>
        /// <param name="cell">セル情報。</param>
        /// <param name="excelCreator">エクセル作成クラス。</param>
        private void outPutTextToCell(int excelRowIndex, int excelColumnIndex, string cellText, Cell cell,
            XlsxCreator excelCreator) {
            // Null text is treated as empty so the Replace, Contains and StartsWith calls below
            // cannot fail on null.
            cellText = cellText ?? string.Empty;
            // The branches below choose by the spread column, not the Excel column, so suujiList,
            // tankaList, percentColList and decimalList hold spread column indexes and must all be
            // non-null here.
            var cellColumn = cell.Position.Column;
            var p_ClumnKey = ExcelUtility.Int2Alphabet(excelColumnIndex + 1);
            // Cell key built from the 1-based column index passed to ExcelUtility.Int2Alphabet and
            // the 1-based row number, e.g. column 0, row 5 gives Int2Alphabet(1) followed by "6".
            var p_Key = p_ClumnKey + (excelRowIndex + 1);

            // For numeric columns with text the order of tries is: integer text, percent, boxed
            // int, decimal string, boxed decimal; the first that applies sets value and format.
            if (suujiList.Contains(cellColumn)) {
                if (!string.IsNullOrEmpty(cellText)) {
                    int tmpValue;
                    //	厳密には文字列（左寄せ）×変換するために文字列（右寄せ）での出力
                    if (int.TryParse(cellText.Replace(",", ""), out tmpValue)) {
                        excelCreator.Cell(p_Key).Long = tmpValue;
                        excelCreator.Cell(p_Key).Attr.Format = "###,###,###,##0";
                    } else if (this.percentColList.Contains(cellColumn) || cellText.Contains("%")) {
                        // 出力文字に "%"が含まれる場合はパーセント出力とする
                        var f_tmpValue = cellText.Replace("%", "");
                        // e.g. "12.5%" parses to 12.5 and is stored as 0.125 shown as 12.50%;
                        // unparsable text leaves the cell unset in this case.
                        if (double.TryParse(f_tmpValue, out var tmpD)) {
                            excelCreator.Pos(excelColumnIndex, excelRowIndex).Attr.Format = "0.00%";
                            excelCreator.Pos(excelColumnIndex, excelRowIndex).Double = tmpD / 100;
                        }
                    } else if (cell.Value is int?) {
                        excelCreator.Cell(p_Key).Value = cell.Value as int?;
                        excelCreator.Cell(p_Key).Attr.Format = "###,###,###,##0";
                    } else if (cell.Value is string) {
                        var f_tmpValue = cell.Value as string;
                        var f_checkValue = 0m;
                        if (decimal.TryParse(f_tmpValue, out f_checkValue)) {
                            excelCreator.Cell(p_Key).Value = f_checkValue;

                            // Element 3 of decimal.GetBits holds the scale in bits 16 to 23, the
                            // number of digits after the point as parsed; e.g. "3.140" has scale 3
                            // and gets "#,0.000", keeping its trailing zero, while "42" gets
                            // "#,0".
                            int flags = decimal.GetBits(f_checkValue)[3];
                            var scale = (flags >> 16) & 0xff;

                            // The shared builder is cleared on each use so formats from earlier
                            // cells do not accumulate.
                            sb.Clear();
                            sb.Append("#,0");

                            if (scale > 0) {
                                sb.Append(".");

                                for (int i = 0; i < scale; i++) {
                                    sb.Append("0");
                                }
                            }

                            excelCreator.Cell(p_Key).Attr.Format = sb.ToString();
                        }
                    } else if (cell.Value is decimal?) {
                        excelCreator.Cell(p_Key).Value = cell.Value as decimal?;
                        excelCreator.Cell(p_Key).Attr.Format = "###,###,###,##0";
                    }
                    // Right alignment is applied to every non-empty numeric-column cell, even when
                    // no case above wrote a value.
                    excelCreator.Cell(p_Key).Attr.HorizontalAlignment = HorizontalAlignment.Right;
                }

                // A unit-price column is also checked: text that is digits apart from commas and
                // dots gets the integer format, replacing any decimal format set above (e.g.
                // "3.140" then shows no decimals); other text is centered.
                if (tankaList.Contains(cellColumn) && !string.IsNullOrEmpty(cellText)) {
                    if (this.IsDigitsOnly(cellText)) {
                        excelCreator.Cell(p_Key).Attr.HorizontalAlignment = HorizontalAlignment.Right;
                        excelCreator.Cell(p_Key).Attr.Format = "###,###,###,##0";
                    } else {
                        excelCreator.Cell(p_Key).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    }
                }

                // パーセント列の判定
                if (percentColList.Contains(cellColumn)) {
                    var f_tmpValue = cellText.Replace("%", "");
                    if (double.TryParse(f_tmpValue, out var tmpD)) {
                        excelCreator.Pos(excelColumnIndex, excelRowIndex).Attr.Format = "0.00%";
                        excelCreator.Pos(excelColumnIndex, excelRowIndex).Double = tmpD / 100;
                        return;
                    }
                }
            } else if (decimalList.Contains(cellColumn)) {
                // 小数点第4桁を出力するのでここで行う
                if (double.TryParse(cellText, out var tmpD)) {
                    excelCreator.Cell(p_Key).Double = tmpD;
                    excelCreator.Cell(p_Key).Attr.HorizontalAlignment = HorizontalAlignment.Right;
                    excelCreator.Cell(p_Key).Attr.Format = "#,##0.0000";
                    return;
                }

                // Text that is not a number is written as-is, with no alignment or format change.
                excelCreator.Pos(excelColumnIndex, excelRowIndex).Value = cellText;
            }  else {
                // 数字テキストはアポストロフィで文字列扱いとしてインポートされてしまうため
                var p_Out = cellText;
                var p_Out2 = string.Empty;
                bool specialCase = false;

                // From row 2 on, text starting with CR LF has leading CRs then leading LFs
                // removed, so only the first pair goes: "\r\n\r\nX" becomes "\r\nX".
                if (excelRowIndex > 1 && !string.IsNullOrEmpty(cellText) &&
                    cellText.StartsWith("\r\n")) {
                    // 'を利用した場合、先頭に改行コードが出力されてしまう症状が確認されたので、回避
                    p_Out2 = cellText.TrimStart('\r');
                    p_Out2 = p_Out2.TrimStart('\n');
                    specialCase = true;
                }

                if (specialCase) {
                    excelCreator.Pos(excelColumnIndex, excelRowIndex).Value = p_Out2;
                } else {
                    excelCreator.Pos(excelColumnIndex, excelRowIndex).Value = p_Out;
                }

                excelCreator.Pos(excelColumnIndex, excelRowIndex).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                // 数字のみセットされている場合、断面積小数点3位以下が表示されない
                if (double.TryParse(p_Out, out var nOut)) {
                    // 0始まり or , or . を含む場合文字列扱い
                    if (p_Out.First().ToString() != "0" && !p_Out.Contains(",") &&
                        !p_Out.Contains(".")) {
                        excelCreator.Pos(excelColumnIndex, excelRowIndex).Double = nOut;
                        return;
                    }
                }

                // "@" is the Excel text format, so the cell keeps the written string rather than
                // being read as a number.
                excelCreator.Pos(excelColumnIndex, excelRowIndex).Attr.Format = "@";
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// 物件一覧情報の列名リストを作成します。
        /// </summary>
        private void createColumnNameList() {
            // The list starts empty each time, which leaves the constructor's name-to-index map
            // empty unless names are added here.
            this.columnNameList = new List<string>();
        }

        /// <summary>
        /// メモリ上のデータをExcelへ出力します。
        /// </summary>
        /// <returns>RET_OUTPUT。</returns>
        public RET_OUTPUT outputExcel() {
            try {
                // Yes prints the date on the sheet, No prints without it, and Cancel stops before
                // any file is touched.
                var button = MessageBox.Show(owner, Message.QP010_001, owner.Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                switch (button) {
                    case MessageBoxResult.Cancel:
                        return RET_OUTPUT.XLSX_OUTPUT_CANCEL;
                    case MessageBoxResult.No:
                        this.printDateFlg = false;
                        break;
                    case MessageBoxResult.Yes:
                        this.printDateFlg = true;
                        break;
                }

                var dialog = new Microsoft.Win32.SaveFileDialog();
                dialog.Filter = "EXCEL files (*.xlsx)|*.xlsx";

                // Only an explicit false cancels; the chosen path is not written until the
                // workbook is complete.
                if (dialog.ShowDialog(owner) == false) {
                    return RET_OUTPUT.XLSX_OUTPUT_CANCEL;
                }

                var dir = ZENRARIA.Utility.FileUtility.CreateTempDirectory();

                // A null directory means no work area, so NG is returned before the template is
                // copied.
                if (dir == null) {
                    return RET_OUTPUT.XLSX_OUTPUT_NG;
                }

                try {
                    var file = this.createExcelMiddleFile(dir, true);

                    if (string.IsNullOrEmpty(file)) {
                        return RET_OUTPUT.XLSX_OUTPUT_NG;
                    }

                    // The target is overwritten if it exists; the workbook was closed inside
                    // createExcelMiddleFile before this copy.
                    File.Copy(file, dialog.FileName, true);
                } finally {
                    // The temporary directory and its contents are deleted on success, on an NG
                    // return and when an exception leaves this block.
                    dir.Delete(true);
                }

                return RET_OUTPUT.XLSX_OUTPUT_OK;
            } catch (Exception) {
                // Any exception, from the dialog, temp directory, writing or copy, is reported as
                // NG rather than thrown.
                return RET_OUTPUT.XLSX_OUTPUT_NG;
            }
        }

        /// <summary>
        /// Excelデータを書き込みます。
        /// </summary>
        private bool writeExcelData() {
            DateTime printDateTime;

            // The date goes at row 0, column 19, the top-right cell of the first page only.
            if (this.printDateFlg == true) {
                printDateTime = System.DateTime.Now;
                objExcelOutput.Pos(detailLastColumnPos, 0).Attr.Format = "yyyy/mm/dd";
                objExcelOutput.Pos(detailLastColumnPos, 0).Value = printDateTime;
            }

            // Pages are laid out before any record is written because insertPage copies the first
            // page's rows, which would otherwise carry written data onto later pages.
            if (!this.insertPage(this.excelOutputData.Count())) {
                return false;
            }

            // Row 6 is detailStRow, the first detail row of page 1.
            this.excelDataWriteRow = 6;

            // True means no bottom line is owed; it stays true for an empty sequence, so no line
            // is drawn.
            var bNoDrawBukenLine = true;

            foreach (UdtKutaiSuryoHikakuInf data in excelOutputData) {
                bNoDrawBukenLine = false;

                if (this.writeBukenData(data) == false) { return false; }

                this.excelDataWriteRow++;

                // 次書込み行が、改ページチェック行を跨いでいれば、下罫線を引いて次ページへ移動する
                var newRow = this.decisionAndImplementationNewPage(this.excelDataWriteRow);

                if (excelDataWriteRow != newRow) {
                    // The bottom line closes the page just filled, on the row last written.
                    objExcelOutput.Pos(0, excelDataWriteRow - 1, detailLastColumnPos, excelDataWriteRow - 1).Attr.LineBottom(borderStyle, borderColor);

                    //端数分だけ移動する
                    excelDataWriteRow = newRow;
                    bNoDrawBukenLine = true;
                }

                this.dataNo++;
            }

            // Closes the last partial page; skipped when the final record filled a page exactly,
            // since its line was drawn at the break.
            if (bNoDrawBukenLine == false) {
                objExcelOutput.Pos(0, excelDataWriteRow - 1, detailLastColumnPos, excelDataWriteRow - 1).Attr.LineBottom(borderStyle, borderColor);
            }

            return true;
        }

        /// <summary>
        /// 一時ファイルを作成し、Excelデータを書き込みます。
        /// </summary>
        /// <param name="workDirectory">一時出力先ディレクトリ情報。</param>
        /// <param name="columnNmWriteFlag">１行目に列名出力フラグ。</param>
        /// <returns>ファイルフルパス。</returns>
        private string createExcelMiddleFile(DirectoryInfo workDirectory, bool columnNmWriteFlag) {
            try {
                var path = workDirectory.FullName + MIDDLE_FILENAME_EXCEL;
                // File.Copy without overwrite throws if the file exists; that is caught below and
                // gives null.
                File.Copy(MST_EXCEL_TEMPLATE_PATH, path);
                objExcelOutput = new XlsxCreator();
                objExcelOutput.OpenBook(path, string.Empty);

                // A failed open gives null, which outputExcel reports as NG.
                if (objExcelOutput.ErrorNo != ErrorNo.OK) {
                    return null;
                }

                if (this.writeExcelData()) {
                    return workDirectory.FullName + MIDDLE_FILENAME_EXCEL;
                } else {
                    return null;
                }
            } catch (Exception) {
                return null;
            } finally {
                // Closing runs on every path, including the early null returns, so the book is
                // closed before outputExcel copies the file.
                objExcelOutput.CloseBook(true);
            }
        }

        /// <summary>
        /// 物件データを1行出力します。
        /// </summary>
        /// <param name="bukenData">物件情報。</param>
        private bool writeBukenData(UdtKutaiSuryoHikakuInf bukenData) {
            // column advances from 0 to 19 across the 20 values, ending on detailLastColumnPos.
            var column = 0;
            //Noを出力とする
            objExcelOutput.Pos(0, excelDataWriteRow,column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Str = bukenData.BUKEN_CD;
            column++;

            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Str = bukenData.BUKEN_NM_1;
            column++;

            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Str = bukenData.BRIMENIX_KOSE;
            column++;

            // 延床面積
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.00";
            // A missing value is written as 0, not left blank; areas and per-unit figures use two
            // decimals, ratios three, rebar figures one.
            if (bukenData.NOBEYUKA_MENSEKI.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.NOBEYUKA_MENSEKI;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 延容積
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.00";
            if (bukenData.NOBEYOUSEKI.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.NOBEYOUSEKI;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 延床面積/ｺﾝｸﾘｰﾄ打設量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.000";
            if (bukenData.NOBEYUKA_MENSEKIHI_CS.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.NOBEYUKA_MENSEKIHI_CS;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 延べ床面積/型枠面積
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.000";
            if (bukenData.NOBEYUKA_MENSEKIHI_KS.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.NOBEYUKA_MENSEKIHI_KS;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 延べ床面積/鉄筋㎏
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.0";
            if (bukenData.NOBEYUKA_MENSEKIHI_TS.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.NOBEYUKA_MENSEKIHI_TS;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 延べ床面積/使用ボルト本数
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.000";
            if (bukenData.NOBEYUKA_MENSEKIHI_CV.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.NOBEYUKA_MENSEKIHI_CV;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // ｺﾝｸﾘｰﾄ/当り数量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.00";
            if (bukenData.CON_ATARI_KC.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.CON_ATARI_KC;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 鉄筋/当り数量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.0";
            if (bukenData.CON_ATARI_TC.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.CON_ATARI_TC;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 基礎階/ｺﾝｸﾘｰﾄ打設量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.000";
            if (bukenData.KISOKAI_NOBEYUKA_CS.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.KISOKAI_NOBEYUKA_CS;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // ｺﾝｸﾘｰﾄ/当り数量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.00";
            if (bukenData.KISOKAI_CON_ATARI_KC.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.KISOKAI_CON_ATARI_KC;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 鉄筋/当り数量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.0";
            if (bukenData.KISOKAI_CON_ATARI_TC.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.KISOKAI_CON_ATARI_TC;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 地下階/ｺﾝｸﾘｰﾄ打設量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.000";
            if (bukenData.CHIKAKAI_NOBEYUKA_CS.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.CHIKAKAI_NOBEYUKA_CS;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // ｺﾝｸﾘｰﾄ/当り数量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.00";
            if (bukenData.CHIKAKAI_CON_ATARI_KC.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.CHIKAKAI_CON_ATARI_KC;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 鉄筋/当り数量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.0";
            if (bukenData.CHIKAKAI_CON_ATARI_TC.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.CHIKAKAI_CON_ATARI_TC;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 地上階/ｺﾝｸﾘｰﾄ打設量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.000";
            if (bukenData.CHIJOKAI_NOBEYUKA_CS.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.CHIJOKAI_NOBEYUKA_CS;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // ｺﾝｸﾘｰﾄ/当り数量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.00";
            if (bukenData.CHIJOKAI_CON_ATARI_KC.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.CHIJOKAI_CON_ATARI_KC;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            column++;

            // 鉄筋/当り数量
            objExcelOutput.Pos(0, excelDataWriteRow, column, excelDataWriteRow).Attr.LineLeft(borderStyle, borderColor);
            objExcelOutput.Pos(column, excelDataWriteRow).Attr.Format = "###,###,##0.0";
            if (bukenData.CHIJOKAI_CON_ATARI_TC.HasValue){ 
                objExcelOutput.Pos(column, excelDataWriteRow).Value = bukenData.CHIJOKAI_CON_ATARI_TC;
            }else{
                objExcelOutput.Pos(column, excelDataWriteRow).Value = 0;
            }
            // The right line is set over columns 0 to 19 of the row, closing the row's right edge
            // at the last column.
            objExcelOutput.Pos(0, excelDataWriteRow,  column, excelDataWriteRow).Attr.LineRight(borderStyle, borderColor);

            // Every path returns true; writeExcelData's false branch for this call is never taken.
            return true;
        }

        /// <summary>
        /// 出力件数に応じてページをコピーし、改ページを設定します。
        /// </summary>
        /// <param name="outputDataCount">出力件数。</param>
        /// <returns>処理結果。</returns>
        private bool insertPage(int outputDataCount) {
            // 16 detail rows per page (rows 6 to 21) and 24 rows per page (rows 0 to 23).
            var detailDataRows = detailEdRow - detailStRow + 1;
            var onePageRows = endRow + 1;
            // Rounds up, e.g. 20 records give 1 remainder 4, so 2 pages; 32 give 2; 0 give 0, and
            // no page is added.
            var pageDataCount = outputDataCount / detailDataRows ;

            //端数があったら一枚追加する
            if(outputDataCount % detailDataRows != 0){
                pageDataCount ++;
            }

            // Page 1 is the template itself, so copying starts with the second page.
            for(int i = 1 ; i < pageDataCount; i++){
                for(int j = 0 ; j < onePageRows ; j ++){
                    // Row j of page 1 is copied to row j + i * 24, e.g. for i = 1 rows 0 to 23 go
                    // to 24 to 47.
                    objExcelOutput.RowCopy(j, j + i * onePageRows);
                }

                // Header rows 3 to 5, columns 0 to 19, are copied again and pasted at row i * 24 +
                // 3 of the new page.
                objExcelOutput.Pos(0, headerStRow, endColum, headerEdRow).Copy();
                objExcelOutput.Pos(0, i * onePageRows + headerStRow).Paste();
                // The print area grows each pass, so after the last pass it covers every page,
                // e.g. rows 0 to 71 for 3 pages.
                objExcelOutput.PrintArea(0, 0, endColum, (i + 1) * onePageRows  - 1);
                // A break at row i * 24 makes each printed page start at a multiple of 24,
                // matching decisionAndImplementationNewPage.
                objExcelOutput.Pos((endColum + 1), (i * onePageRows)).Break = true; //改ページを入れる
            }

            // Returns true on every path, so writeExcelData's false branch for this call is never
            // taken.
            return true;
        }

        /// <summary>
        /// 改ページが必要か判定し、次の書き込み行を返します。
        /// </summary>
        /// <param name="nowRow">現在の書き込み行。</param>
        /// <returns>次の書き込み行。</returns>
        private int decisionAndImplementationNewPage(int nowRow) {
            var retRow  = nowRow;

            //改ページのチェック。改ページが必要でならば改ページを行う
            if(( createPageCnt * (endRow + 1)) - (endRow - detailEdRow) <= nowRow){
                // Jumps to the next page's first detail row, e.g. 30 after page 1 and 54 after
                // page 2; createPageCnt starts at 1 and grows once per break, matching the pages
                // laid out by insertPage.
                retRow = ((createPageCnt * (endRow + 1)) + detailStRow);

                createPageCnt++;
            }

            return retRow;
        }

        #endregion

    }
}
