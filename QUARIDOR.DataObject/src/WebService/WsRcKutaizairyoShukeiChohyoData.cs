using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【鉄筋】躯体材料集計表用　情報取得
    /// </summary>
    [DataContract]
    public class WsRcKutaizairyoShukeiChohyoData : RcWsBase
    {
        /// <summary>
        ///     鉄筋躯体材料集計表用　クエリ結果格納用
        /// </summary>
        [DataMember] public IEnumerable<UdtRcKutaizairyoShukeiChohyoData> RcKutaizairyoShukeiChohyoData { get; set; }

        /// <summary>
        ///     印刷設定項目情報
        /// </summary>
        [DataMember] public UdtPrintConf PrintConf { get; set; }
    }
}
