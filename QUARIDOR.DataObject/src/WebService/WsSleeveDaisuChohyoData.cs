using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【バス】スリーブ台数表用情報取得
    /// </summary>
    [DataContract]
    public class WsSleeveDaisuChohyoData : RcWsBase
    {
        /// <summary>
        ///     スリーブ台数表用他スキーマクエリ結果格納用
        /// </summary>
        [DataMember] public IEnumerable<UdtSleeveDaisuChohyoData> SleeveDaisuChohyoData { get; set; }

        /// <summary>
        ///     印刷設定項目情報
        /// </summary>
        [DataMember] public UdtPrintConf PrintConf { get; set; }
    }
}
