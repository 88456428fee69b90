using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 階別比較表印刷
    /// </summary>
    [DataContract]
    public class WsKaibetsuHikakuChohyoData : RcWsBase
    {
        /// <summary>
        /// 階別比較表印刷用データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaibetsuHikakuChohyoData> BrimenixHikakuChohyoData { get; set; }

        /// <summary>
        /// 印刷情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; } 
    }
}
