using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【鉄筋】適用径別材質等のマスタファイルを既存データベースに格納するためのWS
    /// </summary>
    [DataContract]
    public class WsTekinKeiBetsuZaishu : RcWsBase
    {
        /// <summary>
        ///     【鉄筋】適用径別材質等の格納用クラス
        /// </summary>
        [DataMember] public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu { get; set; }
    }
}
