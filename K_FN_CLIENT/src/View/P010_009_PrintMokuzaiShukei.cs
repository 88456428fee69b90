/*
 * Builds a wood tally sheet in an XlsxCreator workbook. It loads the unit master, two option
 * settings, horizontal and vertical tally records and spec names. Then it merges consecutive
 * records with matching attributes into column entries (mokuzaiYokoList) and row entries
 * (mokuzaiTateInf). `print` checks each data set, picks the start page and copies the template
 * sheet into a working sheet. `createMokuzaiShukei` builds both lists and runs
 * `outputMokuzaiShukei` on a background task, which a progress window can pause or cancel. Output
 * walks the columns five at a time and shares row, detailRow, pageNo, sidePageNo, yoko and the
 * header row fields across pages. Callers must set `excelCreator` and `ChohyoOutInf` before
 * calling `print`.
 */
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Utility;
using HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 木材集計表印刷クラス
    /// </summary>
    public class P010_009_PrintMokuzaiShukei
    {
        #region 定数宣言

        /// <summary>
        /// Excelシート名称接頭語
        /// </summary>
        private const string excelSheetPre = "W_";

        /// <summary>
        /// 1ページの最大行数
        /// </summary>
        private const int pageMaxRow = 52;

        /// <summary>
        /// 1ページの明細最大行数
        /// </summary>
        private const int detailMaxRow = 47;

        /// <summary>
        /// 明細最大行数補正値
        /// </summary>
        private const int detailCorrectRow = 7;

        /// <summary>
        /// ヘッダの行位置
        /// </summary>
        private const int headerRow = 4;

        /// <summary>
        /// 数量等印刷列
        /// </summary>
        private const int printColumn = 5;

        /// <summary>
        /// 帳票タイトル列位置
        /// </summary>
        private const int printTitleColumnPos = 0;

        /// <summary>
        /// 工事名称列位置
        /// </summary>
        private const int kojiNmTitleColumnPos = 0;

        /// <summary>
        /// 印刷日列位置
        /// </summary>
        private const int printDateColumnPos = 10;

        /// <summary>
        /// 右上ページ列位置
        /// </summary>
        private const int pageRightUpColumnPos = 10;

        /// <summary>
        /// 下段ページ列位置
        /// </summary>
        private const int pageDownColumnPos = 0;

        /// <summary>
        /// 明細区域開始列
        /// </summary>
        private const int detailItemPos = 5;

        /// <summary>
        /// 明細最終列位置
        /// </summary>
        private const int detailLastColumnPos = 10;

        /// <summary>
        /// 内外区分位置
        /// </summary>
        private const int naigaiColumnPos = 0;

        /// <summary>
        /// 仕上区分位置
        /// </summary>
        private const int shiageKbnColumnPos = 1;

        /// <summary>
        /// 階位置
        /// </summary>
        private const int brimenixColumnPos = 2;

        /// <summary>
        /// 部屋No位置
        /// </summary>
        private const int heyaNoColumnPos = 3;

        /// <summary>
        /// 部屋名位置
        /// </summary>
        private const int heyaNmColumnPos = 4;

        /// <summary>
        /// 箇所位置
        /// </summary>
        private const int kashoColumnPos = 5;

        /// <summary>
        /// 小計欄位置
        /// </summary>
        private const int subTotalColumnPos = 4;

        #endregion

        #region プライベート変数

        /// <summary>
        /// 帳票出力管理クラス
        /// </summary>
        private Z670_001_PrintProgress PrintProgress;

        /// <summary>
        /// 印刷キャンセルフラグ
        /// </summary>
        private bool printCancelFlg;

        /// <summary>
        /// 作業ページNo
        /// </summary>
        private int pageNo = 1;

        /// <summary>
        /// 印刷日
        /// </summary>
        private string printDate = "";

        /// <summary>
        /// 現在の行位置
        /// </summary>
        private int row = headerRow;

        /// <summary>
        /// 明細出力行
        /// </summary>
        private int detailRow = 1;

        /// <summary>
        /// 実線境界線
        /// </summary>
        private BorderStyle borderStyle = BorderStyle.THIN;

        /// <summary>
        /// 点線境界線
        /// </summary>
        private BorderStyle borderStyleDashed = BorderStyle.DASHED;

        /// <summary>
        /// 境界線色
        /// </summary>
        private System.Drawing.Color borderColor = System.Drawing.Color.Black;

        /// <summary>
        /// 左へ続くのページ
        /// </summary>
        private int sidePageNo = 1;

        /// <summary>
        /// 工事名称行位置
        /// </summary>
        private int kojiNmTitleRowPos = 1;

        /// <summary>
        /// 印刷日行位置
        /// </summary>
        private int printDateRowPos = 2;

        /// <summary>
        /// 右上ページ行位置
        /// </summary>
        private int pageRightUpRowPos = 3;

        /// <summary>
        /// 下段ページ行位置
        /// </summary>
        private int pageDownRowPos = 51;

        /// <summary>
        /// 出力帳票情報
        /// </summary>
        private DobjChohyoOutputInf chohyoOutInf;

        /// <summary>
        /// 木材集計情報（横）
        /// </summary>
        private IEnumerable<UdtMokuzaiShukeiYokoInf> mokuzaiShukeiYokoInf;

        /// <summary>
        /// 木材集計情報（縦）
        /// </summary>
        private IEnumerable<UdtMokuzaiShukeiTateInf> mokuzaiShukeiTateInf;

        /// <summary>
        /// 木材本体規格情報
        /// </summary>
        private IEnumerable<UdtMokuzaiHontaiKikakuInf> mokuzaiHontaiKikakuInf;

        /// <summary>
        /// 部材情報のリスト（横）
        /// </summary>
        private IList<DObjMokuzaiShukeiYokoSeteiInf> mokuzaiYokoList;

        /// <summary>
        /// 部材情報のリスト（縦）
        /// </summary>
        private IEnumerable<DObjMokuzaiShukeiTateSeteiInf> mokuzaiTateInf;

        /// <summary>
        /// 木材集計表（横）の反復子
        /// </summary>
        private IEnumerator enumeratorMokuzaiShukeiYokoInf;

        /// <summary>
        /// 木材集計表（縦）の反復子
        /// </summary>
        private IEnumerator enumeratorMokuzaiShukeiTateInf;

        /// <summary>
        /// 木材集計表（横）のEOFフラグ
        /// </summary>
        private bool mokuzaiYokoEofFlg;

        /// <summary>
        /// 木材集計表（縦）のEOFフラグ
        /// </summary>
        private bool mokuzaiTateEofFlg;

        /// <summary>
        /// 木材集計表（横）のレコード
        /// </summary>
        private UdtMokuzaiShukeiYokoInf yokoRec;

        /// <summary>
        /// 木材集計表（縦）のレコード
        /// </summary>
        private UdtMokuzaiShukeiTateInf tateRec;

        /// <summary>
        /// 帳票名称
        /// </summary>
        private string chohyoNm;

        #endregion

        #region 変数宣言

        /// <summary>
        /// ExcelCreatorオブジェクト
        /// </summary>
        public XlsxCreator excelCreator;

        /// <summary>
        /// エクセルのテンプレートのシート名
        /// </summary>
        private string excelTemplateSheetName;

        /// <summary>
        /// 明細出力行数
        /// </summary>
        private int detailOutRow;

        /// <summary>
        /// 小計数量
        /// </summary>
        private decimal[] subTotalSuryo;

        /// <summary>
        /// 明細数量
        /// </summary>
        private decimal[] detailSuryo;

        /// <summary>
        /// 規格複数印刷フラグ
        /// </summary>
        private bool kikakuFukusuOutFlg;

        /// <summary>
        /// 数量空白行フラグ
        /// </summary>
        private bool suryoKuhakuGyoFlg;

        /// <summary>
        /// 帳票出力情報の箇所合計
        /// </summary>
        private int totalKasho;

        /// <summary>
        /// 木材集計表（横）の最大横位置
        /// </summary>
        private int yokoMax;

        /// <summary>
        /// 木材集計表（横）の出力開始位置
        /// </summary>
        private int yoko;

        /// <summary>
        /// タイトル行位置（次ページ加算用）
        /// </summary>
        private int printTitleRowPos;

        /// <summary>
        /// 印刷ラベル（木材集計表タイトル）
        /// </summary>
        private string printLabelMokuzaiShukeihyoTitle;

        /// <summary>
        /// 印刷ラベル（タイトル開始）
        /// </summary>
        private string printLabelTitleStart;

        /// <summary>
        /// 印刷ラベル（タイトル終了）
        /// </summary>
        private string printLabelTitleEnd;

        /// <summary>
        /// 印刷ラベル（ページタイトル）
        /// </summary>
        private string printLabelPageTitle;

        /// <summary>
        /// 印刷ラベル（横）
        /// </summary>
        private string printLabelSideTitle;

        /// <summary>
        /// 印刷ラベル（場所）
        /// </summary>
        private string printLabelBasho;

        /// <summary>
        /// 印刷ラベル（下地）
        /// </summary>
        private string printLabelShiage;

        /// <summary>
        /// 印刷ラベル（規格）
        /// </summary>
        private string printLabelKikaku;

        /// <summary>
        /// 印刷ラベル（寸法）
        /// </summary>
        private string printLabelSunpo;

        /// <summary>
        /// 印刷ラベル（単位）
        /// </summary>
        private string printLabelTani;

        /// <summary>
        /// 印刷ラベル（合計）
        /// </summary>
        private string printLabelTotal;

        /// <summary>
        /// 印刷ラベル（ロス率）
        /// </summary>
        private string printLabelLossRate;

        /// <summary>
        /// 印刷ラベル（所要数量）
        /// </summary>
        private string printLabelShoyouSuryo;

        /// <summary>
        /// 印刷ラベル（箇所）
        /// </summary>
        private string printLabelKasho;

        /// <summary>
        /// 印刷ラベル（内外）
        /// </summary>
        private string printLabelNaigai;

        /// <summary>
        /// 印刷ラベル（仕上区分）
        /// </summary>
        private string printLabelShiageKbn;

        /// <summary>
        /// 印刷ラベル（階）
        /// </summary>
        private string printLabelBrimenix;

        /// <summary>
        /// 印刷ラベル（部屋No）
        /// </summary>
        private string printLabelHeyaNo;

        /// <summary>
        /// 印刷ラベル（部屋名）
        /// </summary>
        private string printLabelHeyaNm;

        /// <summary>
        /// 印刷ラベル（小計）
        /// </summary>
        private string printLabelSubTotal;

        /// <summary>
        /// 印刷ラベル（「%」）
        /// </summary>
        private string printLabelSubPercent;

        /// <summary>
        /// 印刷ラベル（「×」）
        /// </summary>
        private string printLabelKakeru;

        /// <summary>
        /// 印刷ラベル（「外部」）
        /// </summary>
        private string printLabelGaibu;

        /// <summary>
        /// 印刷ラベル（「内部」）
        /// </summary>
        private string printLabelNaibu;

        /// <summary>
        /// 印刷ラベル（グロス①（ｍ））
        /// </summary>
        private string printLabelMeter;

        /// <summary>
        /// 印刷ラベル（グロス②（平方））
        /// </summary>
        private string printLabelHeiho;

        /// <summary>
        /// 印刷ラベル（グロス②（㎡））
        /// </summary>
        private string printLabelHeihoM2;

        /// <summary>
        /// 印刷ラベル（カナ付き箇所)
        /// </summary>
        private string printLabelKanaKasho;

        /// <summary>
        /// 印刷ラベル（枚)
        /// </summary>
        private string printLabelMai;

        /// <summary>
        /// 印刷ラベル（本数)
        /// </summary>
        private string printLabelHon;

        /// <summary>
        /// 遅延非同期フラグ
        /// </summary>
        private bool suspendThread { get; set; }

        /// <summary>
        /// 遅延非同期のリセットイベント
        /// </summary>
        private ManualResetEvent resetEvent { get; set; }

        /// <summary>
        /// 遅延非同期のトークン
        /// </summary>
        private CancellationTokenSource tokenSource { get; set; }

        /// <summary>
        /// 単位情報
        /// </summary>
        private IEnumerable<UdtMstTaniInf> mstTaniInf { get; set; }

        /// <summary>
        /// 帳票出力情報
        /// </summary>
        public DobjChohyoOutputInf ChohyoOutInf
        {
            get
            {
                return this.chohyoOutInf;
            }
            set
            {
                chohyoOutInf = value;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public P010_009_PrintMokuzaiShukei()
        {
            // Every label is read from the print resources once. The meter, square, square-metre,
            // counted-place, sheet and piece labels are later compared to each record's TANI_NM to
            // choose the quantity formula, so these resource texts must match the unit names the
            // service returns.
            printLabelMokuzaiShukeihyoTitle = Resource.Print.PRT_LBL_MOKUZAI_SHUKEI;
            printLabelTitleStart = Resource.Print.PRT_LBL_TITLE_START;
            printLabelTitleEnd = Resource.Print.PRT_LBL_TITLE_END;
            printLabelPageTitle = Resource.Print.PRT_LBL_PAGE_TITLE;
            printLabelSideTitle = Resource.Print.PRT_LBL_SIDE_TITLE;
            printLabelBasho = Resource.Print.PRT_LBL_BA__SHO;
            printLabelShiage = Resource.Print.PRT_LBL_SHI__AGE;
            printLabelKikaku = Resource.Print.PRT_LBL_KI__KAKU;
            printLabelSunpo = Resource.Print.PRT_LBL_SUN__PO;
            printLabelTani = Resource.Print.PRT_LBL_TAN__I;
            printLabelTotal = Resource.Print.PRT_LBL_GO__KEI;
            printLabelLossRate = Resource.Print.PRT_LBL_LOSS_RITSU;
            printLabelShoyouSuryo = Resource.Print.PRT_LBL_SHOYOSURYO;
            printLabelKasho = Resource.Print.PRT_LBL_KASHO;
            printLabelNaigai = Resource.Print.PRT_LBL_NAIGAI;
            printLabelShiageKbn = Resource.Print.PRT_LBL_SHIAGE_KBN;
            printLabelBrimenix = Resource.Print.PRT_LBL_BRIMENIX;
            printLabelHeyaNo = Resource.Print.PRT_LBL_HEYANO;
            printLabelHeyaNm = Resource.Print.PRT_LBL_HEYA_NM;
            printLabelSubTotal = Resource.Print.PRT_LBL_SHO_KEI;
            printLabelSubPercent = Resource.Print.PRT_LBL_PERCENT;
            printLabelKakeru = Resource.Print.PRT_LBL_KAKERU_X;
            printLabelGaibu = Resource.Print.PRT_LBL_GAIBU;
            printLabelNaibu = Resource.Print.PRT_LBL_NAIBU;
            printLabelMeter = Resource.Print.PRT_LBL_METER_ZEN;
            printLabelHeiho = Resource.Print.PRT_LBL_HEIHO;
            printLabelHeihoM2 = Resource.Print.PRT_LBL_HEIHO_M2;
            printLabelKanaKasho = Resource.Print.PRT_LBL_KANA_KASHO;
            printLabelMai = Resource.Print.PRT_LBL_MAI;
            printLabelHon = Resource.Print.PRT_LBL_HON;
        }
        #endregion

        #region パブリック関数
        /// <summary>
        /// 木材集計表印刷処理
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <returns>true:正常終了 false:異常終了</returns>
        public async Task<bool> print(Window owner)
        {
            // 帳票名称取得
            var mstHanyoNmInf = await HanyoMeishoUtility.Instance.GetPrintNm();
            // Report names come from the general-name master; category 11 holds the name used for
            // the message box title, the working sheet name and the template sheet name.
            var query = mstHanyoNmInf
                .Where(item => item.HANYO_MEISHO_KBN == 11);
            // First throws InvalidOperationException when no category-11 row exists, so an empty
            // master fails here before any result flag is set.
            this.chohyoNm = query.Select(item => item.HANYO_NM).First();

            // 単位情報リスト取得
            if (!await getTaniInf())
            {
                // The unit master must load before anything else, because
                // `createMokuzaiShukeiYoko` looks up each record's unit to decide whether its
                // dimensions are printed.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                MessageBox.Show(Resource.Message.ER100_001, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 帳票出力設定（部位集計OP）情報リスト取得
            if (!await getBuiShukeiOption())
            {
                // The option fetch fills suryoKuhakuGyoFlg and kikakuFukusuOutFlg, which both list
                // builders and the detail output read, so a failure stops the print here.
                MessageBox.Show(owner, Resource.Message.EP010_008, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }

            // 木材集計表取得
            this.mokuzaiShukeiYokoInf = await getMokuzaiShukeiYokoInf();
            // A null list is the error case: `getMokuzaiShukeiYokoInf` returns null when the
            // service status maps to the TRUE member.
            if (this.mokuzaiShukeiYokoInf == null)
            {
                MessageBox.Show(owner, Resource.Message.EP010_024, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }

            // An empty but valid result is reported as NODATA with no message box, and the method
            // returns false without touching the workbook.
            if (this.mokuzaiShukeiYokoInf.Count() == 0)
            {
                chohyoOutInf.ResultFlg = RESULT_KBN.NODATA;
                return false;
            }

            // The vertical records are fetched only after the horizontal list is known to be
            // non-empty; they get the same null-is-error and empty-is-NODATA handling.
            this.mokuzaiShukeiTateInf = await getMokuzaiShukeiTateInf();
            if (this.mokuzaiShukeiTateInf == null)
            {
                MessageBox.Show(owner, Resource.Message.EP010_025, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }

            if (this.mokuzaiShukeiTateInf.Count() == 0)
            {
                chohyoOutInf.ResultFlg = RESULT_KBN.NODATA;
                return false;
            }

            // 木材本体規格情報取得
            this.mokuzaiHontaiKikakuInf = await getMokuzaiHontaiKikakuInf();
            // Spec names may come back empty; only null is an error. An empty list just gives
            // every entry an empty spec list from `getKikakuInf`.
            if (this.mokuzaiHontaiKikakuInf == null)
            {
                MessageBox.Show(owner, Resource.Message.EP010_026, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }

            // 開始ページ
            if (chohyoOutInf.IshikiShiji == true && chohyoOutInf.IshikiStartPage != null)
            {
                // An explicit start page from the caller wins. Otherwise the report's own start
                // page is used only when its flag is set and the value is non-zero, and pageNo
                // stays 1 if neither applies.
                pageNo = chohyoOutInf.IshikiStartPage.Value;
            }
            else
            {
                if (chohyoOutInf.PrintInf.MOK_SHU_RG_FLG == true && chohyoOutInf.MokuzaiShukeiStartPage != null)
                {
                    if (chohyoOutInf.MokuzaiShukeiStartPage != 0)
                    {
                        pageNo = chohyoOutInf.MokuzaiShukeiStartPage.Value;
                    }
                }
            }
            // 印刷日
            if (chohyoOutInf.HizukePrintShiji == true)
            {
                printDate = chohyoOutInf.Hizuke;
            }

            // The template sheet is found by the "W_" prefix joined to the report name, so the
            // workbook must already hold a sheet with exactly that name.
            this.excelTemplateSheetName = excelSheetPre + this.chohyoNm;

            // テンプレートシート番号取得
            var pageInfSheetNo = excelCreator.SheetNo2(excelTemplateSheetName);
            // SheetNo2 returns a negative number when no sheet has the name, which ends the print
            // as an error.
            if (pageInfSheetNo < 0)
            {
                MessageBox.Show(owner, Resource.Message.EZ999_006, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Warning);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }
            // Page breaks on the template are reset for the 52-row page height before the template
            // is copied, because every later page is pasted from it in 52-row blocks.
            PrintUtility.ResetTemplatePageBreaks(excelCreator, pageInfSheetNo, pageMaxRow);

            // 作業帳票シートを集計表設定Excelシートの右側にコピーする
            int sheetCount = excelCreator.SheetCount;
            // The copy goes after the last existing sheet and takes the report name. `sheetCopy`
            // later finds both the template and this sheet by name, so the two names must be
            // distinct from every other sheet.
            excelCreator.CopySheet(pageInfSheetNo, sheetCount, this.chohyoNm);

            // 作業帳票シートに切り替える
            excelCreator.SheetNo = sheetCount;

            // 木材集計_作成
            await this.createMokuzaiShukei(owner);

            // The result is set to NORMAL only after the background output ends. A cancellation
            // below overwrites it, but the method still returns true.
            this.chohyoOutInf.ResultFlg = RESULT_KBN.NORMAL;

            // 開始ページ
            if (chohyoOutInf.IshikiShiji == true)
            {
                // pageNo has already been incremented past the last printed page, so writing it
                // back lets a following report continue the numbering. For example, pages 3 to 5
                // leave 6 here.
                chohyoOutInf.IshikiStartPage = pageNo;
            }
            // 中止ボタン押下
            if (printCancelFlg)
            {
                // printCancelFlg is set by the worker when it sees the cancel token, so a
                // cancelled run is reported as CANCEL rather than as an error.
                chohyoOutInf.ResultFlg = RESULT_KBN.CANCEL;
            }
            return true;
        }

        /// <summary>
        /// 木材集計の作成
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <returns>true:正常終了　false:異常終了</returns>
        private async Task<bool> createMokuzaiShukei(Window owner)
        {
            try
            {
                // 小計数量
                subTotalSuryo = new decimal[5];
                // 明細数量
                detailSuryo = new decimal[5];

                // 木材集計表（横）情報生成
                createMokuzaiShukeiYoko();
                // 木材集計表（縦）情報生成
                createMokuzaiShukeiTate();

                // Progress steps are the number of five-column groups, rounded up. yokoMax 12
                // gives (12 + 4) / 5 = 3, matching the three passes of `outputMokuzaiShukei` for
                // yoko 0, 5 and 10.
                var count = (yokoMax + 4) / 5;

                // 遅延非同期情報を初期化
                this.suspendThread = false;
                // A fresh token and event are created for every run, and `outputMokuzaiShukei`
                // disposes and clears both when it ends.
                this.tokenSource = new CancellationTokenSource();
                // The event starts signalled, so WaitOne does not block until the progress window
                // pauses the run through `progressSuspendResume`.
                this.resetEvent = new ManualResetEvent(true);

                // 帳票出力管理画面を呼び出す
                this.PrintProgress = new Z670_001_PrintProgress();
                // The cancel and suspend/resume callbacks are handed to the progress window; both
                // act on the token and event created just above.
                this.PrintProgress.Configure(owner, count, this.chohyoNm, null, this.progressCancelProcess, this.progressSuspendResume, Resource.Message.QP010_055, null);

                // 非同期実行
                this.PrintProgress.Show();
                // The token only stops the task from starting if it is already cancelled; after
                // that the worker polls it between column groups. ConfigureAwait(true) resumes on
                // the calling UI context.
                await Task.Run(this.outputMokuzaiShukei, this.tokenSource.Token).ConfigureAwait(true);
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// 遅延非同期のリセットイベントに対する通知処理
        /// </summary>
        private void progressSuspendResume()
        {
            // 遅延非同期の場合
            if (resetEvent != null)
            {
                // Pressing the button while paused releases the waiting worker with Set. Pressing
                // it while running calls Reset so the worker's next WaitOne blocks. The flag is
                // flipped afterwards to record the new state.
                if (suspendThread)
                {
                    // 待機状態解除
                    resetEvent.Set();
                }
                else
                {
                    // 待機
                    resetEvent.Reset();
                }
                // 処理を再開する場合
                suspendThread = !suspendThread;
            }
        }

        /// <summary>
        /// 遅延非同期のトークンに対する通知処理
        /// </summary>
        private void progressCancelProcess()
        {
            // Cancellation is only requested. The worker checks the token after finishing a whole
            // column group, so the group in progress is still written.
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
        }

        #endregion

        #region プライベート関数

        /// <summary>
        /// 木材集計表の出力（非同期実行）
        /// </summary>
        private void outputMokuzaiShukei()
        {
            // ヘッダ情報出力
            outputHeaderInf();
            // The first page's header is written before the loop. Each pass writes one group of up
            // to five columns, and `newPage` writes the header for the next group.
            while (yoko < mokuzaiYokoList.Count)
            {
                // 明細情報出力
                outputDetailInf();
                // sidePageNo counts column groups and is printed beside pageNo. It is incremented
                // before `newPage`, so the next group's header shows the new value, while overflow
                // pages inside a group keep the current one.
                sidePageNo++;
                // The progress window belongs to the UI thread, so this worker marshals the step
                // through the dispatcher.
                Application.Current.Dispatcher.Invoke(new Action(PrintProgress.ProgressNext));

                // 中止された場合
                if (tokenSource != null && tokenSource.IsCancellationRequested)
                {
                    // Breaking out here skips the next group's `newPage`, so nothing is written
                    // for groups not yet reached.
                    printCancelFlg = true;
                    break;
                }
                // 一時停止中の場合は待機
                if (resetEvent != null && suspendThread)
                {
                    // Blocks this worker while the event is reset. It is checked once per column
                    // group, so a pause takes effect only after the current group is finished.
                    resetEvent.WaitOne();
                }

                yoko += 5;
                if (yoko < mokuzaiYokoList.Count)
                {
                    // A new page is started only when another group remains, so no empty page
                    // follows the last group.
                    newPage();
                }
            }
            // The window is closed through the dispatcher. Clearing the reference and the event
            // and token below makes later button callbacks do nothing.
            Application.Current.Dispatcher.Invoke(new Action(PrintProgress.Quit));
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
        }

        /// <summary>
        /// 木材集計について以下条件で同じかどうかを判定する
        ///   箇所・枚・本の場合：寸法長手/横手/小口の値
        ///   それ以外の単位：常に同じ
        /// </summary>
        /// <param name="taniNm">単位名称</param>
        /// <param name="recSunpoCho">レコードの寸法長手</param>
        /// <param name="recSunpoTate">レコードの寸法横手</param>
        /// <param name="recSunpoYoko">レコードの寸法小口</param>
        /// <param name="wSunpoCho">ワークの寸法長手</param>
        /// <param name="wSunpoTate">ワークの寸法横手</param>
        /// <param name="wSunpoYoko">ワークの寸法小口</param>
        /// <returns>true:同じ場合 false:違う</returns>
        private bool isKashoMaiAndSunpoEqual(string taniNm, decimal? recSunpoCho, decimal? recSunpoTate, decimal? recSunpoYoko, decimal? wSunpoCho, decimal? wSunpoTate, decimal? wSunpoYoko)
        {
            // 箇所・枚・本以外の場合
            if (taniNm != printLabelKanaKasho && taniNm != printLabelMai && taniNm != printLabelHon)
            {
                // For units other than counted places, sheets and pieces, the dimensions never
                // block a merge. For those three units all three dimensions must match, with null
                // equal to null: 30/40/4000 against 30/40/3000 gives false.
                return true;
            }
            // 箇所・枚・本の場合は寸法が全て一致する場合のみ同じ
            else if (recSunpoCho == wSunpoCho && recSunpoTate == wSunpoTate && recSunpoYoko == wSunpoYoko)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 木材集計表（横）作成
        /// </summary>
        private void createMokuzaiShukeiYoko()
        {
            // yokoPoint and retsuNo both rise by one per new column entry, so each entry's
            // YokoPoint and RetsuNo are equal and 1-based.
            int yokoPoint = 0;
            int retsuNo = 0;
            // meishonigyo is the next free index in the current entry's Meisho and MeishoType
            // arrays; it returns to 0 after each entry is added.
            int meishonigyo = 0;
            string preBasho = null;
            string preShiageNmJodan = null;
            string preShiageNmGedan = null;
            string preTaniCode = null;
            decimal? lastSunpoCho = null;
            decimal? lastSunpoTate = null;
            decimal? lastSunpoYoko = null;
            bool sameRec = false;
            IList<string> preKikakuNmlist = null;
            string meishos;

            // 木材集計表（横）リストで実際に出力する部分を判断してリスト化する
            mokuzaiYokoList = new List<DObjMokuzaiShukeiYokoSeteiInf>();
            // Only consecutive records are merged, so the record order returned by the service
            // decides which records share a column.
            enumeratorMokuzaiShukeiYokoInf = mokuzaiShukeiYokoInf.GetEnumerator();
            // The flag holds MoveNext's result, so it is true while a current record exists and
            // false once the records run out.
            mokuzaiYokoEofFlg = enumeratorMokuzaiShukeiYokoInf.MoveNext();
            while (mokuzaiYokoEofFlg)
            {
                yokoRec = (UdtMokuzaiShukeiYokoInf)enumeratorMokuzaiShukeiYokoInf.Current;

                // 規格情報取得
                var kikakuList = this.getKikakuInf(yokoRec.MOKUZAI_HEYA_NO, yokoRec.MOKUZAI_MEISAI_EDA_NO);

                // 前レコードと集計対象の属性が同じ場合
                if (yokoPoint > 0 && yokoRec.BASHO_NM == preBasho && yokoRec.SHIAGE_NM_JODAN == preShiageNmJodan
                    && yokoRec.SHIAGE_NM_GEDAN == preShiageNmGedan && kikakuList.SequenceEqual(preKikakuNmlist)
                    && yokoRec.TANI_CD == preTaniCode && isKashoMaiAndSunpoEqual(yokoRec.TANI_NM, yokoRec.SUNPO_CHO, yokoRec.SUNPO_TATE, yokoRec.SUNPO_YOKO, lastSunpoCho, lastSunpoTate, lastSunpoYoko))
                {
                    sameRec = true;
                }

                // 集計対象が同じ場合
                if (sameRec)
                {
                    // グロス①の場合
                    if (yokoRec.TANI_NM == printLabelMeter)
                    {
                        if (yokoRec.NAGASA_KEI != null)
                        {
                            // Meter units add total length times place count. MOKUZAI_KASHO.Value
                            // throws InvalidOperationException when the count is null, in this and
                            // every quantity branch.
                            this.mokuzaiYokoList[yokoPoint - 1].TotalSuryo += yokoRec.NAGASA_KEI.Value * yokoRec.MOKUZAI_KASHO.Value;
                        }
                    }
                    // グロス②の場合
                    else if (yokoRec.TANI_NM == printLabelHeiho || yokoRec.TANI_NM == printLabelHeihoM2)
                    {
                        if (yokoRec.SUNPO_YOKO != null && yokoRec.NAGASA_KEI != null)
                        {
                            // Area units convert the width from millimetres to metres before
                            // multiplying. Width 150, length 2.4 and count 3 give 0.15 × 2.4 × 3 =
                            // 1.08.
                            this.mokuzaiYokoList[yokoPoint - 1].TotalSuryo += yokoRec.SUNPO_YOKO.Value / 1000
                                                                                * yokoRec.NAGASA_KEI.Value * yokoRec.MOKUZAI_KASHO.Value;
                        }
                    }
                    // カナ付き箇所、枚、本の場合
                    else if (yokoRec.TANI_NM == printLabelKanaKasho || yokoRec.TANI_NM == printLabelMai || yokoRec.TANI_NM == printLabelHon)
                    {
                        // Counted-place, sheet and piece units add the place count times the wood
                        // place count, with no null check on either value.
                        this.mokuzaiYokoList[yokoPoint - 1].TotalSuryo += yokoRec.KASHO.Value * yokoRec.MOKUZAI_KASHO.Value;
                    }
                    else
                    {
                        // 材積
                        if (yokoRec.ZAISEKI != null)
                        {
                            // Any other unit adds volume times place count and adds nothing when
                            // the volume is null.
                            this.mokuzaiYokoList[yokoPoint - 1].TotalSuryo += yokoRec.ZAISEKI.Value * yokoRec.MOKUZAI_KASHO.Value;
                        }
                    }
                    if (yokoRec.MOKUZAI_LOSS_RITSU != null)
                    {
                        // The required quantity is recomputed from the whole running total with
                        // this record's loss rate. The factor is rounded to two decimals and the
                        // product to four. Total 1.08 with loss 5 gives 1.08 × 1.05 = 1.134. A
                        // null loss rate leaves the earlier value in place.
                        this.mokuzaiYokoList[yokoPoint - 1].ShoyoSuryo = System.Math.Round(this.mokuzaiYokoList[yokoPoint - 1].TotalSuryo *
                                                                         System.Math.Round(Convert.ToDecimal(100 + yokoRec.MOKUZAI_LOSS_RITSU.Value) / 100, 2, MidpointRounding.AwayFromZero),
                                                                         4, MidpointRounding.AwayFromZero);
                    }
                    // Merged records advance the enumerator here, and `continue` skips the
                    // new-entry branch.
                    mokuzaiYokoEofFlg = enumeratorMokuzaiShukeiYokoInf.MoveNext();
                    // 初期化
                    sameRec = false;
                    continue;
                }
                else
                {
                    // A new column entry starts when the record differs from the previous one in
                    // place, finish names, spec list, unit code or, for counted units, dimensions.
                    var yokoInf = new DObjMokuzaiShukeiYokoSeteiInf();
                    yokoInf.YokoPoint = yokoPoint + 1;
                    retsuNo++;
                    yokoInf.RetsuNo = retsuNo;
                    yokoInf.NaigaiKbn = yokoRec.NAIGAI_KBN;
                    yokoInf.ShiageKbn = yokoRec.SHIAGE_KBN;
                    if (yokoRec.BASHO_NM != null)
                    {
                        // Name row 0 (type 1) holds the place name. A null name still uses the row
                        // and is counted, leaving that text unset.
                        yokoInf.Meisho[meishonigyo] = yokoRec.BASHO_NM;
                    }
                    yokoInf.MeishoType[meishonigyo] = 1;
                    yokoInf.MeishoGyoSu += 1;
                    yokoInf.MeishoSeteiGyoSu += 1;
                    meishonigyo++;
                    meishos = yokoRec.SHIAGE_NM_JODAN == null ? string.Empty : yokoRec.SHIAGE_NM_JODAN.Trim();
                    // PadLeft(1) on an empty string gives one space, so upper "A" and lower "B"
                    // become "A B", and a null upper with lower "B" gives " B".
                    meishos += yokoRec.SHIAGE_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + yokoRec.SHIAGE_NM_GEDAN.Trim();
                    yokoInf.Meisho[meishonigyo] = meishos;
                    yokoInf.MeishoType[meishonigyo] = 2;
                    yokoInf.MeishoGyoSu += 1;
                    yokoInf.MeishoSeteiGyoSu += 1;
                    meishonigyo++;
                    // Each spec takes its own type-3 row. When kikakuFukusuOutFlg is false only
                    // the first spec is kept, and an entry with no specs has just two name rows.
                    foreach (var kikaku in kikakuList)
                    {
                        // A null or empty spec still uses a row and is counted, so the row heights
                        // across columns stay aligned with the spec positions.
                        if (!string.IsNullOrEmpty(kikaku))
                        {
                            yokoInf.Meisho[meishonigyo] = kikaku;
                        }
                        yokoInf.MeishoType[meishonigyo] = 3;
                        yokoInf.MeishoGyoSu += 1;
                        yokoInf.MeishoSeteiGyoSu += 1;
                        meishonigyo++;
                        if (!this.kikakuFukusuOutFlg)
                        {
                            break;
                        }
                    }

                    yokoInf.TaniCode = yokoRec.TANI_CD;
                    if (yokoRec.TANI_NM != null)
                    {
                        yokoInf.TaniNm = yokoRec.TANI_NM;
                    }
                    // 木材_単位情報で木材単位フラグを取得
                    var taniInf = this.mstTaniInf.Where(x => x.TANI_CD == yokoRec.TANI_CD).FirstOrDefault();
                    var flg = false;
                    if (taniInf != null)
                    {
                        flg = taniInf.MOKUZAI_HONTAI_SBT_FLG ?? false;
                    }
                    // グロス①の場合
                    if (yokoRec.TANI_NM == printLabelMeter)
                    {
                        if (yokoRec.NAGASA_KEI != null)
                        {
                            yokoInf.TotalSuryo += yokoRec.NAGASA_KEI.Value * yokoRec.MOKUZAI_KASHO.Value;
                        }
                    }
                    // グロス②の場合
                    else if (yokoRec.TANI_NM == printLabelHeiho || yokoRec.TANI_NM == printLabelHeihoM2)
                    {
                        if (yokoRec.SUNPO_YOKO != null && yokoRec.NAGASA_KEI != null)
                        {
                            yokoInf.TotalSuryo += yokoRec.SUNPO_YOKO.Value / 1000
                                                  * yokoRec.NAGASA_KEI.Value * yokoRec.MOKUZAI_KASHO.Value;
                        }
                    }
                    // カナ付き箇所、枚、本の場合
                    else if (yokoRec.TANI_NM == printLabelKanaKasho || yokoRec.TANI_NM == printLabelMai || yokoRec.TANI_NM == printLabelHon)
                    {
                        yokoInf.TotalSuryo += yokoRec.KASHO.Value * yokoRec.MOKUZAI_KASHO.Value;
                    }
                    else
                    {
                        // 材積
                        if (yokoRec.ZAISEKI != null)
                        {
                            yokoInf.TotalSuryo += yokoRec.ZAISEKI.Value * yokoRec.MOKUZAI_KASHO.Value;
                        }
                    }

                    // 木材単位フラグがONの場合のみ寸法を表示
                    if (flg)
                    {
                        // Dimensions are printed as whole numbers, in the order height, width,
                        // length, joined by the multiply label. A null dimension becomes an empty
                        // part because concatenation treats null as empty.
                        // `createMokuzaiShukeiTate` rebuilds this text in the same form to find
                        // each row's column.
                        yokoInf.Sunpo = suryoFormat(yokoRec.SUNPO_TATE) + printLabelKakeru + suryoFormat(yokoRec.SUNPO_YOKO) +
                                         printLabelKakeru + suryoFormat(yokoRec.SUNPO_CHO);
                    }
                    else
                    {
                        // An empty text is stored rather than null, because the row matching
                        // compares it with a row's dimension text, which is empty for units
                        // outside the four named groups.
                        yokoInf.Sunpo = "";
                    }

                    // LossRitsu and ShoyoSuryo are set only when the record has a loss rate; the
                    // header leaves either cell blank when its value is zero.
                    if (yokoRec.MOKUZAI_LOSS_RITSU != null)
                    {
                        yokoInf.LossRitsu = yokoRec.MOKUZAI_LOSS_RITSU.Value;
                        yokoInf.ShoyoSuryo = System.Math.Round(yokoInf.TotalSuryo * System.Math.Round(Convert.ToDecimal(100 + yokoRec.MOKUZAI_LOSS_RITSU.Value) / 100,
                                                     2, MidpointRounding.AwayFromZero), 4, MidpointRounding.AwayFromZero);
                    }

                    // The spec list, finish names, place name, unit code, loss rate and dimension
                    // text stored here are the keys `createMokuzaiShukeiTate` uses to give each
                    // row record its column.
                    yokoInf.KikakuNmList = kikakuList;
                    yokoInf.ShiageNmJodan = yokoRec.SHIAGE_NM_JODAN;
                    yokoInf.ShiageNmGedan = yokoRec.SHIAGE_NM_GEDAN;
                    yokoInf.BashoNm = yokoRec.BASHO_NM;
                    this.mokuzaiYokoList.Add(yokoInf);
                    yokoPoint++;
                    // The previous values are updated only when a new entry starts, so a run of
                    // merged records is always compared with the first record of that run.
                    preKikakuNmlist = kikakuList;
                    preBasho = yokoRec.BASHO_NM;
                    preShiageNmJodan = yokoRec.SHIAGE_NM_JODAN;
                    preShiageNmGedan = yokoRec.SHIAGE_NM_GEDAN;
                    preTaniCode = yokoRec.TANI_CD;
                    lastSunpoCho = yokoRec.SUNPO_CHO;
                    lastSunpoTate = yokoRec.SUNPO_TATE;
                    lastSunpoYoko = yokoRec.SUNPO_YOKO;
                    meishonigyo = 0;
                    mokuzaiYokoEofFlg = enumeratorMokuzaiShukeiYokoInf.MoveNext();
                    // 次のループのために初期化
                    sameRec = false;
                }
            }
            // yokoMax ends equal to the number of column entries, because yokoPoint rises once per
            // entry added.
            yokoMax = yokoPoint;
        }

        /// <summary>
        /// 木材集計表（縦）作成
        /// </summary>
        private void createMokuzaiShukeiTate()
        {
            // headerPoint counts the row entries added, so headerPoint - 1 indexes the entry that
            // a merged record adds to.
            int headerPoint = 0;
            int meishonigyo = 0; // 記号設定行
            int? preShiageKbn = null;
            int? preNaigaiKbn = null;
            string preBasho = null;
            string preShiageNmJodan = null;
            string preShiageNmGedan = null;
            string preTaniCode = null;
            string preBrimenixCode = null;
            int? preHeyaNo = null;
            decimal? lastSunpoCho = null;
            decimal? lastSunpoTate = null;
            decimal? lastSunpoYoko = null;
            bool sameRec = false;
            IList<string> preKikakuNmlist = null;
            string sunpos;

            // The row entries are collected in a local list and published to mokuzaiTateInf only
            // after every record has been read.
            IList<DObjMokuzaiShukeiTateSeteiInf> mokuzaiTateInf1 = new List<DObjMokuzaiShukeiTateSeteiInf>();

            // 木材集計表（縦）リストで実際に出力する部分を判断してリスト化する
            enumeratorMokuzaiShukeiTateInf = mokuzaiShukeiTateInf.GetEnumerator();
            // As in the column pass, the flag holds MoveNext's result and records are merged only
            // with the record just before them.
            mokuzaiTateEofFlg = enumeratorMokuzaiShukeiTateInf.MoveNext();
            while (mokuzaiTateEofFlg)
            {
                tateRec = (UdtMokuzaiShukeiTateInf)enumeratorMokuzaiShukeiTateInf.Current;

                // 規格情報取得
                var kikakuList = this.getKikakuInf(tateRec.MOKUZAI_HEYA_NO, tateRec.MOKUZAI_MEISAI_EDA_NO);

                // 前レコードと集計対象の属性が同じ場合
                if (tateRec.SHIAGE_KBN == preShiageKbn
                    && tateRec.NAIGAI_KBN == preNaigaiKbn
                    && tateRec.SHIAGE_NM_JODAN == preShiageNmJodan
                    && tateRec.SHIAGE_NM_GEDAN == preShiageNmGedan
                    && tateRec.BASHO_NM == preBasho
                    && kikakuList.SequenceEqual(preKikakuNmlist)
                    && tateRec.TANI_CD == preTaniCode
                    && tateRec.BRIMENIX_CD_S == preBrimenixCode
                    && tateRec.HEYA_NO == preHeyaNo
                    && isKashoMaiAndSunpoEqual(tateRec.TANI_NM, tateRec.SUNPO_CHO, tateRec.SUNPO_TATE, tateRec.SUNPO_YOKO, lastSunpoCho, lastSunpoTate, lastSunpoYoko))
                {
                    sameRec = true;
                }

                // 集計対象が同じ場合
                if (sameRec)
                {
                    if (tateRec.TANI_NM == printLabelKanaKasho || tateRec.TANI_NM == printLabelMai || tateRec.TANI_NM == printLabelHon)
                    {
                        // Counted units add the precomputed place total as it stands, with no null
                        // check.
                        mokuzaiTateInf1[headerPoint - 1].Suryo += tateRec.KASHO_GOKEI.Value;
                    }
                    else if (tateRec.TANI_NM == printLabelMeter)
                    {
                        if (tateRec.SURYO_3 != null)
                        {
                            // Meter units use SURYO_3, area units SURYO_2 and other units SURYO_1.
                            // Each product with the place count is rounded to four places before
                            // it is added: 1.23456 × 2 = 2.46912 adds 2.4691.
                            mokuzaiTateInf1[headerPoint - 1].Suryo += System.Math.Round(tateRec.SURYO_3.Value * tateRec.MOKUZAI_KASHO.Value, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (tateRec.TANI_NM == printLabelHeiho || tateRec.TANI_NM == printLabelHeihoM2)
                    {
                        if (tateRec.SURYO_2 != null)
                        {
                            mokuzaiTateInf1[headerPoint - 1].Suryo += System.Math.Round(tateRec.SURYO_2.Value * tateRec.MOKUZAI_KASHO.Value, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (tateRec.SURYO_1 != null)
                        {
                            mokuzaiTateInf1[headerPoint - 1].Suryo += System.Math.Round(tateRec.SURYO_1.Value * tateRec.MOKUZAI_KASHO.Value, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                    mokuzaiTateEofFlg = enumeratorMokuzaiShukeiTateInf.MoveNext();
                    // 初期化
                    sameRec = false;
                    continue;
                }
                else
                {
                    // A new row entry keeps the trimmed finish class name, floor code and room
                    // name that `outputDetailInf` prints at group breaks.
                    var tateInf = new DObjMokuzaiShukeiTateSeteiInf();
                    tateInf.NaigaiKbn = tateRec.NAIGAI_KBN;
                    tateInf.ShiageKbn = tateRec.SHIAGE_KBN;
                    if (tateRec.SHIAGE_KBN_NM != null)
                    {
                        tateInf.ShiageKbnNm = tateRec.SHIAGE_KBN_NM.Trim();
                    }
                    if (tateRec.BRIMENIX_CD_S != null)
                    {
                        tateInf.BrimenixCode = tateRec.BRIMENIX_CD_S.Trim();
                    }
                    tateInf.HeyaNo = tateRec.HEYA_NO;
                    if (tateRec.HEYA_NM != null)
                    {
                        tateInf.HeyaNm = tateRec.HEYA_NM.Trim();
                    }
                    if (tateRec.BASHO_NM != null)
                    {
                        tateInf.Meisho[meishonigyo] = tateRec.BASHO_NM.Trim();
                    }
                    tateInf.MeishoType[meishonigyo] = 1;
                    tateInf.MeishoGyoSu += 1;
                    tateInf.MeishoSeteiGyoSu += 1;

                    meishonigyo++;
                    sunpos = tateRec.SHIAGE_NM_JODAN == null ? string.Empty : tateRec.SHIAGE_NM_JODAN.Trim();
                    sunpos += tateRec.SHIAGE_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + tateRec.SHIAGE_NM_GEDAN.Trim();
                    tateInf.Meisho[meishonigyo] = sunpos;
                    tateInf.MeishoType[meishonigyo] = 2;
                    tateInf.MeishoGyoSu += 1;
                    tateInf.MeishoSeteiGyoSu += 1;
                    meishonigyo++;
                    foreach (string kikaku in kikakuList)
                    {
                        if (string.IsNullOrEmpty(kikaku) == false)
                        {
                            tateInf.Meisho[meishonigyo] = kikaku;
                        }
                        tateInf.MeishoType[meishonigyo] = 3;
                        tateInf.MeishoGyoSu += 1;
                        tateInf.MeishoSeteiGyoSu += 1;
                        meishonigyo++;
                        if (!this.kikakuFukusuOutFlg)
                        {
                            break;
                        }
                    }
                    // The place count shown in the detail column and summed into the subtotal
                    // comes from the first record of the merged run.
                    tateInf.Kasho = tateRec.MOKUZAI_KASHO;
                    // Each column entry is tried in order and the first one matching every stored
                    // key is used. The dimension text is built in the same form the column pass
                    // used: three parts for counted units, height and width for meters, height
                    // only for area units, and empty otherwise.
                    foreach (DObjMokuzaiShukeiYokoSeteiInf yoko in mokuzaiYokoList)
                    {
                        if (tateRec.TANI_NM == printLabelKanaKasho || tateRec.TANI_NM == printLabelMai || tateRec.TANI_NM == printLabelHon)
                        {
                            sunpos = suryoFormat(tateRec.SUNPO_TATE) + printLabelKakeru + suryoFormat(tateRec.SUNPO_YOKO) + printLabelKakeru + suryoFormat(tateRec.SUNPO_CHO);
                        }
                        else if (tateRec.TANI_NM == printLabelMeter)
                        {
                            sunpos = suryoFormat(tateRec.SUNPO_TATE) + printLabelKakeru + suryoFormat(tateRec.SUNPO_YOKO);
                        }
                        else if (tateRec.TANI_NM == printLabelHeiho || tateRec.TANI_NM == printLabelHeihoM2)
                        {
                            sunpos = suryoFormat(tateRec.SUNPO_TATE);
                        }
                        else
                        {
                            sunpos = "";
                        }
                        // The loss rate is compared with the rate stored on the column entry, so
                        // rows whose loss rate differs from the column's attach to no column.
                        if (tateRec.SHIAGE_NM_JODAN == yoko.ShiageNmJodan
                            && tateRec.SHIAGE_NM_GEDAN == yoko.ShiageNmGedan
                            && tateRec.BASHO_NM == yoko.BashoNm
                            && kikakuList.SequenceEqual(yoko.KikakuNmList)
                            && tateRec.TANI_CD == yoko.TaniCode
                            && tateRec.MOKUZAI_LOSS_RITSU == yoko.LossRitsu
                            && sunpos == yoko.Sunpo)
                        {
                            // On a match the row takes the column's 1-based position. If nothing
                            // matches, the position keeps its initial value.
                            tateInf.YokoPoint = yoko.YokoPoint;
                            tateInf.SidePage = yoko.SidePage;
                            tateInf.RetsuNo = yoko.RetsuNo;
                            break;
                        }
                    }
                    // The first record's quantity uses the same per-unit formulas as the merge
                    // branch above, so a merged row's total does not depend on which record
                    // started it.
                    if (tateRec.TANI_NM == printLabelKanaKasho || tateRec.TANI_NM == printLabelMai || tateRec.TANI_NM == printLabelHon)
                    {
                        tateInf.Suryo += tateRec.KASHO_GOKEI.Value;
                    }
                    else if (tateRec.TANI_NM == printLabelMeter)
                    {
                        if (tateRec.SURYO_3 != null)
                        {
                            tateInf.Suryo += System.Math.Round(tateRec.SURYO_3.Value * tateRec.MOKUZAI_KASHO.Value, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (tateRec.TANI_NM == printLabelHeiho || tateRec.TANI_NM == printLabelHeihoM2)
                    {
                        if (tateRec.SURYO_2 != null)
                        {
                            tateInf.Suryo += System.Math.Round(tateRec.SURYO_2.Value * tateRec.MOKUZAI_KASHO.Value, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (tateRec.SURYO_1 != null)
                        {
                            tateInf.Suryo += System.Math.Round(tateRec.SURYO_1.Value * tateRec.MOKUZAI_KASHO.Value, 4, MidpointRounding.AwayFromZero);
                        }
                    }

                    mokuzaiTateInf1.Add(tateInf);
                    headerPoint++;
                    // Every previous key, including the spec list, is taken from the record that
                    // started this entry, so later records in the run are compared with it.
                    preKikakuNmlist = kikakuList;
                    // 次のループのために初期化
                    sameRec = false;
                    preShiageKbn = tateRec.SHIAGE_KBN;
                    preNaigaiKbn = tateRec.NAIGAI_KBN;
                    preBasho = tateRec.BASHO_NM;
                    preShiageNmJodan = tateRec.SHIAGE_NM_JODAN;
                    preShiageNmGedan = tateRec.SHIAGE_NM_GEDAN;
                    preTaniCode = tateRec.TANI_CD;
                    preBrimenixCode = tateRec.BRIMENIX_CD_S;
                    preHeyaNo = tateRec.HEYA_NO;
                    lastSunpoCho = tateRec.SUNPO_CHO;
                    lastSunpoTate = tateRec.SUNPO_TATE;
                    lastSunpoYoko = tateRec.SUNPO_YOKO;
                    meishonigyo = 0;
                    mokuzaiTateEofFlg = enumeratorMokuzaiShukeiTateInf.MoveNext();
                }
            }
            mokuzaiTateInf = mokuzaiTateInf1;
        }

        /// <summary>
        /// ヘッダ情報出力
        /// </summary>
        private void outputHeaderInf()
        {
            // 帳票タイトル
            excelCreator.Pos(printTitleColumnPos, printTitleRowPos).Str = printLabelMokuzaiShukeihyoTitle;

            // 工事名
            excelCreator.Pos(kojiNmTitleColumnPos, kojiNmTitleRowPos).Str = printLabelTitleStart + chohyoOutInf.KojiNm + printLabelTitleEnd;

            // 印刷日
            if (chohyoOutInf.HizukePrintShiji == true)
            {
                // The print date is written only when date printing is requested; the cell is at
                // column 10 on the current page's date row.
                excelCreator.Pos(printDateColumnPos, printDateRowPos).Str = chohyoOutInf.Hizuke;
            }

            // The page text joins the page title label, pageNo, the side label and sidePageNo, so
            // page 3 of column group 2 shows both numbers.
            var pageString = printLabelPageTitle + pageNo + printLabelSideTitle + sidePageNo;
            // Only the three listed positions write the page text. Any other value prints no page
            // number, although pageNo still advances.
            switch (chohyoOutInf.PagePosition)
            {
                // 右上(デフォルト)
                case (int)DobjChohyoOutputInf.PageNumberPosition.RightUpper:
                    excelCreator.Pos(pageRightUpColumnPos, pageRightUpRowPos).Str = pageString;
                    break;
                // 下段中央
                case (int)DobjChohyoOutputInf.PageNumberPosition.BottomCenter:
                    excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Str = pageString;
                    excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Attr.HorizontalAlignment = HorizontalAlignment.CENTER;
                    break;
                // 下段右寄り
                case (int)DobjChohyoOutputInf.PageNumberPosition.BottomRight:
                    excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Str = pageString;
                    excelCreator.Pos(pageDownColumnPos, pageDownRowPos).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
                    break;
            }
            // pageNo rises once per header, so it counts every physical page, including overflow
            // pages within one column group.
            pageNo++;

            // 1つの集計表（横）枠には5つのブロックが持てる。
            // この5つのブロック分の部位情報（連続）をヘッダ表示する。
            int maxGyoSu = 0;
            // maxGyoSu is the tallest name block among the up to five columns in this group.
            // Heights 3, 5 and 4 give 5, and every column's dimension row is aligned below it.
            for (int i = yoko; i < mokuzaiYokoList.Count && i < yoko + 5; i++)
            {
                if (mokuzaiYokoList[i].MeishoSeteiGyoSu > maxGyoSu)
                {
                    maxGyoSu = mokuzaiYokoList[i].MeishoSeteiGyoSu;
                }
            }
            // The row captions sit in column 5, and names go from the current row downwards in
            // columns 6 to 10. With row 4 and maxGyoSu 3 the names fill rows 4 to 6 and the
            // dimension row is 8.
            excelCreator.Pos(printColumn, row).Str = printLabelBasho;
            excelCreator.Pos(printColumn, row + 1).Str = printLabelShiage;
            excelCreator.Pos(printColumn, row + 2).Str = printLabelKikaku;
            excelCreator.Pos(printColumn, row + maxGyoSu + 1).Str = printLabelSunpo;

            for (int i = yoko; i < mokuzaiYokoList.Count && i < yoko + 5; i++)
            {
                for (int j = 0; j < mokuzaiYokoList[i].MeishoSeteiGyoSu; j++)
                {
                    // Only the rows each entry actually filled are written, so a shorter column
                    // leaves blank cells below its names.
                    excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row + j).Str = mokuzaiYokoList[i].Meisho[j];
                }
            }
            for (int i = yoko; i < mokuzaiYokoList.Count && i < yoko + 5; i++)
            {
                excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row + maxGyoSu + 1).Str = mokuzaiYokoList[i].Sunpo;
                excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row + maxGyoSu + 1).Attr.HorizontalAlignment = HorizontalAlignment.CENTER;

            }
            // The next header line is two rows below the last name row, just past the dimension
            // row: with row 4 and maxGyoSu 3 it becomes 9.
            row = row + maxGyoSu + 2;

            // 境界線
            excelCreator.Pos(printTitleColumnPos, row, detailLastColumnPos, row).Attr.LineTop(borderStyle, borderColor);

            // 積算内訳のヘッダ区分
            excelCreator.Pos(printColumn, row).Str = printLabelTani;
            for (int i = yoko; i < mokuzaiYokoList.Count && i < yoko + 5; i++)
            {
                excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row).Str = mokuzaiYokoList[i].TaniNm;
                excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row).Attr.HorizontalAlignment = HorizontalAlignment.CENTER;
            }
            ++row;

            // 合計
            excelCreator.Pos(printColumn, row).Str = printLabelTotal;
            for (int i = yoko; i < mokuzaiYokoList.Count && i < yoko + 5; i++)
            {
                // Zero totals are left blank. The format groups thousands and keeps four decimals,
                // so 1234.5 prints as 1,234.5000.
                if(mokuzaiYokoList[i].TotalSuryo != 0)
                {
                    excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row).Str = mokuzaiYokoList[i].TotalSuryo.ToString("##,###,##0.0000");
                    excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
                }
            }
            ++row;

            // 境界線
            excelCreator.Pos(printTitleColumnPos, row, detailLastColumnPos, row).Attr.LineTop(borderStyle, borderColor);

            // 積算内訳のロス率
            excelCreator.Pos(printColumn, row).Str = printLabelLossRate;
            for (int i = yoko; i < mokuzaiYokoList.Count && i < yoko + 5; i++)
            {
                if (mokuzaiYokoList[i].LossRitsu != 0)
                {
                    // The loss rate is printed with the percent label appended and is left blank
                    // when zero.
                    excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row).Str = mokuzaiYokoList[i].LossRitsu.ToString() + printLabelSubPercent;
                    excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row).Attr.HorizontalAlignment = HorizontalAlignment.CENTER;
                }
            }
            ++row;

            // 積算内訳の所要数量
            excelCreator.Pos(printColumn, row).Str = printLabelShoyouSuryo;
            for (int i = yoko; i < mokuzaiYokoList.Count && i < yoko + 5; i++)
            {
                if (mokuzaiYokoList[i].ShoyoSuryo != 0)
                {
                    // The required quantity uses the same four-decimal format as the total.
                    excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row).Str = mokuzaiYokoList[i].ShoyoSuryo.ToString("##,###,##0.0000");
                    excelCreator.Pos(GetDetailColumnPos(mokuzaiYokoList[i].YokoPoint), row).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
                }
            }

            // After the required-quantity row a solid line opens the detail captions for
            // interior/exterior, finish class, floor, room number, room name and place count in
            // columns 0 to 5.
            ++row;
            // 境界線
            excelCreator.Pos(printTitleColumnPos, row, detailLastColumnPos, row).Attr.LineTop(borderStyle, borderColor);

            // 内外
            excelCreator.Pos(naigaiColumnPos, row).Str = printLabelNaigai;
            // 仕上区分
            excelCreator.Pos(shiageKbnColumnPos, row).Str = printLabelShiageKbn;
            // 階
            excelCreator.Pos(brimenixColumnPos, row).Str = printLabelBrimenix;
            // 部屋No
            excelCreator.Pos(heyaNoColumnPos, row).Str = printLabelHeyaNo;
            // 部屋名
            excelCreator.Pos(heyaNmColumnPos, row).Str = printLabelHeyaNm;
            // 箇所
            excelCreator.Pos(kashoColumnPos, row).Str = printLabelKasho;

            // 境界線
            excelCreator.Pos(printTitleColumnPos, row, detailLastColumnPos, row).Attr.LineBottom(borderStyle, borderColor);
            // row now points at the first detail line. Starting from row 4, that is 11 + maxGyoSu.
            ++row;

            // 2ページ目以降用に次ページ位置を保持
            printTitleRowPos = printTitleRowPos + pageMaxRow;
            kojiNmTitleRowPos = kojiNmTitleRowPos + pageMaxRow;
            printDateRowPos = printDateRowPos + pageMaxRow;
            pageRightUpRowPos = pageRightUpRowPos + pageMaxRow;
            pageDownRowPos = pageDownRowPos + pageMaxRow;

            // 明細出力行数
            detailOutRow = detailMaxRow - maxGyoSu - detailCorrectRow;
        }

        /// <summary>
        /// 明細情報出力
        /// </summary>
        private void outputDetailInf()
        {
            int? preNaigaiKbn = null;
            int? preShiageKbn = null;
            string preBrimenixCode = null;
            int? preHeyaNo = null;
            int headerPoint = 0;

            // Column sums restart for every group; they are also cleared at each floor subtotal
            // below.
            this.detailSuryo = new decimal[5];
            // yokoJiku is the 1-based first column of the group, so yoko 5 selects rows whose
            // YokoPoint is 6 to 10.
            var yokoJiku = this.yoko + 1;

            // 表示横位置の範囲の木材集計表（縦）リストを作成
            var sortedMokuzaiTateInfList = this.mokuzaiTateInf.Where(item => item.YokoPoint >= yokoJiku && item.YokoPoint < yokoJiku + 5);

            // 数量空白行を出力する場合
            if (this.suryoKuhakuGyoFlg)
            {
                // A separate collection is needed because placeholder rows are appended while the
                // filtered query is still being enumerated.
                var punchedSortedMokuzaiTateInfList = new ObservableCollection<DObjMokuzaiShukeiTateSeteiInf>();

                foreach (var item in sortedMokuzaiTateInfList)
                {
                    punchedSortedMokuzaiTateInfList.Add(item);
                }

                // 内外区分×仕上区分×階コード×部屋NO一致のレコードが存在しない場合、数量空白行情報を作成する
                foreach (var item in this.mokuzaiShukeiTateInf.Select(item => new { item.NAIGAI_KBN, item.SHIAGE_KBN, item.BRIMENIX_CD_S, item.HEYA_NO, item.HEYA_NM }).Distinct())
                {
                    bool kuhakuGyoFlg = false;

                    foreach (var item2 in sortedMokuzaiTateInfList)
                    {
                        // The raw floor code is trimmed first, because row entries store trimmed
                        // codes.
                        var brimenixCode = (item.BRIMENIX_CD_S == null ? null : item.BRIMENIX_CD_S.Trim());
                        if (item2.NaigaiKbn == item.NAIGAI_KBN
                            && item2.ShiageKbn == item.SHIAGE_KBN
                            && item2.BrimenixCode == brimenixCode
                            && item2.HeyaNo == item.HEYA_NO)
                        {
                            kuhakuGyoFlg = true;
                        }
                    }
                    if (!kuhakuGyoFlg)
                    {
                        // A placeholder carries only the grouping keys and room name, so the room
                        // still gets its own line in this group when no column here has a quantity
                        // for it.
                        var data = new DObjMokuzaiShukeiTateSeteiInf();

                        // 内外区分
                        data.NaigaiKbn = item.NAIGAI_KBN;
                        // 仕上区分
                        data.ShiageKbn = item.SHIAGE_KBN;
                        // 階コード
                        data.BrimenixCode = (item.BRIMENIX_CD_S == null ? null : item.BRIMENIX_CD_S.Trim());
                        // 部屋NO
                        data.HeyaNo = item.HEYA_NO;
                        // 部屋名
                        data.HeyaNm = item.HEYA_NM;

                        punchedSortedMokuzaiTateInfList.Add(data);
                    }
                }
                // 表示条件順で再度ソートを行う
                sortedMokuzaiTateInfList = punchedSortedMokuzaiTateInfList
                        .OrderBy(item => item.NaigaiKbn)
                        .ThenBy(item => item.ShiageKbn)
                        .ThenBy(item => item.BrimenixCode)
                        .ThenBy(item => item.HeyaNo);
            }


            // The shared enumerator field is reused for the rows of this group.
            enumeratorMokuzaiShukeiTateInf = sortedMokuzaiTateInfList.GetEnumerator();
            mokuzaiTateEofFlg = enumeratorMokuzaiShukeiTateInf.MoveNext();
            while (mokuzaiTateEofFlg)
            {
                // 木材集計表（縦）情報レコード
                var tateRec = (DObjMokuzaiShukeiTateSeteiInf)enumeratorMokuzaiShukeiTateInf.Current;

                // 内外区分、仕上区分、階コード、部屋No、行突き抜けブレイクを判定
                if (headerPoint > 0) // 初回以外
                {
                    // A new printed line starts only when one of the four grouping keys changes.
                    // Rows for the same room in different columns share one line, each in its own
                    // column cell.
                    if (preNaigaiKbn != tateRec.NaigaiKbn || preShiageKbn != tateRec.ShiageKbn || preBrimenixCode != tateRec.BrimenixCode || preHeyaNo != tateRec.HeyaNo)
                    {
                        ++detailRow;
                        ++row;
                    }
                }

                // 明細出力行を超えた場合、改ページする
                if (detailRow > detailOutRow)
                {
                    newPage();
                }

                // 階コード単位毎に小計を表示
                if (tateRec.BrimenixCode != preBrimenixCode && preBrimenixCode != null)
                {
                    // The subtotal takes the line just opened, the next line stays blank under a
                    // solid border, and the current record moves two lines further down.
                    outputSubTotalInf();

                    ++row;
                    ++row;
                    ++detailRow;
                    ++detailRow;
                    // Column sums restart for the new floor; the place total was cleared by
                    // `outputSubTotalInf`.
                    this.detailSuryo = new decimal[5];

                    if (detailRow > detailOutRow)
                    {
                        newPage();
                    }
                }

                // 内外区分
                if (tateRec.NaigaiKbn != preNaigaiKbn)
                {
                    // グループブレイク時のみ
                    if (tateRec.NaigaiKbn == 1)
                    {
                        excelCreator.Pos(naigaiColumnPos, row).Str = printLabelGaibu;
                    }
                    else
                    {
                        excelCreator.Pos(naigaiColumnPos, row).Str = printLabelNaibu;
                    }
                }
                // 仕上区分
                if (tateRec.ShiageKbn != preShiageKbn && !string.IsNullOrEmpty(tateRec.ShiageKbnNm))
                {
                    // The finish class name is cut to 8 bytes in the configured file encoding so
                    // it fits its column.
                    excelCreator.Pos(shiageKbnColumnPos, row).Str = ByteCut(tateRec.ShiageKbnNm, 8);
                }
                // 階コード
                if (tateRec.BrimenixCode != preBrimenixCode && tateRec.BrimenixCode != null)
                {
                    excelCreator.Pos(brimenixColumnPos, row).Str = tateRec.BrimenixCode.Trim();
                    excelCreator.Pos(brimenixColumnPos, row).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
                }
                // 部屋No・部屋名・箇所（グループブレイク時のみ）
                if (tateRec.NaigaiKbn != preNaigaiKbn || tateRec.ShiageKbn != preShiageKbn || tateRec.BrimenixCode != preBrimenixCode || tateRec.HeyaNo != preHeyaNo)
                {
                    // 部屋No
                    if (tateRec.HeyaNo != null)
                    {
                        excelCreator.Pos(heyaNoColumnPos, row).Str = tateRec.HeyaNo.ToString();
                        excelCreator.Pos(heyaNoColumnPos, row).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
                    }
                    // 部屋名
                    if (tateRec.HeyaNm != null)
                    {
                        excelCreator.Pos(heyaNmColumnPos, row).Str = tateRec.HeyaNm.Trim();
                    }

                    // 箇所
                    excelCreator.Pos(kashoColumnPos, row).Str = tateRec.Kasho.ToString();
                    excelCreator.Pos(kashoColumnPos, row).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
                    if (tateRec.Kasho != null)
                    {
                        // Place counts are summed once per printed line, not once per column cell,
                        // so a room spanning several columns is counted once.
                        this.totalKasho += tateRec.Kasho.Value;
                    }
                }

                // 数量
                if (tateRec.Suryo != 0)
                {
                    excelCreator.Pos(GetDetailColumnPos(tateRec.YokoPoint), row).Str = tateRec.Suryo.ToString("##,###,##0.0000");
                    excelCreator.Pos(GetDetailColumnPos(tateRec.YokoPoint), row).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
                }

                // 点線境界線
                excelCreator.Pos(printTitleColumnPos, row, detailLastColumnPos, row).Attr.LineBottom(borderStyleDashed, borderColor);

                // 印刷横位置が5の倍数の場合
                int printYokoPos = (tateRec.YokoPoint % 5 == 0) ? 5 : (tateRec.YokoPoint % 5);

                detailSuryo[printYokoPos - 1] = detailSuryo[printYokoPos - 1] + tateRec.Suryo;

                mokuzaiTateEofFlg = enumeratorMokuzaiShukeiTateInf.MoveNext();

                // 比較用
                preNaigaiKbn = tateRec.NaigaiKbn;
                preShiageKbn = tateRec.ShiageKbn;
                preBrimenixCode = tateRec.BrimenixCode;
                preHeyaNo = tateRec.HeyaNo;

                // After the first row, headerPoint > 0 turns on the line-break test at the top of
                // the loop.
                headerPoint++;
            }

            // 小計分で1行増えるため行数を調整
            if (detailRow + 2 > detailOutRow)
            {
                newPage();
            }
            else
            {
                ++row;
            }

            // 小計出力
            outputSubTotalInf();
        }

        /// <summary>
        /// 小計情報出力
        /// </summary>
        private void outputSubTotalInf()
        {
            // 小計
            excelCreator.Pos(subTotalColumnPos, row).Str = printLabelSubTotal;

            // 箇所
            if (totalKasho > 0)
            {
                // A zero place total leaves the cell blank.
                excelCreator.Pos(kashoColumnPos, row).Str = totalKasho.ToString();
                excelCreator.Pos(kashoColumnPos, row).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
            }

            // Each of the five group positions prints its own running sum in columns 6 to 10, and
            // zero sums stay blank.
            for (int i = 0; i < 5; i++)
            {
                if (detailSuryo[i] != 0)
                {
                    excelCreator.Pos(GetDetailColumnPos(i + 1), row).Str = detailSuryo[i].ToString("##,###,##0.0000");
                    excelCreator.Pos(GetDetailColumnPos(i + 1), row).Attr.HorizontalAlignment = HorizontalAlignment.RIGHT;
                }
            }
            // The solid line is drawn under the line after the subtotal, leaving that line blank
            // as a separator.
            excelCreator.Pos(printTitleColumnPos, row + 1, detailLastColumnPos, row + 1).Attr.LineBottom(borderStyle, borderColor);
            // The place total restarts after every subtotal, so each subtotal shows only the rooms
            // printed since the previous one.
            totalKasho = 0;
        }

        /// <summary>
        /// 改ページ
        /// </summary>
        private void newPage()
        {
            // `sheetCopy` moves row to the start of the next 52-row block and pastes a fresh
            // template copy there.
            sheetCopy();

            // タイトル行位置進める
            this.row += 4;

            // ヘッダ情報出力
            outputHeaderInf();

            // 初期化
            this.detailRow = 1;
        }

        /// <summary>
        /// Excelシート切り替え
        /// </summary>
        private void sheetCopy()
        {
            // 52行で区切る
            if ((this.row % pageMaxRow) > 0)
            {
                // row is rounded up to the next multiple of 52: 130 leaves remainder 26 and
                // becomes 156. A row already on a boundary is unchanged.
                this.row += (pageMaxRow - (this.row % pageMaxRow));
            }

            int templetSheetNo;
            int excelRow = this.row;

            // All 52 template rows are copied one at a time. Each copy switches to the template
            // sheet and each paste switches back to the working sheet, looking both up by name.
            for (int i = 0; i < pageMaxRow; i++)
            {
                templetSheetNo = excelCreator.SheetNo2(this.excelTemplateSheetName);
                excelCreator.SheetNo = templetSheetNo;
                // Excel行copy
                excelCreator.RowCopy(i, -1);

                templetSheetNo = excelCreator.SheetNo2(this.chohyoNm);
                excelCreator.SheetNo = templetSheetNo;
                // Excel行貼り付け
                excelCreator.RowPaste(excelRow);
                ++excelRow;
            }
            // A page break is set on the row just after the pasted block, so each block prints as
            // one page.
            excelCreator.Pos(0, excelRow).Break = true;
        }

        /// <summary>
        /// 部材集計オプション情報取得
        /// </summary>
        /// <returns>true:正常　false:異常</returns>
        private async Task<bool> getBuiShukeiOption()
        {
            try
            {
                // The report's calculation options are loaded for the current database under the
                // YOSANSHO process class and code 24.
                var calOptionInfo = await K_FN_CLIENT.Utility.DataLoader
                    .GetCalcOptionInf(this.chohyoOutInf.BukenDB, FnCommonConstant.CAL_OPTION_SHORI_KBN.YOSANSHO, 24);
                IEnumerable<UdtMstCalcOptionInf> query = calOptionInfo;
                // A null result fails the fetch, which `print` reports with a message.
                if (query == null)
                {
                    return false;
                }

                // 数量空白行の取得
                query = calOptionInfo.Where(item => item.OPT_CD == 4);
                var data = query.Select(item => item.OPT_VALUE_1).First();
                if (data == "1")
                {
                    this.suryoKuhakuGyoFlg = true;
                }
                else
                {
                    this.suryoKuhakuGyoFlg = false;
                }

                // 規格複数取得
                query = calOptionInfo.Where(item => item.OPT_CD == 5);
                data = query.Select(item => item.OPT_VALUE_1).First();
                if (data == "1")
                {
                    this.kikakuFukusuOutFlg = false;
                }
                else
                {
                    this.kikakuFukusuOutFlg = true;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// 単位情報取得
        /// </summary>
        /// <returns>true:正常　false:異常</returns>
        private async Task<bool> getTaniInf()
        {
            try
            {
                this.mstTaniInf = await K_FN_CLIENT.Utility.DataLoader.GetTaniInf(this.chohyoOutInf.BukenDB, false);
                // Both null and an empty unit list count as failure, because every entry's unit
                // lookup depends on it.
                if (this.mstTaniInf == null || !this.mstTaniInf.Any())
                {
                    return false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// 規格情報取得
        /// </summary>
        /// <param name="heyaNo">部屋No</param>
        /// <param name="edaNo">枝番No</param>
        /// <returns>規格情報</returns>
        private IList<string> getKikakuInf(int? heyaNo, int? edaNo)
        {
            var kikakuList = new List<string>();
            var kikStr = string.Empty;
            // Specs are matched on room number and detail branch number, with null equal to null.
            // They keep the order in which they are returned, which matters for the SequenceEqual
            // merge tests.
            var query = this.mokuzaiHontaiKikakuInf
                .Where(item => item.MOKUZAI_HEYA_NO == heyaNo && item.MOKUZAI_MEISAI_EDA_NO == edaNo);
            // 内部データ
            foreach (var item in query)
            {
                // Each spec is its trimmed upper and lower names joined by one space, built the
                // same way as the finish names.
                kikStr = item.KIKAKU_NM_JODAN == null ? string.Empty : item.KIKAKU_NM_JODAN.Trim();
                kikStr += item.KIKAKU_NM_GEDAN == null ? string.Empty : string.Empty.PadLeft(1) + item.KIKAKU_NM_GEDAN.Trim();
                kikakuList.Add(kikStr);
            }
            return kikakuList;
        }

        /// <summary>
        /// 寸法文字列取得
        /// </summary>
        /// <param name="suryo">数量情報</param>
        /// <returns>寸法文字列</returns>
        private string suryoFormat(decimal? suryo)
        {
            string retStr = null;
            if (suryo != null)
            {
                // Math.Round on a decimal rounds half to even, so 12.5 gives 12 and 13.5 gives 14.
                // The format adds no grouping separator. A null value yields null.
                retStr = System.Math.Round(suryo.Value).ToString("###0");
            }
            return retStr;
        }

        /// <summary>
        /// 木材集計表（横）情報取得
        /// </summary>
        /// <returns>木材集計表（横）情報</returns>
        private async Task<IEnumerable<UdtMokuzaiShukeiYokoInf>> getMokuzaiShukeiYokoInf()
        {
            try
            {
                // The field is cleared first, so the status branch below returns null.
                this.mokuzaiShukeiYokoInf = null;

                var httpClient = KHttpClient.Instance;
                // The horizontal list is requested for the current database through the shared
                // HTTP client.
                var result = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenBase>("P010_PrintCsv.svc/ReadMokuzaiShukeiYokoList", this.chohyoOutInf.BukenDB);

                var status = ServiceUtility.GetStatus(result);

                // A status mapping to the TRUE member returns null, which `print` reports as a
                // fetch error.
                if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_YOKO_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_YOKO_LIST.TRUE)
                {
                    return this.mokuzaiShukeiYokoInf;
                }

                // Otherwise the response body is read as the record list, which may be empty.
                this.mokuzaiShukeiYokoInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMokuzaiShukeiYokoInf>>(result);

            }
            catch (Exception)
            {
                throw;
            }
            return this.mokuzaiShukeiYokoInf;
        }

        /// <summary>
        /// 木材集計表（縦）情報取得
        /// </summary>
        /// <returns>木材集計表（縦）情報</returns>
        private async Task<IEnumerable<UdtMokuzaiShukeiTateInf>> getMokuzaiShukeiTateInf()
        {
            try
            {
                // The vertical list follows the same pattern: the field is cleared, the service is
                // called, null is returned on the TRUE status, and otherwise the response is
                // parsed.
                this.mokuzaiShukeiTateInf = null;

                var httpClient = KHttpClient.Instance;
                var result = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenBase>("P010_PrintCsv.svc/ReadMokuzaiShukeiTateList", this.chohyoOutInf.BukenDB);

                var status = ServiceUtility.GetStatus(result);

                // The null returned here makes `print` show the vertical-list error message.
                if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_TATE_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_TATE_LIST.TRUE)
                {
                    return this.mokuzaiShukeiTateInf;
                }

                this.mokuzaiShukeiTateInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMokuzaiShukeiTateInf>>(result);

            }
            catch (Exception)
            {
                throw;
            }
            return this.mokuzaiShukeiTateInf;
        }

        /// <summary>
        /// 木材本体規格情報取得
        /// </summary>
        /// <returns>木材本体規格情報</returns>
        private async Task<IEnumerable<UdtMokuzaiHontaiKikakuInf>> getMokuzaiHontaiKikakuInf()
        {
            try
            {
                // Spec names follow the same pattern; null here is the only spec case `print`
                // treats as an error.
                this.mokuzaiHontaiKikakuInf = null;

                var httpClient = KHttpClient.Instance;
                var result = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenBase>("P010_PrintCsv.svc/ReadMokuzaiHontaiKikakuList", this.chohyoOutInf.BukenDB);

                var status = ServiceUtility.GetStatus(result);

                if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_MOKUZAI_HONTAI_KIKAKU_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_MOKUZAI_HONTAI_KIKAKU_LIST.TRUE)
                {
                    return this.mokuzaiHontaiKikakuInf;
                }

                this.mokuzaiHontaiKikakuInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMokuzaiHontaiKikakuInf>>(result);

            }
            catch (Exception)
            {
                throw;
            }
            return this.mokuzaiHontaiKikakuInf;
        }

        /// <summary>
        /// 木材集計表の明細印刷列を取得する
        /// </summary>
        /// <param name="yokoPos">木材集計表の横位置</param>
        /// <returns>明細印刷列</returns>
        private int GetDetailColumnPos(int yokoPos)
        {
            // 横位置を1～5の値に変換
            int detailYokoPos = yokoPos % 5;

            // Position 5, 10 or 15 gives remainder 0 and maps to 5, so every group fills positions
            // 1 to 5.
            if (detailYokoPos == 0)
            {
                detailYokoPos = 5;
            }
            
            // The result is printColumn plus 1 to 5, which lands in columns 6 to 10 inside the
            // border width ending at column 10. YokoPoint 7 gives column 7.
            int retPos = printColumn + detailYokoPos;
            return retPos;
        }

        /// <summary>
        /// バイト数で文字列データをカット
        /// </summary>
        /// <param name="inputStr">元データ</param>
        /// <param name="inputByte">バイト数</param>
        /// <returns>カットしたデータ</returns>
        private string ByteCut(string inputStr, int inputByte)
        {
            string rtn = inputStr;
            // Bytes are counted in the encoding named by the FILE_ENCODING setting, so the cut
            // width depends on that setting.
            Encoding enc = Encoding.GetEncoding(Properties.Settings.Default.FILE_ENCODING);
            byte[] buff = enc.GetBytes(inputStr);
            // Strings within the byte limit are returned unchanged.
            if (buff.Length > inputByte)
            {
                // The first inputByte bytes are decoded back to text.
                rtn = enc.GetString(buff, 0, inputByte);
                // 2バイト文字の取扱い
                char ch = inputStr[rtn.Length - 1];
                // When the cut splits a multi-byte character, the decoded last character differs
                // from the input character at that position and is dropped, so no partial
                // character is printed.
                if (rtn != "" && ch != rtn[rtn.Length - 1])
                {
                    rtn = rtn.Substring(0, rtn.Length - 1);
                }
            }

            return rtn;
        }

        #endregion

    }
}
