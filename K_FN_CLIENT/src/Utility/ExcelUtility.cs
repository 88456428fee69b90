/*
 * Appends the first sheet of each input workbook to an existing output workbook through Excel
 * automation. A hidden Excel instance with alerts turned off opens the output file and copies each
 * input's sheet in turn. It then selects the first sheet, saves the output and closes it, and
 * Excel is quit in the outer finally. Any exception is swallowed and reported as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using _Excel = Microsoft.Office.Interop.Excel;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// Excel操作ユーティリティ
    /// </summary>
    public static class ExcelUtility
    {
        /// <summary>
        /// Excelファイルを結合
        /// </summary>
        /// <param name="inputFiles">結合するexcelファイル</param>
        /// <param name="outputFile">結合したファイル</param>
        public static bool combineExcel(List<FileInfo> inputFiles, FileInfo outputFile)
        {
            _Excel.Application xlApp = null;
            _Excel.Workbook combineBook = null;
            _Excel.Workbook copyBook = null;
            _Excel.Worksheet combineSheet = null;
            _Excel.Worksheet copySheet = null;
            _Excel.Worksheet combineActiveSheet = null;


            try
            {
                //Excelを開く
                xlApp = new _Excel.Application();
                xlApp.Visible = false;
                xlApp.DisplayAlerts = false;

                try
                {

                // outputFile must already exist and contain at least one sheet, because sheets are
                // inserted after Sheets[sheetNum] starting at 1.
                copyBook = xlApp.Workbooks.Open(outputFile.FullName);   //集約先
                                                                        //連番
                int sheetNum = 0;
                foreach (var input in inputFiles)
                {
                    // sheetNum follows where the previous copy landed. The first input goes after
                    // sheet 1 into position 2, and the second goes after sheet 2 into position 3,
                    // so the copies keep input order.
                    sheetNum++;
                    try
                    {
                            //シートの追加
                            combineBook = xlApp.Workbooks.Open(input.FullName, 2, true);    //読み込み専用で実施
                            //コピーするシート
                            combineSheet = combineBook.Sheets[1];   //テンプレートで一つしかシートはない
                            try
                            {
                                //集約先の一番最後にシートを追加
                                copySheet = copyBook.Sheets[sheetNum];
                                //Excel結合
                                combineSheet.Copy(Type.Missing, copySheet);

                            }
                            finally
                            {
                                // Releasing the sheet wrappers on every iteration drops the
                                // runtime's COM references, so they do not keep Excel objects
                                // alive after Quit.
                                if (combineSheet != null && System.Runtime.InteropServices.Marshal.IsComObject(combineSheet)) { System.Runtime.InteropServices.Marshal.ReleaseComObject(combineSheet); }
                                if (copySheet != null && System.Runtime.InteropServices.Marshal.IsComObject(copySheet)) { System.Runtime.InteropServices.Marshal.ReleaseComObject(copySheet); }
                            }
                    }
                    finally
                    {
                        combineBook?.Close();
                    }
                }
                try
                {
                    //１シート名を表示する
                    combineActiveSheet = copyBook.Sheets[1];
                    combineActiveSheet.Select();
                }
                finally
                {
                    if (combineActiveSheet != null && System.Runtime.InteropServices.Marshal.IsComObject(combineActiveSheet)) { System.Runtime.InteropServices.Marshal.ReleaseComObject(combineActiveSheet); }
                }
                }
                finally
                {
                    // Save runs in finally, so the output is saved even when a copy fails part
                    // way, keeping the sheets added before the error.
                    if (copyBook != null)
                    {
                        //統合後のデータ保存
                        copyBook.Save();
                        copyBook.Close();
                    }
                }

            }
            catch (Exception e)
            {
                // The exception is discarded, and callers only see false.
                return false;
            }
            finally
            {
                if (xlApp != null)
                {
                    //在留しているExcelを閉じる
                    xlApp.Quit();
                }
            }
            return true;
        }
    }
}
