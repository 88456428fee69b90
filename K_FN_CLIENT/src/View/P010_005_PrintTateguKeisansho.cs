/*
 * Builds a multi-page Excel report of fittings from data fetched through a web service. Each body
 * record is printed with its size lines and its surrounding-item lines, using a template sheet
 * named W_ plus the report name. print drives the work: it loads option and finish-name data, then
 * makes up to two passes, one for each value of typeBetsuFlg. Each pass fetches four lists, copies
 * the template sheet once, and writes headers and details on a worker task while a progress dialog
 * can pause or cancel it. The writers share one absolute row cursor, a per-page detail counter,
 * the page number and the title-row positions, and newPage advances all of them together. Outcomes
 * go back through ChohyoOutInf.
 */
namespace K_FN_CLIENT.View
{
    using JalvoRia.ExcelCreator;
    using JalvoRia.ExcelCreator.Xlsx;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using K_FN_CLIENT;
    using K_FN_CLIENT.Utility;
    using PRINELIX.Utility;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.ViewEnum;
    using BRATEFEN.Utility;

    /// <summary>
    /// Holds per-run state. The row cursor and the title-row positions are not reset to their
    /// initial values when print starts, so an instance serves one print call.
    /// </summary>
    public class P010_005_PrintTateguKeisansho
    {
        /// <summary>
        /// Joined to the report name to find the template sheet; the output sheet takes the bare
        /// report name.
        /// </summary>
        private const string excelSheetPre = "W_";
        /// <summary>
        /// Rows per printed page. The template block pasted for each page is this many rows, and
        /// every page starts at a multiple of it.
        /// </summary>
        private const int pageMaxRow = 52;
        private const int headerRow = 4;
        /// <summary>
        /// Details begin at page row 7, after 4 title rows, the finish-name row and two heading
        /// rows. detailRow counts 1 to 44, so the last detail lands on page row 50, just above the
        /// bottom page-number row 51.
        /// </summary>
        private const int detailMaxRow = 44;
        /// <summary>
        /// Zero-based column indexes. Index 20 is shared by the date, the top-right page number,
        /// the BRIMENIX/type column and the last detail column.
        /// </summary>
        private const int printTitleColumnPos = 0;
        private const int kojiNmTitleColumnPos = 0;
        private const int printDateColumnPos = 20;
        private const int pageRightUpColumnPos = 20;
        private const int pageDownColumnPos = 0;
        private const int shiageKbnNmColumnPos = 0;
        private const int kamokuShukeiNmColumnPos = 0;
        private const int tateguKigoColumnPos = 0;
        private const int naigaiColumnPos = 1;
        private const int sunpoColumnPos = 2;
        private const int zogenSunpoColumnPos = 4;
        private const int mensekiColumnPos = 6;
        private const int kashoColumnPos = 7;
        private const int totalMensekiColumnPos = 8;
        private const int shiageNmColumnPos = 9;
        private const int kikakuNmColumnPos = 10;
        private const int taniColumnPos = 11;
        private const int KeisanSikiColumnPos = 12;
        private const int baisuColumnPos = 13;
        private const int suryoColumnPos = 14;
        private const int detailKashoColumnPos = 15;
        private const int gokeiSuryoColumnPos = 16;
        private const int kamokuColumnPos = 17;
        private const int shukeiColumnPos = 18;
        private const int habakiColumnPos = 19;
        private const int brimenixTypeColumnPos = 20;
        /// <summary>
        /// The W and H sub-headings sit on the second heading row. The W columns coincide with the
        /// size and changed-size heading columns 2 and 4, so width values print under those
        /// headings.
        /// </summary>
        private const int sunpoWColumnPos = 2;
        private const int sunpoHColumnPos = 3;
        private const int zogenSunpoWColumnPos = 4;
        private const int zogenSunpoHColumnPos = 5;
        private const int detailLastColumnPos = 20;

        /// <summary>
        /// Created anew for each pass and set to null by the worker once that pass is written.
        /// </summary>
        private Z670_001_PrintProgress PrintProgress;
        /// <summary>
        /// Set by outputDetailInf when it sees cancellation; print then stops looping and reports
        /// CANCEL.
        /// </summary>
        private bool printCancelFlg;
        private DobjChohyoOutputInf chohyoOutInf;
        /// <summary>
        /// The four lists are replaced on each pass by getTateguKeisanInf. The body list drives the
        /// output, and the other three are filtered per body record by the lookup methods.
        /// </summary>
        private IEnumerable<UdtTateguHontaiPrintInf> tateguHontaiPrintInf;
        private IEnumerable<UdtTateguMawariPrintInf> tateguMawariPrintInf;
        private IEnumerable<UdtTateguHontaiKikakuInf> tateguHontaiKikakuInf;
        private IEnumerable<UdtTateguMawariKikakuInf> tateguMawariKikakuInf;
        /// <summary>
        /// Walks the body list during a pass. Its Current record is read by the header, detail and
        /// surrounding-item writers, so all of them refer to the same record.
        /// </summary>
        private IEnumerator enumeratorTateguHontaiPrintInf;
        private UdtTateguHontaiPrintInf tateguHontaiRec;
        /// <summary>
        /// Holds the result of MoveNext, so it is true while the enumerator has a current record;
        /// the detail loop runs while it is true.
        /// </summary>
        private bool tateguHontaiEofFlg;
        private string chohyoNm;
        /// <summary>
        /// Chooses which list the service returns and whether the last column prints TYPE_CD or
        /// BRIMENIX_CD_S. print sets it from PrintType and flips it after each pass.
        /// </summary>
        private bool? typeBetsuFlg = null;
        /// <summary>
        /// When true, underscores in the fitting code print as hyphens; set from calculation option
        /// 2.
        /// </summary>
        private bool tateguKigoHenkanFlg = false;

        /// <summary>
        /// Supplies connection, page and date settings and receives ResultFlg and, with
        /// IshikiShiji, the next page number. print dereferences it with no null check, so it must
        /// be set first.
        /// </summary>
        public DobjChohyoOutputInf ChohyoOutInf
        {
            get { return this.chohyoOutInf; }
            set { this.chohyoOutInf = value; }
        }

        /// <summary>中断フラグ</summary>
        private bool suspendThread
        {
            get;
            set;
        }

        /// <summary>シグナル</summary>
        private ManualResetEvent resetEvent
        {
            get;
            set;
        }

        /// <summary>キャンセルトークン</summary>
        private CancellationTokenSource tokenSource
        {
            get;
            set;
        }

        /// <summary>
        /// Not assigned in this class, so it must hold the open workbook containing the template
        /// sheet before print runs. Cell writes go to whichever sheet SheetNo selects.
        /// </summary>
        public JalvoRia.ExcelCreator.Xlsx.XlsxCreator excelCreator;

        /// <summary>
        /// Next page number to print; outputHeaderInf writes it and then increments it.
        /// </summary>
        private int pageNo = 1;
        private string printDate = "";
        /// <summary>
        /// Absolute row on the output sheet across all pages. It starts at 4, the first row below
        /// page one's title block.
        /// </summary>
        private int row = 4;
        /// <summary>
        /// Detail rows used on the current page, starting at 1; going past detailMaxRow triggers
        /// newPage.
        /// </summary>
        private int detailRow = 1;
        private string excelTemplateSheetName;
        private string printLabelTateguKeisanTitle;
        private string printLabelTitleStart;
        private string printLabelTitleEnd;
        private string printLabelPageTitle;
        private string printLabelTateguKigo;
        private string printLabelNaigai;
        private string printLabelSunpo;
        private string printLabelZogenSunpo;
        private string printLabelMenseki;
        private string printLabelKasho;
        private string printLabelTotalMenseki;
        private string printLabelShiageNm;
        private string printLabelKikakuNm;
        private string printLabelTani;
        private string printLabelKeisanSiki;
        private string printLabelBaisu;
        private string printLabelSuryo;
        private string printLabelGokeiSuryo;
        private string printLabelKamoku;
        private string printLabelShukei;
        private string printLabelHabaki;
        private string printLabelBrimenix;
        private string printLabelType;
        private string printLabelSunpoW;
        private string printLabelSunpoH;
        private string printLabelZogenSunpoW;
        private string printLabelZogenSunpoH;
        private string printLabelNai;
        private string printLabelGai;
        private string printLabelKyo;
        private string printLabelAri;
        /// <summary>
        /// Title-block rows for the page being headed. outputHeaderInf adds pageMaxRow to each
        /// after writing, so the bottom page-number row goes 51, 103, 155.
        /// </summary>
        private int printTitleRowPos = 0;
        private int kojiNmTitleRowPos = 1;
        private int printDateRowPos = 2;
        private int pageRightUpRowPos = 3;
        private int pageDownRowPos = 51;
        private string errorMsg;

        /// <summary>
        /// Reads every label once from the print resources, so the writers only use fields.
        /// </summary>
        public P010_005_PrintTateguKeisansho()
        {
            this.printLabelTateguKeisanTitle = K_FN_CLIENT.Resource.Print.PRT_LBL_TATEGU_KEISAN;
            this.printLabelTitleStart = K_FN_CLIENT.Resource.Print.PRT_LBL_TITLE_START;
            this.printLabelTitleEnd = K_FN_CLIENT.Resource.Print.PRT_LBL_TITLE_END;
            this.printLabelPageTitle = K_FN_CLIENT.Resource.Print.PRT_LBL_PAGE_TITLE;
            this.printLabelTateguKigo = K_FN_CLIENT.Resource.Print.PRT_LBL_TATEGU_KIGO;
            this.printLabelNaigai = K_FN_CLIENT.Resource.Print.PRT_LBL_NAIGAI;
            this.printLabelSunpo = K_FN_CLIENT.Resource.Print.PRT_LBL_SUNPO;
            this.printLabelZogenSunpo = K_FN_CLIENT.Resource.Print.PRT_LBL_ZOGEN_SUNPO;
            this.printLabelMenseki = K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI;
            this.printLabelKasho = K_FN_CLIENT.Resource.Print.PRT_LBL_KASHO;
            this.printLabelTotalMenseki = K_FN_CLIENT.Resource.Print.PRT_LBL_TOTAL_MENSEKI;
            this.printLabelShiageNm = K_FN_CLIENT.Resource.Print.PRT_LBL_SHIAGE_NM;
            this.printLabelKikakuNm = K_FN_CLIENT.Resource.Print.PRT_LBL_KIKAKU_NM;
            this.printLabelTani = K_FN_CLIENT.Resource.Print.PRT_LBL_TANI;
            this.printLabelKeisanSiki = K_FN_CLIENT.Resource.Print.PRT_LBL_KEISAN_SIKI;
            this.printLabelBaisu = K_FN_CLIENT.Resource.Print.PRT_LBL_BAISU;
            this.printLabelSuryo = K_FN_CLIENT.Resource.Print.PRT_LBL_SURYO;
            this.printLabelGokeiSuryo = K_FN_CLIENT.Resource.Print.PRT_LBL_GOKEI_SURYO;
            this.printLabelKamoku = K_FN_CLIENT.Resource.Print.PRT_LBL_KAMOKU;
            this.printLabelShukei = K_FN_CLIENT.Resource.Print.PRT_LBL_SHUKEI;
            this.printLabelHabaki = K_FN_CLIENT.Resource.Print.PRT_LBL_HABAKI;
            this.printLabelBrimenix = K_FN_CLIENT.Resource.Print.PRT_LBL_BRIMENIX;
            this.printLabelType = K_FN_CLIENT.Resource.Print.PRT_LBL_TA;
            this.printLabelSunpoW = K_FN_CLIENT.Resource.Print.PRT_LBL_SUNPO_W;
            this.printLabelSunpoH = K_FN_CLIENT.Resource.Print.PRT_LBL_SUNPO_H;
            this.printLabelZogenSunpoW = K_FN_CLIENT.Resource.Print.PRT_LBL_ZOGEN_SUNPO_W;
            this.printLabelZogenSunpoH = K_FN_CLIENT.Resource.Print.PRT_LBL_ZOGEN_SUNPO_H;
            this.printLabelNai = K_FN_CLIENT.Resource.Print.PRT_LBL_NAI;
            this.printLabelGai = K_FN_CLIENT.Resource.Print.PRT_LBL_GAI;
            this.printLabelKyo = K_FN_CLIENT.Resource.Print.PRT_LBL_KYO;
            this.printLabelAri = K_FN_CLIENT.Resource.Print.PRT_LBL_ARI;
        }

        /// <summary>
        /// Returns false when finish data, options, a list fetch or the template lookup fails. The
        /// last three show a message and set ResultFlg to NG. Otherwise it returns true, with OK,
        /// NODATA or CANCEL in ResultFlg.
        /// </summary>
        public async Task<bool> print(Window owner)
        {
            // An explicit continuous-numbering start page wins. Otherwise a nonzero fitting-sheet
            // start page is used when its flag is set. Failing both, pageNo keeps its current
            // value, which is 1 on a new instance.
            if (this.chohyoOutInf.IshikiShiji == true && this.chohyoOutInf.IshikiStartPage != null)
            {
                this.pageNo = (int)this.chohyoOutInf.IshikiStartPage;
            }
            else if (this.chohyoOutInf.PrintInf.TAT_KEI_RG_FLG == true && this.chohyoOutInf.TateguKeisanStartPage != null && this.chohyoOutInf.TateguKeisanStartPage != 0)
            {
                this.pageNo = (int)this.chohyoOutInf.TateguKeisanStartPage;
            }

            if (this.chohyoOutInf.HizukePrintShiji == true)
            {
                this.printDate = this.chohyoOutInf.Hizuke;
            }

            // Must load before any header, because GetShiageDefaultValue falls back on this data.
            // A failure returns false without a message and without touching ResultFlg.
            if (!await this.getShiageInfo())
            {
                return false;
            }

            // A missing print type counts as false, so the first pass fetches the non-type list
            // and the second the type list.
            this.typeBetsuFlg = (this.chohyoOutInf.PrintType == null) ? false : this.chohyoOutInf.PrintType;
            // The report name is the print-name entry with division 10; First throws if there is
            // none. The name labels the output sheet, message boxes and the progress dialog.
            this.chohyoNm = (await K_FN_CLIENT.Utility.HanyoMeishoUtility.Instance.GetPrintNm()).Where(item => item.HANYO_MEISHO_KBN == 10)
                                                                                                .Select(item => item.HANYO_NM)
                                                                                                .First();
            if (!await this.getTateguKeisanOption())
            {
                MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.EP010_008, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.chohyoOutInf.ResultFlg = RESULT_KBN.NG;
                return false;
            }

            this.excelTemplateSheetName = excelSheetPre + chohyoNm;
            // Ensures the output sheet is copied from the template only once, on the first pass
            // that has data.
            bool createSheetFlg = false;
            int sheetNo;
            int sheetCnt;
            // Two passes, one per value of typeBetsuFlg. A pass with no body records flips the
            // flag and is skipped.
            for (int i = 0; i < 2; i++)
            {
                if (!await this.getTateguKeisanInf())
                {
                    MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.chohyoOutInf.ResultFlg = RESULT_KBN.NG;
                    return false;
                }

                // An empty pass marks NODATA only if no earlier pass succeeded, so data followed
                // by an empty pass still ends as OK.
                if (this.tateguHontaiPrintInf.Count() == 0)
                {
                    if (this.chohyoOutInf.ResultFlg != RESULT_KBN.OK)
                    {
                        this.chohyoOutInf.ResultFlg = RESULT_KBN.NODATA;
                    }

                    this.typeBetsuFlg = (this.typeBetsuFlg == null) ? null : !this.typeBetsuFlg;
                    continue;
                }

                if (!createSheetFlg)
                {
                    // SheetNo2 returns a negative index when the template sheet is missing.
                    if ((sheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName)) < 0)
                    {
                        MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.EZ999_006, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        this.chohyoOutInf.ResultFlg = RESULT_KBN.NG;
                        return false;
                    }

                    // 追加出力帳票によっては作業シートが既にある可能性
                    sheetCnt = this.excelCreator.SheetCount;
                    // The template's page breaks are reset with pageMaxRow before the copy is
                    // taken.
                    PrintUtility.ResetTemplatePageBreaks(this.excelCreator, this.excelCreator.SheetNo2(this.excelTemplateSheetName), pageMaxRow);
                    // The copy is appended after all existing sheets (index SheetCount) under the
                    // report name and selected. Its own rows serve as page one, which is why row
                    // starts at 4.
                    this.excelCreator.CopySheet(sheetNo, sheetCnt, this.chohyoNm);
                    this.excelCreator.SheetNo = sheetCnt;
                    createSheetFlg = true;
                }

                // A second pass after a pass that printed starts a fresh page. row already sits on
                // the next page boundary, so the 52 template rows are pasted there and a break is
                // set below them. The cursor then skips the 4 title rows and numbering restarts at
                // 1. If the first pass had no data, page one of the copied sheet is still unused
                // and nothing is pasted.
                if (i == 1 && this.chohyoOutInf.ResultFlg != RESULT_KBN.NODATA)
                {
                    int row = this.row;
                    for (int j = 0; j < pageMaxRow; j++)
                    {
                        sheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName);
                        this.excelCreator.SheetNo = sheetNo;
                        this.excelCreator.RowCopy(j, -1);
                        sheetNo = this.excelCreator.SheetNo2(this.chohyoNm);
                        this.excelCreator.SheetNo = sheetNo;
                        this.excelCreator.RowPaste(row);
                        row++;
                    }

                    this.excelCreator.Pos(0, row).Break = true;
                    this.row += 4;
                    this.pageNo = 1;
                }

                // The pause and cancel state is created for each pass. The event starts signaled
                // (not paused), and the dialog counts one step per body record and calls back into
                // progressCancelProcess and progressSuspendResume.
                var totalRegistCount = this.tateguHontaiPrintInf.Count();
                suspendThread = false;
                tokenSource = new CancellationTokenSource();
                resetEvent = new ManualResetEvent(true);
                PrintProgress = new Z670_001_PrintProgress();
                PrintProgress.Configure(owner, totalRegistCount, chohyoNm, null, this.progressCancelProcess, this.progressSuspendResume, K_FN_CLIENT.Resource.Message.QP010_055);
                PrintProgress.Show();

                // Writing runs on a thread-pool thread, with progress calls marshalled to the UI
                // dispatcher. The first MoveNext primes the enumerator so outputHeaderInf can read
                // the first record; the list is non-empty here. Afterwards the event and token are
                // disposed and nulled, which turns later pause and cancel callbacks into no-ops.
                await Task.Run(() =>
                {
                    this.enumeratorTateguHontaiPrintInf = this.tateguHontaiPrintInf.GetEnumerator();
                    this.tateguHontaiEofFlg = enumeratorTateguHontaiPrintInf.MoveNext();
                    this.outputHeaderInf();
                    this.outputDetailInf();
                    Application.Current.Dispatcher.Invoke(PrintProgress.Quit);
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

                // A cancel skips any remaining pass; ResultFlg becomes CANCEL below.
                if (printCancelFlg == true)
                {
                    break;
                }

                // Marks success and flips the type flag. It then moves row to the next page start:
                // 130 + (52 - 130 % 52) = 156. A row already on a boundary moves a full 52, so 156
                // becomes 208.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.OK;
                this.typeBetsuFlg = (this.typeBetsuFlg == null) ? null : !this.typeBetsuFlg;
                this.row = this.row + (pageMaxRow - (this.row % pageMaxRow));
                this.detailRow = 1;
            }

            // With continuous numbering, the next unused page number is handed back for the
            // following report.
            if (this.chohyoOutInf.IshikiShiji == true)
            {
                this.chohyoOutInf.IshikiStartPage = this.pageNo;
            }

            if (printCancelFlg == true)
            {
                this.chohyoOutInf.ResultFlg = RESULT_KBN.CANCEL;
            }

            return true;
        }

        /// <summary>
        /// Toggles pause. While running, Reset makes the worker's WaitOne block after its current
        /// record; while paused, Set releases it. It does nothing once the pass has disposed the
        /// event.
        /// </summary>
        private void progressSuspendResume()
        {
            if (this.resetEvent != null)
            {
                if (this.suspendThread)
                {
                    this.resetEvent.Set();
                }
                else
                {
                    this.resetEvent.Reset();
                }
                this.suspendThread = !this.suspendThread;
            }
        }

        /// <summary>
        /// The worker notices the request only after finishing the current body record and its
        /// surrounding items.
        /// </summary>
        private void progressCancelProcess()
        {
            if (this.tokenSource != null)
            {
                this.tokenSource.Cancel();
            }
        }

        /// <summary>
        /// Writes one page's title block and headings; the cursor must be 4 rows past the page
        /// start, and it ends on the first detail row (page start + 7). The Current record supplies
        /// the finish-name row. The method increments pageNo and moves the title-row positions to
        /// the next page.
        /// </summary>
        private void outputHeaderInf()
        {
            this.tateguHontaiRec = (UdtTateguHontaiPrintInf)enumeratorTateguHontaiPrintInf.Current;
            // 印刷タイトル
            this.excelCreator.Pos(printTitleColumnPos, printTitleRowPos).Str = this.printLabelTateguKeisanTitle;
            // 工事名
            this.excelCreator.Pos(kojiNmTitleColumnPos, kojiNmTitleRowPos).Str = this.printLabelTitleStart + this.chohyoOutInf.KojiNm + this.printLabelTitleEnd;
            // 日付印刷指示が「する」の場合のみ印刷
            if (this.chohyoOutInf.HizukePrintShiji == true)
            {
                this.excelCreator.Pos(printDateColumnPos, printDateRowPos).Str = this.chohyoOutInf.Hizuke;
            }

            // ページ印刷
            string pageTitle = this.printLabelPageTitle + this.pageNo.ToString().PadLeft(4);
            // PagePosition 1 puts the number top right, 2 bottom left and 3 bottom centre. Any
            // other value prints no number, though pageNo still advances. PadLeft(4) right-aligns
            // the number, so page 7 prints as three spaces and 7.
            switch (this.chohyoOutInf.PagePosition)
            {
                case 1:
                    // 右上
                    this.excelCreator.Pos(pageRightUpColumnPos, pageRightUpRowPos).Str = pageTitle;
                    break;
                case 2:
                    this.excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Str = pageTitle;
                    this.excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.LeftErea;
                    break;
                case 3:
                    this.excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Str = pageTitle;
                    this.excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.CenterErea;
                    break;
                default:
                    break;
            }

            this.pageNo++;
            //// 仕上区分名称
            string shiageKbnNm = this.GetShiageDefaultValue();
            // A null name, as when CodeToName finds no match, prints empty.
            this.excelCreator.Pos(shiageKbnNmColumnPos, this.row).Str = shiageKbnNm == null ?
                                                                            string.Empty : shiageKbnNm.Trim();
            this.row++;
            //// 見出し1行目
            this.excelCreator.Pos(tateguKigoColumnPos, this.row).Str = this.printLabelTateguKigo;
            // Most headings span both heading rows by merging with the cell below. The size and
            // changed-size headings instead keep the second row for their W and H labels.
            this.excelCreator.Pos(tateguKigoColumnPos, this.row, tateguKigoColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(naigaiColumnPos, this.row).Str = this.printLabelNaigai;
            this.excelCreator.Pos(naigaiColumnPos, this.row, naigaiColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(sunpoColumnPos, this.row).Str = this.printLabelSunpo;
            this.excelCreator.Pos(sunpoWColumnPos, this.row + 1).Str = this.printLabelSunpoW;
            this.excelCreator.Pos(sunpoHColumnPos, this.row + 1).Str = this.printLabelSunpoH;

            this.excelCreator.Pos(zogenSunpoColumnPos, this.row).Str = this.printLabelZogenSunpo;
            this.excelCreator.Pos(zogenSunpoWColumnPos, this.row + 1).Str = this.printLabelZogenSunpoW;
            this.excelCreator.Pos(zogenSunpoHColumnPos, this.row + 1).Str = this.printLabelZogenSunpoH;

            this.excelCreator.Pos(mensekiColumnPos, this.row).Str = this.printLabelMenseki;
            this.excelCreator.Pos(mensekiColumnPos, this.row, mensekiColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(kashoColumnPos, this.row).Str = this.printLabelKasho;
            this.excelCreator.Pos(kashoColumnPos, this.row, kashoColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(totalMensekiColumnPos, this.row).Str = this.printLabelTotalMenseki;
            this.excelCreator.Pos(totalMensekiColumnPos, this.row, totalMensekiColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(shiageNmColumnPos, this.row).Str = this.printLabelShiageNm;
            this.excelCreator.Pos(shiageNmColumnPos, this.row, shiageNmColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(kikakuNmColumnPos, this.row).Str = this.printLabelKikakuNm;
            this.excelCreator.Pos(kikakuNmColumnPos, this.row, kikakuNmColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(taniColumnPos, this.row).Str = this.printLabelTani;
            this.excelCreator.Pos(taniColumnPos, this.row, taniColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(KeisanSikiColumnPos, this.row).Str = this.printLabelKeisanSiki;
            this.excelCreator.Pos(KeisanSikiColumnPos, this.row, KeisanSikiColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(baisuColumnPos, this.row).Str = this.printLabelBaisu;
            this.excelCreator.Pos(baisuColumnPos, this.row, baisuColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(suryoColumnPos, this.row).Str = this.printLabelSuryo;
            this.excelCreator.Pos(suryoColumnPos, this.row, suryoColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(detailKashoColumnPos, this.row).Str = this.printLabelKasho;
            this.excelCreator.Pos(detailKashoColumnPos, this.row, detailKashoColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(gokeiSuryoColumnPos, this.row).Str = this.printLabelGokeiSuryo;
            this.excelCreator.Pos(gokeiSuryoColumnPos, this.row, gokeiSuryoColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(kamokuColumnPos, this.row).Str = this.printLabelKamoku;
            this.excelCreator.Pos(kamokuColumnPos, this.row, kamokuColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(shukeiColumnPos, this.row).Str = this.printLabelShukei;
            this.excelCreator.Pos(shukeiColumnPos, this.row, shukeiColumnPos, this.row + 1).Attr.MergeCells = true;

            this.excelCreator.Pos(habakiColumnPos, this.row).Str = this.printLabelHabaki;
            this.excelCreator.Pos(habakiColumnPos, this.row, habakiColumnPos, this.row + 1).Attr.MergeCells = true;

            // The last heading follows the pass: the type label when typeBetsuFlg is true,
            // otherwise the BRIMENIX label.
            this.excelCreator.Pos(brimenixTypeColumnPos, this.row).Str = this.typeBetsuFlg == true ? this.printLabelType : this.printLabelBrimenix;
            this.excelCreator.Pos(brimenixTypeColumnPos, this.row, brimenixTypeColumnPos, this.row + 1).Attr.MergeCells = true;

            // Moves past both heading rows to the first detail row.
            this.row += 2;

            this.printTitleRowPos += pageMaxRow;
            this.kojiNmTitleRowPos += pageMaxRow;
            this.printDateRowPos += pageMaxRow;
            this.pageRightUpRowPos += pageMaxRow;
            this.pageDownRowPos += pageMaxRow;
        }

        /// <summary>
        /// Consumes the enumerator to its end. Each body record gets an optional group row, a data
        /// row shared with its first size line, further size lines, and then its surrounding items.
        /// Every row advances both row and detailRow, and newPage runs when detailRow passes 44.
        /// Returns false after setting printCancelFlg if cancelled, otherwise true.
        /// </summary>
        private bool outputDetailInf()
        {
            // The previous record's values, used to detect changes; null before the first record,
            // so a non-null first group name is always written.
            int? before_shiage_kbn = null;
            string before_shuke_nm = null;
            string before_tateguKigo = null;
            string shukeiNm = null;
            string tateguKigo = null;
            int? kasho = 1;
            IEnumerable<UdtTateguHontaiKikakuInf> tateguHontaiKikakuInf;

            while (this.tateguHontaiEofFlg)
            {
                this.tateguHontaiRec = (UdtTateguHontaiPrintInf)enumeratorTateguHontaiPrintInf.Current;
                // A change of finish division starts a new page, except when nothing has been
                // written on the page yet (detailRow 1).
                if (this.detailRow > 1)
                {
                    if (this.tateguHontaiRec.SHIAGE_KBN != before_shiage_kbn)
                    {
                        this.newPage();
                    }
                }

                // Place count, defaulting to 1 when null.
                kasho = (this.tateguHontaiRec.KASHO == null) ? 1 : this.tateguHontaiRec.KASHO;

                //集計名称
                shukeiNm = tateguHontaiRec.KAMOKU_NM == null ? null : tateguHontaiRec.KAMOKU_NM.Trim();
                // The group name is SHUKEI_NM when present, else KAMOKU_NM, trimmed. A change
                // writes it on its own row, merged across columns 0 to 20.
                shukeiNm = tateguHontaiRec.SHUKEI_NM == null ? shukeiNm : tateguHontaiRec.SHUKEI_NM.Trim();
                if (shukeiNm != before_shuke_nm)
                {
                    this.excelCreator.Pos(0, row).Str = shukeiNm;
                    this.excelCreator.Pos(0, row, detailLastColumnPos, row).Attr.MergeCells = true;
                    row++;
                    detailRow++;
                    if (detailRow > detailMaxRow)
                    {
                        this.newPage();
                    }
                }

                // 設計記号コード
                tateguKigo = tateguHontaiRec.TATEGU_KIGO_CD == null ? string.Empty : tateguHontaiRec.TATEGU_KIGO_CD.Trim();
                // Option 2 can turn underscores into hyphens, so A_01 prints as A-01.
                tateguKigo = this.tateguKigoHenkanFlg ? tateguKigo.Replace("_", "-") : tateguKigo;
                // Blank when the raw, untrimmed code equals the previous record's, so consecutive
                // records sharing a code show it once.
                this.excelCreator.Pos(0, row).Str = tateguHontaiRec.TATEGU_KIGO_CD == before_tateguKigo ? null : tateguKigo;

                // 内外
                if (tateguHontaiRec.NAIGAI_KBN == 1)
                {
                    // NAIGAI_KBN 1 maps to the outside label, 2 to the inside label, and any other
                    // value, null included, to the third label. tateguKigo is reused as scratch
                    // text from here on.
                    tateguKigo = this.printLabelGai;
                }
                else if (tateguHontaiRec.NAIGAI_KBN == 2)
                {
                    tateguKigo = this.printLabelNai;
                }
                else
                {
                    tateguKigo = this.printLabelKyo;
                }

                // The following cells print blank for null or zero. Sizes round to whole numbers
                // with Math.Round's default banker's rounding (1200.5 → 1200, 1201.5 → 1202).
                // Areas round to two decimals away from zero (1.235 → 1.24). The place column
                // falls back to the default 1.
                this.excelCreator.Pos(naigaiColumnPos, row).Str = tateguKigo;

                // 寸法（巾）
                this.excelCreator.Pos(sunpoColumnPos, row).Str = tateguHontaiRec.HABA == null || tateguHontaiRec.HABA == 0 ? null : Math.Round((decimal)tateguHontaiRec.HABA).ToString();

                // 寸法（高）
                this.excelCreator.Pos(sunpoHColumnPos, row).Str = tateguHontaiRec.TAKASA == null || tateguHontaiRec.TAKASA == 0 ? null : Math.Round((decimal)tateguHontaiRec.TAKASA).ToString();

                // 増減寸法（巾）
                this.excelCreator.Pos(zogenSunpoColumnPos, row).Str = tateguHontaiRec.ZOGEN_HABA == null || tateguHontaiRec.ZOGEN_HABA == 0 ? null : Math.Round((decimal)tateguHontaiRec.ZOGEN_HABA).ToString();

                // 増減寸法（高）
                this.excelCreator.Pos(zogenSunpoHColumnPos, row).Str = tateguHontaiRec.ZOGEN_TAKASA == null || tateguHontaiRec.ZOGEN_TAKASA == 0 ? null : Math.Round((decimal)tateguHontaiRec.ZOGEN_TAKASA).ToString();

                // 面積
                this.excelCreator.Pos(mensekiColumnPos, row).Str = tateguHontaiRec.TATEGU_MENSEKI == null || tateguHontaiRec.TATEGU_MENSEKI == 0 ? null : Math.Round((decimal)tateguHontaiRec.TATEGU_MENSEKI, 2, System.MidpointRounding.AwayFromZero).ToString();

                // か所
                this.excelCreator.Pos(kashoColumnPos, row).Str = (tateguHontaiRec.KASHO == null) ? kasho.ToString() : tateguHontaiRec.KASHO.ToString();

                // 総面積
                this.excelCreator.Pos(totalMensekiColumnPos, row).Str = tateguHontaiRec.GOKEI_SU == null || tateguHontaiRec.GOKEI_SU == 0 ? null : Math.Round((decimal)tateguHontaiRec.GOKEI_SU, 2, System.MidpointRounding.AwayFromZero).ToString();

                //仕上
                tateguKigo = tateguHontaiRec.SHIAGE_NM_JODAN == null ? string.Empty : tateguHontaiRec.SHIAGE_NM_JODAN.Trim();
                // Upper and lower finish parts are joined by one space, since PadLeft(1) on an
                // empty string gives a single space. A missing upper part leaves a leading space,
                // so null and B give " B".
                tateguKigo += tateguHontaiRec.SHIAGE_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + tateguHontaiRec.SHIAGE_NM_GEDAN.Trim();
                this.excelCreator.Pos(shiageNmColumnPos, row).Str = tateguKigo;

                // 幅木
                this.excelCreator.Pos(habakiColumnPos, row).Str = tateguHontaiRec.HABAKI_KETSUJO_FLG == true ? this.printLabelAri : null;

                // TYPE_CD on the type pass, BRIMENIX_CD_S otherwise, matching the heading.
                tateguKigo = this.typeBetsuFlg == true ? tateguHontaiRec.TYPE_CD == null ? null : tateguHontaiRec.TYPE_CD.Trim() :
                                                                                          tateguHontaiRec.BRIMENIX_CD_S == null ? null : tateguHontaiRec.BRIMENIX_CD_S.Trim();

                this.excelCreator.Pos(brimenixTypeColumnPos, row).Str = tateguKigo;

                // The first size line shares the body's data row. Each line advances the cursor,
                // so later lines take rows of their own and a page can break between them.
                tateguHontaiKikakuInf = this.getTateguHotaiKikakuInf(this.tateguHontaiRec.TATEGU_HONTAI_NO);
                foreach (UdtTateguHontaiKikakuInf rec in tateguHontaiKikakuInf)
                {
                    // 見込み規格寸法（上段）
                    tateguKigo = rec.KIKAKU_NM_JODAN == null ? string.Empty : rec.KIKAKU_NM_JODAN.Trim();
                    tateguKigo += rec.KIKAKU_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + rec.KIKAKU_NM_GEDAN.Trim();
                    this.excelCreator.Pos(kikakuNmColumnPos, row).Str = tateguKigo;

                    // 行数加算
                    row++;
                    detailRow++;
                    if (detailRow > detailMaxRow)
                    {
                        this.newPage();
                    }
                }

                // 規格寸法のデータが存在しない場合
                if (tateguHontaiKikakuInf.Count() == 0)
                {
                    // A body with no size lines still used its data row, so the cursor advances
                    // once.
                    row++;
                    detailRow++;
                    if (detailRow > detailMaxRow)
                    {
                        this.newPage();
                    }
                }

                // Surrounding items start on the row after the body's last line.
                setTateguMawariInf();
                // One progress step per body record, posted synchronously to the UI thread.
                Application.Current.Dispatcher.Invoke(this.PrintProgress.ProgressNext);
                // Cancel and pause are checked only between body records, so a record and its
                // surrounding items are written completely.
                if (tokenSource != null && tokenSource.IsCancellationRequested)
                {
                    printCancelFlg = true;
                    return false;
                }

                // While paused, WaitOne blocks this worker until progressSuspendResume calls Set.
                if (resetEvent != null && suspendThread)
                {
                    resetEvent.WaitOne();
                }

                // Keeps this record's values for the next change checks, then advances; MoveNext
                // returning false ends the loop.
                before_shiage_kbn = this.tateguHontaiRec.SHIAGE_KBN;
                before_shuke_nm = shukeiNm;
                before_tateguKigo = this.tateguHontaiRec.TATEGU_KIGO_CD;
                this.tateguHontaiEofFlg = enumeratorTateguHontaiPrintInf.MoveNext();
            }

            return true;
        }

        /// <summary>
        /// Writes each surrounding item of the current body record in NARABI_JUN order. Each item
        /// gets a data row shared with its first size line, further size lines, and an optional
        /// memo row.
        /// </summary>
        private void setTateguMawariInf()
        {
            string tateguKigo = null;
            // Holds the body record's place count, default 1, for items whose own count is null or
            // zero.
            int? kasho = 1;
            IEnumerable<UdtTateguMawariPrintInf> tateguMawariPrintInf = this.getTateguMawariInf(tateguHontaiRec.TATEGU_HONTAI_NO);
            IEnumerable<UdtTateguMawariKikakuInf> tateguMawariKikakuInf;
            foreach (UdtTateguMawariPrintInf item in tateguMawariPrintInf)
            {
                this.tateguHontaiRec = (UdtTateguHontaiPrintInf)enumeratorTateguHontaiPrintInf.Current;
                // Checked before each item, this catches an overflow left by the previous item's
                // memo row, which has no check of its own.
                if (this.detailRow > detailMaxRow)
                {
                    this.newPage();
                }

                kasho = (this.tateguHontaiRec.KASHO == null) ? 1 : this.tateguHontaiRec.KASHO;

                // 仕上
                tateguKigo = item.SHIAGE_NM_JODAN == null ? string.Empty : item.SHIAGE_NM_JODAN.Trim();
                // Same one-space join as the body's finish text.
                tateguKigo += item.SHIAGE_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + item.SHIAGE_NM_GEDAN.Trim();
                // This cell and those after it print blank for null or zero. Multiples round to
                // one decimal and quantities and totals to two, away from zero (2.25 → 2.3). An
                // item's place count rounds to a whole number or falls back to kasho. Subject and
                // group names are cut to 8 encoded bytes by byteCut, then trimmed.
                this.excelCreator.Pos(shiageNmColumnPos, row).Str = tateguKigo;

                // 単位
                this.excelCreator.Pos(taniColumnPos, row).Str = item.TANI_NM == null ? null : item.TANI_NM.Trim();

                // 計算式
                this.excelCreator.Pos(KeisanSikiColumnPos, row).Str = item.KEISAN_SHIKI == null ? null : item.KEISAN_SHIKI.Trim();

                // 倍数
                this.excelCreator.Pos(baisuColumnPos, row).Str = item.TATEGU_BAISU == null || item.TATEGU_BAISU == 0 ? null : Math.Round((decimal)item.TATEGU_BAISU, 1, System.MidpointRounding.AwayFromZero).ToString();

                // 数
                this.excelCreator.Pos(suryoColumnPos, row).Str = item.SU == null || item.SU == 0 ? null : Math.Round((decimal)item.SU, 2, System.MidpointRounding.AwayFromZero).ToString();

                // か所
                this.excelCreator.Pos(detailKashoColumnPos, row).Str = item.KASHO == null || item.KASHO == 0 ? kasho.ToString() : Math.Round((decimal)item.KASHO).ToString();

                // 合計数
                this.excelCreator.Pos(gokeiSuryoColumnPos, row).Str = item.GOKEI_SU == null || item.GOKEI_SU == 0 ? null : Math.Round((decimal)item.GOKEI_SU, 2, System.MidpointRounding.AwayFromZero).ToString();

                // 科目
                this.excelCreator.Pos(kamokuColumnPos, row).Str = item.KAMOKU_NM == null ? null : byteCut(item.KAMOKU_NM, 8).Trim();

                // 集計
                this.excelCreator.Pos(shukeiColumnPos, row).Str = item.SHUKEI_NM == null ? null : byteCut(item.SHUKEI_NM, 8).Trim();

                // Size lines are matched by both body number and branch number.
                tateguMawariKikakuInf = this.getTateguMawariKikakuInf(item.TATEGU_HONTAI_NO, item.TATEGU_MAWARI_EDA_NO);
                foreach (UdtTateguMawariKikakuInf rec in tateguMawariKikakuInf)
                {
                    // 見込み規格寸法（上段）
                    tateguKigo = rec.KIKAKU_NM_JODAN == null ? string.Empty : rec.KIKAKU_NM_JODAN.Trim();
                    tateguKigo += rec.KIKAKU_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + rec.KIKAKU_NM_GEDAN.Trim();
                    this.excelCreator.Pos(kikakuNmColumnPos, row).Str = tateguKigo;

                    // 行数加算
                    row++;
                    detailRow++;
                    if (detailRow > detailMaxRow)
                    {
                        this.newPage();
                    }
                }

                // 規格寸法のデータが存在しない場合
                if (tateguMawariKikakuInf.Count() == 0)
                {
                    // An item with no size lines still used its data row, so the cursor advances
                    // once.
                    row++;
                    detailRow++;
                    if (detailRow > detailMaxRow)
                    {
                        this.newPage();
                    }
                }

                // メモ欄
                if (!string.IsNullOrEmpty(item.MEMO))
                {
                    // A non-empty memo takes its own row, merged from the finish column 9 to
                    // column 20.
                    this.excelCreator.Pos(shiageNmColumnPos, this.row).Str = item.MEMO;
                    this.excelCreator.Pos(shiageNmColumnPos, row, detailLastColumnPos, row).Attr.MergeCells = true;
                    row++;
                    detailRow++;
                }
            }
        }

        /// <summary>
        /// Fetches four lists for the current typeBetsuFlg in a fixed order, with one shared
        /// request. The first syoriNgError status sets errorMsg and returns false, leaving lists
        /// fetched earlier in place; any other status is accepted. The cast below needs
        /// typeBetsuFlg to be non-null, which print ensures.
        /// </summary>
        private async Task<bool> getTateguKeisanInf()
        {
            WsPrintTypeBetsuFlgInf wsPrintTypeBetsuFlgInf = new WsPrintTypeBetsuFlgInf();
            wsPrintTypeBetsuFlgInf.DBConnection = this.chohyoOutInf.BukenDB.DBConnection;
            wsPrintTypeBetsuFlgInf.BukenName = this.chohyoOutInf.BukenDB.BukenName;
            wsPrintTypeBetsuFlgInf.TypeBetsuFlg = (bool)this.typeBetsuFlg;

            var httpClient = KHttpClient.Instance;
            // 建具本体情報取得 
            HttpResponseMessage wsResult = await httpClient.SendAbsoluteRequestAsync("P010_PrintCsv.svc/ReadTateguHontaiPrintList", wsPrintTypeBetsuFlgInf);
            string status = ServiceUtility.GetStatus(wsResult);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_HONTAI_PRINT_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_HONTAI_PRINT_LIST.syoriNgError)
            {
                this.errorMsg = K_FN_CLIENT.Resource.Message.EP010_018;
                return false;
            }

            this.tateguHontaiPrintInf = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguHontaiPrintInf>>(wsResult);

            // 建具廻り情報
            wsResult = await httpClient.SendAbsoluteRequestAsync("P010_PrintCsv.svc/ReadTateguMawariPrintList", wsPrintTypeBetsuFlgInf);
            status = ServiceUtility.GetStatus(wsResult);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_MAWARI_PRINT_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_MAWARI_PRINT_LIST.syoriNgError)
            {
                this.errorMsg = K_FN_CLIENT.Resource.Message.EP010_019;
                return false;
            }

            this.tateguMawariPrintInf = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguMawariPrintInf>>(wsResult);

            // 建具本体規格寸法情報
            wsResult = await httpClient.SendAbsoluteRequestAsync("P010_PrintCsv.svc/ReadTateguHontaiKikakuList", wsPrintTypeBetsuFlgInf);
            status = ServiceUtility.GetStatus(wsResult);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_HONTAI_KIKAKU_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_HONTAI_KIKAKU_LIST.syoriNgError)
            {
                this.errorMsg = K_FN_CLIENT.Resource.Message.EP010_020;
                return false;
            }

            this.tateguHontaiKikakuInf = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguHontaiKikakuInf>>(wsResult);

            // 建具廻り規格寸法情報
            wsResult = await httpClient.SendAbsoluteRequestAsync("P010_PrintCsv.svc/ReadTateguMawariKikakuList", wsPrintTypeBetsuFlgInf);
            status = ServiceUtility.GetStatus(wsResult);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_MAWARI_KIKAKU_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_MAWARI_KIKAKU_LIST.syoriNgError)
            {
                this.errorMsg = K_FN_CLIENT.Resource.Message.EP010_021;
                return false;
            }

            this.tateguMawariKikakuInf = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguMawariKikakuInf>>(wsResult);
            return true;
        }

        /// <summary>
        /// Lookups are lazy LINQ queries, so each enumeration, Count() included, rescans the whole
        /// fetched list.
        /// </summary>
        private IEnumerable<UdtTateguHontaiKikakuInf> getTateguHotaiKikakuInf(int? tateguHontaiNo)
        {
            var result = tateguHontaiKikakuInf.Where(item => item.TATEGU_HONTAI_NO == tateguHontaiNo)
                                              .OrderBy(item => item.NARABI_JUN);
            return result;
        }

        /// <summary>
        /// Surrounding items of one body record, in NARABI_JUN order.
        /// </summary>
        private IEnumerable<UdtTateguMawariPrintInf> getTateguMawariInf(int? tateguHontaiNo)
        {
            var result = tateguMawariPrintInf.Where(item => item.TATEGU_HONTAI_NO == tateguHontaiNo)
                                             .OrderBy(item => item.NARABI_JUN);
            return result;
        }

        /// <summary>
        /// Size lines of one surrounding item, in NARABI_JUN order.
        /// </summary>
        private IEnumerable<UdtTateguMawariKikakuInf> getTateguMawariKikakuInf(int? tateguHontaiNo, int? tateguMawariEdaNo)
        {
            var result = tateguMawariKikakuInf.Where(item => item.TATEGU_HONTAI_NO == tateguHontaiNo && item.TATEGU_MAWARI_EDA_NO == tateguMawariEdaNo)
                                              .OrderBy(item => item.NARABI_JUN);
            return result;
        }

        /// <summary>
        /// 建具計算書関連オプション情報取得
        /// </summary>
        /// <returns>true(成功)/false(失敗)</returns>
        private async Task<bool> getTateguKeisanOption()
        {
            // A null result means the options could not be loaded.
            var result = await DataLoader.GetCalcOptionInf(this.chohyoOutInf.BukenDB, FnCommonConstant.CAL_OPTION_SHORI_KBN.SEIHIN_ETC, 21);
            if (result == null)
            {
                return false;
            }

            // Only option code 2 is read, and First throws if it is absent. An OPT_VALUE_1 of "1"
            // turns hyphen conversion on; any other value turns it off.
            string opt1 = result.Where(item => item.OPT_CD == 2)
                                .Select(item => item.OPT_VALUE_1)
                                .First();
            if (opt1 == "1")
            {
                this.tateguKigoHenkanFlg = true;
            }
            else
            {
                this.tateguKigoHenkanFlg = false;
            }

            return true;
        }

        /// <summary>
        /// Closes the current page and starts the next. Overflowing at row 51 of page one,
        /// sheetCopy aligns row to 52, the title skip makes it 56, and the header leaves details
        /// starting at 59.
        /// </summary>
        private void newPage()
        {
            this.sheetCopy();
            this.row += 4;
            this.outputHeaderInf();
            this.detailRow = 1;
        }

        /// <summary>
        /// Rounds row up to a multiple of 52 (51 → 52; an aligned row is unchanged). It then copies
        /// template rows 0–51 one at a time onto rows row to row+51 and sets a page break at
        /// row+52. The template is selected before each RowCopy and the output sheet before each
        /// RowPaste, and the loop ends with the output sheet selected for later writes.
        /// </summary>
        private void sheetCopy()
        {
            if (this.row % pageMaxRow > 0)
            {
                this.row += (pageMaxRow - (this.row % pageMaxRow));
            }

            int sheetNo;
            int row = this.row;
            for (int i = 0; i < pageMaxRow; i++)
            {
                sheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName);
                this.excelCreator.SheetNo = sheetNo;
                this.excelCreator.RowCopy(i, -1);
                sheetNo = this.excelCreator.SheetNo2(this.chohyoNm);
                this.excelCreator.SheetNo = sheetNo;
                this.excelCreator.RowPaste(row);
                row++;
            }

            this.excelCreator.Pos(0, row).Break = true;
        }

        /// <summary>
        /// 指定したバイト数で文字列を切り出した値を返却する。
        /// </summary>
        /// <param name="inputStr">文字列</param>
        /// <param name="inputByte">バイト数</param>
        /// <returns>切り出した文字列</returns>
        private string byteCut(string inputStr, int inputByte)
        {
            string rtn = inputStr;
            // Byte length is measured in the encoding named by the FILE_ENCODING setting, so the
            // cut depends on that setting.
            Encoding enc = Encoding.GetEncoding(Properties.Settings.Default.FILE_ENCODING);
            byte[] bytes = enc.GetBytes(inputStr);
            // Only a string longer than inputByte bytes is cut. The first inputByte bytes are
            // decoded, and a last character that differs from the original at that index counts as
            // a split character and is dropped. With 2-byte characters, five cut to 8 bytes keep
            // 4. A cut to 7 yields 3 whole characters plus a replacement for the lone byte, which
            // is dropped, leaving 3.
            if (bytes.Length > inputByte)
            {
                rtn = enc.GetString(bytes, 0, inputByte);
                char lastChar = inputStr[rtn.Length - 1];
                if (rtn != string.Empty && lastChar != rtn[rtn.Length - 1])
                {
                    rtn = rtn.Substring(0, rtn.Length - 1);
                }
            }

            return rtn;
        }

        /// <summary>
        /// 仕上情報取得
        /// </summary>
        /// <returns>true(成功)/false(失敗)</returns>
        private async Task<bool> getShiageInfo()
        {
            // 仕上情報
            this.shiageMeisho = await DataLoader.GetShiageKbnSeteiInf();
            // Both loads must succeed: the division-to-name list, and the common option holding
            // COM_SHIAGE_DEF_GAIBU, NAIBU and ZATSU read by CodeToName.
            if (this.shiageMeisho == null)
            {
                return false;
            }

            // 製作票仕上情報取得
            this.defaultShiageName = await DataLoader.GetComOptionInf();
            if (this.defaultShiageName == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Set by getShiageInfo; non-null once print gets past that call, as is shiageMeisho.
        /// </summary>
        private UdtMstComOptionInf defaultShiageName { get; set; }

        private IEnumerable<UdtShiageKbnSeteiInf> shiageMeisho { get; set; }

        /// <summary>
        /// 出力する仕上の名称を取得する
        /// </summary>
        /// <returns>仕上名</returns>
        private string GetShiageDefaultValue()
        {
            string shiageDefault;

            // 仕上名が記録されていない場合は製作票仕上情報から取得
            shiageDefault = tateguHontaiRec.SHIAGE_KBN_NM;
            // Reads the current body record, so tateguHontaiRec must be set first. A null or empty
            // recorded name falls back to the default for the record's NAIGAI_KBN.
            if (string.IsNullOrEmpty(shiageDefault))
            {
                shiageDefault = this.CodeToName(this.defaultShiageName);
            }
            else
            {
                shiageDefault = tateguHontaiRec.SHIAGE_KBN_NM;
            }

            return shiageDefault;
        }

        /// <summary>
        /// 仕上区分から仕上の名称を取得する
        /// </summary>
        /// <param name="code">入力データのコード</param>
        /// <returns>見つかった文字列</returns>
        private string CodeToName(UdtMstComOptionInf code)
        {
            string rtn;

            // A NAIGAI_KBN outside 1–4, or null, gives an empty string; a branch with no matching
            // division gives null from FirstOrDefault.
            rtn = string.Empty;

            // 1 uses the outside default, 2 and 4 the inside default, and 3 the ZATSU default.
            // With duplicate divisions, the first entry's name is used.
            if (tateguHontaiRec.NAIGAI_KBN == 1)
            {
                rtn = this.shiageMeisho.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_GAIBU)
                                       .Select(x => x.SHIAGE_KBN_NM)
                                       .FirstOrDefault();
            }
            else if (tateguHontaiRec.NAIGAI_KBN == 2 ||
                     tateguHontaiRec.NAIGAI_KBN == 4)
            {
                rtn = this.shiageMeisho.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_NAIBU)
                                       .Select(x => x.SHIAGE_KBN_NM)
                                       .FirstOrDefault();
            }
            else if (tateguHontaiRec.NAIGAI_KBN == 3)
            {
                rtn = this.shiageMeisho.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_ZATSU)
                                       .Select(x => x.SHIAGE_KBN_NM)
                                       .FirstOrDefault();
            }

            return rtn;
        }
    }
}
