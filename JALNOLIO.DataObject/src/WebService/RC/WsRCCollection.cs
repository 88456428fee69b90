/*
 * Carries many collections of Udt items in one data-contract message, so a service call can send
 * or receive them together. The class holds no logic: every property is an auto-property marked
 * DataMember with no Name or Order. Under DataContractSerializer, each collection therefore
 * becomes one element named after its property. Those elements are written in ordinal name order,
 * not declaration order, so AccesLog, declared last, is written first. Each property starts as
 * null, and the class never enumerates any sequence itself; the serializer does that when the
 * message is written.
 */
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
        /// <summary>
        /// With no Name on DataMember, the element is called BuiBrimenixKigoCheck, so renaming the
        /// property changes the wire contract for existing clients.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuiBrimenixKigoCheck> BuiBrimenixKigoCheck { get; set; }
        /// <summary>
        /// Left null unless assigned. EmitDefaultValue keeps its default, so a null here is still
        /// written as an element marked nil rather than omitted.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuiBrimenixShukei> BuiBrimenixShukei { get; set; }
        /// <summary>
        /// Ordinal sorting places this right after BuiBrimenixShukei, since a name that is a prefix
        /// of a longer one sorts first.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuiBrimenixShukeiTeijaku> BuiBrimenixShukeiTeijaku { get; set; }
        /// <summary>
        /// BuiKeiTgtConf is written after the three BuiBrimenix members because at the fourth
        /// character 'K' sorts after 'B'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuiKeiTgtConf> BuiKeiTgtConf { get; set; }
        /// <summary>
        /// 部位名称
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuiNm> BuiNm { get; set; }
        /// <summary>
        /// 新_部位集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuiShukei> BuiShukei { get; set; }
        /// <summary>
        /// 新_部位集計_定着
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuiShukeiTeijaku> BuiShukeiTeijaku { get; set; }
        /// <summary>
        /// With no Order, the wire position comes from the name: BukenGaiyo follows
        /// BuiShukeiTeijaku because at the third character 'k' sorts after 'i'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBukenGaiyo> BukenGaiyo { get; set; }
        /// <summary>
        /// An empty sequence round-trips as an empty collection, unlike null, so a receiver can
        /// tell "no items" from "not sent" by checking for null first.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBukenHaita> BukenHaita { get; set; }
        /// <summary>
        /// 新_部材集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuzaiShukei> BuzaiShukei { get; set; }
        /// <summary>
        /// 新_部材集計_定着
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBuzaiShukeiTeijaku> BuzaiShukeiTeijaku { get; set; }
        /// <summary>
        /// CalcKijunNm opens the C members on the wire, because 'a' sorts before the 'h' of
        /// ChikakabeList and the 'o' of ConKyodo.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtCalcKijunNm> CalcKijunNm { get; set; }
        /// <summary>
        /// Items are written in the order the sequence yields them; the serializer sorts member
        /// names, not collection contents.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtChikakabeList> ChikakabeList { get; set; }
        /// <summary>
        /// Arrives as a collection separate from ChikakabeList; nothing in this class links the two
        /// or checks that their counts agree.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtChikakabeListIndex> ChikakabeListIndex { get; set; }
        /// <summary>
        /// Any item whose runtime type derives from UdtConKyodo must be registered as a known type,
        /// or serialization of the whole message fails.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtConKyodo> ConKyodo { get; set; }
        /// <summary>
        /// Although it is declared first in the Dokoji group, this is written after DokojiIchiran
        /// and DokojiKamoku, since 'L' sorts after 'I' and 'K'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtDokojiLandania> DokojiLandania { get; set; }
        /// <summary>
        /// DokojiLandaniaKamoku follows DokojiLandania on the wire and precedes DokojiOption,
        /// because 'L' sorts before 'O'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtDokojiLandaniaKamoku> DokojiLandaniaKamoku { get; set; }
        /// <summary>
        /// A sender writing elements in declaration order would put this after DokojiLandania. The
        /// deserializer expects ordinal order and skips out-of-order elements, which leaves those
        /// properties null.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtDokojiIchiran> DokojiIchiran { get; set; }
        /// <summary>
        /// DataContractSerializer creates the object without running constructors, so an element
        /// missing from the message leaves this property null.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtDokojiKamoku> DokojiKamoku { get; set; }
        /// <summary>
        /// IsRequired is false by default, so a message lacking DokojiOption still deserializes
        /// without error.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtDokojiOption> DokojiOption { get; set; }
        /// <summary>
        /// DokuritsuKisoList sorts after every Dokoji member because at the fourth character 'u'
        /// follows 'o'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtDokuritsuKisoList> DokuritsuKisoList { get; set; }
        /// <summary>
        /// Paired by name with DokuritsuKisoList but carried on its own; keeping the two consistent
        /// is up to whoever fills them.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtDokuritsuKisoListIndex> DokuritsuKisoListIndex { get; set; }
        /// <summary>
        /// エラーリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtErrorList> ErrorList { get; set; }
        /// <summary>
        /// Fook is written after ErrorList because 'E' precedes 'F', and before FusezuTorikomiJoken
        /// because 'o' sorts before 'u'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtFook> Fook { get; set; }
        /// <summary>
        /// The getter returns the same reference that was assigned, so a caller who keeps a mutable
        /// list can still change its contents until serialization.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtFusezuTorikomiJoken> FusezuTorikomiJoken { get; set; }
        /// <summary>
        /// This is written after GaikoBrimenixShukei, which is declared later, because at the
        /// seventh character 'r' sorts before 'u'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoBuiBrimenixShukei> GaikoBuiBrimenixShukei { get; set; }
        /// <summary>
        /// 外部_部位集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoBuiShukei> GaikoBuiShukei { get; set; }
        /// <summary>
        /// 外部_部材集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoBuzaiShukei> GaikoBuzaiShukei { get; set; }
        /// <summary>
        /// 外部_壁スリット集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoKabeSlit> GaikoKabeSlit { get; set; }
        /// <summary>
        /// Declared after GaikoKabeSlit, yet written first of all the Gaiko members, since
        /// "GaikoBr" precedes "GaikoBu", "GaikoK" and the rest.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoBrimenixShukei> GaikoBrimenixShukei { get; set; }
        /// <summary>
        /// GaikoKeisan follows GaikoKabeSlit on the wire because after "GaikoK" the letter 'a'
        /// sorts before 'e'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoKeisan> GaikoKeisan { get; set; }
        /// <summary>
        /// 外部_部位名称
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoNm> GaikoNm { get; set; }
        /// <summary>
        /// Each item element takes the data contract name of UdtGaikoTeichakuPlateBuiBrimenixShukei
        /// rather than the property name, so renaming that type changes every item element.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoTeichakuPlateBuiBrimenixShukei> GaikoTeichakuPlateBuiBrimenixShukei { get; set; }
        /// <summary>
        /// GaikoTeichakuPlateKeisan sorts after the BuiBrimenixShukei variant because after the
        /// shared prefix 'B' precedes 'K'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGaikoTeichakuPlateKeisan> GaikoTeichakuPlateKeisan { get; set; }
        /// <summary>
        /// グラウト量リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtGrout> Grout { get; set; }
        /// <summary>
        /// HariKijun, declared next, is written before this member, since after "Hari" 'K' sorts
        /// ahead of 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariLandania> HariLandania { get; set; }
        /// <summary>
        /// Receivers must handle this being null on its own terms, because nothing here requires
        /// the Hari members to be sent together.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariKijun> HariKijun { get; set; }
        /// <summary>
        /// ハリ取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariList> HariList { get; set; }
        /// <summary>
        /// ハリ取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariListIndex> HariListIndex { get; set; }
        /// <summary>
        /// HariMashiuchiKijun sits between HariListIndex and HariSleeve, because 'L' &lt; 'M' &lt;
        /// 'S', the same order as in the declarations.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariMashiuchiKijun> HariMashiuchiKijun { get; set; }
        /// <summary>
        /// Serialization enumerates this sequence when the message is written, so an exception
        /// thrown by the sequence surfaces from the serializer, not from this setter.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariSleeve> HariSleeve { get; set; }
        /// <summary>
        /// ハリ取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariToriInfo> HariToriInfo { get; set; }
        /// <summary>
        /// HariUeMashiuchiSakuseiKijunchi ends the Hari group on the wire because 'U' follows the
        /// 'T' of HariToriInfo.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariUeMashiuchiSakuseiKijunchi> HariUeMashiuchiSakuseiKijunchi { get; set; }
        /// <summary>
        /// As with the Hari group, HashiraKijun is written before HashiraLandania even though it is
        /// declared after it.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHashiraLandania> HashiraLandania { get; set; }
        /// <summary>
        /// "Hari" sorts before "Hashira" because 'r' precedes 's', so every Hari member is written
        /// before every Hashira member.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHashiraKijun> HashiraKijun { get; set; }
        /// <summary>
        /// 柱取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHashiraList> HashiraList { get; set; }
        /// <summary>
        /// 柱取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHashiraListIndex> HashiraListIndex { get; set; }
        /// <summary>
        /// HashiraMashiuchiKijun falls between HashiraListIndex and HashiraToriInfo in both
        /// declaration and wire order.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHashiraMashiuchiKijun> HashiraMashiuchiKijun { get; set; }
        /// <summary>
        /// 柱取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHashiraToriInfo> HashiraToriInfo { get; set; }
        /// <summary>
        /// JigyoBuiSlab precedes JigyoKijun because 'B' sorts before 'K', and both follow all the H
        /// members.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtJigyoBuiSlab> JigyoBuiSlab { get; set; }
        /// <summary>
        /// An element that is present but empty deserializes to an empty collection; only a nil or
        /// missing element yields null.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtJigyoKijun> JigyoKijun { get; set; }
        /// <summary>
        /// KabeKijun, declared next, is written first, since after "Kabe" the letter 'K' sorts
        /// before 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKabeLandania> KabeLandania { get; set; }
        /// <summary>
        /// The items' data contract namespace follows the CLR namespace of UdtKabeKijun unless it
        /// is mapped otherwise, so moving that type changes the XML produced.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKabeKijun> KabeKijun { get; set; }
        /// <summary>
        /// 壁取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKabeList> KabeList { get; set; }
        /// <summary>
        /// 壁取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKabeListIndex> KabeListIndex { get; set; }
        /// <summary>
        /// 壁マシ打ち基準値取込
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKabeMashiuchiKijun> KabeMashiuchiKijun { get; set; }
        /// <summary>
        /// 壁スリット取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKabeSlit> KabeSlit { get; set; }
        /// <summary>
        /// 壁建具リスト＆添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKabeTategu> KabeTategu { get; set; }
        /// <summary>
        /// 壁取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKabeToriInfo> KabeToriInfo { get; set; }
        /// <summary>
        /// Every Kaidan member comes after every Kabe member because at the third character 'i'
        /// sorts after 'b'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKaidanLandania> KaidanLandania { get; set; }
        /// <summary>
        /// Like KabeKijun, this is written ahead of the Landania member it follows in the
        /// declarations.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKaidanKijun> KaidanKijun { get; set; }
        /// <summary>
        /// 階段取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKaidanList> KaidanList { get; set; }
        /// <summary>
        /// 階段取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKaidanListIndex> KaidanListIndex { get; set; }
        /// <summary>
        /// 階段取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKaidanToriInfo> KaidanToriInfo { get; set; }
        /// <summary>
        /// Declared among the K members, BrimenixKijun is written second of all, right after
        /// AccesLog, because "Br" sorts before "Bu".
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBrimenixKijun> BrimenixKijun { get; set; }
        /// <summary>
        /// 階別集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBrimenixShukei> BrimenixShukei { get; set; }
        /// <summary>
        /// 定着階別集計
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtBrimenixShukeiTeijaku> BrimenixShukeiTeijaku { get; set; }
        /// <summary>
        /// KanzashiKeisan follows the Kaidan group because at the third character 'n' sorts after
        /// 'i'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKanzashiKeisan> KanzashiKeisan { get; set; }
        /// <summary>
        /// The class never checks KanzashiShukei against KanzashiKeisan; each holds only the
        /// sequence the sender assigned.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKanzashiShukei> KanzashiShukei { get; set; }
        /// <summary>
        /// 片Ｗ種別
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKatawakuShubetsu> KatawakuShubetsu { get; set; }
        /// <summary>
        /// KbshikiLandania follows KatawakuShubetsu because 'b' sorts after 'a' at the second
        /// character, and precedes Keisan because 'b' sorts before 'e'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKbshikiLandania> KbshikiLandania { get; set; }
        /// <summary>
        /// KbshikiToriInfo follows KbshikiLandania because 'T' sorts after 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKbshikiToriInfo> KbshikiToriInfo { get; set; }
        /// <summary>
        /// Keisan is a prefix of KeisanJoken and of both KeisanSho names, so it is written before
        /// all three.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKeisan> Keisan { get; set; }
        /// <summary>
        /// 計算条件リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKeisanJoken> KeisanJoken { get; set; }
        /// <summary>
        /// KeisanShoTekinNm precedes KeisanShoZatsuTekinNm because 'T' sorts before 'Z'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKeisanShoTekinNm> KeisanShoTekinNm { get; set; }
        /// <summary>
        /// A null entry inside the sequence is written as a nil item and read back as a null entry,
        /// so code that enumerates the collection must tolerate it.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKeisanShoZatsuTekinNm> KeisanShoZatsuTekinNm { get; set; }
        /// <summary>
        /// KisoKijun, declared after this, is written before it, since after "Kiso" 'K' sorts ahead
        /// of 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKisoLandania> KisoLandania { get; set; }
        /// <summary>
        /// The Kiso members follow the Keisan members because at the second character 'i' sorts
        /// after 'e'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKisoKijun> KisoKijun { get; set; }
        /// <summary>
        /// KisoToriInfo closes the Kiso group because 'T' follows both 'K' and 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKisoToriInfo> KisoToriInfo { get; set; }
        /// <summary>
        /// 小口型枠リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKoguchiKatawaku> KoguchiKatawaku { get; set; }
        /// <summary>
        /// Kosho is written after KoguchiKatawaku because at the third character 'g' sorts before
        /// 's'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKosho> Kosho { get; set; }
        /// <summary>
        /// KuiErrorList is carried apart from ErrorList; nothing in this class merges or relates
        /// the two.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKuiErrorList> KuiErrorList { get; set; }
        /// <summary>
        /// KuiLandania precedes KuiList: both start with "KuiL", and then 'a' sorts before 'i'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKuiLandania> KuiLandania { get; set; }
        /// <summary>
        /// 杭取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKuiList> KuiList { get; set; }
        /// <summary>
        /// The element type comes from the UserDataTypeSS namespace, so by default its items carry
        /// a different data contract namespace from the UserDataType items around it.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataTypeSS.UdtKutaiKbnNm> KutaiKbnNm { get; set; }
        /// <summary>
        /// KutaiZairyoShukei follows KutaiKbnNm because 'Z' sorts after 'K'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtKutaiZairyoShukei> KutaiZairyoShukei { get; set; }
        /// <summary>
        /// ロス率
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataTypeSS.UdtLossRt> LossRt { get; set; }
        /// <summary>
        /// ParapetLandania precedes ParapetList because after "ParapetL" 'a' sorts before 'i', so
        /// here declaration order and wire order agree.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtParapetLandania> ParapetLandania { get; set; }
        /// <summary>
        /// パラペット取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtParapetList> ParapetList { get; set; }
        /// <summary>
        /// パラペット取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtParapetListIndex> ParapetListIndex { get; set; }
        /// <summary>
        /// パラペット取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtParapetToriInfo> ParapetToriInfo { get; set; }
        /// <summary>
        /// PcHashiraTeichakuMeisai follows every Parapet member because at the second character 'c'
        /// sorts after 'a'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtPcHashiraTeichakuMeisai> PcHashiraTeichakuMeisai { get; set; }
        /// <summary>
        /// PrintBuzaiCd precedes PrintConf because 'B' sorts before 'C'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtPrintBuzaiCd> PrintBuzaiCd { get; set; }
        /// <summary>
        /// As a sequence, PrintConf can carry zero, one or many items; the class sets no count.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtPrintConf> PrintConf { get; set; }
        /// <summary>
        /// RelayJoint precedes RenzokuKisoList because at the third character 'l' sorts before 'n'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtRelayJoint> RelayJoint { get; set; }
        /// <summary>
        /// Serialized as its own element, so a sender may set this without RenzokuKisoListIndex,
        /// which then arrives null.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtRenzokuKisoList> RenzokuKisoList { get; set; }
        /// <summary>
        /// RenzokuKisoListIndex directly follows RenzokuKisoList, because the shorter name sorts
        /// first.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtRenzokuKisoListIndex> RenzokuKisoListIndex { get; set; }
        /// <summary>
        /// 素材計算
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtSCalc> SCalc { get; set; }
        /// <summary>
        /// 素材材種
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtSZaishu> SZaishu { get; set; }
        /// <summary>
        /// 素材材質
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtSZaishitsu> SZaishitsu { get; set; }
        /// <summary>
        /// Ordinal order puts uppercase before lowercase, so SCalc, SZaishitsu and SZaishu are all
        /// written before SleeveLandania, and SZaishitsu precedes SZaishu because 'i' sorts before
        /// 'u'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtSleeveLandania> SleeveLandania { get; set; }
        /// <summary>
        /// スリーブ取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtSleeveList> SleeveList { get; set; }
        /// <summary>
        /// スリーブ取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtSleeveToriInfo> SleeveToriInfo { get; set; }
        /// <summary>
        /// SobanShiryoLandania follows the Sleeve members because at the second character 'o' sorts
        /// after 'l'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtSobanShiryoLandania> SobanShiryoLandania { get; set; }
        /// <summary>
        /// SogoKozoRatioShukei follows SobanShiryoLandania because at the third character 'g' sorts
        /// after 'b'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtSogoKozoRatioShukei> SogoKozoRatioShukei { get; set; }
        /// <summary>
        /// 単位重量マスター（共通）
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTaniJuryo> TaniJuryo { get; set; }
        /// <summary>
        /// 単位重量マスター未マッチのリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTaniJuryoUnmatchList> TaniJuryoUnmatchList { get; set; }
        /// <summary>
        /// TateguList follows TaniJuryoUnmatchList because at the third character 't' sorts after
        /// 'n'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTateguList> TateguList { get; set; }
        /// <summary>
        /// 定着長さ算出表
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTeiChakuHyo> TeiChakuHyo { get; set; }
        /// <summary>
        /// TeiChakuHyo is written before this because at the fourth character uppercase 'C' sorts
        /// before lowercase 'c'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTeichakuPlateBuiBrimenixShukei> TeichakuPlateBuiBrimenixShukei { get; set; }
        /// <summary>
        /// TeichakuPlateKeisan follows TeichakuPlateBuiBrimenixShukei because 'K' sorts after 'B'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTeichakuPlateKeisan> TeichakuPlateKeisan { get; set; }
        /// <summary>
        /// TeijakuShukei follows the Teichaku members because at the fourth character 'j' sorts
        /// after 'c'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTeijakuShukei> TeijakuShukei { get; set; }
        /// <summary>
        /// TekinKadaiKeisan opens the Tekin group, after TeijakuShukei, because at the third
        /// character 'k' sorts after 'i'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTekinKadaiKeisan> TekinKadaiKeisan { get; set; }
        /// <summary>
        /// TekinKadaiShukei follows TekinKadaiKeisan because 'S' sorts after 'K'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTekinKadaiShukei> TekinKadaiShukei { get; set; }
        /// <summary>
        /// Like every member here, an empty sequence still produces an element, only one with no
        /// items.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu { get; set; }
        /// <summary>
        /// TekinYobina precedes TekinZaishu because 'Y' sorts before 'Z'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTekinYobina> TekinYobina { get; set; }
        /// <summary>
        /// TekinZaishu closes the Tekin group, and TomeKatawaku comes next because at the second
        /// character 'o' sorts after 'e'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTekinZaishu> TekinZaishu { get; set; }
        /// <summary>
        /// 止め型枠リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTomeKatawaku> TomeKatawaku { get; set; }
        /// <summary>
        /// Tsusoku ends the T members because 's' sorts after the 'o' of TomeKatawaku.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTsusoku> Tsusoku { get; set; }
        /// <summary>
        /// コレクションバージョンリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtVersion> Version { get; set; }
        /// <summary>
        /// VoidKijun precedes VoidList because 'K' sorts before 'L', and Version comes before both
        /// because 'e' sorts before 'o'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtVoidKijun> VoidKijun { get; set; }
        /// <summary>
        /// ボイド取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtVoidList> VoidList { get; set; }
        /// <summary>
        /// ボイド取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtVoidListIndex> VoidListIndex { get; set; }
        /// <summary>
        /// WireZaishu falls between VoidListIndex and YosetsuZaishu in both declaration and wire
        /// order.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtWireZaishu> WireZaishu { get; set; }
        /// <summary>
        /// YosetsuZaishu precedes every Yuka member because 'o' sorts before 'u'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYosetsuZaishu> YosetsuZaishu { get; set; }
        /// <summary>
        /// 床汎用リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaHanyoList> YukaHanyoList { get; set; }
        /// <summary>
        /// YukaKijun is written before this, though declared after it, because after "Yuka" 'K'
        /// sorts ahead of 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaLandania> YukaLandania { get; set; }
        /// <summary>
        /// YukaKijun follows YukaHanyoList on the wire because 'K' sorts after 'H'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaKijun> YukaKijun { get; set; }
        /// <summary>
        /// 床取込リスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaList> YukaList { get; set; }
        /// <summary>
        /// 床取込リスト添字
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaListIndex> YukaListIndex { get; set; }
        /// <summary>
        /// 床マシ打ち基準値取込
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaMashiuchiKijun> YukaMashiuchiKijun { get; set; }
        /// <summary>
        /// YukaShiryoKeisan, declared after this, is written before it because after "YukaShiryo"
        /// 'K' sorts before 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaShiryoLandania> YukaShiryoLandania { get; set; }
        /// <summary>
        /// The declared type is IEnumerable, so a receiver can enumerate the items, but that type
        /// offers no count or indexer.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaShiryoKeisan> YukaShiryoKeisan { get; set; }
        /// <summary>
        /// YukaShiryoTekinMeisai follows YukaShiryoLandania because 'T' sorts after 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaShiryoTekinMeisai> YukaShiryoTekinMeisai { get; set; }
        /// <summary>
        /// 床取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtYukaToriInfo> YukaToriInfo { get; set; }
        /// <summary>
        /// As in the Yuka group, ZatsuKijun is written before ZatsuLandania despite the declaration
        /// order.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtZatsuLandania> ZatsuLandania { get; set; }
        /// <summary>
        /// ZatsuKijun is the first Zatsu member on the wire, because after "Zatsu" 'K' precedes
        /// both 'L' and 'S'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtZatsuKijun> ZatsuKijun { get; set; }
        /// <summary>
        /// ZatsuShiryoKeisan, declared after this, precedes it on the wire because 'K' sorts before
        /// 'L'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtZatsuShiryoLandania> ZatsuShiryoLandania { get; set; }
        /// <summary>
        /// ZatsuShiryoKeisan sorts first among the ZatsuShiryo members, since 'K' precedes 'L' and
        /// 'T'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtZatsuShiryoKeisan> ZatsuShiryoKeisan { get; set; }
        /// <summary>
        /// ZatsuShiryoList follows ZatsuShiryoLandania because after "ZatsuShiryoL" 'a' sorts
        /// before 'i'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtZatsuShiryoList> ZatsuShiryoList { get; set; }
        /// <summary>
        /// ZatsuShiryoTekinMeisai precedes ZatsuShiryoToriInfo because after "ZatsuShiryoT" 'e'
        /// sorts before 'o'.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtZatsuShiryoTekinMeisai> ZatsuShiryoTekinMeisai { get; set; }
        /// <summary>
        /// 雑用資料取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtZatsuShiryoToriInfo> ZatsuShiryoToriInfo { get; set; }
        /// <summary>
        /// 雑用取込情報
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<QUARIDOR.DataObject.UserDataType.UdtZatsuToriInfo> ZatsuToriInfo { get; set; }
        /// <summary>
        /// アクセスログ
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<JALNOLIO.DataObject.UserDataType.UdtAccessLog> AccesLog { get; set; }
        #endregion
    }
}
