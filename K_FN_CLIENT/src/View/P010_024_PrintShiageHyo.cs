/*
 * Builds the finishing schedule sheet in an Excel workbook. It loads finishing categories, common
 * options, calculation options and report rows from a web service, then regroups and sorts the
 * rows and writes them page by page onto a copy of a template sheet. print is the only public
 * method and needs ChohyoOutInf and excelCreator to be set first; it does the loading on the
 * caller's thread, then writes cells on a thread-pool task while a progress dialog offers cancel
 * and pause. The writing loop shares its state through fields: an enumerator over the prepared
 * rows, the current record, the absolute sheet row, the page-relative detail row, per-column entry
 * counts and the previous record's keys. outputDetailInf compares each record with those keys to
 * decide when to close a room block or start a page, and newPage appends template rows before
 * redrawing the header.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using BorderStyle = JalvoRia.ExcelCreator.BorderStyle;
using HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment;
using FnDisplay = K_FN_CLIENT.Resource.Display;
using FnMessage = K_FN_CLIENT.Resource.Message;
using FnPrint = K_FN_CLIENT.Resource.Print;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// print does not reset its fields, so a second call on the same instance starts from the row,
    /// page and header positions left by the first.
    /// </summary>
    public class P010_024_PrintShiageHyo
    {
        #region === 定数定義 ===

        /// <summary>
        /// Prefix of the template sheet name; print looks up the sheet named this prefix plus the
        /// report name.
        /// </summary>
        private const string excelSheetPre            = "W_";        //Excelシート名接頭辞（W_集計表出力）

        /// <summary>
        /// Rows per printed page; sheetCopy rounds row up to a multiple of this, and each header
        /// call shifts the header rows down by it.
        /// </summary>
        private const int    pageMaxRow               = 55;          //1ページの最大行数
        /// <summary>
        /// Offset from the top of a page to its column-heading row; newPage adds it to the page
        /// start, matching the initial row value of 4.
        /// </summary>
        private const int    headerRow                = 4;           //ヘッダー箇所（止）
        /// <summary>
        /// Page-relative limit for detailRow and for a bui entry's corrected position; past it the
        /// record moves to a new page. Also the height of the internal-type vertical border.
        /// </summary>
        private const int    detailMaxRow             = 48;          //明細箇所（止）

        /// <summary>
        /// Column of the first bui entry; subtracting it turns bui columns 7–12 into buiListCnt
        /// indexes 0–5.
        /// </summary>
        private const int    buiDetailStartPos        = 7;           //部位詳細開始列

        /// <summary>
        /// Rows per bui entry block: a branch-1 entry fills the first two rows and a following
        /// branch-2 entry the last two.
        /// </summary>
        private const int    singleDetailRow          = 4;           //明細行（内訳）

        private const int    printTitleColumnPos      = 0;           //帳票名印字列
        private const int    kojiNmTitleColumnPos     = 0;           //工事名印字列
        private const int    printDateColumnPos       = 12;          //印刷日印字列
        private const int    pageRightUpColumnPos     = 12;          //ページ印字列（右上）
        private const int    pageDownColumnPos        = 0;           //ページ印字列（下）
        private const int    shiageKbnNmColumnPos     = 0;           //仕上げ区分印字列
        /// <summary>
        /// Columns 0 and 1 hold the start and end opening codes on internal pages; by-type pages
        /// reuse column 0 for the type name.
        /// </summary>
        private const int    brimenixStartPos              = 0;           //開始開口ID
        private const int    brimenixEndPos                = 1;           //終了開口ID
        private const int    typeNmPos                = 0;           //ﾀｲﾌﾟ名
        private const int    heyaNoPos                = 2;           //部屋No
        private const int    heyaNmPos                = 3;           //部屋名
        private const int    kashoPos                 = 4;           //個所数
        private const int    tenjo1Pos                = 5;           //天
        private const int    habakiPos                = 6;           //巾木
        /// <summary>
        /// Columns 7 to 12, from yukaYanePos through zatuPos, are the bui columns that
        /// decisionBuiCd returns.
        /// </summary>
        private const int    yukaYanePos              = 7;           //床屋根
        private const int    habakiYaneShuchoPos      = 8;           //巾木屋根周長
        private const int    kabePos                  = 9;           //周壁
        private const int    tenjo2Pos                = 10;          //天井
        private const int    mawarifuchiPos           = 11;          //回り縁
        private const int    zatuPos                  = 12;          //雑

        #endregion

        #region === メンバー変数宣言 ===
        /// <summary>
        /// Shared report arguments; print reads the start page, date, page position and database
        /// from them and writes the result flag back.
        /// </summary>
        private SOLREMEX.DataObject.DObject.DobjChohyoOutputInf    chohyoOutInf;              //帳票共通引数
        /// <summary>
        /// Progress dialog; the worker calls its methods only through the UI dispatcher.
        /// </summary>
        private Z670_001_PrintProgress                      PrintProgress      = null;       //進捗状況ダイアログ
        /// <summary>
        /// True while paused; read by the worker once per record and toggled by
        /// progressSuspendResume.
        /// </summary>
        private bool                                        suspendThread      = false;
        /// <summary>
        /// Set by the worker when it stops on cancellation; print then reports CANCELED.
        /// </summary>
        private bool                                        printCancelFlg     = false;
        /// <summary>
        /// Worker loop condition; outputDetailInf stores the result of MoveNext here, so it turns
        /// false after the last record.
        /// </summary>
        private bool                                        shiageHyoEndFlg    = true;
        /// <summary>
        /// Pause gate: created signalled, reset on pause so the worker's WaitOne blocks, set again
        /// on resume.
        /// </summary>
        private ManualResetEvent                            resetEvent;
        private CancellationTokenSource                     tokenSource;
        /// <summary>
        /// Raw service rows; setShiageHyoPrintOutInf turns them into shiageHyoPrintOutInf, the
        /// sorted sequence the worker enumerates.
        /// </summary>
        private IEnumerable<UdtShiageHyoPrintInf>           shiageHyoPrintInf;
        private IEnumerable<DObjShiageHyoPrintInf>          shiageHyoPrintOutInf;
        /// <summary>
        /// print moves this onto the first record before the header; outputDetailInf advances it
        /// only once a record has been placed.
        /// </summary>
        private IEnumerator                                 enumeratorShiageHyoPrintInf;
        private DObjShiageHyoPrintInf                       shiageHyoRec;
        private string                                      chohyoNm           = null;        //帳票名
        private IEnumerable<UdtMstCalcOptionInf>            calcOption         = null;
        /// <summary>
        /// Bui code ranges read from the calculation options: five rows (floor/roof, habaki/roof
        /// perimeter, wall, ceiling, mawarifuchi), each holding two inclusive ranges; a null bound
        /// disables its range.
        /// </summary>
        private int?[,]                                     targetBui          = null;
        /// <summary>
        /// Entries placed so far in each bui column for the current room; the largest count times
        /// singleDetailRow is the height of the room block.
        /// </summary>
        private int[]                                       buiListCnt         = new int[6];
        private UdtMstComOptionInf                          defaultShiageName  = null;
        private IEnumerable<UdtShiageKbnSeteiInf>           shiageMeisho       = null;
        /// <summary>
        /// naigaiTypeKbn through heyaNo keep the previous record's keys for change detection;
        /// newPage clears them.
        /// </summary>
        private int?                                        naigaiTypeKbn      = null;
        /// <summary>
        /// Type from the previous loop iteration, compared with naigaiTypeKbn to step the progress
        /// bar on each type change.
        /// </summary>
        private int?                                        preNaigaiTypeKbn   = null;
        private int?                                        heyaGyoNo          = null;
        private int?                                        edaNo              = null;
        private int?                                        shiageKbn          = null;
        private string                                      brimenixCd              = null;
        private int?                                        heyaNo             = null;
        /// <summary>
        /// Next page number to print; outputHeaderInf prints it and then increments it.
        /// </summary>
        private int                                         pageNo             = 1;
        private string                                      printDate          = "";
        /// <summary>
        /// Absolute sheet row. It starts on page 1's heading row, moves past that row in
        /// outputHeaderInf, and advances by whole room blocks.
        /// </summary>
        private int                                         row                = 4;
        /// <summary>
        /// Page-relative detail row, 1 at the top of each page's detail area.
        /// </summary>
        private int                                         detailRow          = 1;
        /// <summary>
        /// Cleared after the first record, which enables the room-change and page-break checks.
        /// </summary>
        private bool                                        initFlg            = true;
        /// <summary>
        /// Requests the room columns for the current record; cleared after each record.
        /// </summary>
        private bool                                        heyaOutputFlg      = false;
        private BorderStyle                                 borderStyle        = BorderStyle.Thin;
        private System.Drawing.Color                        borderColor        = System.Drawing.Color.Black;
        /// <summary>
        /// Workbook writer; the caller must set it to a workbook that contains the template sheet
        /// before print runs.
        /// </summary>
        public  JalvoRia.ExcelCreator.Xlsx.XlsxCreator excelCreator;
        private string                                      excelTemplateSheetName;
        /// <summary>
        /// Row offset of the current bui entry inside its room block.
        /// </summary>
        private int                                         correctionValue    = 0;
        /// <summary>
        /// Set when an entry would fall past detailMaxRow; the same record is retried, and the next
        /// call opens a new page.
        /// </summary>
        private bool                                        newPageFlg         = false;
        /// <summary>
        /// Number of type changes in the sorted rows, counted by setShiageHyoPrintOutInf and used
        /// as the progress maximum.
        /// </summary>
        private int                                         maxProgressValue   = 0;

        /// <summary>
        /// Header rows of the current page. outputHeaderInf adds pageMaxRow to each after writing,
        /// so headers land at 0, 55, 110 and so on.
        /// </summary>
        private int printTitleRowPos   = 0;           //帳票名印字行
        private int kojiNmTitleRowPos  = 1;           //工事名印字行
        private int printDateRowPos    = 2;           //印刷日印字行
        private int pageRightUpRowPos  = 3;           //ページ印字行（右上）
        /// <summary>
        /// Bottom page-number row, the last row of a 55-row page.
        /// </summary>
        private int pageDownRowPos     = 54;          //ページ印字行（下）
        private int shiageKbnNmRowPos  = 3;           //仕上げ区分印字行

        private string printLabelGaibuTitle;           //外部仕上表 帳票タイトル
        private string printLabelNaibuTitle;           //内部仕上表 帳票タイトル
        private string printLabelTypeTitle;            //ﾀｲﾌﾟ別集計表 帳票タイトル
        private string printLabelTitleStart;           //工事名タイトル接続語前半
        private string printLabelTitleEnd;             //工事名タイトル接続語後半
        private string printLabelPageTitle;            //ページタイトル
        private string printLabelBrimenixStart;             //開口情報開始タイトル
        private string printLabelBrimenixEnd;               //開口情報終了タイトル
        private string printLabelTypeMeisho;           //ﾀｲﾌﾟ名称タイトル
        private string printLabelHeyaNo;               //部屋番号タイトル
        private string printLabelHeyaNm;               //部屋名タイトル
        private string printLabelKasho;                //個所数タイトル
        private string printLabelTenjo;                //天井タイトル
        private string printLabelHabaki;               //巾木タイトル
        private string printLabelYuka;                 //床タイトル
        private string printLabelYane;                 //屋根タイトル
        private string printLabelYaneShucho;           //屋根周長タイトル
        private string printLabelKabe;                 //壁タイトル
        private string printLabelMawariFuchi;          //回り縁タイトル
        private string printLabelZatu;                 //雑タイトル

        #endregion

        #region === コンストラクタ ===

        /// <summary>
        /// Only caches the labels from the print resources; nothing is loaded until print.
        /// </summary>
        public P010_024_PrintShiageHyo()
        {
            //タイトルラベル取得
            printLabelGaibuTitle    = FnPrint.PRT_LBL_SHIAGEHYO_GAIBU;
            printLabelNaibuTitle    = FnPrint.PRT_LBL_SHIAGEHYO_NAIBU;
            printLabelTypeTitle     = FnPrint.PRT_LBL_SHIAGEHYO_TYPE;
            printLabelTitleStart    = FnPrint.PRT_LBL_TITLE_START;
            printLabelTitleEnd      = FnPrint.PRT_LBL_TITLE_END;
            printLabelPageTitle     = FnPrint.PRT_LBL_PAGE_TITLE;
            printLabelBrimenixStart      = FnPrint.PRT_LBL_BRIMENIX_S;
            printLabelBrimenixEnd        = FnPrint.PRT_LBL_BRIMENIX_E;
            printLabelTypeMeisho    = FnPrint.PRT_LBL_TYPE_NM_ZEN;
            printLabelHeyaNo        = FnPrint.PRT_LBL_HEYANO;
            printLabelHeyaNm        = FnPrint.PRT_LBL_HEYA_MEI;
            printLabelKasho         = FnPrint.PRT_LBL_KASHO;
            printLabelTenjo         = FnPrint.PRT_LBL_TENJO;
            printLabelHabaki        = FnPrint.PRT_LBL_HABAKI;
            printLabelYuka          = FnPrint.PRT_LBL_YUKA;
            printLabelYane          = FnPrint.PRT_LBL_ROOF;
            printLabelYaneShucho    = FnPrint.PRT_LBL_ROOF_SHUCHO;
            printLabelKabe          = FnPrint.PRT_LBL_WALL;
            printLabelMawariFuchi   = FnPrint.PRT_LBL_MAWARI_FUCHI;
            printLabelZatu          = FnPrint.PRT_LBL_ZATSU;

        }

        #endregion

        #region === プロパティ ===

        /// <summary>
        /// Must be assigned before print, which uses it without a null check.
        /// </summary>
        public DobjChohyoOutputInf ChohyoOutInf
        {
            get { return chohyoOutInf; }
            set { chohyoOutInf = value; }
        }

        #endregion

        #region === 印刷処理 ===

        /// <summary>
        /// Returns false on failure or when there is no data, with ResultFlg set to ERR or WAR,
        /// except that a getShiageInfo failure returns false with no message or flag. Returns true
        /// once the sheet is written, with ResultFlg NORMAL or CANCELED.
        /// </summary>
        public async Task<bool> print(Window owner)
        {
            //*************************
            //共通引数設定
            //*************************
            //開始ページ
            if (chohyoOutInf.IshikiShiji == true)
            {
                // An instructed start page takes priority; otherwise a non-zero configured start
                // page is used. If neither applies, pageNo keeps its current value.
                if (chohyoOutInf.IshikiStartPage != null)
                {
                    pageNo = (int)chohyoOutInf.IshikiStartPage;
                }
            }
            else if (chohyoOutInf.PrintInf.SAG_HYO_RG_FLG == true && chohyoOutInf.PrintInf.SAG_HYO_S_PAGE != null
                    && chohyoOutInf.PrintInf.SAG_HYO_S_PAGE != 0)
            {
                pageNo = (int)chohyoOutInf.PrintInf.SAG_HYO_S_PAGE;
            }

            //印刷日
            if (chohyoOutInf.HizukePrintShiji == true)
            {
                // Stored in printDate; the header reads chohyoOutInf.Hizuke directly.
                printDate = chohyoOutInf.Hizuke;
            }

            //仕上げ区分取得
            if (await getShiageInfo() == false)
                return false;

            //帳票名取得
            IEnumerable<UdtMstHanyoNmInf> printResult = await HanyoMeishoUtility.Instance.GetPrintNm();

            // The report name is the generic-name entry of kind 14, and First throws if there is
            // none. The output sheet and its template are both named from it.
            chohyoNm = printResult.Where(item => item.HANYO_MEISHO_KBN == 14).Select(item => item.HANYO_NM).First();

            //計算オプションより
            this.calcOption = await DataLoader.GetCalcOptionInf(
                                                    chohyoOutInf.BukenDB,
                                                    FnCommonConstant.CAL_OPTION_SHORI_KBN.MK,
                                                    null,
                                                    null);

            // Only null is rejected here; setTargetBui then requires every option code 51–60 of
            // kind 22 to be present.
            if (calcOption == null)
            {
                MessageBox.Show(owner,
                                FnMessage.EP010_008,
                                chohyoNm,
                                MessageBoxButton.OK,
                                MessageBoxImage.Exclamation);
                //印刷処理結果
                chohyoOutInf.ResultFlg = RESULT_KBN.ERR;
                return false;
            }

            //計算オプションからｺﾝﾎﾞﾎﾞｯｸｽの設定値をﾛｰﾄﾞ
            setTargetBui();

            //明細を取得する
            shiageHyoPrintInf = await getShiageHyoPrintInf();

            // Null means the service returned ERR; an empty list is handled next as a warning with
            // no message.
            if (shiageHyoPrintInf == null)
            {
                MessageBox.Show(owner,
                                FnMessage.EP010_039,
                                chohyoNm,
                                MessageBoxButton.OK,
                                MessageBoxImage.Exclamation);
                //印刷処理結果
                chohyoOutInf.ResultFlg = RESULT_KBN.ERR;
                return false;
            }

            //明細が見つからない場合
            if (shiageHyoPrintInf.Count() == 0)
            {
                //印刷処理結果
                chohyoOutInf.ResultFlg = RESULT_KBN.WAR;
                // With no rows, WAR is returned before the workbook or the progress dialog is
                // touched.
                return false;
            }

            //帳票出力編集
            setShiageHyoPrintOutInf();

            //元シートの検索
            excelTemplateSheetName = excelSheetPre + chohyoNm;

            //テンプレートシートを取得
            int excelTemplateSheetNo = excelCreator.SheetNo2(excelTemplateSheetName);

            // SheetNo2 returns a negative number when no sheet carries the prefix plus the report
            // name.
            if (excelTemplateSheetNo < 0)
            {
                MessageBox.Show(owner,
                                FnMessage.EZ999_006,
                                chohyoNm,
                                MessageBoxButton.OK,
                                MessageBoxImage.Exclamation);
                //印刷処理結果
                chohyoOutInf.ResultFlg = RESULT_KBN.ERR;
                return false;
            }

            //コピー先シート番号
            int sheetNo = excelCreator.SheetCount;

            //---------------------
            //改ページの再出力設定
            //---------------------
            PrintUtility.ResetTemplatePageBreaks(excelCreator, excelTemplateSheetNo, pageMaxRow);

            //---------------------------------------------------
            //第１シートをテンプレートシート名でコピーする
            //---------------------------------------------------
            excelCreator.CopySheet(excelTemplateSheetNo, sheetNo, chohyoNm);
            // The output sheet is appended after the existing sheets as a copy of the template,
            // whose page breaks were reset first. It is then made current, and all later Pos calls
            // write to it.
            excelCreator.SheetNo = sheetNo;

            //********************
            //プログレス画面表示
            //********************
            //プログレスの最大値取得
            int maximum = maxProgressValue;

            //進捗状況ダイアログ表示
            suspendThread = false;
            // New cancel and pause objects are made for each run; the worker disposes and clears
            // them when it finishes.
            tokenSource   = new CancellationTokenSource();
            resetEvent    = new ManualResetEvent(true);

            PrintProgress = new Z670_001_PrintProgress();
            // The dialog's cancel and suspend buttons call back into progressCancelProcess and
            // progressSuspendResume.
            PrintProgress.Configure(owner, maximum, chohyoNm, null, new Action(progressCancelProcess), new Action(progressSuspendResume), FnMessage.QP010_055);
            PrintProgress.Show();

            //*************************
            //印刷（別スレッド実行）
            //*************************
            await System.Threading.Tasks.Task.Run(() =>
                //明細部
                {
                    //シートレコードｾｯﾄ
                    enumeratorShiageHyoPrintInf = shiageHyoPrintOutInf.GetEnumerator();
                    // Runs on a thread-pool thread. The enumerator moves onto the first record
                    // before the header because outputHeaderInf reads that record to choose the
                    // title and column labels. The rows were already checked to be non-empty.
                    enumeratorShiageHyoPrintInf.MoveNext();

                    //１行目　ヘッダー部
                    outputHeaderInf();

                    //２行目　明細部
                    while (shiageHyoEndFlg)
                    {
                        // Each iteration handles the current record. outputDetailInf advances the
                        // enumerator itself, except when it postpones a record to a new page; the
                        // same record is then read again.
                        shiageHyoRec = (DObjShiageHyoPrintInf)enumeratorShiageHyoPrintInf.Current;

                        // Afterwards naigaiTypeKbn holds the record's type, so the progress bar
                        // steps on the first record and on every type change.
                        outputDetailInf();

                        //プログレスバー更新処理
                        if (naigaiTypeKbn != preNaigaiTypeKbn)
                            System.Windows.Application.Current.Dispatcher.Invoke(PrintProgress.ProgressNext);

                        //キャンセル処理
                        if (tokenSource != null && tokenSource.IsCancellationRequested)
                        {
                            //印刷取消
                            printCancelFlg = true;
                            // Cancellation is checked only between records, so the record being
                            // written is always finished first.
                            break;
                        }

                        // sleepモード時の処理
                        if (resetEvent != null && suspendThread)
                        {
                            // Blocks while the gate is reset, until progressSuspendResume sets it
                            // again.
                            resetEvent.WaitOne();
                        }

                        preNaigaiTypeKbn = naigaiTypeKbn;
                    }

                    // Closes the last room block with a top line on the row just below its tallest
                    // bui column, across columns 0–6. Example: row 20 with a largest count of 2
                    // puts the line on row 28.
                    int borderPoint = row + buiListCnt.Max() * singleDetailRow;
                    excelCreator.Pos(0, borderPoint, 6, borderPoint).Attr.LineTop(borderStyle, borderColor);

                    //プログレスバー終了時処理
                    System.Windows.Application.Current.Dispatcher.Invoke(PrintProgress.Quit);

                    // Quit has already run on the UI thread. Clearing the gate and token source
                    // after disposal turns the pause and cancel callbacks into no-ops, because
                    // both test for null.
                    PrintProgress = null;

                    if (resetEvent != null)
                    {
                        resetEvent.Dispose();
                        resetEvent = null;
                    }

                    if (tokenSource != null)
                    {
                        tokenSource.Dispose();
                        tokenSource = null;

                    }

                }, tokenSource.Token).ConfigureAwait(true);

            //*****************
            //印刷処理結果更新
            //*****************
            chohyoOutInf.ResultFlg = RESULT_KBN.NORMAL;

            //石引図開始ページ
            if (chohyoOutInf.IshikiShiji == true)
            {
                // pageNo was incremented after every header, so this hands back the next unused
                // page: a start of 3 with two pages gives 5.
                chohyoOutInf.IshikiStartPage = pageNo;
            }

            // Cancellation still returns true, and the partly written sheet stays in the workbook.
            if (printCancelFlg)
            {
                //印刷取消
                chohyoOutInf.ResultFlg = RESULT_KBN.CANCELED;
            }

            return true;
        }
        #endregion

        #region === private関数 ===

        /// <summary>
        /// 進捗ダイアログ再開中断ボタン押下処理
        /// </summary>
        private void progressSuspendResume()
        {
            // Pausing resets the gate and then sets the flag; resuming sets the gate and then
            // clears the flag. The worker waits only while the flag is true.
            if (resetEvent != null)
            {
                if (suspendThread)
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
        /// 進捗ダイアログ中止ボタン押下処理
        /// </summary>
        private void progressCancelProcess()
        {
            // Only requests cancellation; the worker notices it after the record it is writing.
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
        }

        /// <summary>
        /// ヘッダー部出力
        /// </summary>
        private void outputHeaderInf()
        {
            //入力レコードセット
            shiageHyoRec = (DObjShiageHyoPrintInf)enumeratorShiageHyoPrintInf.Current;

            //帳票タイトル表示
            string printLabelTitle = "";
            //外部の場合
            if (shiageHyoRec.NaigaiTypeKbn == 1)
            {
                // Type 1 gets the external title, 2 the internal title and 3 the by-type title;
                // any other value leaves the title cell empty.
                printLabelTitle = printLabelGaibuTitle;
            }
            //内部の場合
            else if (shiageHyoRec.NaigaiTypeKbn == 2)
            {
                printLabelTitle = printLabelNaibuTitle;
            }
            //ﾀｲﾌﾟ別の場合
            else if (shiageHyoRec.NaigaiTypeKbn == 3)
            {
                printLabelTitle = printLabelTypeTitle;
            }

            // Header cells use the current page's header rows, while the column headings go on
            // row. row must therefore be the page's heading row: 4 on page 1, and page start plus
            // headerRow after newPage.
            excelCreator.Pos(printTitleColumnPos, printTitleRowPos).Str
                = printLabelTitle;

            // The construction name is wrapped between the two connector labels.
            excelCreator.Pos(kojiNmTitleColumnPos, kojiNmTitleRowPos).Str
                = printLabelTitleStart + chohyoOutInf.KojiNm + printLabelTitleEnd;

            //印刷日時印字指示有り
            if (chohyoOutInf.HizukePrintShiji == true)
            {
                excelCreator.Pos(printDateColumnPos, printDateRowPos).Str = chohyoOutInf.Hizuke;
            }

            //ページ
            string pageString = printLabelPageTitle + pageNo;

            //印刷ページ印字位置
            //右上寄せ
            if (chohyoOutInf.PagePosition == 1)
            {
                //ページ表示
                excelCreator.Pos(pageRightUpColumnPos, pageRightUpRowPos).Str = pageString;
            }
            //下寄せ
            else if (chohyoOutInf.PagePosition == 2)
            {
                //ページ表示
                excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Str = pageString;
                // Positions 2 and 3 share the bottom row and differ only in alignment. Any other
                // PagePosition prints no page number.
                excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Attr.HorizontalAlignment = HorizontalAlignment.Center;
            }
            //右下寄せ
            else if (chohyoOutInf.PagePosition == 3)
            {
                //ページ表示
                excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Str = pageString;
                excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Attr.HorizontalAlignment = HorizontalAlignment.Right;
            }

            // Incremented even when no number is printed, so numbering counts every page.
            pageNo++;

            // A missing category name is replaced by the default looked up from the common
            // options. If that lookup finds nothing, the cell is cleared.
            if (shiageHyoRec.ShiageKbnNm != null)
            {
                excelCreator.Pos(shiageKbnNmColumnPos, shiageKbnNmRowPos).Str
                    = shiageHyoRec.ShiageKbnNm.TrimEnd();
            }
            else
            {
                // The default is also written back onto the record.
                shiageHyoRec.ShiageKbnNm = GetShiageDefaultValue();
                if(!String.IsNullOrEmpty(shiageHyoRec.ShiageKbnNm))
                    excelCreator.Pos(shiageKbnNmColumnPos, shiageKbnNmRowPos).Str
                        = shiageHyoRec.ShiageKbnNm.TrimEnd();
                else
                    excelCreator.Pos(shiageKbnNmColumnPos, shiageKbnNmRowPos).Str = null;
            }

            //内部の場合
            if (shiageHyoRec.NaigaiTypeKbn == 2)
            {
                // Only internal pages get opening start/end headings. By-type pages merge columns
                // 0–1 for the type-name heading, and external pages leave both columns blank.
                excelCreator.Pos(brimenixStartPos, row).Str
                        = printLabelBrimenixStart;

                excelCreator.Pos(brimenixEndPos, row).Str
                        = printLabelBrimenixEnd;
            }
            //ﾀｲﾌﾟ別の場合
            else if (shiageHyoRec.NaigaiTypeKbn == 3)
            {
                excelCreator.Pos(typeNmPos, row, brimenixEndPos, row).Attr.MergeCells = true;
                excelCreator.Pos(typeNmPos, row, brimenixEndPos, row).Str
                        = printLabelTypeMeisho;
            }

            //Excel出力

            excelCreator.Pos(heyaNoPos, row).Str
                = printLabelHeyaNo;

            excelCreator.Pos(heyaNmPos, row).Str
                = printLabelHeyaNm;

            //ﾀｲﾌﾟ別以外の場合
            if (shiageHyoRec.NaigaiTypeKbn != 3)
            {
                // By-type pages have no count heading, matching outputDetailInf, which prints no
                // count for type 3.
                excelCreator.Pos(kashoPos, row).Str
                    = printLabelKasho;
            }

            excelCreator.Pos(tenjo1Pos, row).Str
                    = printLabelTenjo;

            excelCreator.Pos(habakiPos, row).Str
                    = printLabelHabaki;

            //外部の場合
            if (shiageHyoRec.NaigaiTypeKbn == 1)
            {
                // Columns 7 and 8 are headed roof and roof perimeter on external pages, and floor
                // and habaki on internal and by-type pages.
                excelCreator.Pos(yukaYanePos, row).Str
                    = printLabelYane;

                excelCreator.Pos(habakiYaneShuchoPos, row).Str
                    = printLabelYaneShucho;
            }
            //内部、ﾀｲﾌﾟ別の場合
            else if (shiageHyoRec.NaigaiTypeKbn == 2
                    || shiageHyoRec.NaigaiTypeKbn == 3)
            {
                excelCreator.Pos(yukaYanePos, row).Str
                    = printLabelYuka;

                excelCreator.Pos(habakiYaneShuchoPos, row).Str
                    = printLabelHabaki;

            }

            excelCreator.Pos(kabePos, row).Str
                    = printLabelKabe;

            excelCreator.Pos(tenjo2Pos, row).Str
                    = printLabelTenjo;

            excelCreator.Pos(mawarifuchiPos, row).Str
                    = printLabelMawariFuchi;

            excelCreator.Pos(zatuPos, row).Str
                    = printLabelZatu;

            //内部の場合、罫線
            if (shiageHyoRec.NaigaiTypeKbn == 2)
            {
                // Internal pages get a vertical line right of column 0 that runs from the heading
                // row down detailMaxRow rows.
                excelCreator.Pos(typeNmPos, row, typeNmPos,
                                    row + detailMaxRow).Attr.LineRight(borderStyle,
                                                                       borderColor);
            }

            // Moves row to the first detail line of the page.
            row++;

            //抽出項目設定行
            printTitleRowPos       += pageMaxRow;
            // Shifts every header row one page down so the next header writes onto the next 55-row
            // page. These positions never move back, so header calls must match the pages that
            // sheetCopy appends.
            kojiNmTitleRowPos      += pageMaxRow;
            printDateRowPos        += pageMaxRow;
            pageRightUpRowPos      += pageMaxRow;
            pageDownRowPos         += pageMaxRow;
            shiageKbnNmRowPos      += pageMaxRow;

        }

        /// <summary>
        /// 明細部出力
        /// </summary>
        private void outputDetailInf()
        {
            //初期化フラグ
            if (initFlg == false)
            {
                //部屋行が変わった場合
                if (shiageHyoRec.HeyaGyoNo != heyaGyoNo)
                {
                    // A new room line closes the previous room block: both counters move past its
                    // tallest bui column, and a top border is drawn on the new block's first row.
                    // Example: counts {2,1,0,0,0,0} move row and detailRow by 8.
                    detailRow = detailRow + singleDetailRow * buiListCnt.Max();
                    row = row + singleDetailRow * buiListCnt.Max();
                    //罫線
                    excelCreator.Pos(0, row, 6, row).Attr.LineTop(borderStyle, borderColor);

                    //部位リストカウントクリア
                    buiListCnt = new int[6];
                }

                // A new page starts on a type or category change, or when the previous call
                // postponed this record by setting newPageFlg.
                if (shiageHyoRec.NaigaiTypeKbn != naigaiTypeKbn ||
                    shiageHyoRec.ShiageKbn != shiageKbn ||
                    (shiageHyoRec.ShiageKbn == shiageKbn && newPageFlg == true))
                {
                    //改ページ
                    newPage();

                    //部位リストカウントクリア
                    buiListCnt = new int[6];
                }

                //ページオーバー
                if (detailRow > detailMaxRow)
                {
                    // Checked after the room step: if the previous block ended past the page's
                    // detail area, this record starts a new page.
                    newPage();

                    //部位リストカウントクリア
                    buiListCnt = new int[6];
                }
            }

            // Room columns are printed when the opening start code or the room number changes, and
            // at the top of each page, where detailRow is 1 and newPage has cleared the keys.
            if (shiageHyoRec.BrimenixCdS != brimenixCd
                || shiageHyoRec.HeyaNo != heyaNo
                || detailRow == 1)
            {
                heyaOutputFlg = true;
            }

            //部屋情報
            if (heyaOutputFlg == true)
            {
                // Type 2 prints both opening codes centred, type 3 prints the room type name, and
                // type 1 prints neither.
                switch (shiageHyoRec.NaigaiTypeKbn)
                {
                    //内部の場合
                    case 2:
                    {
                        if (shiageHyoRec.BrimenixCdS != null)
                        {
                            excelCreator.Pos(brimenixStartPos, row).Str
                                            = shiageHyoRec.BrimenixCdS.Trim();
                            excelCreator.Pos(brimenixStartPos, row).Attr.HorizontalAlignment
                                            = HorizontalAlignment.Center;
                        }

                        if (shiageHyoRec.BrimenixCdE != null)
                        {
                            excelCreator.Pos(brimenixEndPos, row).Str
                                            = shiageHyoRec.BrimenixCdE.Trim();
                            excelCreator.Pos(brimenixEndPos, row).Attr.HorizontalAlignment
                                            = HorizontalAlignment.Center;
                        }
                        break;
                    }
                    //ﾀｲﾌﾟ別の場合
                    case 3:
                    {
                        if (shiageHyoRec.HeyaTypeNm != null)
                        {
                            excelCreator.Pos(typeNmPos, row).Str
                                            = shiageHyoRec.HeyaTypeNm.TrimEnd();
                        }
                        break;
                    }
                    default:
                        break;
                }

                if (shiageHyoRec.HeyaNo != null)
                {
                    excelCreator.Pos(heyaNoPos, row).Str
                                    = shiageHyoRec.HeyaNo.ToString().TrimEnd();
                }

                if (shiageHyoRec.HeyaNm != null)
                {
                    excelCreator.Pos(heyaNmPos, row).Str
                                    = shiageHyoRec.HeyaNm.TrimEnd();
                }

                // The count column stays empty on by-type pages.
                if (shiageHyoRec.Kasho != null && shiageHyoRec.NaigaiTypeKbn != 3)
                {
                    excelCreator.Pos(kashoPos, row).Str
                                    = shiageHyoRec.Kasho.ToString().TrimEnd();
                }

                // Ceiling quantities keep decimals, while habaki is rounded to a whole number; see
                // suryoFormat.
                if (shiageHyoRec.Tenjo != null)
                {
                    excelCreator.Pos(tenjo1Pos, row).Str = suryoFormat(shiageHyoRec.Tenjo, true);
                }

                if (shiageHyoRec.Habaki != null)
                {
                    excelCreator.Pos(habakiPos, row).Str = suryoFormat(shiageHyoRec.Habaki, false);
                }
            }

            int? targetBuiPos;
            // A null bui code yields null, so the record adds nothing to the bui columns, though
            // its room data may still print above.
            targetBuiPos = decisionBuiCd(shiageHyoRec.BuiCdKbn);
            if(targetBuiPos != null)
            {
                // The offset is the number of entries already in this column times 4. Branch 2
                // steps back two rows into the previous entry's block and is not counted. Example:
                // first branch 1 gets offset 0 and count 1, its branch 2 gets 4−2=2, and the next
                // branch 1 gets 4 and count 2.
                correctionValue = buiListCnt[(int)targetBuiPos - buiDetailStartPos] * singleDetailRow;
                if (shiageHyoRec.ShiageListEdaNo == 2)
                {
                    correctionValue += -2;
                }
                else
                {
                    //カウントアップ
                    buiListCnt[(int)targetBuiPos - buiDetailStartPos]++;
                }

                // If the entry would start below the detail area, nothing is written and the
                // enumerator stays put. print's loop rereads the record, and newPageFlg opens a
                // page on the next call, after which buiListCnt is reset.
                if (detailRow + correctionValue > detailMaxRow)
                {
                    newPageFlg = true;
                    return;
                }

                // The name goes on the entry's first row in the bui column, and the specification
                // on the row below.
                if (shiageHyoRec.ShiageNmJodan != null)
                {
                    excelCreator.Pos((int)targetBuiPos, row + correctionValue).Str
                                    = shiageHyoRec.ShiageNmJodan.TrimEnd();
                }

                if (shiageHyoRec.KikakuNmJodan != null)
                {
                    excelCreator.Pos((int)targetBuiPos, row + correctionValue + 1).Str
                                    = shiageHyoRec.KikakuNmJodan.TrimEnd();
                }
            }

            //保持
            naigaiTypeKbn = shiageHyoRec.NaigaiTypeKbn;
            // Keys are stored only once a record is placed; a postponed record leaves the earlier
            // keys in place.
            shiageKbn     = shiageHyoRec.ShiageKbn;
            heyaGyoNo     = shiageHyoRec.HeyaGyoNo;
            edaNo         = shiageHyoRec.EdaNo;
            brimenixCd         = shiageHyoRec.BrimenixCdS;
            heyaNo        = shiageHyoRec.HeyaNo;

            //次のレコードが無い場合、終了
            shiageHyoEndFlg = enumeratorShiageHyoPrintInf.MoveNext();

            // The enumerator has already moved on; once shiageHyoEndFlg is false, print's loop
            // ends after this record.
            heyaOutputFlg = false;
            initFlg       = false;
        }

        /// <summary>
        /// 積算表印刷出力データ
        /// </summary>
        /// <returns></returns>
        private void setShiageHyoPrintOutInf()
        {
            //tmp文のﾃﾞﾈﾘｸｽﾊﾟﾗﾒｰﾀ
            ObservableCollection<DObjShiageHyoPrintInf> tmpKenkiSumPrintInfPara = new ObservableCollection<DObjShiageHyoPrintInf>();

            //データ取得
            foreach (UdtShiageHyoPrintInf set in shiageHyoPrintInf)
            {
                // Field-by-field copy of the service row. decisionBuiCd reads targetBui, so
                // setTargetBui must have run first.
                DObjShiageHyoPrintInf para = new DObjShiageHyoPrintInf();
                para.NaigaiTypeKbn     = set.NAIGAI_TYPE_KBN;
                para.HeyaGyoNo         = set.HEYA_GYO_NO;
                para.EdaNo             = set.EDA_NO;
                para.ShiageKbn         = set.SHIAGE_KBN;
                para.ShiageKbnNm       = set.SHIAGE_KBN_NM;
                para.BrimenixCdS            = set.BRIMENIX_CD_S;
                para.BrimenixCdE            = set.BRIMENIX_CD_E;
                para.HeyaTypeNm        = set.HEYA_TYPE_NM;
                para.HeyaNo            = set.HEYA_NO;
                para.HeyaNmCdKbn       = set.HEYA_NM_CD_KBN;
                para.HeyaNm            = set.HEYA_NM;
                para.Kasho             = set.KASHO;
                para.BuiCdKbn          = set.BUI_CD_KBN;
                para.ShiageCd          = set.SHIAGE_CD;
                para.Tenjo             = set.TENJO;
                para.Habaki            = set.HABAKI;
                para.ShiageListEdaNo   = set.SHIAGE_LIST_EDA_NO;
                para.ShiageNmJodan     = set.SHIAGE_NM_JODAN;
                para.KikakuNmJodan     = set.KIKAKU_NM_JODAN;
                para.GoseiFlg          = set.GOSEI_FLG;
                para.KetsugoFlg        = set.KETSUGO_FLG;

                int? targetBuiPos;
                targetBuiPos = decisionBuiCd(set.BUI_CD_KBN);

                // BuiShukeiCdKbn is the bui column as 1–6 (column 7 gives 1, column 12 gives 6),
                // or null when the row has no bui code.
                para.BuiShukeiCdKbn = (targetBuiPos != null) ? targetBuiPos - buiDetailStartPos + 1 : null;

                tmpKenkiSumPrintInfPara.Add(para);
            }

            //部位枝番抽出処理
            int? tmpBuiShukeiCdKbnEdaNo = 1;

            // Keys of the previous sorted row. The branch counter restarts at 1 whenever type,
            // room line, opening start code, room number or bui column changes.
            int? tmpNaigaiTypeKbn   = null;
            int? tmpHeyaGyoNo       = null;
            string tmpBrimenixCdS        = null;
            int? tmpHeyaNo          = null;
            int? bmpBuiShukeiCdKbn  = null;
            int? tmpBuiCd           = null;
            string tmpShiageCd      = null;

            ObservableCollection<DObjShiageHyoPrintInf> KenkiSumPrintInfPara
                = new ObservableCollection<DObjShiageHyoPrintInf>();

            // The sort brings equal group keys together; a null nullable key sorts before any
            // value under the default comparer.
            foreach (DObjShiageHyoPrintInf set in tmpKenkiSumPrintInfPara.OrderBy(item => item.ShiageKbn)
                                                                         .ThenBy(item => item.NaigaiTypeKbn)
                                                                         .ThenBy(item => item.HeyaGyoNo)
                                                                         .ThenBy(item => item.BrimenixCdS)
                                                                         .ThenBy(item => item.HeyaNo)
                                                                         .ThenBy(item => item.BuiShukeiCdKbn)
                                                                         .ThenBy(item => item.BuiCdKbn)
                                                                         .ThenBy(item => item.ShiageCd))
            {
                DObjShiageHyoPrintInf recPara = new DObjShiageHyoPrintInf();

                // Within a group, the number grows only when the bui code or finishing code
                // differs from the previous row, so repeated pairs share it. Example:
                // (A,x),(A,x),(B,y) get 1, 1, 2.
                if (tmpNaigaiTypeKbn == set.NaigaiTypeKbn
                    && tmpHeyaGyoNo == set.HeyaGyoNo
                    && tmpBrimenixCdS == set.BrimenixCdS
                    && tmpHeyaNo == set.HeyaNo
                    && bmpBuiShukeiCdKbn == set.BuiShukeiCdKbn)
                {
                    if (tmpBuiCd != set.BuiCdKbn
                        || tmpShiageCd != set.ShiageCd)
                    {
                        tmpBuiShukeiCdKbnEdaNo++;
                    }
                }
                else
                {
                    tmpBuiShukeiCdKbnEdaNo = 1;
                }

                // The sorted object itself receives the branch number and is collected, replacing
                // the recPara created above.
                recPara                        = set;
                recPara.BuiShukeiCdKbnEdaNo    = tmpBuiShukeiCdKbnEdaNo;

                // Counts type changes in this order, including the first row. Because category is
                // the first sort key, a type is counted again under each category.
                if (tmpNaigaiTypeKbn != set.NaigaiTypeKbn)
                {
                    //ﾌﾟﾛｸﾞﾚｽﾊﾞｰ最大値算出
                    maxProgressValue++;
                }

                //保持
                tmpNaigaiTypeKbn    = set.NaigaiTypeKbn;
                tmpHeyaGyoNo        = set.HeyaGyoNo;
                tmpBrimenixCdS           = set.BrimenixCdS;
                tmpHeyaNo           = set.HeyaNo;
                bmpBuiShukeiCdKbn   = set.BuiShukeiCdKbn;
                tmpBuiCd            = set.BuiCdKbn;
                tmpShiageCd         = set.ShiageCd;

                // The final sort replaces bui column and codes with the branch number, so a room
                // is laid out branch by branch: branch 1 of every column, then branch 2. The
                // stable sort keeps column order within a branch.
                KenkiSumPrintInfPara.Add(recPara);
            }

            //帳票パラメータ設定
            shiageHyoPrintOutInf = KenkiSumPrintInfPara.OrderBy(item => item.ShiageKbn)
                                                       .ThenBy(item => item.NaigaiTypeKbn)
                                                       .ThenBy(item => item.HeyaGyoNo)
                                                       .ThenBy(item => item.BrimenixCdS)
                                                       .ThenBy(item => item.HeyaNo)
                                                       .ThenBy(item => item.BuiShukeiCdKbnEdaNo);
        }

        /// <summary>
        /// 部位名判定
        /// </summary>
        /// <param name="buiCdKbn"></param>
        /// <returns></returns>
        private int? decisionBuiCd(int? buiCdKbn)
        {
            // Tests the five rows of targetBui in order, and the first range that holds the code
            // wins, so overlapping ranges go to the earlier column. Comparing with a null bound is
            // false, so an unset bound never matches. Any other non-null code goes to column 12,
            // and a null code gives null. Example: row 0 = 1,5,null,null sends code 3 to column 7.
            int? buiKbn = null;

            if (buiCdKbn != null)
            {
                //床屋根
                if ((targetBui[0, 0] <= buiCdKbn && targetBui[0, 1] >= buiCdKbn)
                    || (targetBui[0, 2] <= buiCdKbn && buiCdKbn <= targetBui[0, 3]))
                {
                    return yukaYanePos;
                }

                //巾木屋根周長
                if ((targetBui[1, 0] <= buiCdKbn && targetBui[1, 1] >= buiCdKbn)
                    || (targetBui[1, 2] <= buiCdKbn && buiCdKbn <= targetBui[1, 3]))
                {
                    return habakiYaneShuchoPos;
                }

                //周壁
                if ((targetBui[2, 0] <= buiCdKbn && targetBui[2, 1] >= buiCdKbn)
                    || (targetBui[2, 2] <= buiCdKbn && buiCdKbn <= targetBui[2, 3]))
                {
                    return kabePos;
                }

                //天井
                if ((targetBui[3, 0] <= buiCdKbn && targetBui[3, 1] >= buiCdKbn)
                    || (targetBui[3, 2] <= buiCdKbn && buiCdKbn <= targetBui[3, 3]))
                {
                    return tenjo2Pos;
                }

                //回り縁
                if ((targetBui[4, 0] <= buiCdKbn && targetBui[4, 1] >= buiCdKbn)
                    || (targetBui[4, 2] <= buiCdKbn && buiCdKbn <= targetBui[4, 3]))
                {
                    return mawarifuchiPos;
                }

                //雑
                return zatuPos;
            }
            return buiKbn;
        }

        /// <summary>
        /// ｺﾝﾎﾞﾎﾞｯｸｽの設定値をﾛｰﾄﾞ
        /// </summary>
        private void setTargetBui()
        {
            // Each option code 51–60 of kind 22 supplies two values, and codes 51+2k and 52+2k
            // give row k's first and second range. First throws if a code is missing.
            string option1 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 51)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option2 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 51)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option3 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 52)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option4 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 52)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option5 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 53)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option6 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 53)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option7 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 54)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option8 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 54)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option9 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 55)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option10 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 55)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option11 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 56)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option12 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 56)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option13 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 57)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option14 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 57)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option15 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 58)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option16 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 58)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option17 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 59)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option18 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 59)
                                        .Select(item => item.OPT_VALUE_2).First();
            string option19 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 60)
                                        .Select(item => item.OPT_VALUE_1).First();
            string option20 = calcOption.Where(item => item.OPT_KBN == 22 && item.OPT_CD == 60)
                                        .Select(item => item.OPT_VALUE_2).First();
            //各部位の対象値をｾｯﾄ
            targetBui    = new int?[5, 4];
            // For row k, columns 0–1 hold the first inclusive range and columns 2–3 the second.
            // Empty text leaves a bound null, and int.Parse throws on non-numeric text.
            targetBui[0, 0] = !string.IsNullOrEmpty(option1) ? int.Parse(option1) : (int?)null;
            targetBui[0, 1] = !string.IsNullOrEmpty(option2) ? int.Parse(option2) : (int?)null;
            targetBui[0, 2] = !string.IsNullOrEmpty(option3) ? int.Parse(option3) : (int?)null;
            targetBui[0, 3] = !string.IsNullOrEmpty(option4) ? int.Parse(option4) : (int?)null;
            targetBui[1, 0] = !string.IsNullOrEmpty(option5) ? int.Parse(option5) : (int?)null;
            targetBui[1, 1] = !string.IsNullOrEmpty(option6) ? int.Parse(option6) : (int?)null;
            targetBui[1, 2] = !string.IsNullOrEmpty(option7) ? int.Parse(option7) : (int?)null;
            targetBui[1, 3] = !string.IsNullOrEmpty(option8) ? int.Parse(option8) : (int?)null;
            targetBui[2, 0] = !string.IsNullOrEmpty(option9) ? int.Parse(option9) : (int?)null;
            targetBui[2, 1] = !string.IsNullOrEmpty(option10) ? int.Parse(option10) : (int?)null;
            targetBui[2, 2] = !string.IsNullOrEmpty(option11) ? int.Parse(option11) : (int?)null;
            targetBui[2, 3] = !string.IsNullOrEmpty(option12) ? int.Parse(option12) : (int?)null;
            targetBui[3, 0] = !string.IsNullOrEmpty(option13) ? int.Parse(option13) : (int?)null;
            targetBui[3, 1] = !string.IsNullOrEmpty(option14) ? int.Parse(option14) : (int?)null;
            targetBui[3, 2] = !string.IsNullOrEmpty(option15) ? int.Parse(option15) : (int?)null;
            targetBui[3, 3] = !string.IsNullOrEmpty(option16) ? int.Parse(option16) : (int?)null;
            targetBui[4, 0] = !string.IsNullOrEmpty(option17) ? int.Parse(option17) : (int?)null;
            targetBui[4, 1] = !string.IsNullOrEmpty(option18) ? int.Parse(option18) : (int?)null;
            targetBui[4, 2] = !string.IsNullOrEmpty(option19) ? int.Parse(option19) : (int?)null;
            targetBui[4, 3] = !string.IsNullOrEmpty(option20) ? int.Parse(option20) : (int?)null;
        }

        /// <summary>
        /// 新規ページ
        /// </summary>
        private void newPage()
        {
            //ページ追加
            sheetCopy();

            //シートが変わるので、行数変更
            row = row + headerRow;

            //ヘッダー部
            outputHeaderInf();

            //ディフォルト
            detailRow = 1;

            //改ページ判定に使用するデータを削除
            naigaiTypeKbn = null;
            // sheetCopy leaves row on the new page's first line, and adding headerRow moves it to
            // the heading row before the header is drawn. Clearing the keys makes the rest of the
            // current outputDetailInf call treat the record as the first of a room.
            shiageKbn     = null;
            heyaGyoNo     = null;
            edaNo         = null;
            brimenixCd         = null;
            heyaNo        = null;

            // Clears the postponement so the retried record is placed on this page.
            newPageFlg    = false;
        }

        /// <summary>
        /// 仕上情報取得
        /// </summary>
        /// <returns></returns>
        private async Task<bool> getShiageInfo()
        {
            //--------------
            //仕上区分情報
            //--------------
            //仕上区分情報
            shiageMeisho = await DataLoader.GetShiageKbnSeteiInf(null);

            // Loads the finishing categories and the common options that CodeToName uses. If
            // either is missing it returns false, and print stops with no message.
            if (shiageMeisho == null)  //エラー処理
                return false;

            //共通オプション情報
            defaultShiageName = await DataLoader.GetComOptionInf(null);

            if (defaultShiageName == null)    //エラー処理
                return false;

            return true;
        }

        /// <summary>
        /// Returns the record's category name when it has one, otherwise the default from
        /// CodeToName; outputHeaderInf calls it only when the name is null.
        /// </summary>
        private string GetShiageDefaultValue()
        {
            string ret = shiageHyoRec.ShiageKbnNm;

            if (String.IsNullOrEmpty(ret))
            {
                ret = CodeToName(defaultShiageName);
            }
            else
            {
                ret = shiageHyoRec.ShiageKbnNm;
            }
            return ret;
        }

        /// <summary>
        /// 仕上区分情報からコード一致する名称を返却する
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string CodeToName(UdtMstComOptionInf code)
        {
            // Picks the external or miscellaneous default when the record's opening start code
            // equals the matching display text, and the internal default otherwise. Returns null
            // when no category has that code.
            string ret = string.Empty;

            //初期値
            if (shiageHyoRec.BrimenixCdS == FnDisplay.TXT_GAIBU_BRIMENIX)
            {
                ret = shiageMeisho.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_GAIBU).Select( x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            else if (shiageHyoRec.BrimenixCdS == FnDisplay.TXT_ZATSU_BRIMENIX)
            {
                ret = shiageMeisho.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_ZATSU).Select( x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            else
            {
                ret = shiageMeisho.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_NAIBU).Select(x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            return ret;
        }

        #region === データベース関連 ===

        /// <summary>
        /// 仕上表情報をWebServiceより取得
        /// </summary>
        /// <returns>仕上表情報</returns>
        private async Task<IEnumerable<UdtShiageHyoPrintInf>> getShiageHyoPrintInf()
        {
            IEnumerable<UdtShiageHyoPrintInf> shiageHyoPrintInf = null;
            // Sends the property database to the service endpoint and deserializes the list of
            // rows.
            var client = KHttpClient.Instance;

            //レポートデータ取得
            var response = await client.SendAbsoluteRequestAsync(
                                    "P010_PrintCsv.svc/ReadShiageHyoPrintInf",
                                    chohyoOutInf.BukenDB);

            //エラー処理
            string status = response.GetStatus();

            // Only the ERR status maps to null; any other status goes on to deserialization.
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_SHIAGEHYO_PRINT_LIST>()
                == ServiceStatusConstant.P010_PRINT_CSV_READ_SHIAGEHYO_PRINT_LIST.ERR)
            {
                return shiageHyoPrintInf;
            }

            shiageHyoPrintInf = response.GetResponseObject<IEnumerable<UdtShiageHyoPrintInf>>();

            return shiageHyoPrintInf;
        }
        #endregion

        /// <summary>
        /// シート数分コピー
        /// </summary>
        private void sheetCopy()
        {
            //1ページ内になるように行を進めておく
            if ((row % pageMaxRow) > 0)
            {
                // Rounds row up to the next page boundary: row 52 becomes 55, and a row already on
                // a boundary is kept.
                row = row + (pageMaxRow - (row % pageMaxRow));
            }

            //コピー元と先
            int sourceSheetNo;
            // Destination row of the paste, starting at the rounded page start.
            int targetSheetNo = row;

            //行を増やす
            for (int i = 0; i < pageMaxRow; i++)
            {
                //コピー元指定
                sourceSheetNo = excelCreator.SheetNo2(excelTemplateSheetName);
                excelCreator.SheetNo = sourceSheetNo;
                // Each of the template's 55 rows is copied from the template sheet and pasted onto
                // the report sheet, switching the current sheet at every step. The report sheet is
                // left current, which later Pos calls rely on.
                excelCreator.RowCopy(i, -1);

                //コピー先指定
                sourceSheetNo = excelCreator.SheetNo2(chohyoNm);
                excelCreator.SheetNo = sourceSheetNo;
                excelCreator.RowPaste(targetSheetNo);

                // After the loop this is the row just past the copied page, where the page break
                // is set.
                targetSheetNo++;
            }

            //改ページを入力
            excelCreator.Pos(0, targetSheetNo).Break = true;
        }

        /// <summary>
        /// 数量をフォーマットする
        /// </summary>
        /// <param name="suryo"> 数量</param>
        /// <param name="tenjo"> true:天井 false:天井以外</param>
        /// <returns> フォーマットされた数量</returns>
        private string suryoFormat(decimal? suryo, bool tenjo)
        {
            string retsuryo = "";
            // The cast throws on null, so callers check for null first.
            decimal con = (decimal)suryo;
            //天井の場合
            if (tenjo)
            {
                //ﾀｲﾌﾟ別の場合,小数点第２位まで
                if (shiageHyoRec.NaigaiTypeKbn == 3)
                {
                    // AwayFromZero rounds halves outward: 12.345 becomes 12.35, printed with
                    // thousands separators and two decimals.
                    decimal kenkiSumMotoryozai = Math.Round(con, 2, MidpointRounding.AwayFromZero);
                    retsuryo = kenkiSumMotoryozai.ToString("#,###,##0.00");
                }
                //外部、内部集計の場合,小数点第1位まで
                else
                {
                    // One decimal, for example 1234.45 becomes "1,234.5" and 0.04 becomes "0.0".
                    decimal kenkiSumMotoryozai = Math.Round(con, 1, MidpointRounding.AwayFromZero);
                    retsuryo = kenkiSumMotoryozai.ToString("#,###,##0.0");
                }
            }
            //天井以外は四捨五入した整数
            else
            {
                // Other quantities become whole numbers with separators: 2.5 gives "3" and 12345.4
                // gives "12,345".
                retsuryo = Math.Round(con, MidpointRounding.AwayFromZero).ToString("##,##0");
            }

            return retsuryo;
        }

        #endregion

    }
}
