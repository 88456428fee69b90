/*
 * Builds a paged Excel report from a template sheet, with helpers for trimming text and reporting
 * output failures. copyTemplate keeps state across calls in copyTemplateSheetCount and
 * copyTemplateBlockCount. Each call either copies the whole template into a new sheet or appends
 * one more page-sized block of template rows to the current work sheet. outputResultErrorMes shows
 * a warning chosen by the result value.
 */
using System;
using System.Windows;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    public partial class P010_003_PrintShiageKeisansho
    {
        #region 編集
        /// <summary>
        /// TRIM指定
        /// </summary>
        private string stringTrim(string moji, TRIM_PRM prm)
        {
            // A null input yields an empty string instead of throwing.
            if (moji == null) { return string.Empty; }

            switch (prm)
            {
                case TRIM_PRM.START:
                    return moji.TrimStart();
                case TRIM_PRM.END:
                    return moji.TrimEnd();
                case TRIM_PRM.NONE:
                    return moji.Trim();
            }

            // Any value outside the three cases falls back to trimming both ends, the same as
            // NONE.
            return moji.Trim();
        }
        #endregion

        #region テンプレートをコピー
        /// <summary>
        /// テンプレートをコピー
        /// </summary>
        private bool copyTemplate(string templateName)
        {
            // A new sheet is started on the first call, or when one more block would pass the row
            // or page-break limit. For example, with 50-row pages and a block count of 3, the next
            // block would need 200 rows.
            if (this.copyTemplateSheetCount == 0 ||
                (this.copyTemplateBlockCount + 1) * A_PAGE_ROW_COUNT > SHEET_MAX_ROW_COUNT ||
                (this.copyTemplateBlockCount + 1) > SHEET_MAX_PAGE_BREAK)
            {


                // The copy goes after the existing sheets, so its index equals the current sheet
                // count.
                int newSheetNo = this.excelCreater.SheetCount;

                if (newSheetNo < 0) { return false; }

                string copySheetNoStringWord = string.Empty;

                if (this.copyTemplateSheetCount > 0)
                {
                    DobjChohyoOutputInf chohyoOutInf = this.ChohyoOutInf;

                    // The output info is passed by ref and written back, and the sheet count is
                    // read again after this call.
                    if (!PrintUtility.NextExcelOpen(ref chohyoOutInf, excelCreater, false)) { return false; }

                    this.ChohyoOutInf = chohyoOutInf;

                    newSheetNo = this.excelCreater.SheetCount;

                    // Later sheets get a two-digit suffix (a count of 2 gives "_02"), while the
                    // first sheet keeps the plain template sheet name.
                    copySheetNoStringWord = "_" + string.Format("{0:00}", this.copyTemplateSheetCount);
                }

                PrintUtility.ResetTemplatePageBreaks(this.excelCreater, this.excelCreater.SheetNo2(templateName), A_PAGE_ROW_COUNT);
                this.excelCreater.CopySheet(this.excelCreater.SheetNo2(templateName), newSheetNo, this.templateSheetName + copySheetNoStringWord);

                if (this.copyTemplateSheetCount != 0)
                {
                    // A forced collection runs only when a later sheet is created.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }

                if (this.excelCreater.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NONE) { return false; }

                this.excelCreater.SheetNo = newSheetNo;

                if (this.excelCreater.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NONE) { return false; }

                this.workSheetNo = newSheetNo;

                this.copyTemplateSheetCount++;

                // The copied sheet already holds block 0, so counting restarts at 1.
                this.copyTemplateBlockCount = 1;
            }
            else
            {
                for (int noIndex = 0; noIndex < A_PAGE_ROW_COUNT; noIndex++)
                {
                    // Each row is copied from the template sheet and pasted into the work sheet,
                    // so the active sheet is switched back and forth for every row.
                    this.excelCreater.SheetNo = this.templateSheetNo;

                    if (this.excelCreater.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NONE) { return false; }

                    this.excelCreater.RowCopy(noIndex, -1);

                    if (this.excelCreater.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NONE) { return false; }

                    this.excelCreater.SheetNo = this.workSheetNo;

                    if (this.excelCreater.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NONE) { return false; }

                    // Block n starts at row n times A_PAGE_ROW_COUNT, so block 2 of 50-row pages
                    // starts at row 100.
                    this.excelCreater.RowPaste(this.copyTemplateBlockCount * A_PAGE_ROW_COUNT + noIndex);

                    // A break at the block's first row makes each block print as its own page.
                    this.excelCreater.Pos(0, this.copyTemplateBlockCount * A_PAGE_ROW_COUNT).Break = true;

                    if (this.excelCreater.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NONE) { return false; }
                }

                this.copyTemplateBlockCount++;
            }

            return true;
        }
        #endregion

        #region 実行結果表示
        /// <summary>
        /// Results other than the three failures show nothing. Dispatcher.Invoke runs the message
        /// box on the UI thread, so callers on other threads can use this method.
        /// </summary>
        private void outputResultErrorMes(OUTPUT_REPORT_RESULT res)
        {
            if (res == OUTPUT_REPORT_RESULT.FAIL_OPEN)
            {
                Application.Current.Dispatcher.Invoke((Action)(() => 
                    MessageBox.Show(printProgress, Message.EZ999_006, printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Warning)));
            }
            else if (res == OUTPUT_REPORT_RESULT.FAIL_PROC)
            {
                Application.Current.Dispatcher.Invoke((Action)(() =>
                    MessageBox.Show(printProgress, Message.EZ999_005, printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Warning)));
            }
            else if (res == OUTPUT_REPORT_RESULT.FAIL_SAVE)
            {
                Application.Current.Dispatcher.Invoke((Action)(() => 
                    MessageBox.Show(printProgress, Message.EZ999_007, printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Warning)));
            }
        }
        #endregion
    }
}
