/*
 * Writes a paged report into spreadsheet cells through excelCreator, one header block per page.
 * PrintProc primes the yoko source enumerator, and the yoko target enumerator in comparison mode.
 * It then writes the first header and calls outputTateDetail repeatedly until both the yoko and
 * tate end flags reach END, a detail step fails, or cancellation is requested. outputHeaderInf
 * picks the current yoko record and, at the start of a group, reloads the tate lists and resets
 * the page counters. It then writes the title, date, page label, category names and column
 * headings, and sets detailMaxRow. Both methods share row, the page counters and the end and EOF
 * flags held on the class.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using JalvoRia.ExcelCreator;
using Infragistics.Calculations.Engine;
using SOLREMEX;
using ViewEnum = SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using PRINELIX;
using ZENRARIA;
using RALRARIX;
using System.Data.SqlClient;

using K_FN_CLIENT.View;
using HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment;

namespace K_FN_CLIENT.View
{
    public partial class P010_002_PrintBuiShukeiHyo
    {
        /// <summary>
        /// Returns false only when outputHeaderInf fails; a false from outputTateDetail or a
        /// cancellation ends the loop but still returns true, with cancellation recorded in
        /// printCancelFlg. The finally block runs on every exit, exceptions included.
        /// </summary>
        private async Task<bool> PrintProc() {
            try {
                // The EofFlg fields hold the MoveNext result, so true means Current holds a
                // record; outputHeaderInf reads Current only when its flag is true.
                buiYokoMotoEofFlg = enumeratorBuiShukeiPrintYokoInfMoto.MoveNext();
                if (hikakuFlg) {
                    // Outside comparison mode the target enumerator is not advanced and
                    // buiYokoSakiEofFlg keeps whatever value it already had.
                    buiYokoSakiEofFlg = enumeratorBuiShukeiPrintYokoInfSaki.MoveNext();
                }
                if (!await outputHeaderInf(false)) {
                    return false;
                }
                // The loop goes on while either flag is not END, so outputTateDetail must
                // eventually set both flags to END or return false.
                while (yokoEndFlg != ViewEnum.RRINT_END_FLG.END || tateEndFlg != ViewEnum.RRINT_END_FLG2.END) {
                    // 明細出力処理
                    if (!await outputTateDetail()) {
                        break;
                    }
                    // Cancellation is checked only between detail steps, so a step already running
                    // completes first.
                    if (tokenSource != null && tokenSource.IsCancellationRequested) {
                        printCancelFlg = true;
                        break;
                    }
                }

                return true;
            }
            finally {
                // Dispatcher.Invoke runs Quit on the UI thread whichever thread this finally block
                // runs on.
                Application.Current.Dispatcher.Invoke(new Action(PrintProgress.Quit));
                PrintProgress = null;
                // Null checks cover runs where these were never created; nulling after Dispose
                // keeps later code from touching disposed objects.
                if (resetEvent != null) {
                    resetEvent.Dispose();
                    resetEvent = null;
                }
                if (tokenSource != null) {
                    tokenSource.Dispose();
                    tokenSource = null;
                }
            }
        }

        /// <summary>
        /// keiFlg true skips rebuilding the list header. Returns false when that rebuild fails or
        /// no tate data exists on any side, and true otherwise, including the early exit when
        /// nothing is left.
        /// </summary>
        private async Task<bool> outputHeaderInf(bool keiFlg = false) {
            UdtBuiShukeiYokoPrintInf buiShukeiPrintYokoInf = null;

            // Source is used when targetFlg is set and has a record, target when targetFlg is
            // cleared and has a record; when yoko has ended or the chosen enumerator is exhausted,
            // lastBuiShukeiYoko is reused.
            if (yokoEndFlg == ViewEnum.RRINT_END_FLG.CONTINUE && buiYokoMotoEofFlg == true && targetFlg != false) {
                buiShukeiPrintYokoInf = (UdtBuiShukeiYokoPrintInf)enumeratorBuiShukeiPrintYokoInfMoto.Current;
            } else if (yokoEndFlg == ViewEnum.RRINT_END_FLG.CONTINUE && buiYokoSakiEofFlg == true && targetFlg != true) {
                buiShukeiPrintYokoInf = (UdtBuiShukeiYokoPrintInf)enumeratorBuiShukeiPrintYokoInfSaki.Current;
            } else {
                buiShukeiPrintYokoInf = lastBuiShukeiYoko;
            }

            // The list header is rebuilt on the first page, or when the previous tate pass
            // finished and this is not a continuation page.
            if (keiFlg == false && (initFlg || (tateEndFlg == ViewEnum.RRINT_END_FLG2.END && newPageFlg == false))) {
                if (createSideBetsuShiageListHeader(buiShukeiPrintYokoInf) == false) {
                    return false;
                }
            }

            // Yoko finished with no list rows for a lead page means there is nothing more to
            // print, so no header is written.
            if (yokoEndFlg == ViewEnum.RRINT_END_FLG.END && sideLeadPageShiageListMaxRow == 0) {
                return true;
            }

            // Compared before the work values are updated further down, so this sees a change from
            // the previous group and restarts side numbering; the increment below then makes it 1.
            if (naigaiKbnWork != shiageList[0].NaigaiKbn ||
                shiageKbnWork != shiageList[0].ShiageKbn) {
                sidePageNo = 0;
            }

            // newPageFlg false starts a new group: tate flags are reset and the tate lists
            // reloaded. A continuation page keeps the current tate enumerators.
            if (newPageFlg == false) {
                // 出力状態を初期化
                tateEndFlg = 0;
                tateHikakuMotoEndFlg = 0;
                tateHikakuSakiEndFlg = 0;

                // 縦パターン出力状態フラグ判定
                bool chkFlg = false;
                // Only the first printColumn entries of shiageList are examined. If none has
                // RetsuType 1, the tate pass is marked END and no tate list is read.
                for (int i = 0; i < printColumn; i++) {
                    if (shiageList[i].RetsuType == 1) {
                        // 縦集計単位
                        chkFlg = true;
                        break;
                    }
                }
                if (chkFlg == false) {
                    tateEndFlg = ViewEnum.RRINT_END_FLG2.END;
                }
                if (tateEndFlg == ViewEnum.RRINT_END_FLG2.CONTINUE) {
                    // 縦パターン出力状態フラグ判定_比較/元判定
                    chkFlg = false;
                    // Source data is needed when a RetsuType 1 column has HikakuStatus 0 or 1, and
                    // target data when it has 0 or 2; for example, statuses {1, 1} keep source
                    // going and end target.
                    for (int i = 0; i < printColumn; i++) {
                        if (shiageList[i].RetsuType == 1) {
                            if (shiageList[i].HikakuStatus == 0 ||
                                shiageList[i].HikakuStatus == 1) {
                                // 縦集計単位
                                chkFlg = true;
                                break;
                            }
                        }
                    }
                    if (chkFlg == false) {
                        tateHikakuMotoEndFlg = ViewEnum.RRINT_END_FLG.END;
                    }

                    // 縦パターン出力状態フラグ判定_比較/先判定
                    chkFlg = false;
                    for (int i = 0; i < printColumn; i++) {
                        if (shiageList[i].RetsuType == 1) {
                            if (shiageList[i].HikakuStatus == 0 ||
                                shiageList[i].HikakuStatus == 2) {
                                // 縦集計単位
                                chkFlg = true;
                            }
                        }
                    }
                    if (chkFlg == false) {
                        tateHikakuSakiEndFlg = ViewEnum.RRINT_END_FLG.END;
                    }

                    // 縦印刷元情報取得
                    bool motoInfFlg = false;
                    if (tateHikakuMotoEndFlg == ViewEnum.RRINT_END_FLG.CONTINUE) {
                        buiShukeiPrintTateInfMoto = await ReadBuiShukeiTateListByWebServiceObject(bukenBase, true);
                        // A null result is treated as a failed read and shown as a message; an
                        // empty list gives no message but counts as no data.
                        if (buiShukeiPrintTateInfMoto == null) {
                            // 当処理内で同期処理へ切り替わる為、以下の処理を同期処理で実行
                            Application.Current.Dispatcher.Invoke(new Action(() => MessageBox.Show(K_FN_CLIENT.Resource.Message.EP010_005, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation)));
                        }

                        // The enumerator is moved onto its first element and the EOF flag set
                        // true, the same convention as the yoko enumerators.
                        if (buiShukeiPrintTateInfMoto != null && buiShukeiPrintTateInfMoto.Count() > 0) {
                            enumeratorBuiShukeiPrintTateInfMoto = buiShukeiPrintTateInfMoto.GetEnumerator();
                            buiTateMotoEofFlg = true;
                            enumeratorBuiShukeiPrintTateInfMoto.MoveNext();
                            motoInfFlg = true;
                        }
                    }

                    // 縦印刷先情報取得
                    bool sakiInfFlg = false;
                    if (hikakuFlg && tateHikakuSakiEndFlg == ViewEnum.RRINT_END_FLG.CONTINUE) {
                        buiShukeiPrintTateInfSaki = await ReadBuiShukeiTateListByWebServiceObject(chohyoOutInf.BuiBetsuBukenDB, false);
                        // The target failure message appears only when the source list is not
                        // null.
                        if (buiShukeiPrintTateInfMoto != null && buiShukeiPrintTateInfSaki == null) {
                            // 当処理内で同期処理へ切り替わる為、以下の処理を同期処理で実行
                            Application.Current.Dispatcher.Invoke(new Action(() => MessageBox.Show(K_FN_CLIENT.Resource.Message.EP010_005, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation)));
                        }

                        if (buiShukeiPrintTateInfSaki != null && buiShukeiPrintTateInfSaki.Count() > 0) {
                            enumeratorBuiShukeiPrintTateInfSaki = buiShukeiPrintTateInfSaki.GetEnumerator();
                            buiTateSakiEofFlg = true;
                            enumeratorBuiShukeiPrintTateInfSaki.MoveNext();
                            sakiInfFlg = true;
                        }
                    }

                    // With no data on any needed side the header is abandoned. ResultFlg is ERROR
                    // only when every needed list is null; for example, in comparison mode an
                    // empty source list with a null target gives OK.
                    if ((!hikakuFlg && !motoInfFlg) ||
                        (hikakuFlg && !motoInfFlg && !sakiInfFlg)) {
                        if ((!hikakuFlg &&
                             buiShukeiPrintTateInfMoto == null) ||
                            (hikakuFlg &&
                             buiShukeiPrintTateInfMoto == null &&
                             buiShukeiPrintTateInfSaki == null)) {
                            chohyoOutInf.ResultFlg = ViewEnum.RESULT_KBN.ERROR;
                        } else {
                            chohyoOutInf.ResultFlg = ViewEnum.RESULT_KBN.OK;
                        }
                        return false;
                    } else {
                        //ｃｈｏｈｙｏＮｍＫｅｙの現物件に対し、重複しないシート番号を取得して設定する
                        int sheetNo = excelCreator.SheetNo2(currentChohyoNm);

                        excelCreator.SheetNo = sheetNo;
                    }
                }

                // Side numbering advances once per group start, not on continuation pages.
                sidePageNo++;
            }
            // sidePage is reset only for a new group and incremented below, so the first page of a
            // group is 1, which selects the lead-page row limit at the end.
            if (newPageFlg == false) {
                sidePage = 0;
            }
            brimenixCodeWork = "";

            // On the first page the work values are seeded; later, a change of NaigaiKbn or
            // ShiageKbn resets pageNo to 1 unless IshikiShiji is true, in which case numbering
            // runs on across groups.
            if (initFlg) {
                naigaiKbnWork = shiageList[0].NaigaiKbn;
                shiageKbnWork = shiageList[0].ShiageKbn;
            }

            if (initFlg == false) {
                // 内外集計（集計区分）が切り替わったらページを変える
                if (naigaiKbnWork != shiageList[0].NaigaiKbn ||
                    shiageKbnWork != shiageList[0].ShiageKbn) {
                    // 新しい内外集計（集計区分）に切り替わった際、改ページ
                    sidePage = 0;
                    if (chohyoOutInf.IshikiShiji == false) {
                        pageNo = 1;
                    }
                    naigaiKbnWork = shiageList[0].NaigaiKbn;
                    shiageKbnWork = shiageList[0].ShiageKbn;
                }
            }

            detailCnt = 0;
            sidePage++;

            // The subtotal state survives only when typeBetsuFlg is true and it is already
            // SUB_TOTAL; otherwise it becomes NODISP.
            if (typeBetsuFlg != true || subTotalFlg != ViewEnum.SUB_TOTAL_ROW_FLG.SUB_TOTAL) {
                subTotalFlg = ViewEnum.SUB_TOTAL_ROW_FLG.NODISP;
            }

            // 印刷定義
            // タイトル印字
            excelCreator.Pos(0, row).Str = printLabelBuibetsuShukei;
            excelCreator.Pos(0, row + 1).Str = printLabelTitleStart + gaiyo1.KOJI_NM + printLabelTitleEnd;
            if (chohyoOutInf.HizukePrintShiji == true) {
                printDatePos = pageMaxColumn;
                excelCreator.Pos(printDatePos, row + 2).Str = printDate;
            }

            // For example, pageNo 3 and sidePageNo 2 give the two labels around "3" and "2".
            // Position 1 prints at the top right; 2 and 3 print on the page's last row, right or
            // centre aligned; any other value prints nothing, but pageNo still advances.
            string page = printLabelPageTitle + pageNo + printLabelSideTitle + sidePageNo;
            switch (chohyoOutInf.PagePosition) {
                case 1:
                    excelCreator.Pos(pageMaxColumn, row + 3).Str = page;
                    break;
                case 2:
                    excelCreator.Pos(0, row + pageMaxRow - 1).Str = page;
                    excelCreator.Pos(0, row + pageMaxRow - 1).Attr.HorizontalAlignment = HorizontalAlignment.Right;
                    break;
                case 3:
                    excelCreator.Pos(0, row + pageMaxRow - 1).Str = page;
                    excelCreator.Pos(0, row + pageMaxRow - 1).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    break;
            }
            pageNo++;

            // 内外集計／集計区分名称
            string naigaiName = null;
            string kbnName;
            // For any other NAIGAI_KBN value naigaiName stays null, which string concatenation
            // treats as empty.
            switch (buiShukeiPrintYokoInf.NAIGAI_KBN) {
                case (int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.GAIBU:
                    naigaiName = printLabelGaibuShukei;
                    break;
                case (int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIBU:
                    naigaiName = printLabelNaibuShukei;
                    break;
            }
            // printNaigaiKbnNm is rebuilt only for a new group, so continuation pages repeat the
            // previous text. A KubunNaigaiPrintJun value other than 1 or 2 leaves it unchanged.
            if (newPageFlg == false) {
                kbnName = (buiShukeiPrintYokoInf.SHIAGE_KBN_NM?.TrimEnd() ?? "");
                switch (chohyoOutInf.KubunNaigaiPrintJun) {
                    case 1:
                        printNaigaiKbnNm = kbnName + " " + naigaiName;
                        break;
                    case 2:
                        printNaigaiKbnNm = naigaiName + " " + kbnName;
                        break;
                }
            }
            excelCreator.Pos(0, row + 3).Str = printNaigaiKbnNm;
            // Uses the untrimmed SHIAGE_KBN_NM, unlike the printed category name above.
            headerNaigaiNm = naigaiName + " " + buiShukeiPrintYokoInf.SHIAGE_KBN_NM;

            // The header block takes four rows: title, project title, date, and the page and
            // category line.
            row = row + 4;

            headerDataSet();

            excelCreator.Pos(1, row).Str = printLabelHeya;
            excelCreator.Pos(1, row).Attr.HorizontalAlignment = HorizontalAlignment.Right;
            row++;
            if (comOption.COM_BRIMENIX_SHIJI_FLG == true) {
                excelCreator.Pos(0, row).Str = printLabelBrimenix;
            }
            excelCreator.Pos(0, row).Attr.HorizontalAlignment = HorizontalAlignment.Right;
            excelCreator.Pos(1, row).Str = printLabelNo;
            excelCreator.Pos(1, row).Attr.HorizontalAlignment = HorizontalAlignment.Right;
            excelCreator.Pos(2, row).Str = printLabelHeyaNm;
            // 部位別集計精算連動で作成する場合、部位ページの列を追加する
            if (chohyoOutInf.BuiBetsuShukeiKeisanKanren == true) {
                excelCreator.Pos(3, row).Str = printLabelHeyaPage;
            }
            excelCreator.Pos(4, row).Str = printLabelKasho;

            // naigaiKbnWork can override column 0: GAIBU replaces any label with a blank, and
            // NAIBU with the flag set shows either the brimenix label or, when typeBetsuFlg is
            // true, the left-aligned type label.
            switch (naigaiKbnWork) {
                case (int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.GAIBU:
                    excelCreator.Pos(0, row).Str = " ";
                    break;
                case (int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIBU:
                    if (comOption.COM_BRIMENIX_SHIJI_FLG == true) {
                        if (typeBetsuFlg == false) {
                            excelCreator.Pos(0, row).Str = printLabelBrimenix;
                        } else {
                            excelCreator.Pos(0, row).Str = printLabelType;
                            excelCreator.Pos(0, row).Attr.HorizontalAlignment = HorizontalAlignment.Left;
                        }
                    }
                    break;
            }

            // The border spans columns 0 to pageMaxColumn under the second heading row.
            excelCreator.Pos(0, row, pageMaxColumn, row).Attr.LineBottom(borderStyle, borderColor);

            // 明細最大行セット
            if (sidePage == 1) {
                // For example, pageRow 40, sideLeadPageShiageListMaxRow 5 and detailCorrectRow 2
                // give 37 detail rows; later side pages subtract sidePageShiageListMaxRow instead.
                detailMaxRow = pageRow - sideLeadPageShiageListMaxRow + detailCorrectRow;
            } else {
                detailMaxRow = pageRow - sidePageShiageListMaxRow + detailCorrectRow;
            }
            return true;
        }
    }
}
