/*
 * Pairs a sequence of UdtKoshoKataWakuShukeihyoChohyoData rows, exposed as
 * KoshoKataWakuSyukeiHyoChohyoData, with one UdtPrintConf in a data-contract message.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKoshoKataWakuShukeihyoChohyoData : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtKoshoKataWakuShukeihyoChohyoData> KoshoKataWakuSyukeiHyoChohyoData { get; set; }

        [DataMember]
        public UdtPrintConf PrintConf { get; set; }

    }
}
