using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【バス】パイル総鉄筋比集計用　情報取得
    /// </summary>
    [DataContract]
    public class WsPcSogokozoRatioshukeiChohyoData : RcWsBase
    {
        /// <summary>
        ///     パイル総鉄比集計用　他スキーマクエリ結果格納用
        /// </summary>
        [DataMember] public IEnumerable<UdtPcSogokozoRatioshukeiChohyoData> PcSogokozoRatioshukeiChohyoData { get; set; }

        /// <summary>
        ///     印刷設定項目情報
        /// </summary>
        [DataMember] public UdtPrintConf PrintConf { get; set; }
    }
}
