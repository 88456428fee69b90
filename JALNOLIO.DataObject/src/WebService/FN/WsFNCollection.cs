/*
 * Bundles many typed record sets, one access log set and the rest grouped as master data, into one
 * object that a web service can send or receive in a single message. Each property holds a
 * sequence of one user data type and is marked as a data member, so the data contract serializer
 * writes every set under its property name. The class holds no logic, and callers fill only the
 * sets a call needs. It derives from the shared web service base class, whose data members, if
 * any, are serialized ahead of these. It is also marked Serializable, so formatters that honour
 * that attribute can serialize its fields as well.
 */
using JALNOLIO.DataObject.UserDataType;
using JALNOLIO.DataObject.UserDataType.FN;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace JALNOLIO.DataObject.WebService.FN
{
    /// <summary>
    /// WEBサービス用 共通クラス(FN)
    /// </summary>
    [Serializable]
    [DataContract(Name = "WsFNCollection")]
    public class WsFNCollection : ZENRARIA.DataObject.Base.KWebServiceBase
    {
        #region プロパティ

        #region ログ
        /// <summary>
        /// Like every set here, this is an auto-property with no initializer, so a set that is
        /// never assigned stays null rather than empty, and code that reads a received object must
        /// check for null before enumerating it.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtAccessLog> AccessLog { get; set; }
        #endregion

        #region マスタ
        /// <summary>
        /// None of the data members sets Order or Name, so the serializer writes them in
        /// alphabetical order of property name, not in the order declared here. Renaming a property
        /// changes its element name on the wire, and clients built against the old name no longer
        /// match it.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtAutoBui> AutoBui { get; set; }
        [DataMember]
        public IEnumerable<UdtAutoEnzan> AutoEnzan { get; set; }
        [DataMember]
        public IEnumerable<UdtBashoNm> BashoNm { get; set; }
        [DataMember]
        public IEnumerable<UdtBuiNm> BuiNm { get; set; }
        [DataMember]
        public IEnumerable<UdtBuiShiryoComInf> BuiShiryoComInf { get; set; }
        [DataMember]
        public IEnumerable<UdtBuiShiryoSuryoInf> BuiShiryoSuryoInf { get; set; }
        [DataMember]
        public IEnumerable<UdtBuiShukeiTateInf> BuiShukeiTateInf { get; set; }
        [DataMember]
        public IEnumerable<UdtBuiShukeiYokoInf> BuiShukeiYokoInf { get; set; }
        /// <summary>
        /// Because each set is declared as IEnumerable, a caller may assign a deferred LINQ query.
        /// That query runs only when the object is serialized or enumerated, so errors from its
        /// data source surface at that point, and each enumeration may run the query again.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtCalcOption> CalcOption { get; set; }
        [DataMember]
        public IEnumerable<UdtCmpstxtOption> CmpstxtOption { get; set; }
        [DataMember]
        public IEnumerable<UdtComOption> ComOption { get; set; }
        [DataMember]
        public IEnumerable<UdtDaishoBui> DaishoBui { get; set; }
        [DataMember]
        public IEnumerable<UdtGaiyo1Inf> Gaiyo1Inf { get; set; }
        [DataMember]
        public IEnumerable<UdtGaiyo3KamokuInf> Gaiyo3KamokuInf { get; set; }
        [DataMember]
        public IEnumerable<UdtGaiyo3TypeInf> Gaiyo3TypeInf { get; set; }
        [DataMember]
        public IEnumerable<UdtHashiraGataInf> HashiraGataInf { get; set; }
        [DataMember]
        public IEnumerable<UdtHeyaKeijoInf> HeyaKeijoInf { get; set; }
        [DataMember]
        public IEnumerable<UdtHeyaNm> HeyaNm { get; set; }
        [DataMember]
        public IEnumerable<UdtHeyaTypeNm> HeyaTypeNm { get; set; }
        [DataMember]
        public IEnumerable<UdtInsatsuInf> InsatsuInf { get; set; }
        [DataMember]
        public IEnumerable<UdtInsatsuJun> InsatsuJun { get; set; }
        /// <summary>
        /// Each set carries its own item type, so adding a new set means adding a property with its
        /// own DataMember attribute. A property without that attribute is left out of the message
        /// entirely, even though the class stays Serializable.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBrimenixKoseiInf> BrimenixKoseiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtKamokuKagamiInf> KamokuKagamiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtKamokuBrimenixKagamiInf> KamokuBrimenixKagamiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtKamokuBrimenixShukeiBeshi> KamokuBrimenixShukeiBeshi { get; set; }
        [DataMember]
        public IEnumerable<UdtKamokuBrimenixShukeiInf> KamokuBrimenixShukeiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtKamokuNm> KamokuNm { get; set; }
        [DataMember]
        public IEnumerable<UdtKamokuShukeiBeshi> KamokuShukeiBeshi { get; set; }
        [DataMember]
        public IEnumerable<UdtKamokuShukeiInf> KamokuShukeiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtKikakuNm> KikakuNm { get; set; }
        [DataMember]
        public IEnumerable<UdtMainusBui> MainusBui { get; set; }
        [DataMember]
        public IEnumerable<UdtMemoryBukenInf> MemoryBukenInf { get; set; }
        [DataMember]
        public IEnumerable<UdtMemoryShiki> MemoryShiki { get; set; }
        [DataMember]
        public IEnumerable<UdtMokuzaiHeyaInf> MokuzaiHeyaInf { get; set; }
        [DataMember]
        public IEnumerable<UdtMokuzaiHontaiInf> MokuzaiHontaiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtMokuzaiHontaiKikakuInf> MokuzaiHontaiKikakuInf { get; set; }
        [DataMember]
        public IEnumerable<UdtMokuzaiTosoInf> MokuzaiTosoInf { get; set; }
        [DataMember]
        public IEnumerable<UdtMokuzaiTosoKikakuInf> MokuzaiTosoKikakuInf { get; set; }
        [DataMember]
        public IEnumerable<UdtNaigaiNm> NaigaiNm { get; set; }
        [DataMember]
        public IEnumerable<UdtPrintJunSeteiInf> PrintJunSeteiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtProofErrorInf> ProofErrorInf { get; set; }
        [DataMember]
        public IEnumerable<UdtRepCheck> RepCheck { get; set; }
        [DataMember]
        public IEnumerable<UdtSaimokuInf> SaimokuInf { get; set; }
        /// <summary>
        /// The element on the wire is named ShiageD9Meisai, after the property, while its items are
        /// of type UdtShiageLandaniaInf. Clients match this set by the property name, not by the
        /// item type.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageLandaniaInf> ShiageD9Meisai { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageHaitaSeigyo> ShiageHaitaSeigyo { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageHeyaInf> ShiageHeyaInf { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageHeyaTeikeiInf> ShiageHeyaTeikeiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageKbnNm> ShiageKbnNm { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageKbnSeteiInf> ShiageKbnSeteiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageListB1> ShiageListB1 { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageListB2Kikaku> ShiageListB2Kikaku { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageNm> ShiageNm { get; set; }
        [DataMember]
        public IEnumerable<UdtShiageTypeLinkInf> ShiageTypeLinkInf { get; set; }
        [DataMember]
        public IEnumerable<UdtShotBimInf> ShotBimInf { get; set; }
        [DataMember]
        public IEnumerable<UdtShotBui> ShotBui { get; set; }
        [DataMember]
        public IEnumerable<UdtShotInf> ShotInf { get; set; }
        [DataMember]
        public IEnumerable<UdtShotKonkyoInf> ShotKonkyoInf { get; set; }
        [DataMember]
        public IEnumerable<UdtShotZahyoBimInf> ShotZahyoBimInf { get; set; }
        [DataMember]
        public IEnumerable<UdtShotZahyoInf> ShotZahyoInf { get; set; }
        /// <summary>
        /// Shukeihyo and ShukeihyoKikaku are separate sets with different item types. Filling one
        /// does not fill the other, and this class keeps no link between their records, so any
        /// pairing must be done by the code that fills or reads them.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShukeihyo> Shukeihyo { get; set; }
        [DataMember]
        public IEnumerable<UdtShukeihyoKikaku> ShukeihyoKikaku { get; set; }
        [DataMember]
        public IEnumerable<UdtShukeiNm> ShukeiNm { get; set; }
        [DataMember]
        public IEnumerable<UdtShumokuNm> ShumokuNm { get; set; }
        [DataMember]
        public IEnumerable<UdtTani> Tani { get; set; }
        [DataMember]
        public IEnumerable<UdtTateguHontaiInf> TateguHontaiInf { get; set; }
        [DataMember]
        public IEnumerable<UdtTateguHontaiKikakuInf> TateguHontaiKikakuInf { get; set; }
        [DataMember]
        public IEnumerable<UdtTateguKaikoBimInf> TateguKaikoBimInf { get; set; }
        [DataMember]
        public IEnumerable<UdtTateguKanren> TateguKanren { get; set; }
        [DataMember]
        public IEnumerable<UdtTateguMawariInf> TateguMawariInf { get; set; }
        [DataMember]
        public IEnumerable<UdtTateguMawariKikakuInf> TateguMawariKikakuInf { get; set; }
        /// <summary>
        /// VersionInf is the last set declared and also the last in alphabetical order, since no
        /// other member name sorts after it, so it ends the serialized contract either way.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtVersionInf> VersionInf { get; set; }
        #endregion
        #endregion
    }
}
