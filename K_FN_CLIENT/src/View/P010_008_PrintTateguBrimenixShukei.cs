/*
 * Builds a table of symbol codes (TATEGU_KIGO_CD) from a template sheet into an Excel workbook,
 * with columns either by level or by type. print loads calculation options, master names and
 * summary data. It then runs the detail query twice, switching between the level layout and the
 * type layout on each pass, and passes each non-empty result to outBrimenixShukei on a background
 * task while a progress dialog offers cancel and pause. outBrimenixShukei groups adjacent records
 * by four key values and prints each group through outputHeaderInf, the detail rows and
 * outputFooterInf. Each page is a 36-row block copied from the template by copyTemplate, and every
 * cell write goes through getOutRow, which offsets rows by the current block.
 */
#region

using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using Infragistics.Controls.Editors;
using BRATEFEN.Utility;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment;

#endregion

namespace K_FN_CLIENT.View
{
    public class P010_008_PrintTateguBrimenixShukei
    {
        #region 定数

        /// <summary>
        /// Prefix joined to the report name from the name master to find the template sheet; copied
        /// output sheets are named with the report name alone.
        /// </summary>
        private const string EXCEL_SHEET_PRE = "W_";

        /// <summary>
        /// 1ページの行数
        /// </summary>
        private const int PAGE_MAX_ROW = 36;

        /// <summary>
        /// Excel最大行数
        /// </summary>
        internal const int SHEET_MAX_ROW_COUNT = 1048576;

        /// <summary>
        /// 1ページ（片面）に印刷する階出力最大数
        /// </summary>
        private const int BRIMENIX_TYPE_OUT_NUM = 22;

        /// <summary>
        /// 明細階の開始行
        /// </summary>
        private const int MEISAI_START_BRIMENIX_ROW = 6;

        /// <summary>
        /// 明細タイプ名の開始行
        /// </summary>
        private const int MEISAI_START_TYPE_ROW = 7;

        /// <summary>
        /// 明細記号数の最大行（階）
        /// </summary>
        private const int MEISAI_END_BRIMENIX_ROW = 34;

        /// <summary>
        /// 明細記号数の最大行（タイプ）
        /// </summary>
        private const int MEISAI_END_TYPE_ROW = MEISAI_END_BRIMENIX_ROW - 1;

        /// <summary>
        /// 帳票名の出力列位置
        /// </summary>
        private const int CHOHYO_TITLE_COLUMN_POS = 0;

        /// <summary>
        /// 帳票名の行位置
        /// </summary>
        private const int CHOHYO_TITLE_ROW_POS = 0;

        /// <summary>
        /// 工事名の出力位置
        /// </summary>
        private const int KOJI_NM_TITLE_COLUMN_POS = 0;

        /// <summary>
        /// 工事名の行位置
        /// </summary>
        private const int KOJI_NM_TITLE_ROW_POS = 1;

        /// <summary>
        /// 日付の出力位置
        /// </summary>
        private const int DATE_COLUMN_POS = 23;

        /// <summary>
        /// 日付の行位置
        /// </summary>
        private const int DATE_ROW_POS = 2;

        /// <summary>
        /// ページ欄の出力位置
        /// </summary>
        private const int PAGE_COLUMN_POS = 23;

        /// <summary>
        /// ページ欄の行位置
        /// </summary>
        private const int PAGE_ROW_POS = 3;

        /// <summary>
        /// ページ欄の出力位置
        /// </summary>
        private const int PAGE_BUTTOM_COLUMN_POS = 0;

        /// <summary>
        /// ページ欄の行位置
        /// </summary>
        private const int PAGE_BUTTOM_ROW_POS = 35;

        /// <summary>
        /// 区分名称の出力位置
        /// </summary>
        private const int KUBUN_NM_COLUMN_POS = 0;

        /// <summary>
        /// 区分名称の行位置
        /// </summary>
        private const int KUBUN_NM_ROW_POS = 4;

        /// <summary>
        /// 階 合計の出力列位置
        /// </summary>
        private const int KEI_HEAD_COLUMN_POS = 1;

        /// <summary>
        /// 階 合計の出力行位置
        /// </summary>
        private const int KEI_HEAD_ROW_POS = 5;

        /// <summary>
        /// 階 合計 フッダ表示の出力列位置
        /// </summary>
        private const int KEI_FOOT_COLUMN_POS = 0;

        /// <summary>
        /// 階 合計 フッダ表示の出力行位置
        /// </summary>
        private const int KEI_FOOT_ROW_POS = 34;

        /// <summary>
        /// 総計の出力列位置
        /// </summary>
        private const int SOGOKEI_FOOT_COLUMN_POS = 1;

        /// <summary>
        /// 建具記号の出力列位置
        /// </summary>
        private const int TATEGU_KIGO_COLUMN_POS = 0;

        /// <summary>
        /// タイプ戸数の出力列位置
        /// </summary>
        private const int TYPE_KOSU_HEAD_COLUMN_POS = 0;

        /// <summary>
        /// タイプ戸数の出力行位置
        /// </summary>
        private const int TYPE_KOSU_HEAD_ROW_POS = 6;

        /// <summary>
        /// タイプ数量 合計 フッダ表示の出力列位置
        /// </summary>
        private const int TYPE_SURYO_FOOT_COLUMN_POS = 0;

        /// <summary>
        /// タイプ数量 合計 フッダ表示の出力行位置
        /// </summary>
        private const int TYPE_SURYO_FOOT_ROW_POS = 33;

        /// <summary>
        /// 箇所数の出力開始列
        /// </summary>
        private const int KASHO_OUT_START_COLUMN = 2;

        #endregion 定数

        #region フィールド

        /// <summary>
        /// Backing field for ChohyoOutInf; print reads its options from it and writes the outcome
        /// back into ResultFlg and IshikiStartPage.
        /// </summary>
        private DobjChohyoOutputInf chohyoOutInf;

        #endregion フィールド

        #region プロパティ

        /// <summary>
        /// Progress dialog for one pass; created on the UI thread before the background task, then
        /// closed and cleared at the end of that task.
        /// </summary>
        private Z670_001_PrintProgress PrintProgress { get; set; }

        public DobjChohyoOutputInf ChohyoOutInf
        {
            get
            {
                return chohyoOutInf;
            }

            set
            {
                chohyoOutInf = value;
            }
        }

        /// <summary>
        /// Workbook writer that must already hold the template sheet before print is called;
        /// copyTemplate adds output sheets to it and every cell write targets its current sheet.
        /// </summary>
        public XlsxCreator ExcelCreator { get; set; }
        private IEnumerable<UdtTateguHontaiInf> tateguHontaiInf { get; set; }
        /// <summary>
        /// Cursor over tateguHontaiInf shared by print and outBrimenixShukei; its MoveNext result
        /// is stored in tateguHontaiEofFlg, which is true while a current record exists.
        /// </summary>
        private IEnumerator enumeratorTateguHontaiInf { get; set; }
        private UdtTateguHontaiInf tateguHontaiRec { get; set; }
        private Boolean tateguHontaiEofFlg { get; set; }
        private bool printCancelFlg { get; set; }
        private IEnumerable<UdtGaiyo1Inf> gaiyo1Inf { get; set; }
        private IEnumerable<UdtGaiyo3TypeInf> gaiyo3Type { get; set; }
        private IEnumerable<UdtMstNaigaiNmInf> mstNaigaiNmInf { get; set; }
        private IEnumerable<UdtMstShiageKbnNmInf> mstShiageKbnNmInf { get; set; }
        private IEnumerable<UdtMstKamokuNmInf> mstKamokuNmInf { get; set; }
        private IEnumerable<UdtMstShukeiNmInf> mstShukeiNmUnf { get; set; }
        private string chohyoNm { get; set; }
        /// <summary>
        /// Set by print from PrintType, with null read as false, and flipped after each pass so the
        /// two passes use opposite layouts; the request in getTateguHontaiInf reads its Value.
        /// </summary>
        private bool? typeBetsuFlg { get; set; }
        private bool tateguKigoHenkanFlg { get; set; }
        private string excelTemplateSheetName { get; set; }
        private int pageNo { get; set; }
        private string printDate { get; set; }
        /// <summary>
        /// Page-relative row cursor for detail output; outputHeaderInf resets it to 6 or 7, and the
        /// detail loop advances it only when the symbol code changes.
        /// </summary>
        private int row { get; set; }
        /// <summary>
        /// copyTemplateSheetCount counts output sheets created so far; copyTemplateBlockCount is
        /// the 1-based index of the current 36-row block on the current sheet.
        /// </summary>
        private int copyTemplateSheetCount { get; set; }
        private int copyTemplateBlockCount { get; set; }
        /// <summary>
        /// workSheetNo is the sheet being written and templateSheetNo the template; copyTemplate
        /// switches between them for every row it copies.
        /// </summary>
        private int workSheetNo { get; set; }
        private int templateSheetNo { get; set; }
        private string printLabelTitleStart { get; set; }
        private string printLabelTitleEnd { get; set; }
        /// <summary>
        /// Key values of the group being printed; outputHeaderInf turns them into names, and the
        /// skip loop in outBrimenixShukei compares them with the next record to find where the
        /// group ends.
        /// </summary>
        private int? wNaigaiKbn { get; set; }
        private int? wShiageKbn { get; set; }
        private int? wKamokuCd { get; set; }
        private int? wShukeiCd { get; set; }
        private string errorMsg { get; set; }
        /// <summary>
        /// Pause state toggled from the dialog; while true, the worker waits on resetEvent after
        /// each page side.
        /// </summary>
        private bool suspendThread { get; set; }
        private ManualResetEvent resetEvent { get; set; }
        /// <summary>
        /// Cancelled from the dialog; the worker polls it after each page side instead of reacting
        /// to an exception.
        /// </summary>
        private CancellationTokenSource tokenSource { get; set; }
        /// <summary>
        /// Level labels for the current group in column order, rebuilt for every group in the level
        /// layout; outputHeaderInf takes 22 of them per side.
        /// </summary>
        private IList<string> brimenixKigoList { get; set; }
        /// <summary>
        /// Type code to output column, for the types on the current side only; cleared and refilled
        /// by each type-layout header and read by the detail and footer code.
        /// </summary>
        private Dictionary<string, int> typeColumnDic { get; set; }
        /// <summary>
        /// Set by print from the option value; when true, outBrimenixShukei replaces underscores
        /// with hyphens in every symbol code before output.
        /// </summary>
        private bool tateguKigoCnvFlg { get; set; }

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// Page numbering starts at 1 unless print takes a start page from ChohyoOutInf; no sheet
        /// has been copied yet, so the first copyTemplate call creates one.
        /// </summary>
        public P010_008_PrintTateguBrimenixShukei()
        {
            this.printLabelTitleStart = Resource.Print.PRT_LBL_TITLE_START;
            this.printLabelTitleEnd = Resource.Print.PRT_LBL_TITLE_END;
            this.printCancelFlg = false;

            this.pageNo = 1;
            this.printDate = string.Empty;

            this.copyTemplateSheetCount = 0;

            this.brimenixKigoList = new List<string>();
            this.typeColumnDic = new Dictionary<string, int>();
        }

        #endregion コンストラクタ

        #region public method

        /// <summary>
        /// 印刷 実行
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <returns>印刷</returns>
        public async Task<bool> print(Window owner)
        {
            // Cleared so that ResultFlg reflects this run only; if the option lookup returns null,
            // the method returns false with ResultFlg still null.
            this.chohyoOutInf.ResultFlg = null;
            var mstOptNoList = await DataLoader.GetCalcOptionInf(
                                    this.chohyoOutInf.BukenDB,
                                    FnCommonConstant.CAL_OPTION_SHORI_KBN.BRIMENIX_SHUKEI,
                                    (int)FnCommonConstant.CAL_OPTION_BRIMENIX_SHUKEI.TATEGU_NYURYOKU,
                                    null);
            if (mstOptNoList == null)
            {
                return false;
            }

            var strPntFlg = mstOptNoList?.Where(x => x.OPT_CD == (int)FnCommonConstant.CAL_OPTION_BRIMENIX_SHUKEI_TATEGU_NYURYOKU.KIGO_BRIMENIX_TYPE)?
                                        .Select(x => x.OPT_VALUE_1).FirstOrDefault();
            // When this option value is "0", nothing is printed: ResultFlg becomes NONE and true
            // is returned before any data is loaded.
            if (!string.IsNullOrEmpty(strPntFlg) && strPntFlg == "0")
            {
                this.chohyoOutInf.ResultFlg = RESULT_KBN.NONE;
                return true;
            }

            var tateguKigoHenkanFlg = mstOptNoList?.Where(x => x.OPT_KBN == (int)FnCommonConstant.CAL_OPTION_BRIMENIX_SHUKEI.TATEGU_NYURYOKU
                                                            && x.OPT_CD == (int)FnCommonConstant.CAL_OPTION_BRIMENIX_SHUKEI_TATEGU_NYURYOKU.KIGO_HENKAN_KYOKA_FLG)
                                                         .Select(x => x.OPT_VALUE_1).FirstOrDefault();
            // Any value other than "0", including a missing option that yields null, turns the
            // symbol-code conversion on.
            if (tateguKigoHenkanFlg == "0")
            {
                this.tateguKigoCnvFlg = false;
            }
            else
            {
                this.tateguKigoCnvFlg = true;
            }

            // 帳表印刷出力開始ページの指定が可能である場合、指定された値を使用する
            if (this.chohyoOutInf.IshikiShiji == true && this.chohyoOutInf.IshikiStartPage != null)
            {
                this.pageNo = this.chohyoOutInf.IshikiStartPage.Value;
            }
            // 印刷設定情報で建具階別集計表の開始ページ番号が指定されている場合、その値を使用する
            else if (this.chohyoOutInf.PrintInf.TAT_BRIMENIX_SHU_RG_FLG == true
                && this.chohyoOutInf.TateguBrimenixShukeiStartPage != null
                && this.chohyoOutInf.TateguBrimenixShukeiStartPage != 0)
            {
                // Reached only when the direct start page is not in use; a null or zero value
                // leaves the numbering at 1.
                this.pageNo = this.chohyoOutInf.TateguBrimenixShukeiStartPage.Value;
            }

            // 帳表印刷日指定の場合
            if (this.chohyoOutInf.HizukePrintShiji == true)
            {
                // Without the date flag, printDate stays empty, so the date cell on every page is
                // written as an empty string.
                this.printDate = this.chohyoOutInf.Hizuke;
            }

            // 印刷ダイアログ「出力形式」タイプ別指定の場合
            this.typeBetsuFlg = this.chohyoOutInf.PrintType == null ? false : this.chohyoOutInf.PrintType;

            // 帳票名を取得する
            var k_mstHanyoMeishoInf = await HanyoMeishoUtility.Instance.GetPrintNm();
            // First throws InvalidOperationException when no entry has HANYO_MEISHO_KBN 9, so that
            // entry must exist; the name serves as dialog caption, sheet name and template lookup
            // key.
            this.chohyoNm = k_mstHanyoMeishoInf
                .Where(item => item.HANYO_MEISHO_KBN == 9)
                .Select(item => item.HANYO_NM).First();
            this.excelTemplateSheetName = EXCEL_SHEET_PRE + this.chohyoNm;

            // A negative index is treated as a missing template: a message is shown and FAILURE is
            // returned before any data is read.
            this.templateSheetNo = ExcelCreator.SheetNo2(this.excelTemplateSheetName);
            if (this.templateSheetNo < 0)
            {
                MessageBox.Show(owner, Resource.Message.EZ999_006, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                return false;
            }

            // 概要情報を取得する
            if (!await this.getGaiyo1())
            {
                // Each loader puts its own message in errorMsg before returning false, so this
                // single dialog call reports whichever load failed; loading stops at the first
                // failure.
                MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                return false;
            }
            if (!await this.getGaiyo3Type())
            {
                MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                return false;
            }
            if (!await this.getShiageKbnNm())
            {
                MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                return false;
            }
            if (!await this.getMstNaigaiNm())
            {
                MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                return false;
            }
            if (!await this.getKamokuNm())
            {
                MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                return false;
            }
            if (!await this.getShukeiNm())
            {
                MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                return false;
            }
            // Two passes over the detail query: the first uses the layout chosen in the dialog and
            // the second uses the other one, because typeBetsuFlg is flipped at the end of each
            // pass, empty passes included. A cancel leaves the loop before the second pass.
            for (int i = 0; i < 2; i++)
            {
                // 建具本体情報を取得する
                if (!await this.getTateguHontaiInf())
                {
                    MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                    return false;
                }

                if (!this.tateguHontaiInf.Any())
                {
                    // An empty pass sets NONE only if no earlier pass printed, so when the first
                    // pass printed and the second is empty, ResultFlg stays NORMAL.
                    if (this.chohyoOutInf.ResultFlg != RESULT_KBN.NORMAL)
                    {
                        this.chohyoOutInf.ResultFlg = RESULT_KBN.NONE;
                    }

                    this.typeBetsuFlg = !this.typeBetsuFlg;
                    continue;
                }

                // The record count becomes the progress total shown in the dialog.
                var wAllCount = this.tateguHontaiInf.Count();

                this.suspendThread = false;

                // A fresh token source and event are created for each pass; the event starts
                // signalled, so the worker runs until the dialog pauses it.
                this.tokenSource = new CancellationTokenSource();
                this.resetEvent = new ManualResetEvent(true);
                this.PrintProgress = new Z670_001_PrintProgress();
                // The dialog receives the cancel and pause/resume callbacks. Both act on
                // tokenSource and resetEvent, which the background task disposes and sets to null
                // at its end, so the callbacks check for null.
                this.PrintProgress.Configure(owner, wAllCount, this.chohyoNm, null, this.progressCancelProcess, this.progressSuspendResume, Resource.Message.QP010_055, null);
                this.PrintProgress.Show();

                bool outDetailRet = true;
                await Task.Run(() =>
                {
                    // The enumerator is created on the worker thread; the MoveNext result tells
                    // whether a first record exists, and outBrimenixShukei reads Current from it.
                    this.enumeratorTateguHontaiInf = this.tateguHontaiInf.GetEnumerator();
                    this.tateguHontaiEofFlg = this.enumeratorTateguHontaiInf.MoveNext();

                    if (this.tateguHontaiEofFlg)
                    {
                        if (!this.outBrimenixShukei())
                        {
                            // 印刷中にエラーが発生しました。
                            outDetailRet = false;
                        }
                    }

                    // ダイアログを閉じる
                    Application.Current.Dispatcher.Invoke(this.PrintProgress.Quit);
                    // The dialog is closed through the dispatcher because this code runs off the
                    // UI thread; the reference is then dropped so the next pass creates its own
                    // dialog.
                    this.PrintProgress = null;

                    if (this.resetEvent != null)
                    {
                        // Disposed and set to null here, so a pause or cancel click that arrives
                        // after the task ends finds null and does nothing.
                        this.resetEvent.Dispose();
                        this.resetEvent = null;
                    }

                    if (this.tokenSource != null)
                    {
                        this.tokenSource.Dispose();
                        this.tokenSource = null;
                    }
                }, this.tokenSource.Token).ConfigureAwait(true);

                // 印刷中止
                if (this.printCancelFlg)
                {
                    // On cancel the second pass is skipped; ResultFlg is set to CANCEL after the
                    // loop.
                    break;
                }

                // 印刷中にエラーが発生しました。
                if (!outDetailRet)
                {
                    // A false return from outBrimenixShukei, such as a failed sheet copy, ends the
                    // run with FAILURE; pages already written are left in the workbook.
                    MessageBox.Show(owner, Resource.Message.EZ999_006, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    this.chohyoOutInf.ResultFlg = RESULT_KBN.FAILURE;
                    return false;
                }

                // Marks this pass as printed; a later empty pass leaves it NORMAL.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.NORMAL;

                this.typeBetsuFlg = !this.typeBetsuFlg;
            }

            // 帳表印刷出力終了ページの指定が可能である場合
            if (this.chohyoOutInf.IshikiShiji == true)
            {
                // Hands the next unused page number back through IshikiStartPage; after three page
                // sides printed from page 1, it becomes 4.
                this.chohyoOutInf.IshikiStartPage = this.pageNo;
            }

            // 印刷中止によった場合
            if (this.printCancelFlg)
            {
                // Cancel overrides a NORMAL result from a completed first pass, but the method
                // still returns true.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.CANCEL;
            }

            return true;
        }

        /// <summary>
        /// Runs on the worker thread and writes every group of the current pass. Each do-while turn
        /// takes the four key values from the current record, gathers all records with that key
        /// into loopList, prints them page by page, then moves the main cursor past the records
        /// with the same key. Because only neighbouring records are compared when skipping, the
        /// input must be ordered by these keys. Returns false on a page error or on cancel.
        /// </summary>
        private bool outBrimenixShukei()
        {
            this.tateguHontaiRec = (UdtTateguHontaiInf)this.enumeratorTateguHontaiInf.Current;

            if (tateguKigoCnvFlg)
            {
                // All records are converted at once before grouping, so every symbol code written
                // or compared afterwards uses hyphens; null codes stay null.
                foreach (var cnvRec in this.tateguHontaiInf)
                {
                    cnvRec.TATEGU_KIGO_CD = cnvRec.TATEGU_KIGO_CD?.Replace('_', '-');
                }
            }

            do
            {
                this.wNaigaiKbn = this.tateguHontaiRec.NAIGAI_KBN;
                this.wShiageKbn = this.tateguHontaiRec.SHIAGE_KBN;
                this.wKamokuCd = this.tateguHontaiRec.KAMOKU_CD_KBN;
                this.wShukeiCd = this.tateguHontaiRec.SHUKEI_CD_KBN;

                // loopList is filtered from the whole result, not only from the cursor onward, so
                // it holds every record with this key; the detail and footer sums use it as the
                // group total.
                var loopList = this.tateguHontaiInf
                             .Where(x => x.NAIGAI_KBN == this.wNaigaiKbn
                                        && x.SHIAGE_KBN == this.wShiageKbn
                                        && x.KAMOKU_CD_KBN == this.wKamokuCd
                                        && x.SHUKEI_CD_KBN == this.wShukeiCd)
                             .ToArray();
                var loopEnum = loopList.GetEnumerator();
                bool loopEOFFlg = loopEnum.MoveNext();

                // Column count across all sides: the number of level labels in the level layout,
                // or the number of type rows in the type layout.
                var brimenixKConsistCount = 0;
                // 階別出力
                if (this.typeBetsuFlg == false)
                {
                    // 階構成の情報を元に各記号毎に取得する。
                    var brimenixKosei_H = this.gaiyo1Inf.FirstOrDefault().BRIMENIX_KOSEI_CHIKA;
                    var brimenixKosei_E = this.gaiyo1Inf.FirstOrDefault().BRIMENIX_KOSEI_IPAN;
                    var brimenixKosei_P = this.gaiyo1Inf.FirstOrDefault().BRIMENIX_KOSEI_PH;
                    var brimenixKosei_N = 0;

                    brimenixKigoList.Clear();
                    // 地階
                    if (brimenixKosei_H != null && int.TryParse(brimenixKosei_H.Replace(Resource.Print.PRT_LBL_B, ""), out brimenixKosei_N)
                        && brimenixKosei_N > 0)
                    {
                        for (var i = brimenixKosei_N; i > 0; i--)
                        {
                            this.brimenixKigoList.Add(Resource.Print.PRT_LBL_B + i.ToString());
                        }
                    }

                    // 1階～n-1階
                    if (brimenixKosei_E != null && int.TryParse(brimenixKosei_E.Trim(), out brimenixKosei_N)
                        && brimenixKosei_N > 0)
                    {
                        for (var i = 1; i < brimenixKosei_N + 1; i++)
                        {
                            this.brimenixKigoList.Add(i.ToString() + Resource.Print.PRT_LBL_BRIMENIX);
                        }
                    }

                    // 塔屋階
                    if (brimenixKosei_P != null && int.TryParse(brimenixKosei_P.Replace(Resource.Print.PRT_LBL_P, ""), out brimenixKosei_N)
                        && brimenixKosei_N > 0)
                    {
                        for (var i = 1; i < brimenixKosei_N + 1; i++)
                        {
                            this.brimenixKigoList.Add(Resource.Print.PRT_LBL_P + i.ToString());
                        }
                    }

                    brimenixKConsistCount = this.brimenixKigoList.Count();
                }
                // タイプ別出力
                else
                {
                    brimenixKConsistCount = this.gaiyo3Type.Count();
                }

                // Extra sides beyond the first: 8 columns give (8 - 1) / 22 = 0, so one side; 30
                // give 29 / 22 = 1, so two sides; 0 columns give -1 / 22 = 0 under C# truncation,
                // still one side.
                var loppwCount = (brimenixKConsistCount - 1) / BRIMENIX_TYPE_OUT_NUM;

                // Symbol code of the record just printed; it is compared with the next record to
                // decide whether the row advances.
                var wKigo = String.Empty;

                // ブレイク処理
                while (loopEOFFlg)
                {
                    var sideNum = 0;
                    // Records taken for the current page on side 1; sides 2 and later replay this
                    // list, so every side shows the same rows.
                    var sideList = new List<UdtTateguHontaiInf>();
                    for (var i = 0; i < loppwCount + 1; i++)
                    {
                        sideNum++;
                        var iLocal = 0;

                        // ヘッダー出力処理
                        if (!this.outputHeaderInf(sideNum))
                        {
                            return false;
                        }

                        UdtTateguHontaiInf hontaiRec;
                        if (i == 0)
                        {
                            // The first record on side 1 is loopEnum.Current: either the group's
                            // first record or the record fetched last when the previous page
                            // filled.
                            hontaiRec = (UdtTateguHontaiInf)loopEnum.Current;
                            sideList.Add(hontaiRec);
                        }
                        else
                        {
                            hontaiRec = sideList[iLocal];
                        }

                        // 明細出力(ブレーク処理)
                        int wMeisaiEnd = this.typeBetsuFlg == true ? MEISAI_END_TYPE_ROW : MEISAI_END_BRIMENIX_ROW;
                        while (this.row < wMeisaiEnd)
                        {
                            wKigo = hontaiRec.TATEGU_KIGO_CD;
                            this.setCellStr(TATEGU_KIGO_COLUMN_POS, this.row, wKigo);

                            if (sideNum == 1)
                            {
                                // The per-symbol total over the whole group, with a null KASHO
                                // counted as 1, goes in column 1 on side 1 only. It is rewritten
                                // with the same value for each record of that symbol and left
                                // blank when 0.
                                var sum = loopList.Where(x => x.TATEGU_KIGO_CD == wKigo).Sum(x => x.KASHO ?? 1);
                                this.setCellNum(1, this.row, sum != 0 ? sum : (decimal?)null);
                            }

                            if (this.typeBetsuFlg == false)
                            {
                                // Side i covers levels 1 + 22i through 22(i + 1); a record outside
                                // that range is skipped on this side.
                                var wColumn = 1 + i * BRIMENIX_TYPE_OUT_NUM;
                                if (wColumn <= hontaiRec.BRIMENIX_KOSEI_NO && hontaiRec.BRIMENIX_KOSEI_NO <= (i + 1) * BRIMENIX_TYPE_OUT_NUM)
                                {
                                    // Position within the side: level 22 gives 22 % 22 = 0,
                                    // corrected to 22, which is column 23; level 23 on side 2
                                    // gives 1, which is column 2.
                                    int columnPos = hontaiRec.BRIMENIX_KOSEI_NO.Value % BRIMENIX_TYPE_OUT_NUM;
                                    if (columnPos == 0)
                                    {
                                        columnPos = BRIMENIX_TYPE_OUT_NUM;
                                    }

                                    var wOutColumn = KASHO_OUT_START_COLUMN + columnPos - 1;
                                    // A null KASHO counts as one item; a zero is shown as an empty
                                    // cell.
                                    var wKasho = hontaiRec.KASHO;
                                    if (wKasho == null)
                                    {
                                        wKasho = 1;
                                    }
                                    else if (wKasho == 0)
                                    {
                                        wKasho = null;
                                    }

                                    this.setCellNum(wOutColumn, this.row, wKasho != null ? (decimal?)wKasho : null);
                                }
                            }
                            else
                            {
                                // Column of the record's type on the current side, taken from
                                // typeColumnDic; a type printed on another side gives null and is
                                // skipped. Dictionary.ContainsKey throws ArgumentNullException
                                // when TYPE_CD is null.
                                var wColumnNo = this.getTypeNmColumn(hontaiRec.TYPE_CD);
                                if (wColumnNo != null)
                                {
                                    var wKasho = hontaiRec.KASHO;
                                    if (wKasho == null)
                                    {
                                        wKasho = 1;
                                    }
                                    else if (wKasho == 0)
                                    {
                                        wKasho = null;
                                    }

                                    this.setCellNum(wColumnNo.Value, this.row, wKasho != null ? (decimal?)wKasho : null);
                                }
                            }

                            if (i == 0)
                            {
                                // On side 1 the next record comes from the group enumerator and is
                                // added to sideList; if the page then fills, that record is
                                // printed first on the next page.
                                loopEOFFlg = loopEnum.MoveNext();
                                if (!loopEOFFlg)
                                {
                                    break;
                                }

                                hontaiRec = (UdtTateguHontaiInf)loopEnum.Current;
                                sideList.Add(hontaiRec);
                            }
                            else
                            {
                                // Later sides walk sideList and stop when it runs out, so they
                                // print the same rows that side 1 printed.
                                iLocal++;
                                if (iLocal >= sideList.Count)
                                {
                                    break;
                                }

                                hontaiRec = sideList[iLocal];
                            }

                            // ホントにタテグ記号超えた場合にだけ改行する
                            if (wKigo != hontaiRec.TATEGU_KIGO_CD)
                            {
                                // The row advances only when the symbol code changes, so
                                // consecutive records with one symbol share a row and fill
                                // different columns; records within a group must be ordered by
                                // symbol to keep one row per symbol.
                                this.row++;
                            }
                        }

                        // 階統計欄の出力
                        this.outputFooterInf(sideNum, loopEOFFlg, loopList);

                        // Cancel and pause are checked between page sides, so a click takes effect
                        // only after the current side is written.
                        if (this.tokenSource != null && this.tokenSource.IsCancellationRequested)
                        {
                            this.printCancelFlg = true;
                            return false;
                        }

                        // 中断
                        if (this.resetEvent != null && this.suspendThread)
                        {
                            // Blocks the worker until progressSuspendResume sets the event again.
                            this.resetEvent.WaitOne();
                        }
                    }
                }

                // EOF確認用
                while (true)
                {
                    // Moves the main cursor past the records of the current group; it stops on the
                    // first record with a different key, or at the end, and that record starts the
                    // next do-while turn.
                    this.tateguHontaiEofFlg = this.enumeratorTateguHontaiInf.MoveNext();
                    if (!this.tateguHontaiEofFlg)
                    {
                        break;
                    }

                    this.tateguHontaiRec = (UdtTateguHontaiInf)this.enumeratorTateguHontaiInf.Current;

                    if (this.wNaigaiKbn == this.tateguHontaiRec.NAIGAI_KBN
                        && this.wShiageKbn == this.tateguHontaiRec.SHIAGE_KBN
                        && this.wKamokuCd == this.tateguHontaiRec.KAMOKU_CD_KBN
                        && this.wShukeiCd == this.tateguHontaiRec.SHUKEI_CD_KBN)
                    {
                        continue;
                    }

                    // 別の科目名称コードと階数に移ったら以下処理を繰り返して終了する
                    break;
                }
            }
            while (this.tateguHontaiEofFlg);

            return true;
        }
        #region "メソッド"

        /// <summary>
        /// ヘッダー情報の出力
        /// </summary>
        /// <returns>印刷</returns>
        private bool outputHeaderInf(int sideNum)
        {
            //--------------------
            // 帳表ヘッダー印刷
            //--------------------
            // 新シート発行
            if (!this.newPage())
            {
                // A failed template copy stops the report; outBrimenixShukei passes the false
                // return up to print.
                return false;
            }

            // 帳票名
            if (this.typeBetsuFlg == false)
            {
                this.setCellStr(CHOHYO_TITLE_COLUMN_POS, CHOHYO_TITLE_ROW_POS, Resource.Print.PRT_LBL_TATEGU_KAIBETSU_SHUKEIHYO);
            }
            else
            {
                this.setCellStr(CHOHYO_TITLE_COLUMN_POS, CHOHYO_TITLE_ROW_POS, Resource.Print.PRT_LBL_TATEGU_TYPEBETSU_SHUKEIHYO);
            }

            // 工事名
            this.setCellStr(KOJI_NM_TITLE_COLUMN_POS, KOJI_NM_TITLE_ROW_POS, this.printLabelTitleStart + this.chohyoOutInf.KojiNm + this.printLabelTitleEnd);

            // 日付
            this.setCellStr(DATE_COLUMN_POS, DATE_ROW_POS, this.printDate);

            // Page text is PRT_LBL_PAGE_TITLE with pageNo padded to 4 characters, then
            // PRT_LBL_SIDE_TITLE with sideNum padded the same way; page 12, side 2 give "  12" and
            // "   2".
            var wPageNo = Resource.Print.PRT_LBL_PAGE_TITLE + this.pageNo.ToString().PadLeft(4);
            var wPageNoSide = Resource.Print.PRT_LBL_SIDE_TITLE + sideNum.ToString().PadLeft(4);
            // PagePosition 1 writes to the header cell at column 23, row 3; 2 and 3 write to the
            // bottom cell at row 35, aligned left or right. Any other value prints no page text.
            switch (this.chohyoOutInf.PagePosition)
            {
                // ページ欄
                case 1:
                    this.setCellStr(PAGE_COLUMN_POS, PAGE_ROW_POS, wPageNo + wPageNoSide);
                    break;

                // 前ページ左下
                case 2:
                    this.setCellStr(PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, wPageNo + wPageNoSide);
                    this.setCellHorizontalAlignment(PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, HorizontalAlignment.Left);

                    break;

                case 3:
                    this.setCellStr(PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, wPageNo + wPageNoSide);
                    this.setCellHorizontalAlignment(PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, HorizontalAlignment.Right);
                    break;
            }

            // Each side uses its own page number, so a group that runs to three pages on two sides
            // takes six numbers.
            this.pageNo++;

            //--------------------
            // 集計表印刷
            //--------------------
            if (sideNum == 1)
            {
                // 合計
                this.setCellStr(KEI_HEAD_COLUMN_POS, KEI_HEAD_ROW_POS, Resource.Print.PRT_LBL_KEI);
            }

            // Holds the label built from the names of the group's four key values; a key with no
            // master entry yields null and is left out.
            var sbWork = new StringBuilder();

            // 仕上区分
            var wShiageKbn = (from x in this.mstShiageKbnNmInf
                              where x.SHIAGE_KBN == this.wShiageKbn
                              select x.SHIAGE_KBN_NM).FirstOrDefault();

            // 内外名称
            var wNaigaiNm = (from x in this.mstNaigaiNmInf
                             where x.NAIGAI_KBN == this.wNaigaiKbn
                             select x.NAIGAI_NM).FirstOrDefault();

            // 科目名称
            var wKamokuNm = (from x in this.mstKamokuNmInf
                             where x.KAMOKU_CD_KBN == this.wKamokuCd
                             select x.KAMOKU_NM).FirstOrDefault();

            // 集計名称
            var wShukeiNm = (from x in this.mstShukeiNmUnf
                             where x.SHUKEI_CD_KBN == this.wShukeiCd
                             select x.SHUKEI_NM).FirstOrDefault();

            // KubunNaigaiPrintJun 1 puts the SHIAGE_KBN name before the NAIGAI name; any other
            // value reverses those two. The KAMOKU and SHUKEI names follow in both cases.
            if (this.chohyoOutInf.KubunNaigaiPrintJun == 1)
            {
                if (wShiageKbn != null)
                {
                    sbWork.Append(wShiageKbn);
                    sbWork.Append(" ");
                }

                if (wNaigaiNm != null)
                {
                    sbWork.Append(wNaigaiNm);
                    sbWork.Append(" ");
                }

                if (wKamokuNm != null)
                {
                    sbWork.Append(wKamokuNm);
                    sbWork.Append(" ");
                }

                if (wShukeiNm != null)
                {
                    sbWork.Append(wShukeiNm);
                }
            }
            else
            {
                if (wNaigaiNm != null)
                {
                    sbWork.Append(wNaigaiNm);
                    sbWork.Append(" ");
                }

                if (wShiageKbn != null)
                {
                    sbWork.Append(wShiageKbn);
                    sbWork.Append(" ");
                }

                if (wKamokuNm != null)
                {
                    sbWork.Append(wKamokuNm);
                    sbWork.Append(" ");
                }

                if (wShukeiNm != null)
                {
                    sbWork.Append(wShukeiNm);
                }
            }

            // Trim removes the trailing space left when the SHUKEI name is missing.
            this.setCellStr(KUBUN_NM_COLUMN_POS, KUBUN_NM_ROW_POS, sbWork.ToString().Trim());

            if (this.typeBetsuFlg == false)
            {
                // Labels for this side: side 2 skips the first 22 and takes the next 22, written
                // in row 5 from column 2; only the first piece returned by
                // CommonUtility.SplitString with 8 is shown.
                var printBrimenixKigoList = this.brimenixKigoList.Skip(BRIMENIX_TYPE_OUT_NUM * (sideNum - 1)).Take(BRIMENIX_TYPE_OUT_NUM).ToArray();
                var cellDataNo = 0;
                foreach (var wKigoNm in printBrimenixKigoList)
                {
                    //char区分のsplit
                    var wKigoNmList = CommonUtility.SplitString(wKigoNm, 8);
                    this.setCellStr(KASHO_OUT_START_COLUMN + cellDataNo, TYPE_KOSU_HEAD_ROW_POS - 1, wKigoNmList[0]);
                    cellDataNo++;
                }

                // Level-layout detail starts at row 6, directly under the label row.
                this.row = MEISAI_START_BRIMENIX_ROW;
            }
            else
            {
                // The column map is rebuilt for every side, so the detail and footer lookups see
                // only the types printed here.
                this.clearTypeNmColumnIndex();

                var printTypeList = this.gaiyo3Type.Skip(BRIMENIX_TYPE_OUT_NUM * (sideNum - 1)).Take(BRIMENIX_TYPE_OUT_NUM).ToArray();
                var cellDataNo = 0;
                foreach (var wTypeNm in printTypeList)
                {
                    var wTypeNmList = CommonUtility.SplitString(wTypeNm.HEYA_TYPE_NM, 8);
                    this.setCellStr(KASHO_OUT_START_COLUMN + cellDataNo, TYPE_KOSU_HEAD_ROW_POS - 1, wTypeNmList[0]);
                    // Dictionary.Add throws ArgumentException if a type code appears twice within
                    // one side.
                    this.setTypeNmColumnIndex(KASHO_OUT_START_COLUMN + cellDataNo, wTypeNm.TYPE_CD);
                    // Unit count under each type name in row 6, defaulting to 1 when null; column
                    // 2 + cellDataNo is the same column as the name.
                    this.setCellNum(2 + cellDataNo, TYPE_KOSU_HEAD_ROW_POS, wTypeNm.TYPE_KOSU != null ? wTypeNm.TYPE_KOSU : 1);

                    cellDataNo++;
                }

                // 「タイプ戸数」出力
                this.setCellStr(TYPE_KOSU_HEAD_COLUMN_POS, TYPE_KOSU_HEAD_ROW_POS, Resource.Print.PRT_LBL_TYPEKOSU);

                // Type-layout detail starts at row 7, below the unit-count row.
                this.row = MEISAI_START_TYPE_ROW;
            }

            return true;
        }

        /// <summary>
        /// 統計欄の出力
        /// </summary>
        /// <param name="sideNum">出力ページ数</param>
        /// <param name="loopEOFFlg">伝票ファイルＥＯＦフラグ</param>
        /// <param name="loopList">建具本体情報</param>
        private void outputFooterInf(int sideNum, bool loopEOFFlg, IEnumerable<UdtTateguHontaiInf> loopList)
        {
            // EOF
            if (!loopEOFFlg)
            {
                // Nothing is written until the group's last record has been printed; from then on,
                // the footer goes on the final page of every side.
                if (this.typeBetsuFlg == false)
                {
                    // 合計
                    this.setCellStr(KEI_FOOT_COLUMN_POS, KEI_FOOT_ROW_POS, Resource.Print.PRT_LBL_KEI);

                    if (sideNum == 1)
                    {
                        // Grand total of the group, with a null KASHO counted as 1, in column 1 on
                        // side 1; a total of 0 prints blank.
                        var wTotal = loopList.Sum(x => x.KASHO ?? 1);
                        this.setCellNum(SOGOKEI_FOOT_COLUMN_POS, KEI_FOOT_ROW_POS, wTotal == 0 ? (decimal?)null : wTotal);
                    }

                    for (var i = 0; i < BRIMENIX_TYPE_OUT_NUM; i++)
                    {
                        // Level number for column i on this side: on side 2, i = 0 is level 23.
                        var kaikosei = i + 1 + BRIMENIX_TYPE_OUT_NUM * (sideNum - 1);

                        var wSum = loopList
                                 .Where(x => x.BRIMENIX_KOSEI_NO == kaikosei)
                                 .Sum(x => x.KASHO ?? 1);

                        this.setCellNum(KASHO_OUT_START_COLUMN + i, KEI_FOOT_ROW_POS, wSum == 0 ? (decimal?)null : wSum);
                    }

                    // The level layout ends here; the code below handles the type layout.
                    return;
                }

                // 「タイプ数量」、「タイプ数量戸数計」出力
                this.setCellStr(TYPE_SURYO_FOOT_COLUMN_POS, TYPE_SURYO_FOOT_ROW_POS, Resource.Print.PRT_LBL_TYPESURYO);
                this.setCellStr(TYPE_SURYO_FOOT_COLUMN_POS, TYPE_SURYO_FOOT_ROW_POS + 1, Resource.Print.PRT_LBL_TYPESURYO_KOSUKEI);

                if (sideNum == 1)
                {
                    // The grand total weights each record by its type's TYPE_KOSU, with null
                    // counted as 1: KASHO 2 on a type with unit count 3 adds 6. The inner join
                    // drops records whose type code has no gaiyo3Type row.
                    var wTotal = loopList
                                .Join(this.gaiyo3Type, x => x.TYPE_CD, y => y.TYPE_CD, (x, y) => new { x.KASHO, y.TYPE_KOSU })
                                .Sum(x => (x.KASHO ?? 1) * (x.TYPE_KOSU ?? 1));

                    this.setCellNum(SOGOKEI_FOOT_COLUMN_POS, TYPE_SURYO_FOOT_ROW_POS + 1, wTotal == 0 ? (decimal?)null : wTotal);
                }

                for (var i = 0; i < BRIMENIX_TYPE_OUT_NUM; i++)
                {
                    // Finds which type the header placed in this column; row 33 gets the plain
                    // quantity and row 34 the quantity times the unit count.
                    var wKasho = typeColumnDic.FirstOrDefault(x => x.Value == KASHO_OUT_START_COLUMN + i);
                    var taishoTypeCd = wKasho.Key;

                    var wSum = loopList
                                 .Where(x => x.TYPE_CD == taishoTypeCd)
                                 .Sum(x => x.KASHO ?? 1);
                    this.setCellNum(KASHO_OUT_START_COLUMN + i, TYPE_SURYO_FOOT_ROW_POS, wSum == 0 ? (decimal?)null : wSum);

                    var wSum2 = loopList
                                .Join(this.gaiyo3Type, x => x.TYPE_CD, y => y.TYPE_CD, (x, y) => new { x.KASHO, y.TYPE_KOSU, x.TYPE_CD })
                                .Where(x => x.TYPE_CD == taishoTypeCd)
                                .Sum(x => (x.KASHO ?? 1) * (x.TYPE_KOSU ?? 1));

                    this.setCellNum(KASHO_OUT_START_COLUMN + i, TYPE_SURYO_FOOT_ROW_POS + 1, wSum2 == 0 ? (decimal?)null : wSum2);
                }
            }
        }

        /// <summary>
        /// タイプ名称列の対応を保持
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="typeCode">タイプコード</param>
        private void setTypeNmColumnIndex(int column, string typeCode)
        {
            // Filled only by outputHeaderInf in the type layout, one entry per type on the current
            // side.
            typeColumnDic.Add(typeCode, column);
        }

        /// <summary>
        /// タイプ名称列の対応をクリア
        /// </summary>
        private void clearTypeNmColumnIndex()
        {
            typeColumnDic.Clear();
        }

        /// <summary>
        /// タイプコードからタイプ名称列を取得
        /// </summary>
        /// <param name="typeCode">タイプコード</param>
        private int? getTypeNmColumn(string typeCode)
        {
            // Returns null instead of throwing when the type is not on the current side, so
            // callers skip the record.
            int? column = null;

            if (typeColumnDic.ContainsKey(typeCode))
            {
                column = typeColumnDic[typeCode];
            }

            return column;
        }

        /// <summary>
        /// 改ページ制御
        /// </summary>
        /// <returns>処理結果</returns>
        private bool newPage()
        {
            // Only copies a template block; the header text and page number are written afterwards
            // by outputHeaderInf.
            if (!this.copyTemplate(this.excelTemplateSheetName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 印刷中断／印刷再開
        /// </summary>
        private void progressSuspendResume()
        {
            // 印刷処理中にボタンが押された場合
            if (this.resetEvent != null)
            {
                // 印刷再開
                if (this.suspendThread)
                {
                    // Resume: setting the event releases the worker's WaitOne.
                    this.resetEvent.Set();
                }
                // 印刷中断
                else
                {
                    // Pause: resetting the event makes the worker's next WaitOne block.
                    this.resetEvent.Reset();
                }

                // The flag is toggled only while the event exists; clicks after the task has
                // disposed it are ignored.
                this.suspendThread = !this.suspendThread;
            }
        }

        /// <summary>
        /// 印刷プロセスキャンセル
        /// </summary>
        private void progressCancelProcess()
        {
            // 印刷中止
            if (this.tokenSource != null)
            {
                // Only requests cancellation; the worker notices it after the current page side
                // and sets printCancelFlg.
                this.tokenSource.Cancel();
            }
        }

        /// <summary>
        /// シートのセルに文字列を保存する
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="value">値</param>
        private void setCellStr(int column, int row, string value)
        {
            // Rows passed in are page-relative (0 to 35); getOutRow maps them to the sheet row of
            // the current block.
            var outRow = this.getOutRow(row);
            this.ExcelCreator.Pos(column, outRow).Str = value;
        }

        /// <summary>
        /// シートのセルに数値を保存する
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="val">値</param>
        private void setCellNum(int column, int row, decimal? val)
        {
            var outRow = this.getOutRow(row);

            this.ExcelCreator.Pos(column, outRow).Value = val;
        }

        /// <summary>
        /// 印刷行を取得
        /// </summary>
        /// <param name="row">行番号</param>
        /// <returns>印刷行番号</returns>
        private int getOutRow(int row)
        {
            // Example: block 3, page row 6 gives 6 + 2 × 36 = 78. Block 1 is the first page of the
            // sheet, so its rows map unchanged.
            return row + (this.copyTemplateBlockCount - 1) * PAGE_MAX_ROW;
        }

        /// <summary>
        /// セルの表示位置を設定する
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="direction">位置</param>
        private void setCellHorizontalAlignment(int column, int row, HorizontalAlignment direction)
        {
            var outRow = this.getOutRow(row);
            this.ExcelCreator.Pos(column, outRow).Attr.HorizontalAlignment = direction;
        }

        /// <summary>
        /// ひな形をコピーする
        /// </summary>
        /// <param name="templateName">テンプレート名</param>
        /// <returns>処理結果</returns>
        private bool copyTemplate(string templateName)
        {
            const int MaxRows = PAGE_MAX_ROW;  // 一度に貼るページ分の最大印刷予定行数

            // A new sheet is created for the first page, and again when another block would pass
            // the row limit: with 36-row blocks, that happens once the block count reaches 29127,
            // since 29128 × 36 = 1,048,608 > 1,048,576.
            if (this.copyTemplateSheetCount == 0 || (this.copyTemplateBlockCount + 1) * PAGE_MAX_ROW > SHEET_MAX_ROW_COUNT)
            {
                var sheetNo = this.ExcelCreator.SheetCount;
                if (sheetNo < 0)
                {
                    return false;
                }

                var templateSheetNameExtend = string.Empty;
                // Sheets after the first go through PrintUtility.NextExcelOpen, which can replace
                // ChohyoOutInf through its ref parameter, and receive a two-digit suffix, so the
                // second sheet is the report name plus "_01".
                if (this.copyTemplateSheetCount > 0)
                {
                    var wChohyoExcelInf = this.ChohyoOutInf;
                    if (!PrintUtility.NextExcelOpen(ref wChohyoExcelInf, this.ExcelCreator, false))
                    {
                        return false;
                    }
                    this.ChohyoOutInf = wChohyoExcelInf;

                    sheetNo = this.ExcelCreator.SheetCount;
                    templateSheetNameExtend = $"_{this.copyTemplateSheetCount:00}";
                }

                // Page breaks on the template are reset to 36-row pages before copying, so the new
                // sheet starts with them.
                PrintUtility.ResetTemplatePageBreaks(ExcelCreator, ExcelCreator.SheetNo2(templateName), MaxRows);

                // The copy is placed at index SheetCount, after all existing sheets, and then made
                // the current sheet.
                this.ExcelCreator.CopySheet(this.ExcelCreator.SheetNo2(templateName), sheetNo, this.chohyoNm + templateSheetNameExtend);
                if (this.ExcelCreator.ErrorNo != 0)
                {
                    return false;
                }

                this.ExcelCreator.SheetNo = sheetNo;
                if (this.ExcelCreator.ErrorNo != 0)
                {
                    return false;
                }

                this.workSheetNo = sheetNo;

                this.copyTemplateSheetCount += 1;
                // Block 1 is the copied template's own rows, so the next page is appended at block
                // index 1, rows 36 to 71.
                this.copyTemplateBlockCount = 1;
            }
            else
            {
                // Later pages copy the 36 template rows one at a time: select the template, copy
                // row i, select the output sheet, paste at block × 36 + i, checking ErrorNo after
                // each step.
                for (var i = 0; i < MaxRows; i++)
                {
                    this.ExcelCreator.SheetNo = this.templateSheetNo;
                    if (this.ExcelCreator.ErrorNo != 0)
                    {
                        return false;
                    }

                    this.ExcelCreator.RowCopy(i, -1);
                    if (this.ExcelCreator.ErrorNo != 0)
                    {
                        return false;
                    }

                    this.ExcelCreator.SheetNo = this.workSheetNo;
                    if (this.ExcelCreator.ErrorNo != 0)
                    {
                        return false;
                    }

                    this.ExcelCreator.RowPaste(this.copyTemplateBlockCount * MaxRows + i);

                    // ページ区切り設定
                    this.ExcelCreator.Pos(0, this.copyTemplateBlockCount * MaxRows).Break = true;
                    if (this.ExcelCreator.ErrorNo != 0)
                    {
                        return false;
                    }
                }

                // Counted only after all rows are pasted, so getOutRow then addresses the new
                // block.
                this.copyTemplateBlockCount += 1;
            }

            return true;
        }

        /// <summary>
        /// 建具本体情報
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> getTateguHontaiInf()
        {
            // Relative service path sent through KHttpClient; the request carries the BukenDB
            // connection and name together with the layout flag, so each pass receives data for
            // its own layout.
            var url = "P010_PrintCsv.svc/ReadTateguBrimenixBetsuShukeiList";

            WsPrintTypeBetsuFlgInf requestObject = new WsPrintTypeBetsuFlgInf();
            requestObject.DBConnection = this.chohyoOutInf.BukenDB.DBConnection;
            requestObject.BukenName = this.chohyoOutInf.BukenDB.BukenName;
            requestObject.TypeBetsuFlg = this.typeBetsuFlg.Value;

            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(url, requestObject);

            string status = ServiceUtility.GetStatus(response);
            // Any status other than 正常終了 sets EP010_013 and fails the pass.
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_BRIMENIX_BETSU_SHUKEIHYO_LIST>()
                                    != ServiceStatusConstant.P010_PRINT_CSV_READ_TATEGU_BRIMENIX_BETSU_SHUKEIHYO_LIST.正常終了)
            {
                // 建具本体情報の取得に失敗しました
                this.errorMsg = Resource.Message.EP010_013;
                return false;
            }

            // The deserialized list is kept for the count, grouping and sums of this pass.
            this.tateguHontaiInf = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguHontaiInf>>(response);

            return true;
        }

        /// <summary>
        /// 概要情報１
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> getGaiyo1()
        {
            // Only a null result counts as failure; an empty list passes this check.
            this.gaiyo1Inf = await DataLoader.GetGaiyo1Inf(this.chohyoOutInf.BukenDB);
            if (this.gaiyo1Inf == null)
            {
                this.errorMsg = Resource.Message.EP010_002;
                return false;
            }

            return true;
        }

        /// <summary>
        /// 概要情報３（タイプ）
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> getGaiyo3Type()
        {
            // Its order and count set the type columns and how many sides the type layout needs.
            this.gaiyo3Type = await DataLoader.GetGaiyo3TypeInf(this.chohyoOutInf.BukenDB);
            if (this.gaiyo3Type == null)
            {
                this.errorMsg = Resource.Message.EP010_009;
                return false;
            }

            return true;
        }

        /// <summary>
        /// マスタ情報（内外名称情報）
        /// </summary>
        private async Task<bool> getMstNaigaiNm()
        {
            // The master name lookups all pass MASTER_KETSUGO_KBN.TEN_HONSYA and treat only a null
            // result as failure.
            this.mstNaigaiNmInf = await DataLoader.GetNaigaiNmInf(this.chohyoOutInf.BukenDB,
                                                     FnCommonConstant.MASTER_KETSUGO_KBN.TEN_HONSYA);
            if (this.mstNaigaiNmInf == null)
            {
                this.errorMsg = Resource.Message.EP010_014;
                return false;
            }

            return true;
        }

        /// <summary>
        /// マスタ情報（仕上区分名称情報）
        /// </summary>
        private async Task<bool> getShiageKbnNm()
        {
            this.mstShiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(this.chohyoOutInf.BukenDB,
                                                            FnCommonConstant.MASTER_KETSUGO_KBN.TEN_HONSYA);

            if (this.mstShiageKbnNmInf == null)
            {
                this.errorMsg = Resource.Message.EP010_003;
                return false;
            }

            return true;
        }

        /// <summary>
        /// マスタ情報（科目名称情報）
        /// </summary>
        private async Task<bool> getKamokuNm()
        {
            this.mstKamokuNmInf = await DataLoader.GetKamokuNmInf(this.chohyoOutInf.BukenDB,
                                                        FnCommonConstant.MASTER_KETSUGO_KBN.TEN_HONSYA);

            if (this.mstKamokuNmInf == null)
            {
                this.errorMsg = Resource.Message.EP010_015;
                return false;
            }

            return true;
        }

        /// <summary>
        /// マスタ情報（集計名称情報）
        /// </summary>
        private async Task<bool> getShukeiNm()
        {
            this.mstShukeiNmUnf = await DataLoader.GetShukeiNmInf(this.chohyoOutInf.BukenDB,
                                                        FnCommonConstant.MASTER_KETSUGO_KBN.TEN_HONSYA);

            if (this.mstShukeiNmUnf == null)
            {
                this.errorMsg = Resource.Message.EP010_016;
                return false;
            }

            return true;
        }

        #endregion "メソッド"

        #endregion public method
    }
}
