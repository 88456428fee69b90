/*
 * Writes the body rows of a tally report into an Excel workbook through ExcelCreator. outChukei
 * and outGokei fill subtotal and grand-total rows at the shared page-relative row, and outChukei
 * calls newPage when a type-total row would reach PAGE_BUTTOM_ROW_POS. newPage picks a template by
 * sidePageNo and asks copyTemplate either to copy it to a new sheet or to paste its rows as
 * another block under the current one. Every cell writer maps its row through getOutRow, which
 * adds the offset of the current block, so the fields row, sidePageNo, copyTemplateBlockCount and
 * workSheetNo must stay in step across these calls. Two small handlers pause, resume or cancel
 * background work through resetEvent and tokenSource.
 */
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using ZENRARIA.Utility;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Utility;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    public partial class P010_007_PrintTateguShukei
    {
        /// <summary>
        /// Tracks whether the next block needs a heading. newPage turns sameKigo into newPage, so a
        /// block that starts right after a page break still gets its heading.
        /// </summary>
        public enum needOutHontaiParam
        {
            /// <summary>1ブロック出力し終わった。たとえ、次と同じ建具記号でも見出しは必要ない</summary>
            sameKigo,
            /// <summary>初めてこの種別区分を書いた。（新規ページ　OR　別記号で、別個別ページ）</summary>
            newPage,
            /// <summary>2ブロック以上出力した（2ブロック目以降です） 今度は見出しが必要</summary>
            Continue

        }

        #region 本体作成

        /// <summary>
        /// 建具集計 明記データセット取得 - 集計行出力(short txt)
        /// </summary>
        private Boolean outChukei()
        {
            //4行目の開閉刻み値
            string brimenixKeiText = currentBrimenixType;

            // The label for the subtotal row depends on the mode. In normal mode it is the current
            // type code followed by the two resource labels. In type mode only the KEI label is
            // used, because the type code goes on the extra type-total row written below.
            if (typeBetsuFlg == false)  //通常指定
            {
                brimenixKeiText += Resource.Print.PRT_LBL_BRIMENIX + "  " + Resource.Print.PRT_LBL_KEI;
            }
            else  //型指定
            {
                brimenixKeiText = Resource.Print.PRT_LBL_KEI;
            }


            // outColumn is the first quantity column. It is 9 on side page 1, where columns 3 to 6
            // hold the label, area or length, and count. It is 3 on the other side pages, where
            // only the label in column 2 comes before it.
            Int32 outColumn; //4行目出力

            if (sidePageNo == 1)
            {
                //4行目出力　開閉一行目とマージした
                setCellStr(3, row, brimenixKeiText);

                //GenpinMekko GMK_SHUCHO
                if (currentZairyoKbn != ZAIRYOKUBUN.MORUTARU && currentZairyoKbn != ZAIRYOKUBUN.KOKING)
                {
                    // MORUTARU and KOKING materials show the length total in column 5. Every other
                    // material shows the area total there. A zero or null total leaves the cell
                    // blank.
                    setCellMensekiShucho(5, row, chukeiMenseki == 0 || chukeiMenseki == null ? null : chukeiMenseki);
                }
                else
                {
                    setCellMensekiShucho(5, row, chukeiShucho == 0 || chukeiShucho == null ? null : chukeiShucho);
                }

                // setCellNum writes a numeric Value rather than formatted text, so the count stays
                // a number in the sheet.
                setCellNum(6, row, chukeiKasho == 0 || chukeiKasho == null ? null : chukeiKasho);

                outColumn = 9;
            }
            else
            {
                setCellStr(2, row, brimenixKeiText);
                outColumn = 3;
            }

            //5行目出力
            setCellSuryo(outColumn + getOutZairyoShiftCol(0, true), row, chukeiSuryo1 == 0 ? null : chukeiSuryo1);
            // Quantity columns 1 to 4 are written on every side page, and columns 5 to 7 only when
            // sidePageNo > 1. getOutZairyoShiftCol gives each material index its offset from
            // outColumn. A zero quantity is written as blank.
            setCellSuryo(outColumn + getOutZairyoShiftCol(1, true), row, chukeiSuryo2 == 0 ? null : chukeiSuryo2);
            setCellSuryo(outColumn + getOutZairyoShiftCol(2, true), row, chukeiSuryo3 == 0 ? null : chukeiSuryo3);
            setCellSuryo(outColumn + getOutZairyoShiftCol(3, true), row, chukeiSuryo4 == 0 ? null : chukeiSuryo4);

            if (sidePageNo > 1)
            {
                setCellSuryo(outColumn + getOutZairyoShiftCol(4, true), row, chukeiSuryo5 == 0 ? null : chukeiSuryo5);
                setCellSuryo(outColumn + getOutZairyoShiftCol(5, true), row, chukeiSuryo6 == 0 ? null : chukeiSuryo6);
                setCellSuryo(outColumn + getOutZairyoShiftCol(6, true), row, chukeiSuryo7 == 0 ? null : chukeiSuryo7);
            }


            //型指定の場合+型計出力
            if (typeBetsuFlg == true)
            {
                // The type-total row needs one more line. If row + 1 would reach
                // PAGE_BUTTOM_ROW_POS, newPage starts a fresh block instead of advancing. If
                // newPage fails, the whole output stops with false.
                if (row + 1 >= PAGE_BUTTOM_ROW_POS)
                {
                    //改ページ処理
                    if (!newPage())
                    {
                        return false;
                    }
                }
                else
                {
                    row++;
                }
                //4行目出力
                if (sidePageNo == 1)
                {
                    //開閉記号出力　開閉 × ？でセット
                    setCellStr(3, row, currentBrimenixType);


                    // Column 4 shows the GOKEI label, the type count and the KO label. Each figure
                    // on this row is the subtotal times currentTypeKosu. For example, an area of
                    // 12.5 with a type count of 3 is written as 37.50.
                    setCellStr(4, row, Resource.Print.PRT_LBL_GOKEI + currentTypeKosu + Resource.Print.PRT_LBL_KO); //型計 × 〇　各列は型数で掛ける


                    if (currentZairyoKbn != ZAIRYOKUBUN.MORUTARU && currentZairyoKbn != ZAIRYOKUBUN.KOKING)
                    {
                        // The same material rule as the subtotal row picks area or length. The
                        // multiplication happens only when the value is non-zero and non-null, so
                        // a blank subtotal stays blank here.
                        setCellMensekiShucho(5, row, chukeiMenseki == 0 || chukeiMenseki == null ? null :
                                                                    chukeiMenseki * currentTypeKosu);
                    }
                    else
                    {
                        setCellMensekiShucho(5, row, chukeiShucho == 0 || chukeiShucho == null ? null :
                                                                    chukeiShucho * currentTypeKosu);
                    }

                    //箇所計
                    setCellNum(6, row, chukeiKasho == 0 || chukeiKasho == null ? null : chukeiKasho * currentTypeKosu);

                    outColumn = 9;
                }
                else
                {
                    //開閉記号出力　開閉 × ？でセット
                    setCellStr(2, row, currentBrimenixType);

                    setCellStr(2, row, currentBrimenixType + Resource.Print.PRT_LBL_GOKEI + currentTypeKosu + Resource.Print.PRT_LBL_KO); //型計 × 〇　各列は型数で掛ける

                    outColumn = 3;
                }

                //4行目出力
                setCellSuryo(outColumn + getOutZairyoShiftCol(0, true), row, chukeiSuryo1 == 0 || chukeiSuryo1 == null ? null : chukeiSuryo1 * currentTypeKosu);
                // Each quantity is multiplied by currentTypeKosu. Columns 5 to 7 again appear only
                // when sidePageNo > 1, so the columns match the subtotal row above.
                setCellSuryo(outColumn + getOutZairyoShiftCol(1, true), row, chukeiSuryo2 == 0 || chukeiSuryo2 == null ? null : chukeiSuryo2 * currentTypeKosu);
                setCellSuryo(outColumn + getOutZairyoShiftCol(2, true), row, chukeiSuryo3 == 0 || chukeiSuryo3 == null ? null : chukeiSuryo3 * currentTypeKosu);
                setCellSuryo(outColumn + getOutZairyoShiftCol(3, true), row, chukeiSuryo4 == 0 || chukeiSuryo4 == null ? null : chukeiSuryo4 * currentTypeKosu);
                if (sidePageNo > 1)
                {
                    setCellSuryo(outColumn + getOutZairyoShiftCol(4, true), row, chukeiSuryo5 == 0 || chukeiSuryo5 == null ? null : chukeiSuryo5 * currentTypeKosu);
                    setCellSuryo(outColumn + getOutZairyoShiftCol(5, true), row, chukeiSuryo6 == 0 || chukeiSuryo6 == null ? null : chukeiSuryo6 * currentTypeKosu);
                    setCellSuryo(outColumn + getOutZairyoShiftCol(6, true), row, chukeiSuryo7 == 0 || chukeiSuryo7 == null ? null : chukeiSuryo7 * currentTypeKosu);
                }
            }

            // The subtotal has been written, so it is passed to keiPropInitialize with
            // KEI_TYPE.CHUKEI before the next group accumulates.
            keiPropInitialize(KEI_TYPE.CHUKEI);

            // The row advances only when the next line still fits on the page. The thin bottom
            // border across columns 0 to 11 then goes on that advanced row. Near the bottom
            // neither happens, and the method still returns true.
            if (row + 1 < PAGE_BUTTOM_ROW_POS)
            {
                row++;
                setBorder(0, row, 11, row, BORDER_POS.BOTTOM, BorderStyle.Thin);
            }
            return true;
        }

        /// <summary>
        /// 建具集計 明記データセット取得 - 合計行出力(short txt)
        /// </summary>
        private void outGokei()
        {
            // The grand-total row uses the same column layout as outChukei: label in column 3 with
            // quantities from column 9 on side page 1, or label in column 2 with quantities from
            // column 3 elsewhere. It does not advance row or draw a border.
            Int32 outColumn; //6行目出力
            if (sidePageNo == 1)
            {
                setCellStr(3, row, Resource.Print.PRT_LBL_GO_KEI);

                //GenpinMekko GMK_SHUCHO
                if (currentZairyoKbn != ZAIRYOKUBUN.MORUTARU && currentZairyoKbn != ZAIRYOKUBUN.KOKING)
                {
                    // MORUTARU and KOKING again switch column 5 from area to length. Zero or null
                    // totals are left blank.
                    setCellMensekiShucho(5, row, goukeiMenseki == 0 || goukeiMenseki == null ? null : goukeiMenseki);
                }
                else
                {
                    setCellMensekiShucho(5, row, goukeiShucho == 0 || goukeiShucho == null ? null : goukeiShucho);
                }

                setCellNum(6, row, goukeiKasho == 0 || goukeiKasho == null ? null : goukeiKasho);

                outColumn = 9;
            }
            else
            {
                setCellStr(2, row, Resource.Print.PRT_LBL_GO_KEI);
                outColumn = 3;
            }

            //6行目出力
            setCellSuryo(outColumn + getOutZairyoShiftCol(0, true), row, goukeiSuryo1 == 0 || goukeiSuryo1 == null ? null : goukeiSuryo1);
            // Quantities 1 to 4 always, and 5 to 7 only beyond side page 1. This matches the
            // columns that the subtotal rows used on the same page.
            setCellSuryo(outColumn + getOutZairyoShiftCol(1, true), row, goukeiSuryo2 == 0 || goukeiSuryo2 == null ? null : goukeiSuryo2);
            setCellSuryo(outColumn + getOutZairyoShiftCol(2, true), row, goukeiSuryo3 == 0 || goukeiSuryo3 == null ? null : goukeiSuryo3);
            setCellSuryo(outColumn + getOutZairyoShiftCol(3, true), row, goukeiSuryo4 == 0 || goukeiSuryo4 == null ? null : goukeiSuryo4);
            if (sidePageNo > 1)
            {
                setCellSuryo(outColumn + getOutZairyoShiftCol(4, true), row, goukeiSuryo5 == 0 || goukeiSuryo5 == null ? null : goukeiSuryo5);
                setCellSuryo(outColumn + getOutZairyoShiftCol(5, true), row, goukeiSuryo6 == 0 || goukeiSuryo6 == null ? null : goukeiSuryo6);
                setCellSuryo(outColumn + getOutZairyoShiftCol(6, true), row, goukeiSuryo7 == 0 || goukeiSuryo7 == null ? null : goukeiSuryo7);
            }

            // Passes KEI_TYPE.GOUKEI to keiPropInitialize once the grand total is on the sheet.
            keiPropInitialize(KEI_TYPE.GOUKEI);
        }

        /// <summary>
        /// 建具 - 集計データ取得（show only）
        /// </summary>
        private async Task<Boolean> getTateguShukeiData()
        {
            //現在の開閉記号及び型数を格納（空白状態とする）
            currentBrimenixType = "";
            // The current type code, type count and material kind are cleared before loading. The
            // first record read therefore never matches a stale value left from a previous run.
            currentTypeKosu = 0;

            //現在の材質データを格納（空白状態とする）
            this.currentZairyoKbn = default(ZAIRYOKUBUN);

            //建具集計表一覧取得
            if (!await GetTateguListDataAsync())
            {
                // The result of GetTateguListDataAsync is passed straight back. False from the
                // load makes this method return false without further work.
                return false;
            }

            return true;
        }

        #endregion

        #region ThreadManage
        void progressSuspendResume()
        {
            // Does nothing until resetEvent exists, so a press before the work starts changes
            // neither the event nor suspendThread.
            if (resetEvent != null)
            {
                // While suspended, Set releases the event. While running, Reset closes it.
                if (suspendThread.Equals(true))
                {
                    resetEvent.Set();
                }
                else
                {
                    resetEvent.Reset();
                }
                // The flag is flipped after the event call, so each call alternates between pause
                // and resume.
                suspendThread = !suspendThread;
            }
        }

        void progressCancelProcess()
        {
            // Cancellation is only requested. Stopping depends on the running work observing the
            // token from tokenSource.
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
        }
        #endregion


        #region Excel

        /// <summary>ページ改行処理</summary>
        private Boolean newPage()
        {
            // Side page 1 uses one template layout and all later side pages share the other,
            // matching the different column layouts in the row writers.
            string insType = "";            
            
            if (sidePageNo == 1)
            {
                insType = "W_建具集計表4";
            }
            else
            {
                insType = "W_建具集計表7";
            }

            //テンプレートシート番号取得
            templateSheetNo = ExcelCreator.SheetNo2(insType);
            // SheetNo2 gives a negative number when the template sheet cannot be resolved, and the
            // page break fails. templateSheetNo is also read later by copyTemplate when it copies
            // rows, so it must be set here first.
            if (templateSheetNo < 0)
            {
                return false;
            }
            //ブロックの作成
            if (!copyTemplate(insType))
            {
                return false;
            }

            // The header, material heading and labels are written only after copyTemplate has
            // updated copyTemplateBlockCount. That way getOutRow points them into the new block.
            outHeader();
            outZairyoHead();

            outLabel();
            Boolean? flg = chohyoOutInf.PrintInf.TAT_SHU_BRIMENIX_SHIJI;
            // isNeedBrimenixType is true only when the nullable print setting is exactly true.
            // Null and false both turn it off.
            isNeedBrimenixType = flg == true && flg != null;

            // After a page break the next block must print its heading again, even if it continues
            // the same type code.
            if (needOutHontai == needOutHontaiParam.sameKigo)
            {
                needOutHontai = needOutHontaiParam.newPage;
            }

            // 1ページ目の開き側だったら。１ページ目の場合のみ記録を取る。
            if (sidePageNo == 1 && !init)
            {
                // The count from the finished page is recorded only for side page 1, and only when
                // init is false. The count then restarts at zero for the new page in every case.
                side1OutMawariNumList.Add(outputMawariCount);
            }
            outputMawariCount = 0;

            // isSentoKeiFlg is raised on every new page. A page that ends up with only one row
            // reaches the total output with the flag still set.
            isSentoKeiFlg = true;  // 開・閉の１行しか無い場合は、このフラグは立った状態で合計を出力しに来る。

            return true;
        }


        /// <summary>テンプレートを
        /// </summary>
        private Boolean copyTemplate(String templateName)
        {
            // A new sheet is needed for the first page, or when one more block would pass the
            // sheet row limit. For example, with PAGE_MAX_ROW 40 and SHEET_MAX_ROW_COUNT 100, the
            // check at block count 1 gives 80 and stays on the sheet, while at block count 2 it
            // gives 120 and starts a new sheet.
            if (copyTemplateSheetCount == 0 || ((copyTemplateBlockCount + 1) * PAGE_MAX_ROW) > SHEET_MAX_ROW_COUNT)
            {
                //書き込み先シートの取得
                Int32 writeSheetNo = ExcelCreator.SheetCount;
                if (writeSheetNo < 0)
                {
                    return false;
                }
                String templateAdd = String.Empty;

                // 今回が初めてのブロックかつ新シートの生成ではないが、
                // シート分割を行ったかどうかのフラグが立っている場合、
                // シートの再生成が必要なので同処理を行う
                if (sheetChangeFlg == true || copyTemplateSheetCount > 0)
                {
                    // The workbook is reopened through PrintUtility.NextExcelOpen for any sheet
                    // after the first, or when sheetChangeFlg asks for it. The flag is cleared so
                    // it triggers only once.
                    sheetChangeFlg = false;

                    // シートの再生成
                    var info = ChohyoOutInf;
                    if (!PrintUtility.NextExcelOpen(ref info, ExcelCreator, false))
                    {
                        return false;
                    }
                    ChohyoOutInf = info;
                    // Reopening can change the workbook, so the target sheet index is read again
                    // from SheetCount. The copy is then appended after the last sheet.
                    writeSheetNo = ExcelCreator.SheetCount;
                }

                if (copyTemplateSheetCount > 0)
                {
                    // Sheets after the first get a two-digit suffix on the report name. For
                    // example, copyTemplateSheetCount 1 gives "_01" and 12 gives "_12", so sheet
                    // names stay distinct.
                    templateAdd = String.Format("_{0:00}", copyTemplateSheetCount);
                }

                // コピー前のテンプレートにページ改行プロパティを予め設定することで、コピーしたシートで
                // クリエイターのツール側でページ改行を認識するのか、行数とかで後付けで認識するのかは不明だが
                // ページ改行プロパティを認識できるのでページ改行プロパティを指定する
                PrintUtility.ResetTemplatePageBreaks(ExcelCreator, ExcelCreator.SheetNo2(templateName), PAGE_MAX_ROW);

                //ﾃﾝﾌﾟﾚｰﾄｼｰﾄをｺﾋﾟｰ
                ExcelCreator.CopySheet(ExcelCreator.SheetNo2(templateName), writeSheetNo, chohyoNm + templateAdd);
                // ExcelCreator reports failure through ErrorNo rather than exceptions, so it is
                // checked after each call that can fail. Any error makes the method return false.
                if (ExcelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                {
                    return false;
                }

                //Excelの画面切り替え（ｺﾋﾟｰしたｼｰﾄが選択されたように見せる）
                ExcelCreator.SheetNo = writeSheetNo;
                // Selecting the copied sheet makes it the target of every later Pos write.
                // workSheetNo is remembered so the row-copy branch can switch back to it.
                if (ExcelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                {
                    return false;
                }

                // 書き込み先シート番号
                workSheetNo = writeSheetNo;
                // 作成数
                copyTemplateSheetCount++;
                // ブロック数加算（ページ数自体一枚のみ加算）
                copyTemplateBlockCount = 1;
            }
            else
            {
                // Otherwise the template's PAGE_MAX_ROW rows are appended as a new block. Row i is
                // copied from templateSheetNo and pasted at copyTemplateBlockCount * PAGE_MAX_ROW
                // + i on workSheetNo. For example, at block count 2 with PAGE_MAX_ROW 40, rows 80
                // to 119 are filled.
                for (Int32 i = 0; i < PAGE_MAX_ROW; i++)
                {
                    // RowCopy and RowPaste act on the selected sheet, so the code switches sheets
                    // around each row. Leaving the wrong sheet selected would copy from or paste
                    // into the wrong place.
                    ExcelCreator.SheetNo = templateSheetNo;
                    if (ExcelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                    {
                        return false;
                    }
                    ExcelCreator.RowCopy(i, -1);
                    if (ExcelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                    {
                        return false;
                    }
                    ExcelCreator.SheetNo = workSheetNo;
                    if (ExcelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                    {
                        return false;
                    }
                    // The page break goes on the first row of the pasted block, so each block
                    // prints as its own page.
                    ExcelCreator.RowPaste(copyTemplateBlockCount * PAGE_MAX_ROW + i);

                    // 差し込んだブロックの最上行に改ページを入れる
                    ExcelCreator.Pos(0, copyTemplateBlockCount * PAGE_MAX_ROW).Break = true;
                    if (ExcelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                    {
                        return false;
                    }
                }
                // ブロック数加算
                copyTemplateBlockCount++;
            }
            // Block count is 1 after a new sheet and is incremented after each appended block.
            // getOutRow relies on this to place page-relative rows.
            return true;
        }


        /// <summary>文字列の出力
        /// </summary>
        private void setCellStr(Int32 column, Int32 row, String value)
        {
            // Callers pass a row relative to the current block, and getOutRow turns it into the
            // absolute sheet row.
            Int32 outRow = getOutRow(row);
            ExcelCreator.Pos(column, outRow).Str = value;

            // Two columns may hold overlong text. On side pages after the first, column 4 merges
            // with columns 5 and 6. On side page 1, column 7 merges with column 8. Each merge
            // happens only when cellMerge finds the text too long.
            if (sidePageNo != 1 && column == 4)
            {
                cellMerge(value, MIKIRE_MOJISU, column, row, column + 2, row);
            }
            else if (sidePageNo == 1 && column == 7)
            {
                cellMerge(value, MIKIRE_MOJISU, column, row, column + 1, row);
            }
        }
        /// <summary>
        /// 明記 - 面積/集柱の出力
        /// </summary>
        /// <param name="column">挿入開始列</param>
        /// <param name="row">挿入開始行</param>
        /// <param name="val">明記データ</param>
        private void setCellMensekiShucho(Int32 column, Int32 row, decimal? val)
        {
            // Formats with thousands separators and two decimals, so 1234.5 becomes "1,234.50". A
            // null value passes a null string on to setCellStr.
            var value = val == null ? null : string.Format("{0:#,##0.00}", val);

            setCellStr(column, row, value);
        }

        /// <summary>
        /// 明記 - 数量の出力
        /// </summary>
        /// <param name="column">挿入開始列</param>
        /// <param name="row">挿入開始行</param>
        /// <param name="val">明記データ</param>
        private void setCellSuryo(Int32 column, Int32 row, decimal? val)
        {
            // Uses the same number format, with SURYO_INDENT appended after the digits. A null
            // value skips the suffix as well.
            var value = val == null ? null : string.Format("{0:#,##0.00}", val) + SURYO_INDENT;
            setCellStr(column, row, value);

            // Applies the same side page and column merge rule as setCellStr, using the formatted
            // quantity text.
            if (sidePageNo != 1 && column == 4)
            {
                cellMerge(value, MIKIRE_MOJISU, column, row, column + 2, row);
            }
            else if (sidePageNo == 1 && column == 7)
            {
                cellMerge(value, MIKIRE_MOJISU, column, row, column + 1, row);
            }
        }

        /// <summary>
        /// 明記 - 数量の出力
        /// </summary>
        /// <param name="column">挿入開始列</param>
        /// <param name="row">挿入開始行</param>
        /// <param name="val">明記データ</param>
        private void setCellNum(Int32 column, Int32 row, decimal? val)
        {
            Int32 outRow = getOutRow(row);
            // Writes through Value instead of Str, so the sheet gets a number or a null rather
            // than text. The merge check below measures the value's ToString form.
            ExcelCreator.Pos(column, outRow).Value = val;

            if (sidePageNo != 1 && column == 4)
            {
                cellMerge(val.ToString(), MIKIRE_MOJISU, column, row, column + 2, row);
            }
            else if (sidePageNo == 1 && column == 7)
            {
                cellMerge(val.ToString(), MIKIRE_MOJISU, column, row, column + 1, row);
            }
        }

        /// <summary>出力行の取得
        /// </summary>
        private Int32 getOutRow(Int32 row)
        {
            // The absolute row is the block-relative row plus the rows of earlier blocks on this
            // sheet. For example, with PAGE_MAX_ROW 40 and block count 3, row 5 becomes 85. On a
            // fresh sheet the block count is 1, so the offset is 0.
            return row + (copyTemplateBlockCount - 1) * PAGE_MAX_ROW;
        }

        /// <summary>セル配置（横）
        /// </summary>
        private void setCellHorizontalAlignment(Int32 columnS, Int32 rowS, Int32 columnE, Int32 rowE, HorizontalAlignment direction)
        {
            Int32 startRow = getOutRow(rowS);
            Int32 endRow = startRow;
            // When the range covers a single row, the start mapping is reused instead of mapping
            // the same row twice.
            if (rowS != rowE)
            {
                endRow = getOutRow(rowE);
            }
            ExcelCreator.Pos(columnS, startRow, columnE, endRow).Attr.HorizontalAlignment = direction;
        }

        /// <summary>罫線の引き
        /// </summary>
        /// <param name="column_s">出力先列ｽﾀｰﾄ</param>
        /// <param name="row_s">出力先行ｽﾀｰﾄ</param>
        /// <param name="column_e">出力先列ｴﾝﾄﾞ</param>
        /// <param name="row_e">出力先行ｴﾝﾄﾞ</param>
        /// <param name="pos">線の位置</param>
        /// <param name="style">線の太さ</param>
        private void setBorder(Int32 column_s, Int32 row_s, Int32 column_e, Int32 row_e, BORDER_POS pos, BorderStyle style)
        {
            Int32 startRow = getOutRow(row_s);
            Int32 endRow = getOutRow(row_e);
            // Both ends of the range are mapped with getOutRow. The border therefore lands inside
            // the current block.
            JalvoRia.ExcelCreator.Xlsx.Cell cell = ExcelCreator.Pos(column_s, startRow, column_e, endRow); //罫線を引く座標を指定

            // Only the four listed positions draw a line, always in black. Any other BORDER_POS
            // value leaves the range unchanged.
            switch (pos)  //線の位置
            {
                case BORDER_POS.TOP:
                    cell.Attr.LineTop(style, Color.Black);
                    break;
                case BORDER_POS.BOTTOM:
                    cell.Attr.LineBottom(style, Color.Black);
                    break;
                case BORDER_POS.LEFT:
                    cell.Attr.LineLeft(style, Color.Black);
                    break;
                case BORDER_POS.RIGHT:
                    cell.Attr.LineRight(style, Color.Black);
                    break;
            }

        }


        // セル結合する
        void cellMerge(String p1, Int32 p2, Int32 colS, Int32 rowS, Int32 colE, Int32 rowE)
        {
            //セルの幅に文字列が収まらないかチェックする
            var returnedLenB = CommonUtility.CheckStrLenB(p1, Int32.MaxValue);
            // A result of -1 from CheckStrLenB is skipped, and the cells stay unmerged.
            if (returnedLenB != -1)
            {
                // Cells are merged only when the measured length is greater than p2. Text of
                // exactly p2 stays in its own cell.
                if (returnedLenB > p2)
                {
                    Int32 startRow = getOutRow(rowS);
                    Int32 endRow = getOutRow(rowE);
                    var cell = ExcelCreator.Pos(colS, startRow, colE, endRow);
                    //セルの幅に文字列が納まらないようだからセル結合する。
                    cell.Attr.MergeCells = true;
                    // Together with the merge, ShrinkToFit lets Excel scale long text to fit the
                    // wider merged area.
                    cell.Attr.ShrinkToFit = true;
                }
            }
        }



        #endregion

    }

}
