using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 標準テキスト出力（メンバ変数・コンストラクタ）
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="kikakuJodanFlag">規格上段出力フラグ</param>
        public R100_001_CompassStandardTextOutput(bool? kikakuJodanFlag)
        {
            this.KikakuJodanFlag = kikakuJodanFlag;
        }

        #endregion

        #region 列挙

        /// <summary>
        /// 階層項目コード（階層n は明細キー D{n}_KAISO1 に対応）
        /// </summary>
        private enum KaisoItemCD
        {
            KAISO_1 = 1,
            KAISO_2 = 2,
            KAISO_3 = 3,
            KAISO_4 = 4,
            KAISO_5 = 5,
            KAISO_6 = 6,
            KAISO_7 = 7,
            KAISO_8 = 8,
            KAISO_9 = 9,
            KAISO_10 = 10,
            KAISO_11 = 11,
            KAISO_12 = 12,
        }

        /// <summary>
        /// 場所・部位名称の設定方法（画面の科目文字区分 CMPS_KAMOKU_MOJI_KBN：
        /// 1 部位名称＋スペース＋名称、3 場所＋スペース＋部位名称）
        /// </summary>
        private enum BASHO_SET
        {
            /// <summary>部位名称＋名称で上書き</summary>
            OverwriteN = 1,
            /// <summary>工事名称で上書き</summary>
            OverwriteKoujiName = 2,
            /// <summary>場所と部位名称を間隔を空けて結合</summary>
            CombineNameWitnInterval = 3,
            /// <summary>工事名称（はみ出し分のみ）</summary>
            OnlyOverflowKoujiName = 4,
            /// <summary>データ配置のまま</summary>
            DataArray = 5,
        }

        #endregion

        #region プロパティ

        /// <summary>規格上段出力フラグ</summary>
        private bool? KikakuJodanFlag { get; set; }

        /// <summary>建物単位分部屋別集計データ（上げ区分別）</summary>
        public Dictionary<int?, IList<UdtUchiwakeMeisai>> BuiHeyaBetsuShukeiData { get; private set; }

        /// <summary>親ウィンドウ</summary>
        private Window owner { get; set; }

        /// <summary>会社用データ（所属会社用・ビューア用）情報</summary>
        private VmCompassExportInf vmCompassExport { get; set; }

        /// <summary>物件検索条件（出力物件）</summary>
        private WsQueryBukenBase wsQuery => new WsQueryBukenBase
        {
            DBConnection = DObjClientUserInfo.Instance.DBConnection,
            SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
            BukenName = this.vmCompassExport.BukenFileName,
        };

        #endregion

        #region メンバ変数

        /// <summary>集計格納用ディクショナリ</summary>
        private Dictionary<string, UdtUchiwakeMeisai> uchiwakeMeisaiDic;

        /// <summary>集計格納用リスト</summary>
        private List<UdtUchiwakeMeisai> uchiwakeMeisaiList;

        /// <summary>一時格納用リスト</summary>
        private List<UdtUchiwakeMeisai> temporaryMeisaiList;

        /// <summary>集計用配列（階層１）</summary>
        private int[] kaiso1Array;

        /// <summary>集計用配列（階層２）</summary>
        private int[] kaiso2Array;

        /// <summary>作成済みフラグ</summary>
        private bool isCreated;

        /// <summary>最大数超過フラグ</summary>
        private bool isMaxOver;

        /// <summary>明細最大数超過フラグ</summary>
        private bool isMaxMeisaiOver;

        /// <summary>メッセージ用部位名称</summary>
        private string msgBuiNm;

        /// <summary>規格上段設定済みフラグ</summary>
        private bool isKikakuUeSetting;

        /// <summary>規格下段設定済みフラグ</summary>
        private bool isKikakuShitaSetting;

        /// <summary>集計項目（種目）</summary>
        private string shukeiItemShumoku;

        /// <summary>集計項目（科目）</summary>
        private string shukeiItemKamoku;

        /// <summary>集計項目（集計）</summary>
        private string shukeiItemShukei;

        /// <summary>単位情報一覧</summary>
        private ObservableCollection<UdtMstTaniInf> taniList;

        /// <summary>内外注名称情報一覧</summary>
        private ObservableCollection<UdtMstNaigaiNmInf> naigaiNmList;

        /// <summary>仕上区分名称情報一覧</summary>
        private ObservableCollection<UdtMstShiageKbnNmInf> shiageKbnNmList;

        /// <summary>会社オプション情報</summary>
        private UdtMstComOptionInf comOption;

        /// <summary>コンパス標準フォーマットのオプション情報</summary>
        private UdtMstCompassOptionInf compassOption;

        /// <summary>科目別集計オプション</summary>
        private WsKamokuBetsuOption wsKamokubetsuOption;

        /// <summary>科目集計パターン</summary>
        private int? kamokuShukeiPattern;

        /// <summary>科目鑑一覧</summary>
        private IEnumerable<UdtKamokuKagamiInf> kamokuKagamiList;

        /// <summary>科目階鑑一覧</summary>
        private IEnumerable<UdtKamokuBrimenixKagamiInf> kamokuBrimenixKagamiList;

        /// <summary>科目別集計データ（取得値）</summary>
        private IEnumerable<UdtKamokuBetsuShukeiInf> kamokubetsuShukeiOriginal;

        /// <summary>科目別集計データ</summary>
        private IList<UdtKamokuBetsuShukeiInf> kamokubetsuShukeiData;

        /// <summary>仕上リスト（取得値）</summary>
        private IEnumerable<UdtShiageListInf> shiageListOriginal;

        /// <summary>仕上リスト（結合親）</summary>
        private IEnumerable<UdtShiageListInf> shiageList;

        /// <summary>部位別部屋別集計規格一覧</summary>
        private IEnumerable<UdtBuiBetsuHeyaShukeiKikakuInf> buiHeyaShukeiKikakuList;

        /// <summary>大小部位定義一覧</summary>
        private ObservableCollection<UdtMstDaiShoBuiInf> daishoBuiList;

        /// <summary>カテゴリ一覧</summary>
        private List<UdtMstHanyoNmInf> categoryList;

        /// <summary>カテゴリ区分最大値（その他カテゴリ）</summary>
        private int categoryMaxKbn;

        /// <summary>屋外の有無</summary>
        private bool isExistOkugai;

        /// <summary>木材の有無</summary>
        private bool isExistMokuzai;

        /// <summary>雑の有無</summary>
        private bool isExistZatsu;

        /// <summary>その他カテゴリの有無</summary>
        private bool isExistOtherCategory;

        /// <summary>前回の大部位名称</summary>
        private string daibuiNmOld;

        /// <summary>仕上区分名称</summary>
        private string shiageKbnNm;

        /// <summary>外部部屋一覧</summary>
        private Dictionary<string, DObjHeyaInfo> gaibuHeyaDic;

        /// <summary>内部部屋一覧</summary>
        private Dictionary<string, DObjHeyaInfo> naibuHeyaDic;

        /// <summary>タイプ別部屋一覧</summary>
        private Dictionary<string, DObjHeyaInfo> typeHeyaDic;

        /// <summary>階層コード（階層１）</summary>
        private int uCd;

        /// <summary>階層コード（階層２）</summary>
        private int uCd2;

        /// <summary>階層コード（階層３）</summary>
        private int uCd3;

        /// <summary>科目集計コード区分リスト（Code：科目コード区分、Name：集計コード区分）</summary>
        private IList<VmCodeNamePair<int?, int?>> kamokuShukeiCdKbnList = new List<VmCodeNamePair<int?, int?>>();

        #endregion

        #region メソッド

        /// <summary>
        /// 部位別部屋別集計データから、条件に合う科目集計コード区分リストを作成します
        /// （結果は kamokuShukeiCdKbnList に格納）
        /// </summary>
        /// <param name="landania">拾い区分</param>
        /// <param name="naigai">内外区分（null：条件なし）</param>
        /// <param name="categoryKbn">カテゴリー区分（0：条件なし）</param>
        /// <param name="typeCd">タイプコード（空：条件なし）</param>
        /// <param name="brimenixCd">階コード（空：条件なし）</param>
        /// <param name="heyaNo">部屋番号（0：条件なし）</param>
        /// <param name="daibuiCdKbn">大部位コード区分</param>
        /// <param name="isDaibui">大部位コード区分を条件にする場合はTrue</param>
        /// <param name="isShukei">集計コード区分まで分ける場合はTrue</param>
        private void getKamokuShukeiCd(LANDANIA_KBN landania, FnCommonConstant.NAIGAI_KBN? naigai, int categoryKbn,
            string typeCd = null, string brimenixCd = null, int heyaNo = 0, int daibuiCdKbn = 0, bool isDaibui = false, bool isShukei = false)
        {
            IEnumerable<UdtBuiBetsuHeyaShukeiInf> shukeiList = this.buiHeyaShukeiList
                .Where(a => a.LANDANIA_KBN == (int)landania && a.KAMOKU_CD_KBN != null);

            if (naigai != null)
            {
                shukeiList = shukeiList.Where(a => a.NAIGAI_KBN == (int)naigai.Value);
            }
            if (categoryKbn != 0)
            {
                shukeiList = shukeiList.Where(a => a.CATEGORY_KBN == categoryKbn);
            }
            if (!string.IsNullOrWhiteSpace(typeCd))
            {
                shukeiList = shukeiList.Where(a => a.TYPE_CD == typeCd);
            }
            if (!string.IsNullOrWhiteSpace(brimenixCd))
            {
                shukeiList = shukeiList.Where(a => a.BRIMENIX_CD == brimenixCd);
            }
            if (heyaNo != 0)
            {
                shukeiList = shukeiList.Where(a => a.HEYA_NO == heyaNo);
            }
            if (isDaibui)
            {
                shukeiList = shukeiList.Where(a => a.DAI_BUI_CD_KBN == daibuiCdKbn);
            }
            if (this.shiageKbnOutputFlag)
            {
                shukeiList = shukeiList.Where(a => a.SHIAGE_KBN == this.shiageKbnCd);
            }

            this.kamokuShukeiCdKbnList = shukeiList
                .Select(a => new { a.KAMOKU_CD_KBN, SHUKEI_CD_KBN = isShukei ? a.SHUKEI_CD_KBN : null })
                .Distinct()
                .OrderBy(a => a.KAMOKU_CD_KBN)
                .ThenBy(a => a.SHUKEI_CD_KBN)
                .Select(a => new VmCodeNamePair<int?, int?> { Code = a.KAMOKU_CD_KBN, Name = a.SHUKEI_CD_KBN })
                .ToList();
        }

        #endregion
    }
}
