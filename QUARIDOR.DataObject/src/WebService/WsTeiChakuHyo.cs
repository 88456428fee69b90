using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【杭】定着表画面用　情報取得
    /// </summary>
    [DataContract]
    public class WsTeiChakuHyo : RcWsBase
    {
        /// <summary>
        ///     【杭】定着表画面用　クエリ情報格納用
        /// </summary>
        [DataMember] public IEnumerable<UdtTeiChakuHyo> TeiChakuHyo { get; set; }
    }
}
