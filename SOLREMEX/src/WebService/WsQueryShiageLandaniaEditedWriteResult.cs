/*
 * Response to the edited-data write. It returns an UnMatchList of the same element type the
 * request sent, plus NewRoomKey entries of UdtShiageHeyaKeyInf.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // WsQueryShiageLandaniaEditedWrite webservice応答
    // </summary>
    [DataContract()]
    public class WsQueryShiageLandaniaEditedWriteResult : KWebServiceBase
    {
        [DataMember()]
        public IEnumerable<UdtShiageFuichiInf> UnMatchList { get; set; }

        /// <summary>
        /// UdtShiageHeyaKeyInf is also the key type that WsQueryShiageLandaniaInfo takes in OrgKey
        /// and DstKey.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageHeyaKeyInf> NewRoomKey { get; set; }
    }
}
