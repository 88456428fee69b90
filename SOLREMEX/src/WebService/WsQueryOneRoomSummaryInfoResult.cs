/*
 * Response that returns three separate lists in one message: UdtShiageLandaniaInf,
 * UdtShiageListInf and UdtShiageListKikakuInf rows.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // WsQueryOneRoomSummaryInfo webservice応答
    // </summary>
    [DataContract()]
    public class WsQueryOneRoomSummaryInfoResult : KWebServiceBase
    {
        /// <summary>
        /// Each list serializes under its property name, and any of them can arrive null if the
        /// sender leaves it unset.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageLandaniaInf> LandaniaList { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListInf> ShiageList { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListKikakuInf> KikakuList { get; set; }
    }
}
