using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataTypeSS;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【鉄筋】適用径別材質等のマスタファイルを既存データベースに格納するためのWS
    /// </summary>
    [DataContract]
    public class WsTekinKeiBetsuZaishuMasterFileInfSS : RcWsBase
    {
        /// <summary>
        ///     【鉄筋】携帯端末用 適用径別材質等のマスタファイル取得用
        /// </summary>
        [DataMember] public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishuFileInf { get; set; }
    }
}
