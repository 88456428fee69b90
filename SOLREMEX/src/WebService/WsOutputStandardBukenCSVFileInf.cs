/*
 * Carries MstV8 master tables and V8 tables in one data contract message, plus name, file name and
 * file type strings. Each table travels as a sequence of one Udt row type. A sender fills the
 * sequences it has, and the receiver reads them back by member name. Any member missing from the
 * message, or left null by the sender, deserializes to null rather than an empty sequence, so
 * readers must handle null for every list here.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// With no Order set, DataContractSerializer writes the base class members first and then these
    /// in alphabetical order. Moving declarations around therefore does not change the message, but
    /// renaming any property does.
    /// </summary>
    [DataContract]
    public class WsOutputStandardBukenCSVFileInf : WsQueryBukenBase
    {
        /// <summary>
        /// The first eleven sequences, MstV8ShumokuNmInf through MstV8KikakuNmInf, match
        /// WsOutputStandardMstShiageMeishoCSVFileInf member for member in name and element type.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstV8ShumokuNmInf> MstV8ShumokuNmInf { get; set; }

        /// <summary>
        /// A sequence assigned here is enumerated when the message is serialized, so a deferred
        /// query behind it runs at that point.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstV8KamokuNmInf> MstV8KamokuNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8BuiNmInf> MstV8BuiNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8ShukeiNmInf> MstV8ShukeiNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8NaigaiNmInf> MstV8NaigaiNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8ShiageKbnNmInf> MstV8ShiageKbnNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8HeyaTypeNmInf> MstV8HeyaTypeNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8HeyaNmInf> MstV8HeyaNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8BashoNmInf> MstV8BashoNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8ShiageNmInf> MstV8ShiageNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8KikakuNmInf> MstV8KikakuNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8AutoEnzanInf> MstV8AutoEnzanInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8TateguKanrenInf> MstV8TateguKanrenInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8MinusBuiInf> MstV8MinusBuiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8AutoBuiInf> MstV8AutoBuiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8DaiShoBuiInf> MstV8DaiShoBuiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8ShotBuiInf> MstV8ShotBuiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8TaniInf> MstV8TaniInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8LossRitsuInf> MstV8LossRitsuInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8OptionInf> MstV8OptionInf { get; set; }

        /// <summary>
        /// MstV8OptionInf and the V2 to V5 members each have their own row type and travel as five
        /// separate sequences.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstV8OptionV2Inf> MstV8OptionV2Inf { get; set; }
        
        [DataMember]
        public IEnumerable<UdtMstV8OptionV3Inf> MstV8OptionV3Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8OptionV4Inf> MstV8OptionV4Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8OptionV5Inf> MstV8OptionV5Inf { get; set; }
        
        [DataMember]
        public IEnumerable<UdtMstV8ShiryoSuryoSeteiInf> MstV8ShiryoSuryoSeteiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8KamokuSeteiInf> MstV8KamokuSeteiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstMemoryShikiInf> MstMemoryShikiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8VersionInf> V8VersionInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8GaiyoA11Inf> V8GaiyoA11Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8GaiyoA12Inf> V8GaiyoA12Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8Gaiyo2Inf> V8Gaiyo2Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8Gaiyo3Inf> V8Gaiyo3Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8TatemonoTypeA4Inf> V8TatemonoTypeA4Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8TateguLandania1Inf> V8TateguLandania1Inf { get; set; }

        /// <summary>
        /// Shares the UdtV8TateguLandania1Inf row type with the member above but is a distinct
        /// member, so the two sequences are written and read independently and may hold different
        /// rows.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtV8TateguLandania1Inf> V8TateguLandania1TypeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8TateguLandania2Inf> V8TateguLandania2Inf { get; set; }

        /// <summary>
        /// Same pairing as above for UdtV8TateguLandania2Inf.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtV8TateguLandania2Inf> V8TateguLandania2TypeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8TateguLandania3Inf> V8TateguLandania3Inf { get; set; }

        /// <summary>
        /// Same pairing for UdtV8TateguLandania3Inf.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtV8TateguLandania3Inf> V8TateguLandania3TypeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShiageListInf> V8ShiageListInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShiageListKikakuInf> V8ShiageListKikakuInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShiageHeyaTeikeiInf> V8ShiageHeyaTeikeiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShiageLandaniaD1Inf> V8ShiageLandaniaD1Inf { get; set; }

        /// <summary>
        /// The D1 and D9 members repeat that pairing, each with a plain and a Type sequence of one
        /// row type.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtV8ShiageLandaniaD1Inf> V8ShiageLandaniaD1TypeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShiageLandaniaD9Inf> V8ShiageLandaniaD9Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShiageLandaniaD9Inf> V8ShiageLandaniaD9TypeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShotInf> V8ShotInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShotZahyoInf> V8ShotZahyoInf { get; set; }

        /// <summary>
        /// The Bim members use row types of their own, separate from V8ShotInf and V8ShotZahyoInf.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtV8ShotBimInf> V8ShotBimInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShotZahyoBimInf> V8ShotZahyoBimInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8TateguKaikoBimInf> V8TateguKaikoBimInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8HeyaKeijoInf> V8HeyaKeijoInf { get; set; }

        /// <summary>
        /// Another plain and Type pair sharing UdtV8HeyaKeijoInf.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtV8HeyaKeijoInf> V8HeyaKeijoTypeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShiageTypeLinkInf> V8ShiageTypeLinkInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8MemoryBukenInf> V8MemoryBukenInf { get; set; }

        /// <summary>
        /// E1, E9 and E91 each use a distinct row type.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtV8MokuzaiLandaniaE1Inf> V8MokuzaiLandaniaE1Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8MokuzaiLandaniaE9Inf> V8MokuzaiLandaniaE9Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8MokuzaiLandaniaE91Inf> V8MokuzaiLandaniaE91Inf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8SaimokuInf> V8SaimokuInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8PrintInf> V8PrintInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8HashiraGataInf> V8HashiraGataInf { get; set; }

        /// <summary>
        /// Last of the plain and Type pairs, sharing UdtV8HashiraGataInf.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtV8HashiraGataInf> V8HashiraGataTypeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShotKonkyoInf> V8ShotKonkyoInf { get; set; }

        /// <summary>
        /// Unlike the sequences, these strings are single values, and an absent one deserializes to
        /// null, not an empty string.
        /// </summary>
        [DataMember]
        public string BukenNm { get; set; }

        [DataMember]
        public string BukenFileNm { get; set; }

        /// <summary>
        /// Nothing in this class limits the values FileType may hold.
        /// </summary>
        [DataMember]
        public string FileType { get; set; }

    }
}
