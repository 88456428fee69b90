/*
 * Response that returns the UdtShiageListInf and UdtShiageListKikakuInf pair. Several other types
 * here carry the same pair, so rows can move between them without conversion.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // WsQueryShiageLandaniaExistPartsList webservice応答
    // </summary>
    [DataContract()]
    public class WsQueryShiageLandaniaExistPartsListResult : KWebServiceBase
    {
        [DataMember()]
        public IEnumerable<UdtShiageListInf> ShiageList { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListKikakuInf> KikakuList { get; set; }
    }
}
