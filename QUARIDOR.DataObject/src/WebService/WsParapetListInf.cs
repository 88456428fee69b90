using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【バス】パラペット作図データ一覧画面用用　情報取得
    /// </summary>
    [DataContract]
    public class WsParapetListInf : RcWsBase
    {
        /// <summary>
        ///     【バス】パラペット作図データ一覧画面用用　他スキーマクエリ結果
        /// </summary>
        [DataMember] public IEnumerable<UdtParapetList> ParapetList { get; set; }

        /// <summary>
        ///     【バス】パラペット作図データ一覧画面表示件数情報
        /// </summary>
        [DataMember] public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
    }
}
