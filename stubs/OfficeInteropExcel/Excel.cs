// Stand-in for the Excel automation interop (Microsoft.Office.Interop.Excel), written from 028's callers
// (Utility/ExcelUtility.cs, Utility/PrintUtility.cs). Excel is an outside program that does not exist
// on this machine: starting it fails the way a missing Excel does (COMException), and the callers'
// own error handling takes over. Only the members the callers use are declared.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWindowState { xlMaximized = -4137, xlMinimized = -4140, xlNormal = -4143 }
    public enum XlFixedFormatType { xlTypePDF = 0, xlTypeXPS = 1 }
    public enum XlFixedFormatQuality { xlQualityStandard = 0, xlQualityMinimum = 1 }

    /// <summary>Excel application. Creating it fails: Excel is not installed here.</summary>
    public class Application
    {
        public Application()
        {
            throw new COMException("Excel (Excel.Application) is not available on this machine.", unchecked((int)0x80040154));
        }

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public XlWindowState WindowState { get; set; }
        public Workbooks Workbooks { get; } = null;
        public void Quit() { }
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
}
