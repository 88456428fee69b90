using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 階層構造比集計表印刷
    /// </summary>
    [DataContract]
    public class WsBrimenixSogokozoRatioshukeiChohyoData : RcWsBase
    {
        /// <summary>
        /// 階層構造比集計表印刷用データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBrimenixSogokozoRatioshukeiChohyoData> BrimenixSogokozoRatioshukeiChohyoData { get; set; }

        /// <summary>
        /// 印刷情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; } 
    }
}
