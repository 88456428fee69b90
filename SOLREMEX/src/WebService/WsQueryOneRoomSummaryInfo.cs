/*
 * Wraps a sequence of UdtShiageHeyaKeyInf keys, named RoomKey, in a data contract message built on
 * WsQueryBukenBase.
 */
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryOneRoomSummaryInfo : WsQueryBukenBase
    {
        [DataMember]
        public IEnumerable<UdtShiageHeyaKeyInf> RoomKey { get; set; }
    }
}
