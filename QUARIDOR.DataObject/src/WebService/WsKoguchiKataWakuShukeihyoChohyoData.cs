/*
 * Pairs a sequence of UdtKoguchiKatawakuShukeihyoChohyoData rows, exposed as
 * KoguchiKatawakuShukeihyoData, with one UdtPrintConf in a data-contract message.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKoguchiKataWakuShukeihyoChohyoData : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtKoguchiKatawakuShukeihyoChohyoData> KoguchiKatawakuShukeihyoData { get; set; }

        [DataMember]
        public UdtPrintConf PrintConf { get; set; }

    }
}
