// Stand-in for JalvoRia.ExcelCreator.Xlsx.XlsxCreator, the ExcelCreator library's object that opens an
// .xlsx template, writes into it and saves it. Written from the callers in K_FN_CLIENT and K_BH_CLIENT;
// the work is handed on to ClosedXML (NuGet). Positions are 0-based (column, row) as the callers use them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace JalvoRia.ExcelCreator.Xlsx
{
    /// <summary>
    /// Excel(.xlsx)作成クラス
    /// </summary>
    public class XlsxCreator : IDisposable
    {
        private XLWorkbook book;
        private string fileName;
        private int sheetIndex;

        /// <summary>コピー元(RowCopy/ColumnCopy/Pos().Copy)</summary>
        internal IXLRange Clip { get; set; }
        internal bool ClipIsRows { get; set; }
        internal bool ClipIsColumns { get; set; }

        /// <summary>テキストボックスの設定(Drawing.FontName/FontPoint/LineStyle)</summary>
        internal string DrawingFontName { get; set; } = "ＭＳ Ｐゴシック";
        internal double DrawingFontPoint { get; set; } = 11;
        internal LineStyle DrawingLineStyle { get; set; } = LineStyle.Solid;

        /// <summary>保存時に書き込むテキストボックス</summary>
        internal List<TextBoxInfo> TextBoxes { get; } = new List<TextBoxInfo>();

        /// <summary>
        /// 直前の操作のエラー番号
        /// </summary>
        public ErrorNo ErrorNo { get; internal set; }

        internal XLWorkbook Book { get { return book; } }

        internal IXLWorksheet Sheet { get { return book.Worksheet(sheetIndex + 1); } }

        /// <summary>
        /// ブックを開く。templateFileNameが空なら fileName を直接編集し、
        /// 指定があればテンプレートから fileName を作成する。
        /// </summary>
        public void OpenBook(string fileName, string templateFileName)
        {
            ErrorNo = ErrorNo.NoError;
            try
            {
                string source = string.IsNullOrEmpty(templateFileName) ? fileName : templateFileName;
                book = load(source);
                this.fileName = fileName;
                sheetIndex = 0;
                Clip = null;
                TextBoxes.Clear();
            }
            catch (Exception)
            {
                book = null;
                ErrorNo = ErrorNo.FileOpenError;
            }
        }

        /// <summary>
        /// ブックを閉じる。save が true なら保存する。
        /// </summary>
        public void CloseBook(bool save)
        {
            ErrorNo = ErrorNo.NoError;
            if (book == null)
            {
                ErrorNo = ErrorNo.BookNotOpen;
                return;
            }
            try
            {
                if (save)
                {
                    if (string.IsNullOrEmpty(fileName))
                    {
                        ErrorNo = ErrorNo.FileSaveError;
                        return;
                    }
                    // コピーしたシートが選択状態のまま残るとグループ化されるため、先頭シートのみ選択する
                    foreach (IXLWorksheet ws in book.Worksheets)
                    {
                        ws.TabSelected = false;
                        ws.TabActive = false;
                    }
                    book.Worksheet(1).TabSelected = true;
                    book.Worksheet(1).TabActive = true;
                    // 拡張子によらず保存できるようストリームに書き出す
                    using (MemoryStream stream = new MemoryStream())
                    {
                        book.SaveAs(stream);
                        File.WriteAllBytes(fileName, stream.ToArray());
                    }
                    TextBoxWriter.Write(fileName, TextBoxes);
                }
            }
            catch (Exception)
            {
                ErrorNo = ErrorNo.FileSaveError;
            }
            finally
            {
                book.Dispose();
                book = null;
                Clip = null;
                TextBoxes.Clear();
            }
        }

        /// <summary>
        /// テンプレート(xlfx)のシートを読み込む。ブックが開かれていなければそのシートで新しいブックを作り、
        /// 開かれていれば末尾にシートを追加する。
        /// </summary>
        public void LoadFromXlfx(string path)
        {
            ErrorNo = ErrorNo.NoError;
            try
            {
                if (book == null)
                {
                    book = load(path);
                    sheetIndex = 0;
                    return;
                }
                using (XLWorkbook other = load(path))
                {
                    foreach (IXLWorksheet ws in other.Worksheets)
                    {
                        string name = ws.Name;
                        for (int i = 2; book.Worksheets.Contains(name); i++)
                            name = ws.Name + "(" + i + ")";
                        ws.CopyTo(book, name);
                    }
                }
            }
            catch (Exception)
            {
                ErrorNo = ErrorNo.FileOpenError;
            }
        }

        /// <summary>
        /// ブックを読み込む(拡張子によらず読めるようストリームから読む。ファイルは開いたままにしない)
        /// </summary>
        private static XLWorkbook load(string path)
        {
            return new XLWorkbook(new MemoryStream(File.ReadAllBytes(path)));
        }

        /// <summary>
        /// 再計算をファイルを開いたときに行う
        /// </summary>
        public bool FullCalcOnLoad
        {
            get { return book != null && book.FullCalculationOnLoad; }
            set { Run(() => book.FullCalculationOnLoad = value); }
        }

        #region シート
        /// <summary>
        /// シート数
        /// </summary>
        public int SheetCount
        {
            get { return book == null ? 0 : book.Worksheets.Count; }
        }

        /// <summary>
        /// 操作対象シートの番号(0始まり)
        /// </summary>
        public int SheetNo
        {
            get { return sheetIndex; }
            set
            {
                Run(() =>
                {
                    if (value < 0 || value >= book.Worksheets.Count)
                        ErrorNo = ErrorNo.SheetNotFound;
                    else
                        sheetIndex = value;
                });
            }
        }

        /// <summary>
        /// 選択中のシートの番号
        /// </summary>
        public int ActiveSheet
        {
            get { return sheetIndex; }
        }

        /// <summary>
        /// シート名からシート番号を取得する。見つからなければ -1。
        /// </summary>
        public int SheetNo2(string sheetName)
        {
            int result = -1;
            Run(() =>
            {
                IXLWorksheet ws;
                if (book.Worksheets.TryGetWorksheet(sheetName, out ws))
                    result = ws.Position - 1;
                else
                    ErrorNo = ErrorNo.SheetNotFound;
            });
            return result;
        }

        /// <summary>
        /// 操作対象シートの名前
        /// </summary>
        public string SheetName
        {
            get { return book == null ? null : Sheet.Name; }
            set { Run(() => Sheet.Name = value, ErrorNo.SheetNameError); }
        }

        /// <summary>
        /// シート番号からシート名を取得する
        /// </summary>
        public string SheetName2(int sheetNo)
        {
            string result = null;
            Run(() =>
            {
                if (sheetNo < 0 || sheetNo >= book.Worksheets.Count)
                    ErrorNo = ErrorNo.SheetNotFound;
                else
                    result = book.Worksheet(sheetNo + 1).Name;
            });
            return result;
        }

        /// <summary>
        /// シート srcSheetNo を destSheetNo の位置に sheetName でコピーする
        /// </summary>
        public void CopySheet(int srcSheetNo, int destSheetNo, string sheetName)
        {
            Run(() =>
            {
                if (srcSheetNo < 0 || srcSheetNo >= book.Worksheets.Count)
                {
                    ErrorNo = ErrorNo.SheetNotFound;
                    return;
                }
                if (book.Worksheets.Contains(sheetName))
                {
                    ErrorNo = ErrorNo.SheetNameError;
                    return;
                }
                IXLWorksheet copy = book.Worksheet(srcSheetNo + 1).CopyTo(sheetName);
                copy.Position = Math.Max(1, Math.Min(destSheetNo + 1, book.Worksheets.Count));
            });
        }

        /// <summary>
        /// シート sheetNo から count 枚を削除する
        /// </summary>
        public void DeleteSheet(int sheetNo, int count)
        {
            Run(() =>
            {
                if (sheetNo < 0 || sheetNo + count > book.Worksheets.Count)
                {
                    ErrorNo = ErrorNo.SheetNotFound;
                    return;
                }
                // ブックには1枚以上のシートが残る
                if (count >= book.Worksheets.Count)
                {
                    ErrorNo = ErrorNo.OperationError;
                    return;
                }
                for (int i = 0; i < count; i++)
                    book.Worksheet(sheetNo + 1).Delete();
                if (sheetIndex >= book.Worksheets.Count)
                    sheetIndex = Math.Max(0, book.Worksheets.Count - 1);
            });
        }

        /// <summary>
        /// シートの一覧
        /// </summary>
        public XlsxWorksheets Worksheets
        {
            get { return new XlsxWorksheets(this); }
        }
        #endregion

        #region セル
        /// <summary>
        /// セル(列, 行)を指定する
        /// </summary>
        public Cell Pos(int x, int y)
        {
            return Pos(x, y, x, y);
        }

        /// <summary>
        /// セル範囲(左上の列, 行, 右下の列, 行)を指定する
        /// </summary>
        public Cell Pos(int x1, int y1, int x2, int y2)
        {
            IXLRange range = null;
            Run(() =>
            {
                if (x1 < 0 || y1 < 0 || x2 < x1 || y2 < y1)
                    ErrorNo = ErrorNo.PositionError;
                else
                    range = Sheet.Range(y1 + 1, x1 + 1, y2 + 1, x2 + 1);
            });
            return new Cell(this, range);
        }

        /// <summary>
        /// セルをアドレス("A1"、"B2:C3")で指定する
        /// </summary>
        public Cell Cell(string address)
        {
            IXLRange range = null;
            Run(() => range = Sheet.Range(address.TrimStart('=')), ErrorNo.PositionError);
            return new Cell(this, range);
        }

        /// <summary>
        /// データが入っている範囲の右下の位置(列, 行)
        /// </summary>
        public Point GetMaxData(MaxEndPoint endPoint)
        {
            return getMax(XLCellsUsedOptions.Contents);
        }

        /// <summary>
        /// データまたは書式が設定されている範囲の右下の位置(列, 行)
        /// </summary>
        public Point GetMaxArea(MaxEndPoint endPoint)
        {
            return getMax(XLCellsUsedOptions.All);
        }

        private Point getMax(XLCellsUsedOptions options)
        {
            Point result = new Point();
            Run(() =>
            {
                IXLRow row = Sheet.LastRowUsed(options);
                IXLColumn column = Sheet.LastColumnUsed(options);
                if (row != null && column != null)
                    result = new Point(column.ColumnNumber() - 1, row.RowNumber() - 1);
            });
            return result;
        }
        #endregion

        #region 行・列
        /// <summary>
        /// 行 srcRow をコピーする。destRow が 0 以上ならその行に貼り付ける。
        /// </summary>
        public void RowCopy(int srcRow, int destRow = -1)
        {
            Run(() =>
            {
                Clip = rowRange(Sheet, srcRow + 1, srcRow + 1);
                ClipIsRows = true;
                ClipIsColumns = false;
                if (destRow >= 0)
                    pasteTo(Sheet.Cell(destRow + 1, 1));
            });
        }

        /// <summary>
        /// コピーした行を行 destRow に貼り付ける(上書き)
        /// </summary>
        public void RowPaste(int destRow)
        {
            Run(() => pasteTo(Sheet.Cell(destRow + 1, 1)));
        }

        /// <summary>
        /// コピーした行を行 destRow に挿入する
        /// </summary>
        public void RowInsertCopied(int destRow)
        {
            Run(() =>
            {
                if (Clip == null)
                {
                    ErrorNo = ErrorNo.OperationError;
                    return;
                }
                Sheet.Row(destRow + 1).InsertRowsAbove(Clip.RowCount());
                pasteTo(Sheet.Cell(destRow + 1, 1));
            });
        }

        /// <summary>
        /// 行 startRow から rowCount 行を削除する（K_BH_CLIENT C020 の物件情報6行、K_FN_CLIENT R450_003 のテンプレート4行）
        /// </summary>
        public void RowDelete(int startRow, int rowCount)
        {
            Run(() => Sheet.Rows(startRow + 1, startRow + rowCount).Delete());
        }

        /// <summary>
        /// 行 row の値を消去する
        /// </summary>
        public void RowClear(int row)
        {
            Run(() => Sheet.Row(row + 1).Clear(XLClearOptions.Contents));
        }

        /// <summary>
        /// 列 column をコピーする
        /// </summary>
        public void ColumnCopy(int column)
        {
            Run(() =>
            {
                IXLRow last = Sheet.LastRowUsed(XLCellsUsedOptions.All);
                int lastRow = Sheet.MergedRanges.Select(m => m.RangeAddress.LastAddress.RowNumber)
                    .Concat(new[] { last == null ? 1 : last.RowNumber() }).Max();
                Clip = Sheet.Range(1, column + 1, lastRow, column + 1);
                ClipIsRows = false;
                ClipIsColumns = true;
            });
        }

        /// <summary>
        /// コピーした列を列 destColumn に挿入する
        /// </summary>
        public void ColumnInsertCopied(int destColumn)
        {
            Run(() =>
            {
                if (Clip == null)
                {
                    ErrorNo = ErrorNo.OperationError;
                    return;
                }
                Sheet.Column(destColumn + 1).InsertColumnsBefore(Clip.ColumnCount());
                pasteTo(Sheet.Cell(1, destColumn + 1));
            });
        }

        /// <summary>
        /// 行範囲(使用されている列まで)
        /// </summary>
        internal static IXLRange rowRange(IXLWorksheet ws, int firstRow, int lastRow)
        {
            IXLColumn last = ws.LastColumnUsed(XLCellsUsedOptions.All);
            int lastColumn = ws.MergedRanges.Select(m => m.RangeAddress.LastAddress.ColumnNumber)
                .Concat(new[] { last == null ? 1 : last.ColumnNumber() }).Max();
            return ws.Range(firstRow, 1, lastRow, lastColumn);
        }

        /// <summary>
        /// コピー元を target を左上として貼り付ける(値・書式・結合、行コピーなら行の高さ、列コピーなら列幅)
        /// </summary>
        internal void pasteTo(IXLCell target)
        {
            if (Clip == null)
            {
                ErrorNo = ErrorNo.OperationError;
                return;
            }
            IXLWorksheet ws = target.Worksheet;
            int rows = Clip.RowCount();
            int columns = Clip.ColumnCount();
            IXLRange dest = ws.Range(target.Address.RowNumber, target.Address.ColumnNumber,
                target.Address.RowNumber + rows - 1, target.Address.ColumnNumber + columns - 1);

            // 貼り付け先の結合を解除してから貼り付ける
            foreach (IXLRange merged in ws.MergedRanges.Where(m => m.Intersects(dest)).ToList())
                merged.Unmerge();

            Clip.CopyTo(target);

            IXLWorksheet src = Clip.Worksheet;
            if (ClipIsRows)
            {
                for (int i = 0; i < rows; i++)
                    ws.Row(target.Address.RowNumber + i).Height = src.Row(Clip.RangeAddress.FirstAddress.RowNumber + i).Height;
            }
            if (ClipIsColumns)
            {
                for (int i = 0; i < columns; i++)
                    ws.Column(target.Address.ColumnNumber + i).Width = src.Column(Clip.RangeAddress.FirstAddress.ColumnNumber + i).Width;
            }
        }
        #endregion

        #region 印刷
        /// <summary>
        /// 印刷範囲(左上の列, 行, 右下の列, 行)を設定する
        /// </summary>
        public void PrintArea(int x1, int y1, int x2, int y2)
        {
            Run(() =>
            {
                Sheet.PageSetup.PrintAreas.Clear();
                Sheet.PageSetup.PrintAreas.Add(y1 + 1, x1 + 1, y2 + 1, x2 + 1);
            });
        }

        /// <summary>
        /// 印刷設定(操作対象シート)
        /// </summary>
        public XlsxPrintSettings PrintProperty
        {
            get { return new XlsxPrintSettings(this); }
        }

        /// <summary>
        /// 印刷設定(操作対象シート)
        /// </summary>
        public XlsxPrintSettings PrintSettings
        {
            get { return new XlsxPrintSettings(this); }
        }
        #endregion

        /// <summary>
        /// 操作を実行し、例外はエラー番号にする
        /// </summary>
        internal void Run(Action action, ErrorNo error = ErrorNo.OperationError)
        {
            ErrorNo = ErrorNo.NoError;
            if (book == null)
            {
                ErrorNo = ErrorNo.BookNotOpen;
                return;
            }
            try
            {
                action();
            }
            catch (Exception)
            {
                ErrorNo = error;
            }
        }

        public void Dispose()
        {
            if (book != null)
            {
                book.Dispose();
                book = null;
            }
        }
    }

    /// <summary>
    /// 印刷設定
    /// </summary>
    public class XlsxPrintSettings
    {
        private readonly XlsxCreator creator;

        internal XlsxPrintSettings(XlsxCreator creator)
        {
            this.creator = creator;
        }

        /// <summary>
        /// 印刷範囲("A1:AE62")。null で解除。
        /// </summary>
        public string PrintArea
        {
            get
            {
                IXLRange area = creator.Book == null ? null : creator.Sheet.PageSetup.PrintAreas.FirstOrDefault();
                return area == null ? null : area.RangeAddress.ToString();
            }
            set
            {
                creator.Run(() =>
                {
                    creator.Sheet.PageSetup.PrintAreas.Clear();
                    if (!string.IsNullOrEmpty(value))
                        creator.Sheet.PageSetup.PrintAreas.Add(value);
                });
            }
        }

        /// <summary>
        /// 用紙サイズ(Excelの用紙番号)
        /// </summary>
        public int PaperSize
        {
            get { return creator.Book == null ? 0 : (int)creator.Sheet.PageSetup.PaperSize; }
        }

        /// <summary>
        /// 用紙の向き(0:既定 1:縦 2:横)
        /// </summary>
        public int PaperOrientation
        {
            get { return creator.Book == null ? 0 : (int)creator.Sheet.PageSetup.PageOrientation; }
        }
    }
}
