namespace JALNOLIO.DataObject.WebService.RC
{
    using System.Runtime.Serialization;
    using ZENRARIA.DataObject.Base;

    /// <summary>
    /// RCコレクションテーブルデータ格納ウエブサービスクラス
    /// </summary>
    [DataContract]
    public class WsRCCollection : KWebServiceBase
    {
        #region *** プロパティ ***
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuiBrimenixKigoCheck> BuiBrimenixKigoCheck { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuiBrimenixShukei> BuiBrimenixShukei { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuiBrimenixShukeiTeijaku> BuiBrimenixShukeiTeijaku { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuiKeiTgtConf> BuiKeiTgtConf { get; set; }
        /// <summary>
        /// 部位名称
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuiNm> BuiNm { get; set; }
        /// <summary>
        /// 新_部位集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuiShukei> BuiShukei { get; set; }
        /// <summary>
        /// 新_部位集計_定着
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuiShukeiTeijaku> BuiShukeiTeijaku { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBukenGaiyo> BukenGaiyo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBukenHaita> BukenHaita { get; set; }
        /// <summary>
        /// 新_部材集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuzaiShukei> BuzaiShukei { get; set; }
        /// <summary>
        /// 新_部材集計_定着
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBuzaiShukeiTeijaku> BuzaiShukeiTeijaku { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtCalcKijunNm> CalcKijunNm { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtChikakabeList> ChikakabeList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtChikakabeListIndex> ChikakabeListIndex { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtConKyodo> ConKyodo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtDokojiLandania> DokojiLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtDokojiLandaniaKamoku> DokojiLandaniaKamoku { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtDokojiIchiran> DokojiIchiran { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtDokojiKamoku> DokojiKamoku { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtDokojiOption> DokojiOption { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtDokuritsuKisoList> DokuritsuKisoList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtDokuritsuKisoListIndex> DokuritsuKisoListIndex { get; set; }
        /// <summary>
        /// エラーリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtErrorList> ErrorList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtFook> Fook { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtFusezuTorikomiJoken> FusezuTorikomiJoken { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoBuiBrimenixShukei> GaikoBuiBrimenixShukei { get; set; }
        /// <summary>
        /// 外部_部位集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoBuiShukei> GaikoBuiShukei { get; set; }
        /// <summary>
        /// 外部_部材集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoBuzaiShukei> GaikoBuzaiShukei { get; set; }
        /// <summary>
        /// 外部_壁スリット集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoKabeSlit> GaikoKabeSlit { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoBrimenixShukei> GaikoBrimenixShukei { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoKeisan> GaikoKeisan { get; set; }
        /// <summary>
        /// 外部_部位名称
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoNm> GaikoNm { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoTeichakuPlateBuiBrimenixShukei> GaikoTeichakuPlateBuiBrimenixShukei { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGaikoTeichakuPlateKeisan> GaikoTeichakuPlateKeisan { get; set; }
        /// <summary>
        /// グラウト量リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtGrout> Grout { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHariLandania> HariLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHariKijun> HariKijun { get; set; }
        /// <summary>
        /// ハリ取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHariList> HariList { get; set; }
        /// <summary>
        /// ハリ取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHariListIndex> HariListIndex { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHariMashiuchiKijun> HariMashiuchiKijun { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHariSleeve> HariSleeve { get; set; }
        /// <summary>
        /// ハリ取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHariToriInfo> HariToriInfo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHariUeMashiuchiSakuseiKijunchi> HariUeMashiuchiSakuseiKijunchi { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHashiraLandania> HashiraLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHashiraKijun> HashiraKijun { get; set; }
        /// <summary>
        /// 柱取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHashiraList> HashiraList { get; set; }
        /// <summary>
        /// 柱取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHashiraListIndex> HashiraListIndex { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHashiraMashiuchiKijun> HashiraMashiuchiKijun { get; set; }
        /// <summary>
        /// 柱取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtHashiraToriInfo> HashiraToriInfo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtJigyoBuiSlab> JigyoBuiSlab { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtJigyoKijun> JigyoKijun { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKabeLandania> KabeLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKabeKijun> KabeKijun { get; set; }
        /// <summary>
        /// 壁取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKabeList> KabeList { get; set; }
        /// <summary>
        /// 壁取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKabeListIndex> KabeListIndex { get; set; }
        /// <summary>
        /// 壁マシ打ち基準値取込
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKabeMashiuchiKijun> KabeMashiuchiKijun { get; set; }
        /// <summary>
        /// 壁スリット取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKabeSlit> KabeSlit { get; set; }
        /// <summary>
        /// 壁建具リスト＆添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKabeTategu> KabeTategu { get; set; }
        /// <summary>
        /// 壁取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKabeToriInfo> KabeToriInfo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKaidanLandania> KaidanLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKaidanKijun> KaidanKijun { get; set; }
        /// <summary>
        /// 階段取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKaidanList> KaidanList { get; set; }
        /// <summary>
        /// 階段取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKaidanListIndex> KaidanListIndex { get; set; }
        /// <summary>
        /// 階段取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKaidanToriInfo> KaidanToriInfo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBrimenixKijun> BrimenixKijun { get; set; }
        /// <summary>
        /// 階別集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBrimenixShukei> BrimenixShukei { get; set; }
        /// <summary>
        /// 定着階別集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtBrimenixShukeiTeijaku> BrimenixShukeiTeijaku { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKanzashiKeisan> KanzashiKeisan { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKanzashiShukei> KanzashiShukei { get; set; }
        /// <summary>
        /// 片Ｗ種別
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKatawakuShubetsu> KatawakuShubetsu { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKbshikiLandania> KbshikiLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKbshikiToriInfo> KbshikiToriInfo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKeisan> Keisan { get; set; }
        /// <summary>
        /// 計算条件リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKeisanJoken> KeisanJoken { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKeisanShoTekinNm> KeisanShoTekinNm { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKeisanShoZatsuTekinNm> KeisanShoZatsuTekinNm { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKisoLandania> KisoLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKisoKijun> KisoKijun { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKisoToriInfo> KisoToriInfo { get; set; }
        /// <summary>
        /// 小口型枠リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKoguchiKatawaku> KoguchiKatawaku { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKosho> Kosho { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKuiErrorList> KuiErrorList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKuiLandania> KuiLandania { get; set; }
        /// <summary>
        /// 杭取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKuiList> KuiList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKutaiKbnNm> KutaiKbnNm { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtKutaiZairyoShukei> KutaiZairyoShukei { get; set; }
        /// <summary>
        /// ロス率
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtLossRt> LossRt { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtParapetLandania> ParapetLandania { get; set; }
        /// <summary>
        /// パラペット取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtParapetList> ParapetList { get; set; }
        /// <summary>
        /// パラペット取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtParapetListIndex> ParapetListIndex { get; set; }
        /// <summary>
        /// パラペット取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtParapetToriInfo> ParapetToriInfo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtPcHashiraTeichakuMeisai> PcHashiraTeichakuMeisai { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtPrintBuzaiCd> PrintBuzaiCd { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtPrintConf> PrintConf { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtRelayJoint> RelayJoint { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtRenzokuKisoList> RenzokuKisoList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtRenzokuKisoListIndex> RenzokuKisoListIndex { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtSleeveLandania> SleeveLandania { get; set; }
        /// <summary>
        /// スリーブ取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtSleeveList> SleeveList { get; set; }
        /// <summary>
        /// スリーブ取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtSleeveToriInfo> SleeveToriInfo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtSobanShiryoLandania> SobanShiryoLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtSogoKozoRatioShukei> SogoKozoRatioShukei { get; set; }
        /// <summary>
        /// 単位重量マスター（共通）
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTaniJuryo> TaniJuryo { get; set; }
        /// <summary>
        /// 単位重量マスター未マッチのリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTaniJuryoUnmatchList> TaniJuryoUnmatchList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTateguList> TateguList { get; set; }
        /// <summary>
        /// 定着長さ算出表
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTeiChakuHyo> TeiChakuHyo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTeichakuPlateBuiBrimenixShukei> TeichakuPlateBuiBrimenixShukei { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTeichakuPlateKeisan> TeichakuPlateKeisan { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTeijakuShukei> TeijakuShukei { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTekinKadaiKeisan> TekinKadaiKeisan { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTekinKadaiShukei> TekinKadaiShukei { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTekinYobina> TekinYobina { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTekinZaishu> TekinZaishu { get; set; }
        /// <summary>
        /// 止め型枠リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTomeKatawaku> TomeKatawaku { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtTsusoku> Tsusoku { get; set; }
        /// <summary>
        /// コレクションバージョンリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtVersion> Version { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtVoidKijun> VoidKijun { get; set; }
        /// <summary>
        /// ボイド取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtVoidList> VoidList { get; set; }
        /// <summary>
        /// ボイド取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtVoidListIndex> VoidListIndex { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtWireZaishu> WireZaishu { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYosetsuZaishu> YosetsuZaishu { get; set; }
        /// <summary>
        /// 床汎用リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaHanyoList> YukaHanyoList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaLandania> YukaLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaKijun> YukaKijun { get; set; }
        /// <summary>
        /// 床取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaList> YukaList { get; set; }
        /// <summary>
        /// 床取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaListIndex> YukaListIndex { get; set; }
        /// <summary>
        /// 床マシ打ち基準値取込
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaMashiuchiKijun> YukaMashiuchiKijun { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaShiryoLandania> YukaShiryoLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaShiryoKeisan> YukaShiryoKeisan { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaShiryoTekinMeisai> YukaShiryoTekinMeisai { get; set; }
        /// <summary>
        /// 床取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtYukaToriInfo> YukaToriInfo { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtZatsuLandania> ZatsuLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtZatsuKijun> ZatsuKijun { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtZatsuShiryoLandania> ZatsuShiryoLandania { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtZatsuShiryoKeisan> ZatsuShiryoKeisan { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtZatsuShiryoList> ZatsuShiryoList { get; set; }
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtZatsuShiryoTekinMeisai> ZatsuShiryoTekinMeisai { get; set; }
        /// <summary>
        /// 雑用資料取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtZatsuShiryoToriInfo> ZatsuShiryoToriInfo { get; set; }
        /// <summary>
        /// 雑用取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.RC.UdtZatsuToriInfo> ZatsuToriInfo { get; set; }
        /// <summary>
        /// アクセスログ
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.UdtAccessLog> AccesLog { get; set; }
        #endregion
    }
}
