/*
 * Builds a paged Excel report of pre-review error records fetched from a web service, and reports
 * the outcome through ChohyoOutInf. print resolves the report name, loads, counts and sorts the
 * records, and copies the template sheet "W_" plus that name into a new output sheet. A worker
 * task then writes a header, two rows per record and closing per-level counts, while a progress
 * dialog offers cancel and pause. A new 52-row page is made by pasting the template rows below the
 * current page and writing a fresh header. The row cursor, page number and header positions are
 * fields that advance as writing goes on, and print never resets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment;

namespace K_FN_CLIENT.View
{
    public class P010_014_PrintErrorList
    {
        #region デフォルトCSV

        /// <summary>
        /// Sort rank for DATA_ID values: the records are ordered by each member's position here, so
        /// C1 (rank 4) and C9 (rank 5) come before B1 (rank 6).
        /// </summary>
        private enum DataIDOrder
        {
            A1,
            A2,
            A3,
            A4,
            C1,
            C9,
            B1,
            D1,
            D9,
            E9,
            E5,
            E1,
        }

        #endregion

        #region プロパティ

        public SOLREMEX.DataObject.DObject.DobjChohyoOutputInf ChohyoOutInf
        {
            get { return chohyoOutInf; }
            set { chohyoOutInf = value; }
        }
        /// <summary>
        /// True while the user has paused; the worker blocks on resetEvent only when this is set.
        /// </summary>
        private bool suspendThread { get; set; }
        /// <summary>
        /// Created signalled, so the worker runs until progressSuspendResume resets it.
        /// </summary>
        private ManualResetEvent resetEvent { get; set; }
        /// <summary>
        /// Cancelled from the progress dialog and polled by the worker after each record.
        /// </summary>
        private CancellationTokenSource tokenSource { get; set; }

        #endregion

        Z670_001_PrintProgress PrintProgress;
        /// <summary>
        /// Loop condition for the worker; it holds the result of the last MoveNext, so the loop
        /// ends after the final record.
        /// </summary>
        private bool proofErrorEndFlg = true;
        private bool printCancelFlg;
        /// <summary>
        /// Number printed in the next header; it is incremented after each header, so after
        /// printing it is one past the last page.
        /// </summary>
        private int pageNo = 1;
        private string printDate = "";
        /// <summary>
        /// Absolute output row of the next write. It starts at the header row 4 of the first page
        /// and moves by 2 per record.
        /// </summary>
        private int row = headerRow;
        /// <summary>
        /// Row count used on the current page, starting at 1. Since each record adds 2, it stays
        /// odd (1, 3, ..., 47).
        /// </summary>
        private int detailRow = 1;
        /// <summary>
        /// Stays true until the first record is written, so the first record never triggers a page
        /// break.
        /// </summary>
        private bool initFlg= true;
        /// <summary>
        /// DATA_NM of the previous record. The category cell is written only when the value changes
        /// or at the top of a page.
        /// </summary>
        private string wDataNm = "";
        /// <summary>
        /// Header rows for the next page. outputHeaderInf adds pageMaxRow to each after writing,
        /// e.g. the bottom page row goes 51, 103, 155.
        /// </summary>
        private int kojiNmTitleRowPos = 1;
        private int printDateRowPos= 2;
        private int pageRightUpRowPos = 3;
        private int pageDownRowPos = pageMaxRow - 1;
        #region 帳票構成情報格納用
        private SOLREMEX.DataObject.DObject.DobjChohyoOutputInf chohyoOutInf;
        private IEnumerable<UdtProofErrorInf> proofErrorInf;
        /// <summary>
        /// Shared between the worker loop and outputDetailInf, which reads Current, so MoveNext
        /// must run before each detail call.
        /// </summary>
        private System.Collections.IEnumerator enumeratorProofErrorInf;
        private UdtProofErrorInf proofErrorRec;

        #endregion
        #region 帳票ヘッダー情報格納用
        private string chohyoNm;
        #endregion

        #region 変数
        /// <summary>
        /// Per-level record counts printed at the end. Levels other than E, W, C and Z are counted
        /// in none of them.
        /// </summary>
        private int errorCntE = 0;
        private int errorCntW = 0;
        private int errorCntC = 0;
        private int errorCntZ = 0;
        #endregion

        #region 定数
        private const string errorLevelE = "E";
        private const string errorLevelW = "W";
        private const string errorLevelC = "C";
        private const string errorLevelZ = "Z";
        /// <summary>
        /// Prefix of the template sheet name; sheetCopy builds the same name from the literal "W_".
        /// </summary>
        private const string excelSheetPre = "W_";

        #endregion

        /// <summary>
        /// Must be assigned by the caller before print. Pos writes go to whichever sheet SheetNo
        /// currently selects.
        /// </summary>
        public XlsxCreator excelCreator;
        private string excelTemplateSheetName;


        #region 帳票に出力するタイトル格納用変数
        
        private string printLabelProofErrorListTitle;
        private string printLabelTitleStart;
        private string printLabelTitleEnd;
        private string printLabelPageTitle;
        private string printLabelKbn;
        private string printLabelErrorInf1;
        private string printLabelErrorInf2;
        private string printLabelErrorInf3;
        private string printLabelErrorInf4;
        private string printLabelRow;
        private string printLabelLevel;
        private string printLabelItemNm;
        private string printLabelErrorNo;
        private string printLabelErrorMsg;
        private string printLabelErrorCnt;
        private string printLabelWarningCnt;
        private string printLabelKamokuErrorCnt;
        private string printLabelZogenOverCnt;
        private string printLabelEqual;

        public P010_014_PrintErrorList()
        {
            // 帳票に出力する文字列の格納
             printLabelProofErrorListTitle = Resource.Print.PRT_LBL_PROOF_ERROR_LIST;
             printLabelTitleStart = Resource.Print.PRT_LBL_TITLE_START;
             printLabelTitleEnd = Resource.Print.PRT_LBL_TITLE_END;
             printLabelPageTitle = Resource.Print.PRT_LBL_PAGE_TITLE;
             printLabelKbn = Resource.Print.PRT_LBL_KBN;
             printLabelErrorInf1 = Resource.Print.PRT_LBL_ERR_INF_1;
             printLabelErrorInf2 = Resource.Print.PRT_LBL_ERR_INF_2;
             printLabelErrorInf3 = Resource.Print.PRT_LBL_ERR_INF_3;
             printLabelErrorInf4 = Resource.Print.PRT_LBL_ERR_INF_4;
             printLabelRow = Resource.Print.PRT_LBL_SEQ;
             printLabelLevel = Resource.Print.PRT_LBL_LEVEL;
             printLabelItemNm = Resource.Print.PRT_LBL_ITEM_NM;
             printLabelErrorNo = Resource.Print.PRT_LBL_ERR_NO;
             printLabelErrorMsg = Resource.Print.PRT_LBL_ERR_MSG;
            printLabelErrorCnt = Resource.Print.PRT_LBL_ERR_KENSU;
            printLabelWarningCnt = Resource.Print.PRT_LBL_WAR_KENSU;
            printLabelKamokuErrorCnt = Resource.Print.PRT_LBL_KAMOKU_ERR_KENSU;
            printLabelZogenOverCnt = Resource.Print.PRT_LBL_ZOGEN_OVER_KENSU;
            printLabelEqual = Resource.Print.PRT_LBL_EQUAL;
        }

        #endregion

        #region 帳票構成情報の定義
        /// <summary>
        /// Never assigned before the first header, so the title goes to row 0, then to 52, 104 and
        /// so on.
        /// </summary>
        private int printTitleRowPos;
        private const int printTitleColumnPos = 0;
        private const int kojiNmTitleColumnPos = 0;
        private const int printDateColumnPos = 10;

        private const int pageRightUpColumnPos = 10;
        private const int pageDownColumnPos = 0;
        private const int kbnPos = 0;
        private const int errorInf1Pos = 1;
        private const int errorInf2Pos = 2;
        private const int errorInf3Pos = 3;
        private const int errorInf4Pos = 4;
        private const int rowPos = 5;
        private const int levelPos = 6;
        private const int itemNmPos = 7;
        private const int errorNoPos = 8;
        private const int errorMsgPos = 9;
        private const int outCntLabelPos = 4;
        private const int equalPos = 6;
        private const int outCntPos = 7;
        /// <summary>
        /// Rows per printed page, and the stride used to lay pages one below another in the single
        /// output sheet.
        /// </summary>
        private const int pageMaxRow = 52;
        private const int headerRow = 4;
        /// <summary>
        /// Detail rows allowed per page. With 2 rows per record, a page holds 23 records (detailRow
        /// 1 to 45) before detailRow reaches 47 and a break is forced.
        /// </summary>
        private const int detailMaxRow = 46;
        #endregion

        
        #region 印刷
        /// <summary>
        /// 印刷
        /// </summary>
        /// <returns>戻り値</returns>
        public async Task<bool> print(Window owner)
        {
            #region  チェック
            // 出力処理条件
            if (chohyoOutInf.IshikiShiji == true && chohyoOutInf.IshikiStartPage != null) 
            {
                // With IshikiShiji set, numbering continues from the given start page, and the
                // final pageNo is written back at the end so the next report can continue from it.
                pageNo = (int)chohyoOutInf.IshikiStartPage;
            }
            if (chohyoOutInf.HizukePrintShiji == true)
            {
                printDate = chohyoOutInf.Hizuke;
            }
            #endregion

            #region 部分帳票共通

            // 事前審査エラーリストデータ取得
            var hanyoMeishoUtility = HanyoMeishoUtility.Instance.GetPrintNm();
            IEnumerable<UdtMstHanyoNmInf> hanyoNm = await hanyoMeishoUtility;
            // First throws when no entry has kind 15, so the name must exist in the list.
            chohyoNm = hanyoNm.Where(item => item.HANYO_MEISHO_KBN == 15).Select(item => item.HANYO_NM).First();
            // A null result means the service reported NoData. It leads to a message and NG, while
            // an empty list gives NODATA with no message.
            proofErrorInf = await getProofErrorInf();

            
            // データがない場合
            if (proofErrorInf == null)
            {
                MessageBox.Show(owner, Resource.Message.EP010_017, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                chohyoOutInf.ResultFlg = RESULT_KBN.NG;
                return false;
            }
            if (proofErrorInf.Count() == 0)
            {
                chohyoOutInf.ResultFlg = RESULT_KBN.NODATA;
                return false;
            }
            // Counts must be taken before the sort, which replaces proofErrorInf with a sorted
            // array. That array also keeps later Count and enumeration from re-running the query.
            errorCntCheck();
            excelTemplateSheetName = excelSheetPre + chohyoNm;
            // SheetNo2 gives a negative value when no sheet has that name, so a missing template
            // ends the print as NG.
            int excelSheetPatternNo = excelCreator.SheetNo2(excelTemplateSheetName);
            if (excelSheetPatternNo < 0)
            {
                MessageBox.Show(owner, Resource.Message.EZ999_006, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                chohyoOutInf.ResultFlg = RESULT_KBN.NG;
                return false;
            }

            // The copy is appended after the existing sheets, so the current sheet count is its
            // index.
            int excelSheetNo = excelCreator.SheetCount;

            PrintUtility.ResetTemplatePageBreaks(excelCreator, excelSheetPatternNo, pageMaxRow);

            // コピー用のシートにデータを記載 
            excelCreator.CopySheet(excelSheetPatternNo, excelSheetNo, chohyoNm);
            // Selects the new sheet so every following Pos write goes to it rather than to the
            // template.
            excelCreator.SheetNo = excelSheetNo;
            int totalCnt = proofErrorInf.Count();

            suspendThread = false;
            tokenSource = new CancellationTokenSource();
            resetEvent = new ManualResetEvent(true);

            PrintProgress = new Z670_001_PrintProgress();
            // The dialog's cancel and pause buttons call back into progressCancelProcess and
            // progressSuspendResume, which act on the token and event created just above.
            PrintProgress.Configure(owner, totalCnt, chohyoNm, null, progressCancelProcess, progressSuspendResume, Resource.Message.QP010_055);

            PrintProgress.Show();

            // メインの出力処理
            await Task.Run(() =>
            {
                // 事前審査エラーリストデータ取得
                enumeratorProofErrorInf = proofErrorInf.GetEnumerator();
                // The earlier Count check ensures there is at least one record, so Current is
                // valid here.
                enumeratorProofErrorInf.MoveNext();
                proofErrorRec = (UdtProofErrorInf)enumeratorProofErrorInf.Current;
                // ヘッダ出力
                outputHeaderInf();
                while (proofErrorEndFlg)
                {
                    // 明細出力
                    outputDetailInf();

                    // The next record is fetched before the cancel check, so a cancel still leaves
                    // the current record written.
                    proofErrorEndFlg = enumeratorProofErrorInf.MoveNext();

                    // ロールバーを進める
                    Application.Current.Dispatcher.Invoke(new Action(() => PrintProgress.ProgressNext()));

                    // 印刷キャンセルチェック
                    if (((tokenSource != null) && (tokenSource.IsCancellationRequested == true)))
                    {
                        // On cancel the loop stops, but the counts below are still written; they
                        // cover all records, not just the ones printed.
                        printCancelFlg = true;
                        break;
                    }
                    // Blocks here while paused until progressSuspendResume sets the event again.
                    if (((resetEvent != null) && (suspendThread == true)))
                    {
                        //ここで待機
                        resetEvent.WaitOne();
                    }

                }

                //件数出力
                outputCntInf();

                // Closed from the worker so the dialog goes away before the awaiting code resumes.
                Application.Current.Dispatcher.Invoke(new Action(() => PrintProgress.Quit()));
                PrintProgress = null;

                if (resetEvent != null)
                {
                    // Cleared to null so that late callbacks from the dialog, which check for
                    // null, do nothing.
                    resetEvent.Dispose();
                    resetEvent = null;
                }

                if (tokenSource != null)
                {
                    tokenSource.Dispose();
                    tokenSource = null;
                }               
            }, tokenSource.Token).ConfigureAwait(true);


            // ConfigureAwait(true) resumes here on the caller's context. OK is then overwritten by
            // CANCEL when the loop was stopped.
            chohyoOutInf.ResultFlg = RESULT_KBN.OK;
            if (chohyoOutInf.IshikiShiji == true)
            {
                chohyoOutInf.IshikiStartPage = pageNo;
            }
            if (printCancelFlg == true)
            {
                chohyoOutInf.ResultFlg = RESULT_KBN.CANCEL;
            }

            return true;

            #endregion

        }
        /// <summary>
        /// 進捗状況変更
        /// </summary>
        private void progressSuspendResume()
        {
            // リセットイベントと一時停止フラグの状態を反転
            if (resetEvent != null)
            {
                // Toggles pause. Resetting the event makes the worker's next WaitOne block, and
                // setting it releases the worker.
                if (suspendThread == true)
                {
                    resetEvent.Set();
                }
                else
                {
                    resetEvent.Reset();
                }
                suspendThread = !suspendThread;
            }
        }
        /// <summary>
        /// 内部処理を中断
        /// </summary>
        private void progressCancelProcess()
        {
            // キャンセルフラグを設定
            if (tokenSource != null)
            {
                // The worker notices the cancel only after finishing its current record.
                tokenSource.Cancel();
            }
        }
        /// <summary>
        /// ヘッダ情報出力
        /// </summary>
        private void outputHeaderInf()
        {
            // 印刷タイトル
            excelCreator.Pos(printTitleColumnPos, printTitleRowPos).Str = printLabelProofErrorListTitle;
            // 工事名称
            excelCreator.Pos(kojiNmTitleColumnPos, kojiNmTitleRowPos).Str = printLabelTitleStart + chohyoOutInf.KojiNm + printLabelTitleEnd;

            //PrintDateを表示する指示がある場合
            if (chohyoOutInf.HizukePrintShiji == true)
            {
                // Top-right date cell (column 10) on the current page; printDateRowPos is advanced
                // per page below.
                excelCreator.Pos(printDateColumnPos, printDateRowPos).Str = chohyoOutInf.Hizuke;
            }


            // ページ番号出力
            string buf = printLabelPageTitle + pageNo;
            // 1 puts the number top right, 2 bottom right-aligned and 3 bottom left-aligned; any
            // other value prints no page number.
            switch (chohyoOutInf.PagePosition)
            {
                case 1:
                    excelCreator.Pos(pageRightUpColumnPos, pageRightUpRowPos).Str = buf;
                    break;
                case 2:
                    excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Str = buf;
                    excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Attr.HorizontalAlignment = HorizontalAlignment.Right;
                    break;
                case 3:
                    excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Str = buf;
                    excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Attr.HorizontalAlignment = HorizontalAlignment.Left;
                    break;
                default:
                    break;
            }
            pageNo += 1;

            // ヘッダ出力
            excelCreator.Pos(kbnPos, row).Str = printLabelKbn;
            excelCreator.Pos(errorInf1Pos, row).Str = printLabelErrorInf1;
            excelCreator.Pos(errorInf2Pos, row).Str = printLabelErrorInf2;
            excelCreator.Pos(errorInf3Pos, row).Str = printLabelErrorInf3;
            excelCreator.Pos(errorInf4Pos, row).Str = printLabelErrorInf4;
            excelCreator.Pos(rowPos, row).Str = printLabelRow;
            excelCreator.Pos(levelPos, row).Str = printLabelLevel;
            excelCreator.Pos(itemNmPos, row).Str = printLabelItemNm;
            excelCreator.Pos(errorNoPos, row).Str = printLabelErrorNo;
            excelCreator.Pos(errorMsgPos, row).Str = printLabelErrorMsg;

            // The first detail row follows the column headers, e.g. row 5 on page 1 and row 57 on
            // page 2.
            row += 1;

            // Moves the fixed header rows to the matching positions on the next page.
            printTitleRowPos += pageMaxRow;
            kojiNmTitleRowPos += pageMaxRow;
            printDateRowPos += pageMaxRow;
            pageRightUpRowPos += pageMaxRow;
            pageDownRowPos += pageMaxRow;

        }
        /// <summary>
        /// 明細情報出力
        /// </summary>
        private void outputDetailInf()
        {

            // Reads the record the loop's MoveNext last positioned.
            proofErrorRec = (UdtProofErrorInf)enumeratorProofErrorInf.Current;

            // 改ページチェック
            if ((initFlg == false) && (detailRow > detailMaxRow))
            {
                // Checked before writing, so a record never straddles a page. For example, after
                // 23 records detailRow is 47 and the 24th record starts page 2.
                newPage();
            }
            if (wDataNm != proofErrorRec.DATA_NM || detailRow == 1)
            {
                // 処理区分
                excelCreator.Pos(kbnPos, row).Str = proofErrorRec.DATA_NM;
            }
            // エラー箇所情報1
            excelCreator.Pos(errorInf1Pos, row).Str = proofErrorRec.ERROE_KASHO_INF_1;
            // エラー箇所情報2
            excelCreator.Pos(errorInf2Pos, row).Str = proofErrorRec.ERROE_KASHO_INF_2;
            // エラー箇所情報3
            excelCreator.Pos(errorInf3Pos, row).Str = proofErrorRec.ERROE_KASHO_INF_3;
            // エラー箇所情報4
            excelCreator.Pos(errorInf4Pos, row).Str = proofErrorRec.ERROE_KASHO_INF_4;
            // 行
            if (proofErrorRec.GYO_NO != null)
            {
                // Row number is left blank when GYO_NO is null.
                excelCreator.Pos(rowPos, row).Str = proofErrorRec.GYO_NO.ToString();
                excelCreator.Pos(rowPos, row).Attr.HorizontalAlignment = HorizontalAlignment.Right;
            }
            // レベル
            excelCreator.Pos(levelPos, row).Str = proofErrorRec.ERROR_LEVEL;
            excelCreator.Pos(levelPos, row).Attr.HorizontalAlignment = HorizontalAlignment.Left;
            // 項目名
            excelCreator.Pos(itemNmPos, row).Str = proofErrorRec.ERROR_ITEM_NM;
            // エラー番号
            excelCreator.Pos(errorNoPos, row).Str = proofErrorRec.ERROR_CD;
            // 内容
            excelCreator.Pos(errorMsgPos, row).Str = proofErrorRec.ERROR_NAIYO;
            // The second line of each record holds ERROR_TAISHO in columns 9 and 10, merged and
            // shrunk to fit under the message.
            excelCreator.Pos(errorMsgPos, row + 1, errorMsgPos + 1, row + 1).Attr.MergeCells = true;
            excelCreator.Pos(errorMsgPos, row + 1, errorMsgPos + 1, row + 1).Attr.ShrinkToFit = true;
            excelCreator.Pos(errorMsgPos, row + 1, errorMsgPos + 1, row + 1).Str = proofErrorRec.ERROR_TAISHO;
            row += 2;
            detailRow += 2;

            wDataNm = proofErrorRec.DATA_NM;
            initFlg = false;
        }
        /// <summary>
        /// 件数出力
        /// </summary>
        private void outputCntInf()
        {
            // The four count lines need room. For example, after 22 records detailRow is 45, 45 +
            // 2 > 46, so the counts move to a new page, while at detailRow 43 they fit on rows 47
            // to 50.
            if (detailRow + 2 > detailMaxRow)
            {
                newPage();
            }
            // 件数出力
            excelCreator.Pos(outCntLabelPos, row).Str = printLabelErrorCnt;
            excelCreator.Pos(outCntLabelPos, row).Attr.ShrinkToFit = false;
            excelCreator.Pos(equalPos, row).Str = printLabelEqual;
            excelCreator.Pos(outCntPos, row).Str = errorCntE.ToString();
            row++;

            // 件数出力
            excelCreator.Pos(outCntLabelPos, row).Str = printLabelWarningCnt;
            excelCreator.Pos(outCntLabelPos, row).Attr.ShrinkToFit = false;
            excelCreator.Pos(equalPos, row).Str = printLabelEqual;
            excelCreator.Pos(outCntPos, row).Str = errorCntW.ToString();
            row++;

            // 件数出力
            excelCreator.Pos(outCntLabelPos, row).Str = printLabelKamokuErrorCnt;
            excelCreator.Pos(outCntLabelPos, row).Attr.ShrinkToFit = false;
            excelCreator.Pos(equalPos, row).Str = printLabelEqual;
            excelCreator.Pos(outCntPos, row).Str = errorCntC.ToString();
            row++;

            // 件数出力
            excelCreator.Pos(outCntLabelPos, row).Str = printLabelZogenOverCnt;
            excelCreator.Pos(outCntLabelPos, row).Attr.ShrinkToFit = false;
            excelCreator.Pos(equalPos, row).Str = printLabelEqual;
            // Unlike the other lines, row is not advanced after the last count.
            excelCreator.Pos(outCntPos, row).Str = errorCntZ.ToString();
        }
        /// <summary>
        /// 改ページ出力
        /// </summary>
        private void newPage()
        {
            sheetCopy();
            // sheetCopy leaves row at the first row of the new page; adding headerRow's 4 places
            // the column headers there, e.g. row 52 becomes 56.
            row += 4;
            outputHeaderInf();
            // Starts the fresh page's count, which also makes the next record repeat its category
            // cell.
            detailRow = 1;
        }

        /// <summary>
        /// 改ページ出力。
        /// シート数・デザインを合わせるために１枚毎にシートをコピー
        /// </summary>
        private void sheetCopy()
        {
            int sheetNo;

            // Rounds row up to the next page start. For example, row 51 after 23 records gives 51
            // % 52 = 51, so row becomes 52.
            if (row % pageMaxRow > 0)
            {

                row += (pageMaxRow - row % pageMaxRow);
            }
            int rowPos = row;
            for (int k = 0; k < pageMaxRow; k++)
            {
                // Each pass switches to the template to copy row k, then back to the output sheet
                // to paste it, so the output sheet is left selected for the writes that follow.
                sheetNo = excelCreator.SheetNo2("W_" + chohyoNm);

                excelCreator.SheetNo = sheetNo;
                excelCreator.RowCopy(k);

                sheetNo = excelCreator.SheetNo2(chohyoNm);
                excelCreator.SheetNo = sheetNo;
                excelCreator.RowPaste(rowPos);
                rowPos++;
            }

            // rowPos has advanced by a full page, so the break is set one page below the start of
            // the pasted page, e.g. at row 104 for a page starting at 52.
            excelCreator.Pos(0, rowPos).Break = true;

        }
        /// <summary>
        /// エラーカウント処理
        /// </summary>
        private void errorCntCheck()
        {
            //件数の連結
            errorCntE = (from item in proofErrorInf where item.ERROR_LEVEL == errorLevelE select item).Count();
            errorCntW = (from item in proofErrorInf where item.ERROR_LEVEL == errorLevelW select item).Count();
            errorCntC = (from item in proofErrorInf where item.ERROR_LEVEL == errorLevelC select item).Count();
            errorCntZ = (from item in proofErrorInf where item.ERROR_LEVEL == errorLevelZ select item).Count();
            // OrderBy keeps the original order among records with equal rank.
            proofErrorInf = proofErrorInf.OrderBy(x => getDataIdOrderIndex(x.DATA_ID)).ToArray();
        }
        private  int getDataIdOrderIndex(string dataID)
        {
            int index = 0;
            foreach (DataIDOrder dataIDOrder in System.Enum.GetValues(typeof(DataIDOrder)))
            {
                // A DATA_ID that matches no member, null included, keeps index 0 and sorts
                // together with A1.
                if (dataID == System.Enum.GetName(typeof(DataIDOrder), dataIDOrder))
                {
                    index = (int)dataIDOrder;
                    break;
                }
            }

            return index;
        }
        #endregion
        #region 事前審査エラーリスト帳票
        /// <summary>
        /// 事前審査エラーリスト
        /// </summary>
        /// <returns>戻り値</returns>
        private async Task<IEnumerable<UdtProofErrorInf>> getProofErrorInf()
        {
            IEnumerable<UdtProofErrorInf> ret = null;

            KHttpClient httpClient = KHttpClient.Instance;

            // Requests the records for the database in chohyoOutInf.BukenDB.
            var response = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenBase>("P010_PrintCsv.svc/ReadProofErrorInf", chohyoOutInf.BukenDB).ConfigureAwait(true);

            // ステータス取得
            string status = ServiceUtility.GetStatus(response);

            // ステータスのチェック
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_PROOF_ERROR_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_PROOF_ERROR_LIST.NoData)
            {
                // NoData is returned as null rather than an empty list, and print treats null as a
                // failure.
                ret = null;
                return ret;
            }

            // Any other status is deserialized as the record list.
            ret = ServiceUtility.GetResponseObject<IEnumerable<UdtProofErrorInf>>(response);

            return ret;
        }
        #endregion

    }
}
