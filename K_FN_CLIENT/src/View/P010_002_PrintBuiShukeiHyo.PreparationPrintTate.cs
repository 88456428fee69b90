/*
 * Prepares the sheet for the next page of the vertical layout. The current row is rounded up to a
 * page boundary. Then either output moves to a new copy of the template sheet when the row or
 * page-break limits would be passed (never for CSV output), or one page of template rows is pasted
 * below with a page break. Finally the header is written, or the page number is reset when the
 * type-change flag is set.
 */
using System.Threading.Tasks;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    public partial class P010_002_PrintBuiShukeiHyo
    {
        private async Task<bool> preparationPrintTate(bool typeBetsuChangeFlg, bool keiFlg)
        {
            if (row % pageMaxRow > 0)
            {
                // Rounds up to the next page start, e.g. pageMaxRow 50 and row 73 gives 73 + (50 -
                // 23) = 100.
                row = row + (pageMaxRow - row % pageMaxRow);
            }
            // 現在行＋1ページ分がシート最大行数超え 又は、半ページ改ページ数超え
            if (OutputCsvFlg == false
                && (row + pageMaxRow > SHEET_MAX_ROW_COUNT || currentPageBreakCount + 1 > SHEET_MAX_PAGE_BREAK_HALF))
            {
                int newSheetNo = excelCreator.SheetCount;
                if (newSheetNo < 0)
                {
                    return false;
                }
                var sheetAddCharacter = string.Empty;
                // A property cannot be passed by ref, so a local copy goes in and is written back
                // afterwards.
                var chohyoOutInfTemp = ChohyoOutInf;
                if (PrintUtility.NextExcelOpen(
                        ref chohyoOutInfTemp, excelCreator, false) == false)
                {
                    return false;
                }
                ChohyoOutInf = chohyoOutInfTemp;
                // Re-read because NextExcelOpen may change the workbook's sheet count.
                newSheetNo = excelCreator.SheetCount;
                // 次のページを新しいシートにコピーする
                // シート名に数値をつける
                sheetAddCharacter = string.Format("_{0:00}", currentSheetCopyCount);
                currentChohyoNm = chohyoNm + sheetAddCharacter;

                // 列幅設定 +グリッドも一緒にコピーされる
                excelCreator.CopySheet(excelCreator.SheetNo2(excelTemplateSheetName), newSheetNo, currentChohyoNm);
                if (excelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                {
                    return false;
                }
                // エクセルの操作をするシートを指定する
                excelCreator.SheetNo = newSheetNo;
                if (excelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                {
                    return false;
                }
                currentSheetCopyCount += 1;
                currentPageBreakCount = 1;
                row = 0;
            }
            else
            {
                // 現在ページの行をテンプレートからコピー
                int row2 = row;
                for (int i = 0; i < pageMaxRow; i++)
                {
                    // Each row needs the template sheet selected to copy and the current sheet
                    // selected to paste.
                    var templateSheet = excelCreator.SheetNo2(excelTemplateSheetName);
                    excelCreator.SheetNo = templateSheet;
                    excelCreator.RowCopy(i, -1);
                    var currentSheetNo = excelCreator.SheetNo2(currentChohyoNm);
                    excelCreator.SheetNo = currentSheetNo;
                    excelCreator.RowPaste(row2);
                    row2++;
                }
                // The break goes right after the pasted page, at row + pageMaxRow.
                excelCreator.Pos(0, row2).Break = true;
                currentPageBreakCount += 1;
            }
            if (typeBetsuChangeFlg == false)
            {
                if (await outputHeaderInf(keiFlg) == false)
                {
                    return false;
                }
            }
            else
            {
                // 改ページの場合は、ページNoリセット
                pageNo = 1;
            }
            return true;

        }
    }
}
