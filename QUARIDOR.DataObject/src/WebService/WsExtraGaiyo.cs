/*
 * Carries a BUKEN_NO integer, BUKEN_NM and EXTRA_SYSTEM_NAME strings and an UdtBukenGaiyo object
 * as data-contract members, added to whatever RcWsBase contributes.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsExtraGaiyo : RcWsBase
    {
        [DataMember]
        public int BUKEN_NO { get; set; }

        [DataMember]
        public string BUKEN_NM { get; set; }

        [DataMember]
        public string EXTRA_SYSTEM_NAME { get; set; }

        [DataMember]
        public UdtBukenGaiyo BukenGaiyo { get; set; }
    }
}
