/*
 * Carries a List of UdtLossRt rows named LossRTdata; because it is a List, a receiver can add or
 * remove rows in place.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsLossRtInf : RcWsBase
    {
        [DataMember]
        public List<UserDataTypeSS.UdtLossRt> LossRTdata { get; set; }
    }
}
