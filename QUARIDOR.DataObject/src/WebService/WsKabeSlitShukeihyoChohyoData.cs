using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 壁スリット集計表印刷
    /// </summary>
    [DataContract]
    public class WsKabeSlitShukeihyoChohyoData:RcWsBase
    {
        /// <summary>
        /// 壁スリット集計表印刷用データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeSlitShukeihyoChohyoData> KabeSlitShukeihyoChohyoData { get; set; }

        /// <summary>
        /// 印刷情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
