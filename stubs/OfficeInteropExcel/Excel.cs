// Stand-in for the Excel automation interop (Microsoft.Office.Interop.Excel), written from K_FN_CLIENT's callers
// (Utility/ExcelUtility.cs, Utility/PrintUtility.cs). Only the members the callers use are declared.
// The members ExcelUtility.combineExcel calls (Application, Workbooks.Open, Sheets[n], Worksheet.Copy
// after a sheet, Select, Save, Close, Quit) work on .xlsx files through ClosedXML. Print preview,
// printing and PDF export start Excel itself by its class id, which does not exist on this machine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWindowState { xlMaximized = -4137, xlMinimized = -4140, xlNormal = -4143 }
    public enum XlFixedFormatType { xlTypePDF = 0, xlTypeXPS = 1 }
    public enum XlFixedFormatQuality { xlQualityStandard = 0, xlQualityMinimum = 1 }

    /// <summary>Excel application: opens books through ClosedXML.</summary>
    public class Application
    {
        private readonly OpenBooks books = new OpenBooks();

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public XlWindowState WindowState { get; set; }
        public Workbooks Workbooks => books;
        /// <summary>Closes every book still open, unsaved.</summary>
        public void Quit() { books.Close(); }
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null);
        void Close();
    }

    public interface Workbook
    {
        Sheets Sheets { get; }
        void Save();
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename = null, object Quality = null,
            object IncludeDocProperties = null, object IgnorePrintAreas = null, object From = null,
            object To = null, object OpenAfterPublish = null, object FixedFormatExtClassPtr = null);
    }

    public interface Sheets
    {
        dynamic this[object Index] { get; }
        void PrintPreview(object EnableChanges = null);
        void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null);
    }

    public interface Worksheet
    {
        void Copy(object Before = null, object After = null);
        void Select(object Replace = null);
    }

    /// <summary>The application's open books.</summary>
    internal class OpenBooks : Workbooks
    {
        private readonly List<Book> open = new List<Book>();

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            var book = new Book(this, new XLWorkbook(Filename));
            open.Add(book);
            return book;
        }

        public void Close()
        {
            foreach (var book in open.ToList()) { book.Close(null, null, null); }
        }

        internal void Closed(Book book) { open.Remove(book); }
    }

    /// <summary>An open book; its sheets are counted from 1 as in Excel.</summary>
    internal class Book : Workbook, Sheets
    {
        private readonly OpenBooks books;
        private readonly XLWorkbook xl;

        internal Book(OpenBooks books, XLWorkbook xl) { this.books = books; this.xl = xl; }

        public Sheets Sheets => this;
        public dynamic this[object Index] => new Sheet(xl.Worksheet(Convert.ToInt32(Index)));
        public void Save() { xl.Save(); }

        /// <summary>Closes the book without saving it.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            xl.Dispose();
            books.Closed(this);
        }

        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties,
            object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr)
        { throw NoExcel(); }
        public void PrintPreview(object EnableChanges) { throw NoExcel(); }
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter,
            object PrintToFile, object Collate, object PrToFileName)
        { throw NoExcel(); }

        private static COMException NoExcel()
        {
            return new COMException("Excel (Excel.Application) is not available on this machine.", unchecked((int)0x80040154));
        }
    }

    internal class Sheet : Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Sheet(IXLWorksheet sheet) { this.sheet = sheet; }

        /// <summary>Copies this sheet right after the sheet given as After (in its book); a name already
        /// there gets " (2)", " (3)"... as Excel gives it.</summary>
        public void Copy(object Before, object After)
        {
            var after = ((Sheet)After).sheet;
            string name = sheet.Name;
            for (int n = 2; after.Workbook.Worksheets.Contains(name); n++) { name = sheet.Name + " (" + n + ")"; }
            sheet.CopyTo(after.Workbook, name, after.Position + 1);
        }

        /// <summary>Makes this sheet the only selected one and the active one.</summary>
        public void Select(object Replace)
        {
            foreach (var other in sheet.Workbook.Worksheets) { other.TabSelected = false; }
            sheet.SetTabSelected().SetTabActive();
        }
    }
}
