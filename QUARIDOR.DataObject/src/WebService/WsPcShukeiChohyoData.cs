using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【バス】パイル集計画面用　情報取得
    /// </summary>
    [DataContract]
    public class WsPcShukeiChohyoData : RcWsBase
    {
        /// <summary>
        ///     パイル集計帳票用　クエリ結果格納用
        /// </summary>
        [DataMember] public IEnumerable<UdtPcShukeiChohyoData> PcShukeiChohyoData { get; set; }

        /// <summary>
        ///     印刷設定項目情報
        /// </summary>
        [DataMember] public UdtPrintConf PrintConf { get; set; }
    }
}
