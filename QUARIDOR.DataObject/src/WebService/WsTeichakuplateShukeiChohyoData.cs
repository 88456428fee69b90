using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【鉄筋】定着プレート集計表帳票用　情報取得
    /// </summary>
    [DataContract]
    public class WsTeichakuplateShukeiChohyoData : RcWsBase
    {
        /// <summary>
        ///     定着プレート集計表用　クエリ情報
        /// </summary>
        [DataMember] public IEnumerable<UdtTeichakuPlateShukeiChohyoData> TeichakuPlateShukeiChohyoData { get; set; }

        /// <summary>
        ///     印刷設定項目情報
        /// </summary>
        [DataMember] public UdtPrintConf PrintConf { get; set; }
    }
}
