using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【バス】スリーブ作図データ一覧画面用用　情報取得
    /// </summary>
    [DataContract]
    public class WsSleeveListInf : RcWsBase
    {
        /// <summary>
        ///     【バス】スリーブ作図データ一覧画面用用　他スキーマクエリ結果
        /// </summary>
        [DataMember] public IEnumerable<UdtSleeveList> SleeveList { get; set; }

        /// <summary>
        ///     【バス】スリーブ作図データ一覧画面表示件数情報
        /// </summary>
        [DataMember] public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
    }
}
