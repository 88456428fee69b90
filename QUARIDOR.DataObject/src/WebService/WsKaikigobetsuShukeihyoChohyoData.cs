using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 階記号別集計表印刷
    /// </summary>
    [DataContract]
    public class WsKaikigobetsuShukeihyoChohyoData : RcWsBase
    {
        /// <summary>
        /// 階記号別集計表印刷用データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaikigobetsuShukeihyoChohyoData> KaikigobetsuShukeihyoChohyoData { get; set; }

        /// <summary>
        /// 印刷情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; } 
    }
}
