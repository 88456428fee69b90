/*
 * Pairs a sequence of UdtKigobetsuKaibetsuShukeihyoChohyoData rows with one UdtPrintConf in a
 * data-contract message derived from RcWsBase; the class has no logic of its own.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKigobetsuKaibetsuShukeihyoChohyoData : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtKigobetsuKaibetsuShukeihyoChohyoData> KigobetsuKaibetsuShukeihyoChohyoData { get; set; }

        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
