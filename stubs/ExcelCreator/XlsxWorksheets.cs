// Stand-in for the worksheet collection of the ExcelCreator library (XlsxCreator.Worksheets: Count,
// [index].Name/SetValue/Copy/PageHMargin), written from its caller in K_FN_CLIENT (P010_002). Hands on to ClosedXML.
using System;
using ClosedXML.Excel;

namespace JalvoRia.ExcelCreator.Xlsx
{
    /// <summary>
    /// シートの一覧
    /// </summary>
    public class XlsxWorksheets
    {
        private readonly XlsxCreator creator;

        internal XlsxWorksheets(XlsxCreator creator)
        {
            this.creator = creator;
        }

        /// <summary>シート数</summary>
        public int Count
        {
            get { return creator.SheetCount; }
        }

        /// <summary>シート(0始まり)</summary>
        public XlsxWorksheet this[int index]
        {
            get { return new XlsxWorksheet(creator, creator.Book.Worksheet(index + 1)); }
        }
    }

    /// <summary>
    /// シート
    /// </summary>
    public class XlsxWorksheet
    {
        private readonly XlsxCreator creator;
        private readonly IXLWorksheet sheet;
        private const double CM_PER_INCH = 2.54;

        internal XlsxWorksheet(XlsxCreator creator, IXLWorksheet sheet)
        {
            this.creator = creator;
            this.sheet = sheet;
        }

        /// <summary>シート名</summary>
        public string Name
        {
            get { return sheet.Name; }
            set { creator.Run(() => sheet.Name = value, ErrorNo.SheetNameError); }
        }

        /// <summary>
        /// セル(アドレス。先頭の"="は省く)に値を書き込む
        /// </summary>
        public void SetValue(string address, object value)
        {
            creator.Run(() =>
            {
                IXLCell cell = sheet.Cell(address.TrimStart('='));
                cell.Value = value == null ? Blank.Value : value is string ? (XLCellValue)(string)value : XLCellValue.FromObject(value);
            }, ErrorNo.PositionError);
        }

        /// <summary>
        /// シートを name で末尾にコピーする
        /// </summary>
        public void Copy(string name)
        {
            creator.Run(() => sheet.CopyTo(name), ErrorNo.SheetNameError);
        }

        /// <summary>
        /// 左右の余白(cm)
        /// </summary>
        public float PageHMargin
        {
            get { return (float)(sheet.PageSetup.Margins.Left * CM_PER_INCH); }
            set
            {
                creator.Run(() =>
                {
                    sheet.PageSetup.Margins.Left = value / CM_PER_INCH;
                    sheet.PageSetup.Margins.Right = value / CM_PER_INCH;
                });
            }
        }
    }
}
