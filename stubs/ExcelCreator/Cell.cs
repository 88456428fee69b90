// Stand-in for the cell object of the ExcelCreator library (JalvoRia.ExcelCreator.Xlsx.Cell, returned by
// XlsxCreator.Pos/Cell) with its Attr (format, alignment, borders, merge) and Drawing (images, text boxes).
// Written from the callers in K_FN_CLIENT and K_BH_CLIENT; the work is handed on to ClosedXML.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace JalvoRia.ExcelCreator.Xlsx
{
    /// <summary>
    /// セル(範囲)
    /// </summary>
    public class Cell
    {
        internal readonly XlsxCreator creator;
        internal readonly IXLRange range;

        internal Cell(XlsxCreator creator, IXLRange range)
        {
            this.creator = creator;
            this.range = range;
        }

        /// <summary>
        /// 範囲に対して操作を実行する(範囲が不正なら何もせずエラー番号を残す)
        /// </summary>
        internal void Run(Action<IXLRange> action)
        {
            if (range == null)
            {
                if (creator.ErrorNo == ErrorNo.NoError)
                    creator.ErrorNo = ErrorNo.PositionError;
                return;
            }
            creator.Run(() => action(range));
        }

        /// <summary>
        /// 値を書き込むセル(単一セル・結合範囲は左上、それ以外は範囲の全セル)
        /// </summary>
        private void setValue(XLCellValue value, string formula)
        {
            Run(r =>
            {
                var cells = r.IsMerged() || r.RangeAddress.FirstAddress.Equals(r.RangeAddress.LastAddress)
                    ? new[] { r.FirstCell() }
                    : r.Cells().ToArray();
                foreach (IXLCell cell in cells)
                {
                    if (formula != null)
                        cell.FormulaA1 = formula;
                    else
                        cell.Value = value;
                }
            });
        }

        /// <summary>
        /// 値("="で始まる文字列は数式、null は空)
        /// </summary>
        public object Value
        {
            get { return range == null ? null : range.FirstCell().Value.ToString(); }
            set
            {
                string text = value as string;
                if (text != null && text.StartsWith("="))
                    setValue(Blank.Value, text.Substring(1));
                else if (value == null)
                    setValue(Blank.Value, null);
                else if (value is string || value is char)
                    setValue(value.ToString(), null);
                else
                {
                    XLCellValue cellValue;
                    try
                    {
                        cellValue = XLCellValue.FromObject(value);
                    }
                    catch (Exception)
                    {
                        cellValue = value.ToString();
                    }
                    setValue(cellValue, null);
                }
            }
        }

        /// <summary>
        /// 文字列(そのまま文字列として書き込む)
        /// </summary>
        public string Str
        {
            get { return range == null ? null : range.FirstCell().GetFormattedString(); }
            set { setValue(value == null ? Blank.Value : (XLCellValue)value, null); }
        }

        /// <summary>
        /// 数値(実数)
        /// </summary>
        public double Double
        {
            get { return range == null ? 0 : range.FirstCell().GetDouble(); }
            set { setValue(value, null); }
        }

        /// <summary>
        /// 数値(整数)
        /// </summary>
        public long Long
        {
            get { return range == null ? 0 : (long)range.FirstCell().GetDouble(); }
            set { setValue(value, null); }
        }

        /// <summary>
        /// 列幅(文字数)
        /// </summary>
        public double ColWidth
        {
            get { return range == null ? 0 : range.Worksheet.Column(range.RangeAddress.FirstAddress.ColumnNumber).Width; }
            set
            {
                Run(r =>
                {
                    for (int c = r.RangeAddress.FirstAddress.ColumnNumber; c <= r.RangeAddress.LastAddress.ColumnNumber; c++)
                        r.Worksheet.Column(c).Width = value;
                });
            }
        }

        /// <summary>
        /// 改ページ。true でこのセルの上(行が 0 より後)と左(列が 0 より後)に改ページを入れる。
        /// </summary>
        public bool Break
        {
            get
            {
                return range != null && range.Worksheet.PageSetup.RowBreaks.Contains(range.RangeAddress.FirstAddress.RowNumber - 1);
            }
            set
            {
                Run(r =>
                {
                    IXLPageSetup setup = r.Worksheet.PageSetup;
                    int rowBefore = r.RangeAddress.FirstAddress.RowNumber - 1;
                    int columnBefore = r.RangeAddress.FirstAddress.ColumnNumber - 1;
                    if (value)
                    {
                        if (rowBefore > 0 && !setup.RowBreaks.Contains(rowBefore))
                            setup.AddHorizontalPageBreak(rowBefore);
                        if (columnBefore > 0 && !setup.ColumnBreaks.Contains(columnBefore))
                            setup.AddVerticalPageBreak(columnBefore);
                    }
                    else
                    {
                        setup.RowBreaks.Remove(rowBefore);
                        setup.ColumnBreaks.Remove(columnBefore);
                    }
                });
            }
        }

        /// <summary>
        /// 書式
        /// </summary>
        public CellAttr Attr
        {
            get { return new CellAttr(this); }
        }

        /// <summary>
        /// 図形
        /// </summary>
        public CellDrawing Drawing
        {
            get { return new CellDrawing(this); }
        }

        /// <summary>
        /// 範囲をコピーする
        /// </summary>
        public void Copy()
        {
            Run(r =>
            {
                creator.Clip = r;
                creator.ClipIsRows = false;
                creator.ClipIsColumns = false;
            });
        }

        /// <summary>
        /// コピーした範囲をこのセルを左上として貼り付ける
        /// </summary>
        public void Paste()
        {
            Run(r => creator.pasteTo(r.FirstCell()));
        }
    }

    /// <summary>
    /// セルの書式
    /// </summary>
    public class CellAttr
    {
        private readonly Cell cell;

        internal CellAttr(Cell cell)
        {
            this.cell = cell;
        }

        /// <summary>
        /// 表示形式
        /// </summary>
        public string Format
        {
            get { return cell.range == null ? null : cell.range.Style.NumberFormat.Format; }
            set { cell.Run(r => r.Style.NumberFormat.Format = value); }
        }

        /// <summary>
        /// 横位置
        /// </summary>
        public HorizontalAlignment HorizontalAlignment
        {
            get
            {
                switch (cell.range == null ? XLAlignmentHorizontalValues.General : cell.range.Style.Alignment.Horizontal)
                {
                    case XLAlignmentHorizontalValues.Left: return HorizontalAlignment.Left;
                    case XLAlignmentHorizontalValues.Center: return HorizontalAlignment.Center;
                    case XLAlignmentHorizontalValues.Right: return HorizontalAlignment.Right;
                    case XLAlignmentHorizontalValues.CenterContinuous: return HorizontalAlignment.CenterErea;
                    case XLAlignmentHorizontalValues.Distributed: return HorizontalAlignment.Distributed;
                    default: return HorizontalAlignment.General;
                }
            }
            set
            {
                XLAlignmentHorizontalValues horizontal;
                switch (value)
                {
                    case HorizontalAlignment.Left:
                    case HorizontalAlignment.LeftErea:
                        horizontal = XLAlignmentHorizontalValues.Left;
                        break;
                    case HorizontalAlignment.Center:
                        horizontal = XLAlignmentHorizontalValues.Center;
                        break;
                    case HorizontalAlignment.Right:
                        horizontal = XLAlignmentHorizontalValues.Right;
                        break;
                    case HorizontalAlignment.CenterErea:
                        horizontal = XLAlignmentHorizontalValues.CenterContinuous;
                        break;
                    case HorizontalAlignment.Distributed:
                        horizontal = XLAlignmentHorizontalValues.Distributed;
                        break;
                    default:
                        horizontal = XLAlignmentHorizontalValues.General;
                        break;
                }
                cell.Run(r => r.Style.Alignment.Horizontal = horizontal);
            }
        }

        /// <summary>
        /// セルの結合
        /// </summary>
        public bool MergeCells
        {
            get { return cell.range != null && cell.range.IsMerged(); }
            set
            {
                cell.Run(r =>
                {
                    if (value)
                        r.Merge();
                    else
                        r.Unmerge();
                });
            }
        }

        /// <summary>
        /// 縮小して全体を表示
        /// </summary>
        public bool ShrinkToFit
        {
            get { return cell.range != null && cell.range.Style.Alignment.ShrinkToFit; }
            set { cell.Run(r => r.Style.Alignment.ShrinkToFit = value); }
        }

        /// <summary>範囲の各セルの左罫線</summary>
        public void LineLeft(BorderStyle style, Color color)
        {
            cell.Run(r => { r.Style.Border.LeftBorder = toXL(style); r.Style.Border.LeftBorderColor = toXL(color); });
        }

        /// <summary>範囲の各セルの上罫線</summary>
        public void LineTop(BorderStyle style, Color color)
        {
            cell.Run(r => { r.Style.Border.TopBorder = toXL(style); r.Style.Border.TopBorderColor = toXL(color); });
        }

        /// <summary>範囲の各セルの右罫線</summary>
        public void LineRight(BorderStyle style, Color color)
        {
            cell.Run(r => { r.Style.Border.RightBorder = toXL(style); r.Style.Border.RightBorderColor = toXL(color); });
        }

        /// <summary>範囲の各セルの下罫線</summary>
        public void LineBottom(BorderStyle style, Color color)
        {
            cell.Run(r => { r.Style.Border.BottomBorder = toXL(style); r.Style.Border.BottomBorderColor = toXL(color); });
        }

        private static XLBorderStyleValues toXL(BorderStyle style)
        {
            switch (style)
            {
                case BorderStyle.Thin: return XLBorderStyleValues.Thin;
                case BorderStyle.Medium: return XLBorderStyleValues.Medium;
                case BorderStyle.Hair: return XLBorderStyleValues.Hair;
                case BorderStyle.Dashed: return XLBorderStyleValues.Dashed;
                case BorderStyle.DashSmall: return XLBorderStyleValues.Dotted;
                default: return XLBorderStyleValues.None;
            }
        }

        private static XLColor toXL(Color color)
        {
            return color.A == 0 ? XLColor.NoColor : XLColor.FromArgb(color.A, color.R, color.G, color.B);
        }
    }

    /// <summary>
    /// セルに置く図形(画像・テキストボックス)。大きさ・位置の単位は mm。
    /// </summary>
    public class CellDrawing
    {
        private readonly Cell cell;
        private const double PIXELS_PER_MM = 96 / 25.4;

        internal CellDrawing(Cell cell)
        {
            this.cell = cell;
        }

        /// <summary>テキストボックスのフォント名(以後のテキストボックスに使う)</summary>
        public string FontName
        {
            get { return cell.creator.DrawingFontName; }
            set { cell.creator.DrawingFontName = value; }
        }

        /// <summary>テキストボックスのフォントサイズ(pt)</summary>
        public double FontPoint
        {
            get { return cell.creator.DrawingFontPoint; }
            set { cell.creator.DrawingFontPoint = value; }
        }

        /// <summary>テキストボックスの枠線</summary>
        public LineStyle LineStyle
        {
            get { return cell.creator.DrawingLineStyle; }
            set { cell.creator.DrawingLineStyle = value; }
        }

        /// <summary>
        /// 画像をセルの左上から (left, top) ずらした位置に width × height で置く
        /// </summary>
        public void AddImage(Image image, double top, double left, double bottom, double right, double height, double width)
        {
            cell.Run(r =>
            {
                MemoryStream stream = new MemoryStream();
                image.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                r.Worksheet.AddPicture(stream, ClosedXML.Excel.Drawings.XLPictureFormat.Png)
                    .MoveTo(r.FirstCell(), (int)Math.Round(left * PIXELS_PER_MM), (int)Math.Round(top * PIXELS_PER_MM))
                    .WithSize((int)Math.Round(width * PIXELS_PER_MM), (int)Math.Round(height * PIXELS_PER_MM));
            });
        }

        /// <summary>
        /// テキストボックスをセルの左上に width × height で置く(ブック保存時に書き込む)
        /// </summary>
        public void AddTextBox(xlsxShapeType shapeType, string text, double width, double height)
        {
            cell.Run(r => cell.creator.TextBoxes.Add(new TextBoxInfo
            {
                SheetName = r.Worksheet.Name,
                Column = r.RangeAddress.FirstAddress.ColumnNumber - 1,
                Row = r.RangeAddress.FirstAddress.RowNumber - 1,
                Text = text,
                WidthMm = width,
                HeightMm = height,
                FontName = FontName,
                FontPoint = FontPoint,
                HasLine = LineStyle != LineStyle.None,
            }));
        }
    }
}
