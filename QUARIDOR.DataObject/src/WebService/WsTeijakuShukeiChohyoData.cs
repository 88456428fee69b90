using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 【杭】定着長さ集計表用情報取得オブジェクト
    /// </summary>
    [DataContract]
    public class WsTeijakuShukeiChohyoData :RcWsBase
    {
        /// <summary>
        /// 定着長さ集計用クエリ情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeijakuShukeihyoChohyoData> TeijakuShukeiChohyoData { get; set; }

        /// <summary>
        /// 印刷設定項目情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
