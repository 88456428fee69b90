#pragma warning disable 1591

namespace K_FN_CLIENT.View
{
    using JalvoRia.ExcelCreator;
    using JalvoRia.ExcelCreator.Xlsx;
    using GrapeCity.Win.MultiRow;
    using Infragistics.Windows.Editors;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.ViewEnum;
    using BRATEFEN;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using Image = System.Drawing.Image;

    public partial class P010_002_PrintBuiShukeiHyo
    {
        #region - 定数 -

        #region - Excel -

        /// <summary>Excelシート名（固定）</summary>
        private const string excelSheetPre = "W_";

        /// <summary>帳票区分</summary>
        private const int printBrimenixTypePos = 0;

        /// <summary>邸名</summary>
        private const int printHeyaTitlePos = 1;

        /// <summary>部屋届出NO</summary>
        private const int printHeyaNoPos = 1;

        /// <summary>部屋名称</summary>
        private const int printHeyaNmPos = 2;

        /// <summary>部屋頁</summary>
        private const int printHeyaPagePos = 3;

        /// <summary>物件箇所</summary>
        private const int printKashoPos = 4;

        /// <summary>小計</summary>
        private const int printSubTotalPos = 2;

        /// <summary>小小計</summary>
        private const int printSubTotal2Pos = 3;

        /// <summary>種別名称</summary>
        private const int printTypeNmPos = 2;

        /// <summary>合計</summary>
        private const int printTotalPos = 3;

        /// <summary>単位</summary>
        private const int printUnitsPos = 4;

        /// <summary>部位略称コード・仕上コード</summary>
        private const int printBuiNmShiageCdPos = 4;

        /// <summary>単位名称</summary>
        private const int printTaniNmPos = 4;

        /// <summary>合計ヘッダ</summary>
        private const int printTotalTitlePos = 4;

        /// <summary>ページ最大行</summary>
        private const int pageMaxRow = 52;

        /// <summary>HOPEの入力済みヘッダ行を除外した行数</summary>
        private const int pageRow = 41;

        /// <summary>ヘッダ最大行</summary>
        private const int headerMaxRow = 38;

        /// <summary>比較自由欄列1行目セル位置</summary>
        private const int column6 = 17;

        /// <summary>比較自由欄列2行目セル位置</summary>
        private const int column8 = 21;

        /// <summary>ヘッダ初期列</summary>
        private const int headerInitColumn = 6;

        /// <summary>明細初期列</summary>
        private const int detailInitColumn = 5;

        /// <summary>シート行最深値</summary>
        private const int SHEET_MAX_ROW_COUNT = 1048576;

        /// <summary>改ページ挿入時のシート行最深値（改ページ時は最深行-512してある）</summary>
        private const int SHEET_MAX_PAGE_BREAK_HALF = 512;

        #endregion

        #region - ラベル -

        /// <summary>タイトル</summary>
        private const int printTitlePos = 0;

        /// <summary>内外区分</summary>
        private const int printNaigaiKbnPos = 0;

        #endregion

        #endregion

        #region - フィールド -

        /// <summary>帳票</summary>
        private DobjChohyoOutputInf chohyoOutInf;

        /// <summary>出力条件</summary>
        private WsBuiShukeiOption buiShukeiOption;

        /// <summary>横物件別部位別Mothod横取得用</summary>
        private IEnumerable<UdtBuiShukeiYokoPrintInf> buiShukeiPrintYokoInfMoto = null;

        /// <summary>横物件別部位別HikakuSaki横取得用</summary>
        private IEnumerable<UdtBuiShukeiYokoPrintInf> buiShukeiPrintYokoInfSaki = null;

        /// <summary>縦部位別物件別Moto縦取得用</summary>
        private IEnumerable<UdtBuiShukeiTatePrintInf> buiShukeiPrintTateInfMoto = null;

        /// <summary>縦部位別物件別比較先縦取得用</summary>
        private IEnumerable<UdtBuiShukeiTatePrintInf> buiShukeiPrintTateInfSaki = null;

        /// <summary>仕上表雛形履歴externalId事前取得用Moto</summary>
        private IEnumerable<UdtShiageListKikakuInf> shiageListKikakuInfMoto = null;

        /// <summary>仕上表雛形履歴externalId事前取得用Saki</summary>
        private IEnumerable<UdtShiageListKikakuInf> shiageListKikakuInfSaki = null;

        /// <summary>Yoコレクション列挙子（Loop制御用）Moto</summary>
        private IEnumerator enumeratorBuiShukeiPrintYokoInfMoto = null;

        /// <summary>Yoコレクション列挙子（Loop制御用）Saki</summary>
        private IEnumerator enumeratorBuiShukeiPrintYokoInfSaki = null;

        /// <summary>Tyコレクション列挙子（Loop制御用）Moto</summary>
        private IEnumerator enumeratorBuiShukeiPrintTateInfMoto = null;

        /// <summary>Tyコレクション列挙子（Loop制御用）Saki</summary>
        private IEnumerator enumeratorBuiShukeiPrintTateInfSaki = null;

        /// <summary>
        /// Starts as null and is only meaningful once assigned, so any reader of it must check for
        /// null first.
        /// </summary>
        private UdtGaiyo1Inf gaiyo1 = null;
        /// <summary>
        /// Starts as null rather than empty, so enumerating it before it is assigned would throw.
        /// </summary>
        private IEnumerable<UdtGaiyo3TypeInf> gaiyo3 = null;

        /// <summary>Excelクリエイター</summary>
        public XlsxCreator excelCreator = null;

        /// <summary>
        /// Public and not initialised, so it is false unless code outside this class sets it before
        /// output runs.
        /// </summary>
        public bool OutputCsvFlg;

        /// <summary>テンプレート読み込み時のシート名</summary>
        private string excelTemplateSheetName;

        /// <summary>1頁分のページ幅</summary>
        private int pageMaxColumn = 0;

        /// <summary>
        /// These four fields are two Moto/Saki pairs, mirroring the base/target split of the
        /// enumerators above: one pair for quantity lines (Suryo) and one for summary lines
        /// (Shukei), so both sides can be held at once while they are compared.
        /// </summary>
        private DObjBuiShukeiPrintSuryoGyoInf hikakuMotoSuryo;
        private DObjBuiShukeiPrintSuryoGyoInf hikakuSakiSuryo;
        private DObjBuiShukeiPrintSuryoGyoInf hikakuMotoShukei;
        private DObjBuiShukeiPrintSuryoGyoInf hikakuSakiShukei;

        /// <summary>
        /// All three work values may be null, and null here means no value has been captured yet.
        /// That is different from a captured zero or an empty code, so comparisons against them
        /// must handle null explicitly.
        /// </summary>
        private int? naigaiKbnWork;
        private int? shiageKbnWork;
        private string brimenixCodeWork;

        /// <summary>
        /// Zero-based side-page counter. It is kept apart from pageNo, which starts at 1.
        /// </summary>
        private int sidePageNo = 0;

        /// <summary>
        /// Each flag is set from the literal 0, which C# converts implicitly to any enum type, so
        /// the flag starts at the enum's zero value even if no member is named for it. The vertical
        /// base and target sides have separate flags, so each side can reach its end on its own.
        /// </summary>
        private RRINT_END_FLG yokoEndFlg = 0;
        private RRINT_END_FLG tateHikakuMotoEndFlg = 0;
        private RRINT_END_FLG tateHikakuSakiEndFlg = 0;
        /// <summary>
        /// Uses a different enum type (RRINT_END_FLG2) from the three flags above, so its values
        /// cannot be assigned to or compared with them without a cast.
        /// </summary>
        private RRINT_END_FLG2 tateEndFlg = 0;

        /// <summary>定数以下現在行（要素数）</summary>
        private int detailCnt = 0;

        /// <summary>定数以下最大行</summary>
        private int detailMaxRow = 0;
        /// <summary>
        /// Current Excel cell cursor. Both start at 0 and are shared by every output step, so a
        /// routine that moves them leaves the position for the next one.
        /// </summary>
        private int row = 0;
        private int column = 0;
        /// <summary>
        /// Not initialised, so it holds the enum's zero value until assigned.
        /// </summary>
        private SUB_TOTAL_ROW_FLG subTotalFlg;

        /// <summary>
        /// Starts at the DETAIL_TYPE zero value through the implicit literal-0 conversion. Like its
        /// name suggests, it holds the type of the row written before, so the next row's layout can
        /// depend on it.
        /// </summary>
        private DETAIL_TYPE preDetailRowFlg = 0;

        /// <summary>現在の仕上表Lv1-ルート要素配列</summary>
        DObjBuiShukeiPrintShiageListInf[] shiageList = null;

        /// <summary>
        /// Row limits for the lead side page and for later side pages are held separately, so the
        /// first page can allow a different number of finish-list rows than the ones that follow.
        /// </summary>
        private int sideLeadPageShiageListMaxRow = 0;

        /// <summary>
        /// Starts at 0, the same as the lead-page limit above, until it is computed.
        /// </summary>
        private int sidePageShiageListMaxRow = 0;

        /// <summary>繰越仕上表（Lv1-1〜Lv1-3）フォーカスリスト</summary>
        private ObservableCollection<DObjBuiShukeiPrintShiageListInf> kurikoshiNmShiageList = null;

        /// <summary>
        /// Column at which the carried-over finish list continues. It starts at 0 and pairs with
        /// kurikoshiNmShiageList.
        /// </summary>
        private int kurikoshiShiageListColumn = 0;

        /// <summary>
        /// Nullable bool, so it has three states: null (not yet decided), true and false. Code that
        /// tests it has to handle the null case as well.
        /// </summary>
        private bool? typeBetsuFlg = null;
        /// <summary>
        /// Off by default, so output runs without the comparison (Saki) side unless it is turned
        /// on.
        /// </summary>
        private bool hikakuFlg = false;

        /// <summary>印刷列数</summary>
        private int printColumn = 0;
        /// <summary>
        /// Current vertical record being written. Null means there is no record at hand, for
        /// example before the first read or after the data runs out.
        /// </summary>
        private UdtBuiShukeiTatePrintInf tateRec = null;

        /// <summary>仕上表出力順</summary>
        private int shiageListOutJun = 0;

        /// <summary>
        /// Header and report-name strings start as null. chohyoNm and currentChohyoNm are separate
        /// fields, so the name in use and the current one can differ while a run is in progress.
        /// </summary>
        private string headerNaigaiNm;
        private WsQueryBukenBase bukenBase = null;
        private string chohyoNm;
        private string currentChohyoNm;
        /// <summary>
        /// Two column-definition lists: one for the plain part columns and one for the per-type
        /// columns. Both are null until assigned.
        /// </summary>
        private ObservableCollection<DObjBuiKamokuShukeiInf> buiColumnData;
        private ObservableCollection<DObjBuiKamokuShukeiInf> buiColumnTypeData;

        /// <summary>印刷日位置</summary>
        private int printDatePos = 0;

        /// <summary>印刷日</summary>
        private string printDate = "";

        /// <summary>横物件別ファイルEOF判定用</summary>
        private bool buiYokoMotoEofFlg = false;

        /// <summary>横物件別比較ファイルEOF判定用</summary>
        private bool buiYokoSakiEofFlg = false;

        /// <summary>縦部位別ファイルEOF判定用</summary>
        private bool buiTateMotoEofFlg = false;

        /// <summary>縦部位別比較ファイルEOF判定用</summary>
        private bool buiTateSakiEofFlg = false;

        /// <summary>ページカウント表示用 </summary>
        private int pageNo = 1;

        /// <summary>プログレスウィンドウ</summary>
        private Z670_001_PrintProgress PrintProgress = null;

        /// <summary>印刷キャンセルフラグ</summary>
        private bool printCancelFlg = false;

        /// <summary>初回ブック作成判定用フラグ</summary>
        private bool initFlg = true;

        /// <summary>小計出力</summary>
        private bool subTotalOutFlg = false;

        /// <summary>仕上表（Lv1-1〜Lv1-3）表示列</summary>
        private int sidePage = 1;

        /// <summary>印刷情報</summary>
        private UdtPrintInf printInf;

        /// <summary>罫線スタイル</summary>
        private JalvoRia.ExcelCreator.BorderStyle borderStyle = JalvoRia.ExcelCreator.BorderStyle.Thin;

        /// <summary>罫線色</summary>
        private System.Drawing.Color borderColor = System.Drawing.Color.Black;

        /// <summary>物件箇所ラベル</summary>
        private string printLabelBuiCd;

        /// <summary>部位別集計ラベル</summary>
        private string printLabelBuibetsuShukei;

        /// <summary>撥ねラベル</summary>
        private string printLabelContinue;

        /// <summary>下ラベル</summary>
        private string printLabelDown;

        /// <summary>外部集計ラベル</summary>
        private string printLabelGaibuShukei;

        /// <summary>号計ラベル</summary>
        private string printLabelGo_Kei;

        /// <summary>合計ラベル</summary>
        private string printLabelGokei;

        /// <summary>部屋ラベル</summary>
        private string printLabelHeya;

        /// <summary>邸ラベル</summary>
        private string printLabelHeyaNm;

        /// <summary>部屋頁ラベル</summary>
        private string printLabelHeyaPage;

        /// <summary>階ラベル</summary>
        private string printLabelBrimenix;

        /// <summary>物件箇所ラベル</summary>
        private string printLabelKasho;

        /// <summary>計ラベル</summary>
        private string printLabelKei;

        /// <summary>呼ラベル</summary>
        private string printLabelKo;

        /// <summary>内部集計ラベル</summary>
        private string printLabelNaibuShukei;

        /// <summary>号ラベル</summary>
        private string printLabelNo;

        /// <summary>目次ページタイトルラベル</summary>
        private string printLabelPageTitle;

        /// <summary>小計ラベル</summary>
        private string printLabelSho_Kei;

        /// <summary>目次サイドタイトルラベル</summary>
        private string printLabelSideTitle;

        /// <summary>空白ラベル</summary>
        private string printLabelSpace;

        /// <summary>単位ラベル</summary>
        private string printLabelTani;

        /// <summary>集計終ラベル</summary>
        private string printLabelTitleEnd;

        /// <summary>集計起ラベル</summary>
        private string printLabelTitleStart;

        /// <summary>種別（細別）ラベル</summary>
        private string printLabelType;

        /// <summary>上ラベル</summary>
        private string printLabelUp;

        /// <summary>目次部屋頁起点ラベル</summary>
        private string printLabelHeyaPageStart;

        /// <summary>目次部屋頁終点ラベル</summary>
        private string printLabelHeyaPageEnd;

        /// <summary>
        /// Not initialised, so it starts false: no new page is pending when the class is created.
        /// </summary>
        private bool newPageFlg;

        /// <summary>内外ラベル</summary>
        private string printNaigaiKbnNm;

        /// <summary>明細行補正用</summary>
        private int detailCorrectRow = 0;

        /// <summary>部位別集計共通ヘッダ取得用最終データ</summary>
        private UdtBuiShukeiYokoPrintInf lastBuiShukeiYoko;

        #endregion

        #region - コンストラクタ -

        /// <summary>
        /// コンストラクタ
        /// ラベル文言をリソースから取得する
        /// </summary>
        public P010_002_PrintBuiShukeiHyo()
        {
            // printLabelBuiCd and printLabelKasho carry the same doc text but are loaded from
            // different resource keys (BUI_CODE and KASHO), so they can hold different strings.
            this.printLabelBuiCd = K_FN_CLIENT.Resource.Print.PRT_LBL_BUI_CODE;
            this.printLabelBuibetsuShukei = K_FN_CLIENT.Resource.Print.PRT_LBL_BUIBETSU_SHUKEI;
            this.printLabelContinue = K_FN_CLIENT.Resource.Print.PRT_LBL_CONTI;
            this.printLabelDown = K_FN_CLIENT.Resource.Print.PRT_LBL_DOWN;
            this.printLabelGaibuShukei = K_FN_CLIENT.Resource.Print.PRT_LBL_GAIBU_SHUKEI;
            this.printLabelGo_Kei = K_FN_CLIENT.Resource.Print.PRT_LBL_GO_KEI;
            this.printLabelGokei = K_FN_CLIENT.Resource.Print.PRT_LBL_GOKEI;
            this.printLabelHeya = K_FN_CLIENT.Resource.Print.PRT_LBL_HEYA;
            this.printLabelHeyaNm = K_FN_CLIENT.Resource.Print.PRT_LBL_HEYA_NM;
            this.printLabelHeyaPage = K_FN_CLIENT.Resource.Print.PRT_LBL_HEYA_PAGE;
            // Loaded from its own resource key, separate from every other label.
            this.printLabelBrimenix = K_FN_CLIENT.Resource.Print.PRT_LBL_BRIMENIX;
            this.printLabelKasho = K_FN_CLIENT.Resource.Print.PRT_LBL_KASHO;
            this.printLabelKei = K_FN_CLIENT.Resource.Print.PRT_LBL_KEI;
            this.printLabelKo = K_FN_CLIENT.Resource.Print.PRT_LBL_KO;
            this.printLabelNaibuShukei = K_FN_CLIENT.Resource.Print.PRT_LBL_NAIBU_SHUKEI;
            this.printLabelNo = K_FN_CLIENT.Resource.Print.PRT_LBL_NO;
            this.printLabelPageTitle = K_FN_CLIENT.Resource.Print.PRT_LBL_PAGE_TITLE;
            this.printLabelSho_Kei = K_FN_CLIENT.Resource.Print.PRT_LBL_SHO_KEI;
            this.printLabelSideTitle = K_FN_CLIENT.Resource.Print.PRT_LBL_SIDE_TITLE;
            this.printLabelSpace = K_FN_CLIENT.Resource.Print.PRT_LBL_SPACE;
            // Read from the PRT_LBL_TAN_I key.
            this.printLabelTani = K_FN_CLIENT.Resource.Print.PRT_LBL_TAN_I;
            this.printLabelTitleEnd = K_FN_CLIENT.Resource.Print.PRT_LBL_TITLE_END;
            this.printLabelTitleStart = K_FN_CLIENT.Resource.Print.PRT_LBL_TITLE_START;
            this.printLabelType = K_FN_CLIENT.Resource.Print.PRT_LBL_TYPE;
            this.printLabelUp = K_FN_CLIENT.Resource.Print.PRT_LBL_UP;
            // The start label joins two resource strings with no separator between them, while the
            // end label below uses a single string. A change to the page-range wording therefore
            // touches two keys for the start and one key for the end.
            this.printLabelHeyaPageStart = K_FN_CLIENT.Resource.Print.PRT_LBL_KAKO_START + K_FN_CLIENT.Resource.Print.PRT_LBL_PAGE_START;
            this.printLabelHeyaPageEnd = K_FN_CLIENT.Resource.Print.PRT_LBL_KAKO_END;
        }

        #endregion

        #region - 印刷ボタン押下時の処理 -

        #endregion

        #region - 出力 -

        #endregion

        #region - ヘッダ初期設定 -

        #endregion

        #region - 明細初期設定 -

        #endregion

        #region - シートコピー処理 -

        #endregion

        #region - イベント -

        /// <summary>
        /// プログレスバー制御
        /// </summary>
        private void progressSuspendResume()
        {
            // Does nothing when no reset event exists, for example before a print job has started
            // or after it has ended, so a click on the button at those times is ignored.
            if (this.resetEvent != null)
            {
                // suspendThread records whether the job is paused at the moment. True means
                // paused, so this click resumes it.
                if (this.suspendThread)
                {
                    // Signals the event, so a worker waiting on it can continue.
                    this.resetEvent.Set();
                }
                else
                {
                    // Clears the event, so a worker that waits on it next will block until it is
                    // signalled again.
                    this.resetEvent.Reset();
                }
                // The flip comes after the event call, so the flag always tells which of the two
                // actions the next click will take. Two clicks in a row pause the job and then
                // resume it.
                this.suspendThread = !this.suspendThread;
            }
        }

        /// <summary>
        /// プログレスバー制御
        /// </summary>
        private void progressCancelProcess()
        {
            // A null token source means no cancellable job is running, so the cancel request is
            // skipped instead of failing.
            if (this.tokenSource != null)
            {
                // Cancel only requests a stop: the running work has to observe the token for the
                // stop to take effect.
                this.tokenSource.Cancel();
            }
        }

        #endregion

    }
}
