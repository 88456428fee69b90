using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// グラウト充填長計算書印刷
    /// </summary>
    [DataContract]
    public class WsGroutChohyoData : RcWsBase
    {
        /// <summary>
        /// グラウト充填長計算書印刷用データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGroutChohyoData> GroutChohyoData { get; set; }

        /// <summary>
        /// 印刷情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
