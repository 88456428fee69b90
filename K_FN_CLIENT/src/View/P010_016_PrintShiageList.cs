/*
 * Builds a paged finish-list report in an Excel workbook. print reads options, finish rows and
 * planning-name rows from the services, copies the template sheet, then runs outputExcelReport on
 * a pool thread while a progress dialog is shown. The worker walks the finish rows through an
 * enumerator kept in fields. It writes a header block for each page and detail rows that leave out
 * repeated codes, and it calls newPage, which pastes the template rows below the current page,
 * when a record won't fit. The row counters, page number and header row positions are instance
 * fields shared by these methods. Pause and cancel reach the worker from the dialog through a
 * ManualResetEvent and a CancellationTokenSource, which it checks after each record.
 */
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上一覧表印刷クラス
    /// </summary>
    public class P010_016_PrintShiageList
    {
        #region -- Constant --

        /// <summary>
        /// テンプレートシート名の接頭辞
        /// </summary>
        private const string excelSheetPre = "W_";

        /// <summary>
        /// シートの最大行
        /// </summary>
        private const int pageMaxRow = 51;

        /// <summary>
        /// ヘッダデータ開始行
        /// </summary>
        private const int headerRow = 4;

        /// <summary>
        /// 明細行移行のページ行最大数
        /// </summary>
        private const int detailMaxRow = 45;

        /// <summary>
        /// 印刷タイトルの列位置
        /// </summary>
        private const int printTitleColumnPos = 0;

        /// <summary>
        /// 印刷工事名の列位置
        /// </summary>
        private const int kojiNmTitleColumnPos = 0;

        /// <summary>
        /// 印刷日付の列位置
        /// </summary>
        private const int printDateColumnPos = 13;

        /// <summary>
        /// 右上ページボタンの列位置
        /// </summary>
        private const int pageRightUpColumnPos = 13;

        /// <summary>
        /// 下部ページボタンの列位置
        /// </summary>
        private const int pageDownColumnPos = 0;

        /// <summary>
        /// 部位コード区分の列位置
        /// </summary>
        private const int buiCdKbnPos = 0;

        /// <summary>
        /// 部位名の列位置
        /// </summary>
        private const int buiNmPos = 1;

        /// <summary>
        /// 合成フラグの列位置
        /// </summary>
        private const int goseiPos = 2;

        /// <summary>
        /// 仕上コードの列位置
        /// </summary>
        private const int shiageCdPos = 3;

        /// <summary>
        /// 仕上名の列位置
        /// </summary>
        private const int shiageNmPos = 4;

        /// <summary>
        /// 企画名の列位置
        /// </summary>
        private const int kikakuNmPos = 5;

        /// <summary>
        /// 単位の列位置
        /// </summary>
        private const int taniPos = 6;

        /// <summary>
        /// 変換係数の列位置
        /// </summary>
        private const int henkanKeisuPos = 7;

        /// <summary>
        /// 集計先コードの列位置
        /// </summary>
        private const int shukeiBuiCdKbnPos = 8;

        /// <summary>
        /// 集計先部位名の列位置
        /// </summary>
        private const int shukeiBuiNmPos = 9;

        /// <summary>
        /// 科目名ー列位置
        /// </summary>
        private const int kamokuNmPos = 10;

        /// <summary>
        /// 結合フラグの列位置
        /// </summary>
        private const int ketsugoPos = 11;

        /// <summary>
        /// 資料データ有無の列位置
        /// </summary>
        private const int siryoUmuPos = 12;

        /// <summary>
        /// 集計の列位置
        /// </summary>
        private const int shukeiPos = 13;

        /// <summary>
        /// 詳細列の最後の位置
        /// </summary>
        private const int detailLastColumnPos = 13;
        #endregion

        #region -- Field --

        /// <summary>
        /// 帳票印刷ダイアログボックス
        /// </summary>
        private Z670_001_PrintProgress PrintProgress;

        /// <summary>
        /// キャンセルの有無
        /// </summary>
        private bool printCancelFlg;

        /// <summary>
        /// 帳票利用に必要な情報
        /// </summary>
        private DobjChohyoOutputInf chohyoOutInf;

        /// <summary>
        /// 仕上リスト
        /// </summary>
        private IEnumerable<UdtShiageListPrintInf> shiageListInf;

        /// <summary>
        /// 仕上リスト
        /// </summary>
        private IEnumerable<UdtShiageListKikakuInf> shiageListKikakuInf;

        /// <summary>
        /// 仕上リストのオプション
        /// </summary>
        private WsShiageListOption shiageListOption;

        /// <summary>
        /// 仕上リストのサービスデータ
        /// </summary>
        private WsQueryShiageList wsShiageList;

        /// <summary>
        /// ページ番号
        /// </summary>
        private int pageNo = 1;

        /// <summary>
        /// 印刷日
        /// </summary>
        private string printDate = "";

        /// <summary>
        /// エクセル行
        /// </summary>
        private int row = 4;

        /// <summary>
        /// 列詳細行
        /// </summary>
        private int detailRow = 1;

        /// <summary>
        /// 印刷工事名タイトルの行位置
        /// </summary>
        private int kojiNmTitleRowPos = 1;

        /// <summary>
        /// 印刷日付の行位置
        /// </summary>
        private int printDateRowPos = 2;

        /// <summary>
        /// 右上ページボタンの行位置
        /// </summary>
        private int pageRightUpRowPos = 3;

        /// <summary>
        /// 下部ページボタンの行位置
        /// </summary>
        private int pageDownRowPos = 50;

        /// <summary>
        /// 仕上一覧のイテレータ
        /// </summary>
        private IEnumerator enumeratorShiageListInf;

        /// <summary>
        /// 仕上リストのレコード
        /// </summary>
        private UdtShiageListPrintInf shiageListRec;

        /// <summary>
        /// 仕上リストEOFチェックフラグ
        /// </summary>
        private bool shiageListEofFlg = false;

        /// <summary>
        /// 帳表名称
        /// </summary>
        private string chohyoNm;

        #endregion

        #region -- Properties --

        /// <summary>
        /// 帳票利用に必要な情報
        /// </summary>
        public DobjChohyoOutputInf ChohyoOutInf
        {
            // print reads the flags, start pages, date, database and print settings from this
            // object. It writes ResultFlg back, and IshikiStartPage as well when IshikiShiji is
            // set, so the caller sees the outcome here. excelCreator is also assigned by the
            // caller, because the class never sets it before print uses it.
            get { return this.chohyoOutInf; }
            set { this.chohyoOutInf = value; }
        }

        /// <summary>
        /// スレッドの停止状態
        /// </summary>
        private bool suspendThread { get; set; }

        /// <summary>
        /// スレッドの制御用のリセット状態
        /// </summary>
        private ManualResetEvent resetEvent { get; set; }

        /// <summary>
        /// スレッドの制御用のトークン
        /// </summary>
        private CancellationTokenSource tokenSource { get; set; }

        #endregion

        #region -- Members not Field --
        /// <summary>
        /// Excel出力クラス
        /// </summary>
        public XlsxCreator excelCreator;

        /// <summary>
        /// Excelのテンプレートシートの名称
        /// </summary>
        private string excelTemplateSheetName;

        /// <summary>
        /// 印刷ラベル：仕上リスト
        /// </summary>
        private string printLabelShiageListTitle;

        /// <summary>
        /// 印刷ラベル：工事名（前）
        /// </summary>
        private string printLabelTitleStart;

        /// <summary>
        /// 印刷ラベル：工事名（後）
        /// </summary>
        private string printLabelTitleEnd;

        /// <summary>
        /// 印刷ラベル；Page
        /// </summary>
        private string printLabelPageTitle;

        /// <summary>
        /// 印刷ラベル：コード
        /// </summary>
        private string printLabelCode;

        /// <summary>
        /// 印刷ラベル：部位名
        /// </summary>
        private string printLabelBuiNm;

        /// <summary>
        /// 印刷ラベル：合成
        /// </summary>
        private string printLabelGosei;

        /// <summary>
        /// 印刷ラベル：仕上名
        /// </summary>
        private string printLabelShiageNm;

        /// <summary>
        /// 印刷ラベル：企画名
        /// </summary>
        private string printLabelKikakuNm;

        /// <summary>
        /// 印刷ラベル：単位
        /// </summary>
        private string printLabelTani;

        /// <summary>
        /// 印刷ラベル：変換係数
        /// </summary>
        private string printLabelHenkanKeisu;

        /// <summary>
        /// 印刷ラベル：集計先部位名
        /// </summary>
        private string printLabelShukeiBuiNm;

        /// <summary>
        /// 印刷ラベル：科目名
        /// </summary>
        private string printLabelKamokuNm;

        /// <summary>
        /// 印刷ラベル：結合
        /// </summary>
        private string printLabelKetsugo;

        /// <summary>
        /// 印刷ラベル：資料有無
        /// </summary>
        private string printLabelShiryoUmu;

        /// <summary>
        /// 印刷ラベル：集計
        /// </summary>
        private string printLabelShukei;

        /// <summary>
        /// 印刷タイトルの行位置
        /// </summary>
        private int printTitleRowPos;
        #endregion

        #region -- Constructor --

        /// <summary>
        /// 仕上一覧表印刷クラス
        /// </summary>
        public P010_016_PrintShiageList()
        {
            // 印刷ラベルの設定
            this.printLabelShiageListTitle = Resource.Print.PRT_LBL_SHIAGE_LIST;
            // The labels are copied into fields so print can blank the title start and end labels
            // for reference-database output without changing the shared resources.
            this.printLabelTitleStart = Resource.Print.PRT_LBL_TITLE_START;
            this.printLabelTitleEnd = Resource.Print.PRT_LBL_TITLE_END;
            this.printLabelPageTitle = Resource.Print.PRT_LBL_PAGE_TITLE;
            this.printLabelCode = Resource.Print.PRT_LBL_CODE;
            this.printLabelBuiNm = Resource.Print.PRT_LBL_BUI_NM;
            this.printLabelGosei = Resource.Print.PRT_LBL_GOSEI;
            this.printLabelShiageNm = Resource.Print.PRT_LBL_SHI_AGE_MEI_SHO;
            this.printLabelKikakuNm = Resource.Print.PRT_LBL_KI_KAKU_MEI_SHO;
            this.printLabelTani = Resource.Print.PRT_LBL_TANI;
            this.printLabelHenkanKeisu = Resource.Print.PRT_LBL_HENKAN_KEISU;
            this.printLabelShukeiBuiNm = Resource.Print.PRT_LBL_SHUKEI_BUI_NM;
            this.printLabelKamokuNm = Resource.Print.PRT_LBL_KA_MOKU_MEI_SHO;
            this.printLabelKetsugo = Resource.Print.PRT_LBL_KETSUGO;
            this.printLabelShiryoUmu = Resource.Print.PRT_LBL_SHIRYO_UMU;
            this.printLabelShukei = Resource.Print.PRT_LBL_SHUKEI;
        }
        #endregion

        #region -- Method --

        /// <summary>
        /// 仕上一覧表印刷メソッド
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <returns>印刷結果</returns>
        public async Task<bool> print(Window owner)
        {
            // The start page is chosen in order: an explicit IshikiStartPage when IshikiShiji is
            // set, otherwise the finish-list start page when SAG_LIST_RG_FLG is set. If neither
            // applies, pageNo keeps its initial 1. For example, IshikiShiji true with
            // IshikiStartPage 5 makes the first page label read the page title followed by 5.
            if (this.chohyoOutInf.IshikiShiji == true && this.chohyoOutInf.IshikiStartPage != null)
            {
                // 起算ページ指示
                this.pageNo = this.chohyoOutInf.IshikiStartPage.Value;
            }
            else if (this.chohyoOutInf.PrintInf.SAG_LIST_RG_FLG == true
                && this.chohyoOutInf.ShiageListStartPage != null)
            {
                // 仕上リストの開始ページ
                if (this.chohyoOutInf.ShiageListStartPage != 0)
                {
                    // A finish-list start page of 0 is treated like no value, so numbering still
                    // starts from 1.
                    this.pageNo = this.chohyoOutInf.ShiageListStartPage.Value;
                }
            }
            if (this.chohyoOutInf.HizukePrintShiji == true)
            {
                // 日付手動入力
                this.printDate = this.chohyoOutInf.Hizuke;
            }

            // 帳表出力名の取得
            IEnumerable<UdtMstHanyoNmInf> getPrintNmEasyRec = await HanyoMeishoUtility.Instance.GetPrintNm();
            // Picks the first generic name with category 13. First throws if none exists. The name
            // serves as the message box caption, as the suffix of the template sheet name, and as
            // the name of the output sheet that sheetCopy later looks up.
            this.chohyoNm = getPrintNmEasyRec.Where(item => item.HANYO_MEISHO_KBN == 13).Select(item => item.HANYO_NM).First();

            // 仕上リスト出力オプションの取得
            bool ret = await this.getShiageListOption();
            // A false result means the option lookup returned null. The user is warned and
            // ResultFlg becomes ERROR before any sheet is touched.
            if (!ret)
            {
                MessageBox.Show(owner, Resource.Message.EP010_008, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                this.chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;

                return false;
            }

            // 仕上情報の取得
            this.wsShiageList = new WsQueryShiageList();
            // One request object serves both service calls, so every field must be filled before
            // getShiageListInf and getShiageListKikakuInf run.
            this.wsShiageList.DBConnection = this.chohyoOutInf.BukenDB.DBConnection;
            this.wsShiageList.BukenName = this.chohyoOutInf.BukenDB.BukenName;
            // The finish-code sort option read by getShiageListOption is passed to the service as
            // SHORI_KBN, so the service decides the row order that the break logic in
            // outputDetailInf relies on.
            this.wsShiageList.SHORI_KBN = this.shiageListOption.ShiageCdSort;
            this.wsShiageList.REFERENCE_DB_FLG = this.chohyoOutInf.RefereneDbFlg == true;
            // The part range BUI_S and BUI_E is sent only for reference-database output. Otherwise
            // both are null.
            this.wsShiageList.BUI_S = this.chohyoOutInf.RefereneDbFlg == true ? this.chohyoOutInf.PrintInf.SAG_LIST_RG_BUI_S : null;
            this.wsShiageList.BUI_E = this.chohyoOutInf.RefereneDbFlg == true ? this.chohyoOutInf.PrintInf.SAG_LIST_RG_BUI_E : null;

            if (this.chohyoOutInf.RefereneDbFlg == true)
            {
                // 参照DBの場合は工事名の前後ラベルを表示しない
                this.printLabelTitleStart = string.Empty;
                // With both labels empty, outputHeaderInf writes only KojiNm into the
                // construction-name title cell.
                this.printLabelTitleEnd = string.Empty;
            }

            // 仕上リスト情報の取得
            this.shiageListInf = await this.getShiageListInf();
            // Null here means the service reported the ERROR status. A list that is present but
            // empty is handled separately below.
            if (this.shiageListInf == null)
            {
                MessageBox.Show(owner, Resource.Message.EP010_011, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                this.chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;

                return false;
            }
            // Count() enumerates the whole list. An empty result ends with CANCEL_RETURN, shows no
            // message, and leaves the workbook unchanged.
            if (this.shiageListInf.Count() == 0)
            {
                // データ0件の場合
                this.chohyoOutInf.ResultFlg = RESULT_KBN.CANCEL_RETURN;

                return false;
            }

            // 仕上リスト企画情報の取得
            this.shiageListKikakuInf = await this.getShiageListKikakuInf();
            // Only a null list counts as a failure. An empty planning list is allowed, and those
            // finish rows are then printed without planning names.
            if (this.shiageListKikakuInf == null)
            {
                MessageBox.Show(owner, Resource.Message.EP010_007, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                this.chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;

                return false;
            }

            // excelシートの取得
            this.excelTemplateSheetName = excelSheetPre + this.chohyoNm;
            // The template is the sheet named with the W_ prefix plus the report name. A negative
            // sheet number is taken to mean it was not found.
            int sheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName);
            if (sheetNo < 0)
            {
                // 指定の帳票の雛形が見つかりません。
                MessageBox.Show(owner, Resource.Message.EZ999_006, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                this.chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;

                return false;
            }
            // 改ページのリセットとシートのコピー
            int copySheetNo = this.excelCreator.SheetCount;
            // The page breaks on the template are reset with the 51-row page size before the copy,
            // so the copy inherits them. The new sheet goes at index SheetCount, after the
            // existing sheets, and carries the report name.
            PrintUtility.ResetTemplatePageBreaks(this.excelCreator, sheetNo, pageMaxRow);
            this.excelCreator.CopySheet(sheetNo, copySheetNo, this.chohyoNm);

            // コピーしたシートに帳票を出力
            this.excelCreator.SheetNo = copySheetNo;

            // 進行状況表示
            int maxRecordCount = this.shiageListInf.Count();
            // The event starts signalled, so the worker runs until the dialog pauses it.
            // suspendThread mirrors whether it is currently reset.
            this.suspendThread = false;
            this.tokenSource = new CancellationTokenSource();
            this.resetEvent = new ManualResetEvent(true);
            this.PrintProgress = new Z670_001_PrintProgress();
            // maxRecordCount is the number of finish records. outputDetailInf advances the dialog
            // once per record, and the dialog calls back into progressCancelProcess and
            // progressSuspendResume.
            this.PrintProgress.Configure(owner, maxRecordCount, this.chohyoNm, null,
                                            this.progressCancelProcess, this.progressSuspendResume, Resource.Message.QP010_055);

            // 印刷中ダイアログ表示
            this.PrintProgress.Show();

            // スレッドで印刷開始
            await Task.Run(this.outputExcelReport, this.tokenSource.Token).ConfigureAwait(true);

            // 成功/キャンセル
            this.chohyoOutInf.ResultFlg = RESULT_KBN.SUCCESS;

            // 履歴起算ページ指示に使用したページを設定
            if (this.chohyoOutInf.IshikiShiji == true)
            {
                // pageNo has been incremented after every header, so this stores the number the
                // next page would use. Starting at 5 and printing 3 pages stores 8.
                this.chohyoOutInf.IshikiStartPage = this.pageNo;
            }

            // キャンセル時
            if (this.printCancelFlg)
            {
                // A cancelled run keeps whatever rows were already written and still returns true.
                // Only the early checks return false.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.CANCEL;
            }

            return true;
        }

        /// <summary>
        /// 帳票出力処理（スレッド）
        /// </summary>
        private void outputExcelReport()
        {
            // 仕上リストの先頭レコードへ
            this.enumeratorShiageListInf = this.shiageListInf.GetEnumerator();
            // shiageListEofFlg holds the MoveNext result, so it is true while a current record
            // exists and false once the list is exhausted.
            this.shiageListEofFlg = this.enumeratorShiageListInf.MoveNext();

            // ヘッダ・明細出力
            this.outputHeaderInf();
            // The first page header must be written before the details, because it advances row
            // past the column-title row. The bool returned by outputDetailInf is not used here,
            // because cancellation is recorded in printCancelFlg.
            this.outputDetailInf();

            // 印刷中ダイアログを閉じる
            Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.Quit));
            // The dialog belongs to the UI thread, so Quit is marshalled through the dispatcher,
            // and the worker waits for it to finish.
            this.PrintProgress = null;

            if (this.resetEvent != null)
            {
                // After disposal the fields are set to null, so a late pause or cancel from the
                // dialog hits the null checks in the callbacks and does nothing.
                this.resetEvent.Dispose();
                this.resetEvent = null;
            }

            if (this.tokenSource != null)
            {
                this.tokenSource.Dispose();
                this.tokenSource = null;
            }
        }

        /// <summary>
        /// 印刷中中断後処理
        /// </summary>
        private void progressSuspendResume()
        {
            // Toggles pause. When paused, Set releases the worker blocked in WaitOne. When
            // running, Reset makes the worker block at its next per-record check. The flag flips
            // after the event changes.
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
        /// 印刷中キャンセル処理
        /// </summary>
        private void progressCancelProcess()
        {
            if (this.tokenSource != null)
            {
                // Only a request is made here. The worker notices it after finishing the current
                // record, so that record is always fully written.
                this.tokenSource.Cancel();
            }
        }

        /// <summary>
        /// ヘッダーデータを出力
        /// </summary>
        private void outputHeaderInf()
        {
            // 印刷タイトル
            this.excelCreator.Pos(printTitleColumnPos, this.printTitleRowPos).Str = this.printLabelShiageListTitle;

            // 工事名タイトル
            this.excelCreator.Pos(kojiNmTitleColumnPos, this.kojiNmTitleRowPos).Str = this.printLabelTitleStart + chohyoOutInf.KojiNm + this.printLabelTitleEnd;

            // 印刷日付
            if (this.chohyoOutInf.HizukePrintShiji == true)
            {
                // The date is written only when manual date printing is set. Its row moves down
                // one page with each header.
                this.excelCreator.Pos(printDateColumnPos, this.printDateRowPos).Str = this.chohyoOutInf.Hizuke;
            }

            // ページ番号
            string pageStr = this.printLabelPageTitle + this.pageNo;

            // PagePosition 1 puts the number at the top right. 2 and 3 put it in the bottom cell,
            // centred or left-aligned. Any other value prints no number, but pageNo is still
            // incremented.
            switch (chohyoOutInf.PagePosition)
            {
                case 1:
                    // 右上
                    this.excelCreator.Pos(pageRightUpColumnPos, this.pageRightUpRowPos).Str = pageStr;
                    break;

                case 2:
                    // 下部
                    this.excelCreator.Pos(pageDownColumnPos, this.pageDownRowPos).Str = pageStr;
                    this.excelCreator.Pos(pageDownColumnPos, this.pageDownRowPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Center;
                    break;

                case 3:
                    // 左下
                    this.excelCreator.Pos(pageDownColumnPos, this.pageDownRowPos).Str = pageStr;
                    this.excelCreator.Pos(pageDownColumnPos, this.pageDownRowPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Left;
                    break;
            }
            // The increment happens even when no page number is printed, so numbering stays in
            // step with the pages.
            this.pageNo += 1;

            // カラムタイトル出力
            this.excelCreator.Pos(buiCdKbnPos, this.row).Str = this.printLabelCode;
            this.excelCreator.Pos(buiNmPos, this.row).Str = this.printLabelBuiNm;
            this.excelCreator.Pos(goseiPos, this.row).Str = this.printLabelGosei;
            // The shared code label heads the part code, finish code and summary part code
            // columns, at columns 0, 3 and 8.
            this.excelCreator.Pos(shiageCdPos, this.row).Str = this.printLabelCode;
            this.excelCreator.Pos(shiageNmPos, this.row).Str = this.printLabelShiageNm;
            this.excelCreator.Pos(kikakuNmPos, this.row).Str = this.printLabelKikakuNm;
            this.excelCreator.Pos(taniPos, this.row).Str = this.printLabelTani;
            this.excelCreator.Pos(henkanKeisuPos, this.row).Str = this.printLabelHenkanKeisu;
            this.excelCreator.Pos(shukeiBuiCdKbnPos, this.row).Str = this.printLabelCode;
            this.excelCreator.Pos(shukeiBuiNmPos, this.row).Str = this.printLabelShukeiBuiNm;
            this.excelCreator.Pos(kamokuNmPos, this.row).Str = this.printLabelKamokuNm;
            this.excelCreator.Pos(ketsugoPos, this.row).Str = this.printLabelKetsugo;
            this.excelCreator.Pos(siryoUmuPos, this.row).Str = this.printLabelShiryoUmu;
            this.excelCreator.Pos(shukeiPos, this.row).Str = this.printLabelShukei;

            // On the first page the column titles sit at row 4 and the details start at row 5.
            // newPage moves row to the same offset within each later page before calling this.
            this.row += 1;

            // ヘッダ情報出力用のパスを移動
            this.printTitleRowPos += pageMaxRow;
            this.kojiNmTitleRowPos += pageMaxRow;
            this.printDateRowPos += pageMaxRow;
            this.pageRightUpRowPos += pageMaxRow;
            this.pageDownRowPos += pageMaxRow;
        }

        /// <summary>
        /// 明細データを出力
        /// </summary>
        /// <returns>キャンセル時はfalse</returns>
        private bool outputDetailInf()
        {
            // 出力行数
            int outputRowCount;

            // 部位CD区分ブレイク
            int? buiCdKbnBreak = null;

            // 仕上CDブレイク
            string shiageNoBreak = null;

            // 集計先部位CD区分ブレイク
            int? shukeiBuiCdKbnBreak = null;

            // 出力文字列
            string outputStr;

            // 仕上コード出力チェック
            bool shiageCdOutFlg = false;

            // 仕上名出力位置
            int beginPos = 0;

            // 企画名出力位置
            int kikakBeginPos = 0;

            // 罫線の種類と色
            BorderStyle lineStyle = BorderStyle.Thin;
            // A thin black top border is drawn across columns 0 to 13 to separate groups whenever
            // the part code changes.
            System.Drawing.Color lineColor = System.Drawing.Color.Black;

            // 仕上情報を出力
            while (this.shiageListEofFlg)
            {
                // 仕上リスト情報レコードに読み込む
                this.shiageListRec = (UdtShiageListPrintInf)this.enumeratorShiageListInf.Current;

                // 仕上リスト企画名取得
                IEnumerable<UdtShiageListKikakuInf> kikakuList = this.getKikakuNm(this.shiageListRec.SHIAGE_LIST_NO);

                // On any row after the first of a page, a change of part code or finish code
                // inserts one blank row before the record. The break keys carry over across pages,
                // but the checks below still treat the first row of a page as a break.
                if (detailRow > 1)
                {
                    // ブレイクするとき
                    if (buiCdKbnBreak != shiageListRec.BUI_CD_KBN || shiageNoBreak != shiageListRec.SHIAGE_CD)
                    {
                        // 改行
                        this.detailRow += 1;
                        row += 1;

                        // 最終行後に線を引かない。
                        if (detailRow + 1 < detailMaxRow)
                        {
                            // The border is drawn only for a change of part code, and only while
                            // detailRow + 1 stays below 45, so no line is drawn at the foot of the
                            // page.
                            if (buiCdKbnBreak != shiageListRec.BUI_CD_KBN)
                            {
                                // 上線　一重線
                                this.excelCreator.Pos(buiCdKbnPos, this.row, detailLastColumnPos, this.row).Attr.LineTop(lineStyle, lineColor);
                            }
                        }
                    }
                }

                // 仕上コードを出力するか判定
                shiageCdOutFlg = (this.detailRow == 1 || buiCdKbnBreak != shiageListRec.BUI_CD_KBN || shiageNoBreak != shiageListRec.SHIAGE_CD)
                    && this.shiageListRec.SHIAGE_CD != null;

                // 場所名を出力するか判定
                bool bashoNmOutFlg = ((this.shiageListOption.BashoNmOut == 1 && shiageCdOutFlg) || this.shiageListOption.BashoNmOut == 2)
                    && !string.IsNullOrEmpty(this.shiageListRec.BASHO_NM);

                // 仕上名・場所名と企画名のうち大きい方を取得
                // 出力行数判定用
                outputRowCount = bashoNmOutFlg ? 2 : 1;
                // When multiple planning names are off, at most one is counted. For example, 3
                // planning rows count as 1, and 0 stay 0.
                int kikakuNmCount = this.shiageListOption.KikakuFukusuOutFlg == false ? Math.Min(kikakuList.Count(), 1) : kikakuList.Count();
                // The rows used are the larger of the name block and the planning block. Planning
                // names start one row lower when a place name is printed. A place name with 3
                // planning names gives 4 rows. No place name with 3 gives 3. A single planning
                // name leaves 1 or 2.
                outputRowCount = kikakuNmCount > 1 && kikakuNmCount + 1 > outputRowCount
                    ? (outputRowCount == 1 ? kikakuNmCount : kikakuNmCount + 1)
                    : outputRowCount;

                // 改ページ判定
                if (this.detailRow + outputRowCount > detailMaxRow)
                {
                    // A record that would pass row 45 of the page starts a new page first. For
                    // example, detailRow 44 with 2 rows gives 46, so newPage runs, and the record
                    // then starts at detailRow 1.
                    this.newPage();
                }

                // 部位コード・部位名
                if (shiageListRec.BUI_CD_KBN.HasValue && shiageListRec.BUI_CD_KBN != 0)
                {
                    // The part code and part name are printed on the first row of a page or when
                    // they change. A null or zero part code prints nothing.
                    if (this.detailRow == 1 || buiCdKbnBreak != shiageListRec.BUI_CD_KBN)
                    {
                        this.excelCreator.Pos(buiCdKbnPos, this.row).Str = shiageListRec.BUI_CD_KBN.ToString();
                        this.excelCreator.Pos(buiNmPos, this.row).Str = shiageListRec.BUI_NM;
                    }
                }

                // 合成
                this.excelCreator.Pos(goseiPos, this.row).Str = shiageListRec.GOSEI_FLG == true ? this.printLabelGosei : null;

                // 仕上コード
                if (shiageCdOutFlg)
                {
                    // TrimStart strips the leading zeros, so "00012" prints as 12, and a code made
                    // only of zeros prints as an empty string.
                    this.excelCreator.Pos(shiageCdPos, this.row).Str = shiageListRec.SHIAGE_CD.TrimStart('0');
                }

                // 場所名
                if (bashoNmOutFlg)
                {
                    // The place name takes the record's first row, and beginPos pushes the finish
                    // name down one row.
                    this.excelCreator.Pos(shiageNmPos, this.row).Str = shiageListRec.BASHO_NM.Trim();
                    beginPos += 1;
                }

                // 仕上名
                outputStr = string.Empty.PadLeft(2);
                // The finish name is two leading spaces, then the trimmed upper part, then one
                // space and the trimmed lower part when present. Upper "A" and lower "B" give "  A
                // B".
                outputStr += shiageListRec.SHIAGE_NM_JODAN == null ? string.Empty : shiageListRec.SHIAGE_NM_JODAN.Trim();
                outputStr += shiageListRec.SHIAGE_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + shiageListRec.SHIAGE_NM_GEDAN.Trim();
                this.excelCreator.Pos(shiageNmPos, this.row + beginPos).Str = outputStr;
                beginPos += 1;

                // 企画名
                foreach (UdtShiageListKikakuInf kikaku in kikakuList)
                {
                    // Each planning name joins its trimmed upper and lower parts with one space.
                    // They are written one per row in EDA_NO order, starting on the finish-name
                    // row.
                    outputStr = kikaku.KIKAKU_NM_JODAN == null ? string.Empty : kikaku.KIKAKU_NM_JODAN.Trim();
                    outputStr += kikaku.KIKAKU_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + kikaku.KIKAKU_NM_GEDAN.Trim();
                    this.excelCreator.Pos(kikakuNmPos, this.row + beginPos - 1 + kikakBeginPos).Str = outputStr;
                    kikakBeginPos += 1;

                    // 企画を複数行出力しない場合は1件のみ
                    if (this.shiageListOption.KikakuFukusuOutFlg == false)
                    {
                        // With multiple output off, only the first planning name is written, which
                        // matches the count of 1 used for the row total.
                        break;
                    }
                }

                // 単位
                if (shiageListRec.TANI_NM != null)
                {
                    // The unit and the remaining columns go on the finish-name row, which is row +
                    // 1 when a place name is printed and row otherwise.
                    this.excelCreator.Pos(taniPos, this.row + beginPos - 1).Str = shiageListRec.TANI_NM.Trim();
                }

                // 変換係数
                if (shiageListRec.HENKAN_KEISU.HasValue && shiageListRec.HENKAN_KEISU != 0)
                {
                    // The factor is rounded to 3 places away from zero and always shows 3
                    // decimals, so 1.23456 prints 1.235 and 0.0005 prints 0.001. A null or zero
                    // factor leaves the cell empty.
                    this.excelCreator.Pos(henkanKeisuPos, this.row + beginPos - 1).Str =
                        Math.Round(shiageListRec.HENKAN_KEISU.Value, 3, MidpointRounding.AwayFromZero).ToString("###0.000");
                }

                // 集計先部位
                if (this.detailRow == 1 || shukeiBuiCdKbnBreak != shiageListRec.SHUKEISAKI_BUI_CD_KBN)
                {
                    // Like the part code, the summary part is printed on the first row of a page
                    // or when it changes. A null code or name writes null.
                    this.excelCreator.Pos(shukeiBuiCdKbnPos, this.row + beginPos - 1).Str =
                        shiageListRec.SHUKEISAKI_BUI_CD_KBN.HasValue ? shiageListRec.SHUKEISAKI_BUI_CD_KBN.ToString() : null;
                    this.excelCreator.Pos(shukeiBuiNmPos, this.row + beginPos - 1).Str =
                        shiageListRec.SHUKEISAKI_BUI_NM == null ? null : shiageListRec.SHUKEISAKI_BUI_NM.Trim();
                }

                // 科目名
                this.excelCreator.Pos(kamokuNmPos, this.row + beginPos - 1).Str = shiageListRec.KAMOKU_NM == null ? null : shiageListRec.KAMOKU_NM.Trim();

                // 結合
                this.excelCreator.Pos(ketsugoPos, this.row + beginPos - 1).Str = shiageListRec.KETSUGO_FLG == true ? this.printLabelKetsugo : null;

                // 資料有無
                this.excelCreator.Pos(siryoUmuPos, this.row + beginPos - 1).Str = shiageListRec.SHIRYO_UMU_FLG == true ? "1" : null;

                // 集計
                if (shiageListRec.SHUKEI_CD_KBN.HasValue)
                {
                    // The summary code is written only when it has a value. The other flag columns
                    // write null when unset.
                    this.excelCreator.Pos(shukeiPos, this.row + beginPos - 1).Str = shiageListRec.SHUKEI_CD_KBN.ToString();
                }

                // 次のレコードへ
                this.shiageListEofFlg = this.enumeratorShiageListInf.MoveNext();
                // The enumerator advances before the progress and cancel checks, so a cancel
                // leaves the next record unread and unwritten.
                Application.Current.Dispatcher.Invoke(new Action(this.PrintProgress.ProgressNext));

                // キャンセル判定
                if (this.tokenSource != null && this.tokenSource.IsCancellationRequested)
                {
                    // On cancel the method stops without advancing row or detailRow.
                    // outputExcelReport still closes the dialog and disposes the controls.
                    this.printCancelFlg = true;
                    return false;
                }

                // スレッドの停止状態を判定する
                if (this.resetEvent != null)
                {
                    if (this.suspendThread)
                    {
                        // Blocks until progressSuspendResume calls Set again. The cancel check
                        // above runs before this wait, so a cancel pressed while paused is seen
                        // only after resume and after the next record.
                        this.resetEvent.WaitOne();
                    }
                }

                // 改行
                this.detailRow += outputRowCount;
                // Both counters move by the rows the record used, so row tracks the sheet position
                // and detailRow tracks the position within the page against the limit of 45.
                this.row += outputRowCount;

                // ブレイクコード取得
                buiCdKbnBreak = shiageListRec.BUI_CD_KBN;
                shiageNoBreak = shiageListRec.SHIAGE_CD;
                shukeiBuiCdKbnBreak = shiageListRec.SHUKEISAKI_BUI_CD_KBN;
                shiageCdOutFlg = false;
                beginPos = 0;
                kikakBeginPos = 0;
            }
            // Reached when every record has been written without cancel.
            return true;
        }

        /// <summary>
        /// 次のページ
        /// </summary>
        private void newPage()
        {
            // シートコピー
            this.sheetCopy();

            // ヘッダ行分移動
            this.row += headerRow;

            // ヘッダ情報出力
            this.outputHeaderInf();

            // 明細開始行リセット
            this.detailRow = 1;
        }

        /// <summary>
        /// 明細のテンプレートシートを出力ページにコピー
        /// </summary>
        private void sheetCopy()
        {
            // 追加後の行位置を修正
            if (row % pageMaxRow > 0)
            {
                // Rounds row up to the start of the next 51-row page. Row 49 becomes 51, and row
                // 102 stays 102. The template rows are then pasted from there, and newPage adds 4
                // so the column titles land on the same row as on page one.
                row += pageMaxRow - row % pageMaxRow;
            }

            // シートの内容をコピー
            int copySheetNo;
            // pasteRowPos walks down the output sheet while copyRowPos walks template rows 0 to
            // 50.
            int pasteRowPos = row;

            // シートの印刷をコピー
            for (int copyRowPos = 0; copyRowPos < pageMaxRow; copyRowPos++)
            {
                // The active sheet is reselected by name before every copy and paste. The loop
                // ends with the output sheet selected, which later Pos writes depend on.
                copySheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName);
                this.excelCreator.SheetNo = copySheetNo;
                this.excelCreator.RowCopy(copyRowPos, -1);

                copySheetNo = this.excelCreator.SheetNo2(this.chohyoNm);
                this.excelCreator.SheetNo = copySheetNo;
                this.excelCreator.RowPaste(pasteRowPos);

                // After the loop pasteRowPos is the first row of the following page, and the page
                // break is set on that row.
                pasteRowPos += 1;
            }

            // 改ページをセット
            this.excelCreator.Pos(0, pasteRowPos).Break = true;
        }

        /// <summary>
        /// 仕上リストのオプションを取得
        /// </summary>
        /// <returns>仕上リスト出力オプション情報</returns>
        private async Task<bool> getShiageListOption()
        {
            // オプション情報を取得
            IEnumerable<UdtMstCalcOptionInf> sekkeiOptionFindList = await DataLoader.GetCalcOptionInf(
                this.chohyoOutInf.BukenDB,
                FnCommonConstant.CAL_OPTION_SHORI_KBN.FN,
                26);

            // Null from the loader means the options could not be read. print reports it as an
            // error.
            if (sekkeiOptionFindList == null)
            {
                return false;
            }

            // 空オブジェクト作成
            this.shiageListOption = new WsShiageListOption();

            // 企画複数行出力フラグ取得
            string option1 = sekkeiOptionFindList.Where(item => item.OPT_CD == 1).Select(item => item.OPT_VALUE_1).First();
            // Multiple planning names are on only when option code 1 is exactly "1". First throws
            // if that option code is missing.
            if (option1 == "1")
            {
                this.shiageListOption.KikakuFukusuOutFlg = true;
            }
            else
            {
                this.shiageListOption.KikakuFukusuOutFlg = false;
            }

            // 場所名出力 取得指示
            string option2 = sekkeiOptionFindList.Where(item => item.OPT_CD == 2).Select(item => item.OPT_VALUE_1).First();
            if (!string.IsNullOrEmpty(option2))
            {
                // BashoNmOut 1 prints the place name only on rows where the finish code prints, 2
                // prints it on every record that has one, and other values print none. An empty
                // value leaves the default, and a non-numeric value makes int.Parse throw.
                this.shiageListOption.BashoNmOut = int.Parse(option2);
            }

            // 仕上コード並び順 取得指示
            string option3 = sekkeiOptionFindList.Where(item => item.OPT_CD == 4).Select(item => item.OPT_VALUE_1).First();
            if (!string.IsNullOrEmpty(option3))
            {
                // The sort option comes from option code 4 and is passed to the service as
                // SHORI_KBN. An empty value leaves the default.
                this.shiageListOption.ShiageCdSort = int.Parse(option3);
            }

            return true;
        }

        /// <summary>
        /// 仕上リスト情報を取得
        /// </summary>
        /// <returns>仕上情報リスト</returns>
        private async Task<IEnumerable<UdtShiageListPrintInf>> getShiageListInf()
        {
            IEnumerable<UdtShiageListPrintInf> shiageListInf = null;
            var client = KHttpClient.Instance;
            // Posts the shared request to the finish-list service. Any status other than ERROR is
            // parsed into the list, so null is returned only for ERROR.
            var response = await client.SendAbsoluteRequestAsync("P010_PrintCsv.svc/ReadShiagePrintList", this.wsShiageList);
            string status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<P010_PRINT_CSV_READ_SHIAGE_LIST>() != P010_PRINT_CSV_READ_SHIAGE_LIST.ERROR)
            {
                shiageListInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageListPrintInf>>(response);
            }

            return shiageListInf;
        }

        /// <summary>
        /// 仕上企画情報を取得
        /// </summary>
        /// <returns>仕上企画情報リスト</returns>
        private async Task<IEnumerable<UdtShiageListKikakuInf>> getShiageListKikakuInf()
        {
            IEnumerable<UdtShiageListKikakuInf> shiageListKikakuInf = null;
            var client = KHttpClient.Instance;
            // Same request and status handling as getShiageListInf, against the planning-name
            // service.
            var response = await client.SendAbsoluteRequestAsync("P010_PrintCsv.svc/ReadShiageKikakuPrintList", this.wsShiageList);
            string status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU>() != P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU.ERROR)
            {
                shiageListKikakuInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageListKikakuInf>>(response);
            }

            return shiageListKikakuInf;
        }

        /// <summary>
        /// 仕上企画名取得
        /// </summary>
        /// <param name="shiageListNo">仕上リストNO</param>
        /// <returns>企画名リスト</returns>
        private IEnumerable<UdtShiageListKikakuInf> getKikakuNm(int? shiageListNo)
        {
            // The query is lazy, so each record's Count() and foreach in outputDetailInf each scan
            // the whole planning list for that SHIAGE_LIST_NO in EDA_NO order.
            IEnumerable<UdtShiageListKikakuInf> kikakuNmList = this.shiageListKikakuInf
                .Where(item => item.SHIAGE_LIST_NO == shiageListNo)
                .OrderBy(item => item.EDA_NO);

            return kikakuNmList;
        }

        #endregion
    }
}
