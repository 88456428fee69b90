/*
 * Write request that sends a whole edited data set in one call, on top of WsQueryBukenBase. Its
 * first nine lists, from RoomBase through KikakuList, have the same names and element types as the
 * lists in WsQueryShiageLandaniaInfoResult. Data read through that result can therefore be
 * assigned straight back here without conversion.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // WsQueryShiageLandaniaEditedWrite webservice問い合わせ
    // </summary>
    [DataContract()]
    public class WsQueryShiageLandaniaEditedWrite : WsQueryBukenBase
    {
        [DataMember()]
        public IEnumerable<UdtShiageHeyaInf> RoomBase { get; set; }

        [DataMember()]
        public IEnumerable<UdtHeyaKeijoInf> Figure { get; set; }

        [DataMember()]
        public IEnumerable<UdtHashiraGataInf> PillarShape { get; set; }

        [DataMember()]
        public IEnumerable<UdtMemoryBukenInf> MemoryFormula { get; set; }

        [DataMember()]
        public IEnumerable<UdtShotInf> Shot { get; set; }

        [DataMember()]
        public IEnumerable<UdtShotZahyoInf> ShotCoordinates { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageLandaniaInf> LandaniaList { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListInf> ShiageList { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListKikakuInf> KikakuList { get; set; }

        /// <summary>
        /// Same element type as UnMatchList in WsQueryShiageLandaniaEditedWriteResult, so rows
        /// returned there fit here unchanged.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageFuichiInf> UnMatchList { get; set; }

        /// <summary>
        /// Plain int with no null, so leaving it unset sends 0.
        /// </summary>
        [DataMember()]
        public int RegType { get; set; }

        /// <summary>
        /// Same name and type as the flag in WsQueryTateguWrite, and false unless set.
        /// </summary>
        [DataMember()]
        public bool IsLearning { get; set; }
    }
}
