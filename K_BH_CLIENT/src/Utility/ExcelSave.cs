using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace K_BH_CLIENT.Utility
{
    /// <summary>
    /// 出力したExcelファイルの表示（K_FN_CLIENT の PrintUtility.PreviewExcel と同じ処理）
    /// </summary>
    public static class ExcelSave
    {
        /// <summary>
        /// Excelファイルを印刷プレビュー表示
        /// </summary>
        /// <param name="excelFilePath">Excelファイルのフルパス</param>
        public static void PreviewExcel(string excelFilePath)
        {
            // Excelを起動し、ブックを開く間は最小化、プレビュー表示時に最大化する
            Excel.Application app =
                (Excel.Application)Activator.CreateInstance(
                    Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            app.Visible = true;
            app.WindowState = Excel.XlWindowState.xlMinimized;

            Excel.Workbooks books = app.Workbooks;
            Excel.Workbook book = books.Open(excelFilePath,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing);
            Excel.Sheets sheets = book.Sheets;
            app.WindowState = Excel.XlWindowState.xlMaximized;
            app.Visible = true;
            // プレビューを閉じたらブックを閉じ、COMオブジェクトを解放してExcelを終了する
            sheets.PrintPreview(Type.Missing);

            Marshal.ReleaseComObject(sheets);
            book.Close(Type.Missing, Type.Missing, Type.Missing);
            Marshal.ReleaseComObject(book);
            books.Close();
            Marshal.ReleaseComObject(books);
            app.Quit();
            Marshal.ReleaseComObject(app);
        }
    }
}
