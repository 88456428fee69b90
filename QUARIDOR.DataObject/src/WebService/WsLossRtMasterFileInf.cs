/*
 * Carries one IEnumerable of UdtLossRt rows as LossRtFileInf, the same member name and type that
 * WsKokusaiMasterFileInf also declares.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsLossRtMasterFileInf : RcWsBase
    {
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtLossRt> LossRtFileInf { get; set; }
    }
}
