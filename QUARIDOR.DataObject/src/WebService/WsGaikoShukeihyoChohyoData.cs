using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 外項集計表印刷
    /// </summary>
    [DataContract]
    public class WsGaikoShukeihyoChohyoData:RcWsBase
    {
        /// <summary>
        /// 外項集計表印刷用データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoShukeihyoChohyoData> GaikoShukeihyoChohyoData { get; set; }

        /// <summary>
        /// 印刷情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
