using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【鉄筋】継ぎ手帳票用　情報取得
    /// </summary>
    [DataContract]
    public class WsRelayJointChohyoData : RcWsBase
    {
        /// <summary>
        ///     継ぎ手帳票用　クエリ情報
        /// </summary>
        [DataMember] public IEnumerable<UdtRelayJointChohyoData> RelayJointChohyoData { get; set; }

        /// <summary>
        ///     印刷設定項目情報
        /// </summary>
        [DataMember] public UdtPrintConf PrintConf { get; set; }
    }
}
