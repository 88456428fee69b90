/*
 * Response that returns nine lists typed and named like those WsQueryShiageLandaniaEditedWrite
 * sends, along with a TateguList and a nullable Editable flag.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 屋移動複写結果
    // </summary>
    [DataContract()]
    public class WsQueryShiageLandaniaInfoResult : KWebServiceBase
    {
        /// <summary>
        /// [DataMember] without parentheses is the same attribute as [DataMember()]; the property
        /// still serializes under its own name.
        /// </summary>
        [DataMember]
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
        /// Uses UdtTateguHontaiInf, the element type of HontaiList in WsQueryTateguHontaiResult. It
        /// has no counterpart in the edited-data write request.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtTateguHontaiInf> TateguList { get; set; }

        /// <summary>
        /// bool? gives the caller three states: true, false, and null when the sender did not set
        /// it.
        /// </summary>
        [DataMember()]
        public bool? Editable { get; set; }
    }
}
