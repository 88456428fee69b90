/*
 * Adds a single UdtKamokuBetsuShukeiInf object to the WsQueryBukenBase members for data contract
 * serialization.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryNaigaiShiageList : WsQueryBukenBase
    {
        [DataMember]
        public UdtKamokuBetsuShukeiInf KamokuBetsuShukeiInf { get; set; }
    }
}
