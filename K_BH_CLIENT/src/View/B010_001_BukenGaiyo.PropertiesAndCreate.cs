/*
 * Sets up a ribbon dialog window: the state it keeps, how it is constructed, and how its captions
 * and visibility are prepared. Callers get an instance from one of the two static async
 * GetInstance methods, which await a data-loading helper and return the window that helper builds.
 * Private properties hold the mode, the key numbers, the fetched lists and the flags that the
 * window's methods share. setWindowText fills the captions and labels from Display resources,
 * collapses two tabs and, for one option code, calls brinetroMode. When the window loads, loadFlg
 * decides whether the dialog is closed at once, and newFlg together with pjBkKbn decide whether
 * the update date-time row is shown.
 */
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Resource;
using TELMETIA;
using TELMETIA.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService.FN;
using JALNOLIO.DataObject.WebService.RC;
using ZENRARIA.DataObject.UserDataType;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Controls;
using System.Transactions;
using Infragistics.Windows.Editors;
using TELMETIA.DataObject.WebService;
using System.Dynamic;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// 受注モード
        /// </summary>
        private NEW_FLG newFlg { get; set; }

        /// <summary>
        /// 物件単価登録モード
        /// </summary>
        private PJ_BK_KBN pjBkKbn { get; set; }

        /// <summary>
        /// 物件番号
        /// </summary>
        private int? parentNo { get; set; }

        /// <summary>
        /// 工事連番
        /// </summary>
        private int? childNo { get; set; }

        /// <summary>
        /// Suryo and Kasyo are nullable decimals, so null and 0 are separate states, and any sum or
        /// comparison that uses them must deal with null first.
        /// </summary>
        private decimal? Suryo { get; set; }

        private decimal? Kasyo { get; set; }

        /// <summary>
        /// 物件一覧情報
        /// </summary>
        private UdtBukenInf bukenInf { get; set; }

        /// <summary>
        /// 物件基本情報
        /// </summary>
        private UdtBukenDALRIVOInfBH bukenDALRIVOInf { get; set; }

        /// <summary>
        /// 再物件基本情報
        /// </summary>
        public UdtBukenDALRIVOInfBH saiBukenDalrivoInf { get; set; }

        /// <summary>
        /// 物件一覧情報（詳細用）
        /// </summary>
        private UdtBukenInf bukenInfGaiyo { get; set; }

        /// <summary>
        /// 物件基本情報（詳細用）
        /// </summary>
        private UdtBukenDALRIVOInfBH bukenDALRIVOInfGaiyo { get; set; }

        /// <summary>
        /// 回区分情報
        /// </summary>
        private List<UdtBrimenixKijunInf> brimenixKijunInf { get; set; }

        /// <summary>
        /// 受注出荷情報
        /// </summary>
        private List<UdtShiageSuryoInf> ShiageSuryoInf { get; set; }

        /// <summary>
        /// 建方集計
        /// </summary>
        private List<UdtTateguSuryoInf> TateguSuryoInf { get; set; }

        /// <summary>
        /// 部位集計マスタ情報
        /// </summary>
        private IEnumerable<UdtMstBuiShukeiInf> MstBuiShukeiData { get; set; }

        /// <summary>
        /// 回・部位別情報
        /// </summary>
        private List<UdtBrimenixBuiBetsuInf> BrimenixBuiBetsuInf { get; set; }

        /// <summary>
        /// 鉄骨回部位別
        /// </summary>
        private List<UdtTekotsuBrimenixBuiBetsuInf> TekotsuBrimenixBuiBetsuInf { get; set; }

        /// <summary>
        /// 汎用名称（見積.機）コンボ用
        /// </summary>
        private IEnumerable<UdtHanyoNameRet> retHanyoNameList { get; set; }

        /// <summary>
        /// ログイン者ID
        /// </summary>
        private string tantoLoginId { get; set; }

        /// <summary>
        /// ログイン者名
        /// </summary>
        private string tantoName { get; set; }

        /// <summary>
        /// 読込み完了フラグ
        /// </summary>
        private bool loadFlg { get; set; }
        /// <summary>
        /// 配置図をマウスオンするフラグ
        /// </summary>
        private bool IsHaitaOn { get; set; }

        /// <summary>
        /// Like Suryo and Kasyo, this is nullable, so arithmetic on it gives null rather than 0
        /// while it is unset.
        /// </summary>
        private decimal? kgDisp { get; set; }

        /// <summary>
        /// 見積載荷重
        /// </summary>
        private IEnumerable<UdtHanyoNameRet> mitsumorikiList { get; set; }

        /// <summary>
        /// Neither constructor assigns readOnlyFlg or hasEdited, so both start as false.
        /// </summary>
        private bool readOnlyFlg { get; set; }

        private bool hasEdited { get; set; }

        /// <summary>
        /// The constructors do not set this. GetInstance takes its own sysName argument and
        /// forwards it to the loader.
        /// </summary>
        private string sysName { get; set; }

        private IEnumerable<UdtHanyoNameRet> daibunrui { get; set; }

        private IEnumerable<UdtHanyoNameRet> chubunrui { get; set; }

        private IEnumerable<UdtReadUserListRet_DALRIVO> userList { get; set; }

        /// <summary>
        /// Has the same type as the optional retUserList parameter of GetInstance. That parameter
        /// is forwarded to getCollectionFNDataAsync and is not assigned here.
        /// </summary>
        private WsUserInfList retUserList { get; set; }

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public B010_001_BukenGaiyo()
        {
            // InitializeComponent must run before anything touches named controls such as
            // bukenTab1, because setWindowText and the Loaded handler both read and write them.
            this.InitializeComponent();
            // Only pjBkKbn gets a value here. newFlg keeps its default enum value, and parentNo
            // and childNo stay null.
            this.pjBkKbn = PJ_BK_KBN.BUKEN;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private B010_001_BukenGaiyo(NEW_FLG newFlg, int? parentNo, int? childNo, PJ_BK_KBN kbn)
        {
            // As in the public constructor, the controls are built before the mode fields are
            // stored.
            this.InitializeComponent();
            // The Loaded handler later reads newFlg and pjBkKbn stored here to decide whether the
            // update date-time row stays visible.
            this.newFlg = newFlg;
            this.parentNo = parentNo;
            this.childNo = childNo;
            this.pjBkKbn = kbn;
        }
        #endregion

        #region クリエートメソッド
        /// <summary>
        /// このオブジェクトのインスタンスを作成して返す。
        /// </summary>
        /// <returns></returns>
        public static async Task<B010_001_BukenGaiyo> GetInstance(string sysName, string loginId, NEW_FLG flg, int? bukenNo, WsFNCollection fnData = null,
                                                                  WsUserInfList retUserList = null)
        {
            // fnData and retUserList default to null and are passed through unchanged, so any null
            // handling happens in the loader; the awaited window is returned as-is.
            var src = await getCollectionFNDataAsync(sysName, flg, bukenNo, fnData, retUserList);

            return src;
        }

        public static async Task<B010_001_BukenGaiyo> GetInstance_RC(string sysName, string loginId, NEW_FLG flg, int? bukenNo, WsRCCollection rcData = null)
        {
            // This is the RC counterpart of GetInstance: it forwards sysName, flg, bukenNo and
            // rcData to getCollectionRCDataAsync and passes no user list.
            var src = await getCollectionRCDataAsync(sysName, flg, bukenNo, rcData);

            return src;
        }

        #endregion

        #region 初期設定
        /// <summary>
        /// The method only makes assignments, plus the single option-dependent call at its end.
        /// Running it again rewrites the same captions and collapses the two tabs again before the
        /// option check.
        /// </summary>
        public override void setWindowText()
        {
            // ウインドウのキャプション
            Title = string.Format(Display.TXT_BUKEN_GAIYO);

            //タブヘッダ
            bukenTab1.Header = string.Format(Display.TXT_BUKEN_INFO_1, Display.TXT_BUKEN);
            // Each tab header is a format template with Display.TXT_BUKEN passed as its argument,
            // so the same word is put into both tab captions and into the code label below.
            bukenTab2.Header = string.Format(Display.TXT_BUKEN_INFO_2, Display.TXT_BUKEN);
            // The comment tab header is plain resource text with no formatting argument.
            commentTab.Header = Display.TXT_COMMENT;

            //グリッドコントロール
            bukenNumber.Content = string.Format(Display.TXT_BUKEN_CODE, Display.TXT_BUKEN);
            kojiName1.Content = Display.TXT_KOJI1;
            kojiName2.Content = Display.TXT_KOJI2;
            shiten.Content = Display.TXT_HON_SHITEN;
            mitsumoriki.Content = Display.TXT_MITSUMORIKI;
            hatyuNushi.Content = Display.TXT_HACHU_NUSHI;
            kensetsuchi.Content = Display.TXT_KENSETSUCHI;
            kojiBasyo.Content = Display.TXT_KOJI_BASHO;
            kojiKubun.Content = Display.TXT_KOJI_KUBUN;
            bukenTanto.Content = Display.TXT_BUKEN_TANTOSHA;
            sekeikubun.Content = Display.TXT_SEKEI_KUBUN;
            sekeiJimusyo.Content = Display.TXT_SEKEI_JIMUSHO_MEI;

            //工期
            chakoNengapi.Content = Display.TXT_CHAKO_NENGAPI;
            // The start and completion date rows both reuse TXT_NEN and TXT_GETSU as unit labels,
            // while the period row uses TXT_KAGETSU for its month unit.
            chakoNen.Content = Display.TXT_NEN;
            chakoTsuki.Content = Display.TXT_GETSU;
            syunkoNengapi.Content = Display.TXT_SYUNKO_NENGAPI;
            syunkoNen.Content = Display.TXT_NEN;
            syunkoTsuki.Content = Display.TXT_GETSU;
            kojiKikan.Content = Display.TXT_KOJI_KIKAN;
            kojiKikanNen.Content = Display.TXT_NEN;
            kojiKikanTsuki.Content = Display.TXT_KAGETSU;
            koki.Content = Display.TXT_KOKI_KIKAN_KEISAN;
            keteiKubun.Content = Display.TXT_KETEI_KUBUN;
            nengapi.Content = Display.TXT_NENGAPI;
            nengapi1.Content = Display.TXT_NENGAPI_1;
            nengapi2.Content = Display.TXT_NENGAPI_2;
            nengapi3.Content = Display.TXT_NENGAPI_3;
            nengapi4.Content = Display.TXT_NENGAPI_4;

            //見積
            mitsumoriTanto.Content = Display.TXT_MITSUMORI_TANTOSYA;
            mitsumoriKenchiku.Content = Display.TXT_KENCHIKU;
            mitsumoriDenki.Content = Display.TXT_DENKI;
            mitsumoriEisei.Content = Display.TXT_EISEI;
            mitsumoriKucho.Content = Display.TXT_KUCHO;
            mitsumoriOther.Content = Display.TXT_OTHER;

            //工事概要
            kuiSyubetsu.Content = Display.TXT_KUIKOHO_SYUBETSU;
            gaibuGrade.Content = Display.TXT_OUTSIDE_GRADE;
            naibuGrade.Content = Display.TXT_INSIDE_GRADE;
            // The button captions come from BTN_ resources, while the field labels come from TXT_
            // resources.
            shiageSuryo.Content = Display.BTN_SHIAGE_SURYO;
            KutaiSuryo.Content = Display.BTN_KUTAI_SURYO;
            ok.Content = Display.BTN_OK;
            cancel.Content = Display.BTN_CANCEL;
            brimenixKosei.Content = Display.BTN_BRIMENIX_KOSEI;

            // The order-related labels below are only text; the choice between TXT_TANITSU and
            // TXT_FUKUGO is made on the two selectFukugoTanka controls, not here.
            seigaisanKbn.Content = Display.TXT_SEIGAI_KBN;
            jutyuHoshiki.Content = Display.TXT_JUTYU_HOSHIKI;
            jutyuKeishiki.Content = Display.TXT_JUTYU_KEISHIKI;
            fukugoTanka.Content = Display.TXT_FUKUGO_TANKA;
            selectFukugoTanka1.Content = Display.TXT_TANITSU;
            selectFukugoTanka2.Content = Display.TXT_FUKUGO;
            kanminKubun.Content = Display.TXT_KANMIN_KUBUN;
            setsubiKoji.Content = Display.TXT_SETSUBI_KOJI;
            jvKubun.Content = Display.TXT_JV_KUBUN;
            kyodoKigyo.Content = Display.TXT_KYODO_KIGYO;

            tatemonoYoto.Content = Display.TXT_TATEMONO_YOTO_SHU;
            tokuteiTatemono.Content = Display.TXT_TOKUTEI_YOTO_SYU;
            tatemonoYotoFuku1.Content = Display.TXT_TATEMONO_YOTO_FUKU1;
            tokuteiTatemonoFuku1.Content = Display.TXT_TOKUTEI_YOTO_FUKU1;
            tatemonoYotoFuku2.Content = Display.TXT_TATEMONO_YOTO_FUKU2;
            tokuteiTatemonoFuku2.Content = Display.TXT_TOKUTEI_YOTO_FUKU2;
            kouzo.Content = Display.TXT_KOUZO;
            // and1 and and2 share the TXT_AND text between the three usage rows.
            and1.Content = Display.TXT_AND;
            and2.Content = Display.TXT_AND;
            kaisu.Content = Display.TXT_KAISU;
            chika.Content = Display.TXT_CHIKA;
            // All three floor-count rows (chika, chijo, ph) use TXT_BRIMENIX_F as their unit
            // label.
            chikaBrimenix.Content = Display.TXT_BRIMENIX_F;
            chijo.Content = Display.TXT_CHIJO;
            chijoBrimenix.Content = Display.TXT_BRIMENIX_F;
            ph.Content = Display.TXT_PH;
            phBrimenix.Content = Display.TXT_BRIMENIX_F;
            checkTatoFlag.Content = Display.TXT_TATO_FLAG;

            mune.Content = Display.TXT_MUNESU;
            juko.Content = Display.TXT_ZYUKOSU;
            kaiko.Content = Display.TXT_HEIKIN_KAIKO;
            kaikoMeter.Content = Display.TXT_METER;
            nokidaka.Content = Display.TXT_NOKIDAKA;
            nokidakaMeter.Content = Display.TXT_METER;
            shikichiMenseki.Content = Display.TXT_SHIKICHI_MENSEKI;
            // Each area row pairs a TXT_HEIHO_METER unit label with a TXT_TSUBO one, set row by
            // row in the same order.
            shikichiMensekiMeter.Content = Display.TXT_HEIHO_METER;
            shikichiMensekiTubo.Content = Display.TXT_TSUBO;
            kenchikuMenseki.Content = Display.TXT_KENCHIKU_MENSEKI;
            kenchikuMensekiMeter.Content = Display.TXT_HEIHO_METER;
            kenchikuMensekiTubo.Content = Display.TXT_TSUBO;
            hoNobeyukaMenseki.Content = Display.TXT_HO_NOBEYUKA_MENSEKI;
            hoNobeyukaMensekiMeter.Content = Display.TXT_HEIHO_METER;
            hoNobeyukaMensekiTubo.Content = Display.TXT_TSUBO;
            seNobeyukaMenseki.Content = Display.TXT_SE_NOBEYUKA_MENSEKI;
            seNobeyukaMensekiMeter.Content = Display.TXT_HEIHO_METER;
            seNobeyukaMensekiTubo.Content = Display.TXT_TSUBO;
            nobeyoseki.Content = Display.TXT_NOBE_YOSEKI;
            nobeyosekiMeter.Content = Display.TXT_RIPO_METER;
            gaihekiMenseki.Content = Display.TXT_GAIHEKI_MENSEKI;
            gaihekiMensekiTsubo.Content = Display.TXT_HEIHO_METER;

            //コメント
            comment.Header = Display.TXT_COMMENT;
            // The four comment labels and the remarks label sit under the comment header set just
            // above.
            comment1.Content = Display.TXT_COMMENT1;
            comment2.Content = Display.TXT_COMMENT2;
            comment3.Content = Display.TXT_COMMENT3;
            comment4.Content = Display.TXT_COMMENT4;
            beko.Content = Display.TXT_REMARKS;
            // This label's visibility is decided again in the Loaded handler, which can hide it.
            updateDT.Content = Display.TXT_UPDATE_DATETIME;

            // B020_艤装物件連携
            // 入力枠を非表示に設定する
            bh_bukenTab_Brinetro.Visibility = Visibility.Collapsed;
            bh_DalrivoBugakariTab.Visibility = Visibility.Collapsed;

            // For any other OptionCode value, the method leaves both tabs collapsed.
            if (App.OptionCode == 26)
            {
                brinetroMode();
            }
        }
        #endregion

        #region イベント
        /// <summary>
        /// Load時フォーカスを判定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // ロードエラーで読込フラグがfalseならダイアログを閉じる
            if (!loadFlg)
            {
                // ウインドウを閉じる
                DialogResult = false;
            }

            //更新以外
            if (this.newFlg != NEW_FLG.UPDATE)
            {
                //更新日時
                updateDT.Visibility = Visibility.Hidden;
                // Hidden, unlike Collapsed, keeps the space of the label and the value in the
                // layout. This line still runs after DialogResult = false above, because that
                // branch does not return. For example, with newFlg not UPDATE and pjBkKbn BUKEN,
                // the row is still hidden.
                this.writeUpdateDT.Visibility = Visibility.Hidden;
            }
            else
            {
                //単価登録の場合
                if (this.pjBkKbn != PJ_BK_KBN.BUKEN)
                {
                    //更新日時
                    updateDT.Visibility = Visibility.Hidden;
                    // The row therefore stays visible only when newFlg is UPDATE and pjBkKbn is
                    // BUKEN; an UPDATE with any other kbn hides it the same way. Because loadFlg
                    // starts false, the dialog is closed at Loaded unless loading set it to true.
                    this.writeUpdateDT.Visibility = Visibility.Hidden;
                }
            }
        }
        #endregion
    }
}
