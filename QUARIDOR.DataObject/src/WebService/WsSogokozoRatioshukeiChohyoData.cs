using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 【鉄筋】総鉄筋比集計表用情報取得オブジェクト
    /// </summary>
    [DataContract]
    public class WsSogokozoRatioshukeiChohyoData : RcWsBase
    {
        /// <summary>
        /// 総鉄筋比集計表用　情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBrimenixSogokozoRatioshukeiChohyoData> SogokozoRatioshukeiChohyoData { get; set; }

        /// <summary>
        /// 印刷設定項目情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
