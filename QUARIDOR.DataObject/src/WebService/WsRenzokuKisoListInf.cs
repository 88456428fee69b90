using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【鉄筋】連続基礎データ一覧画面用用　情報取得
    /// </summary>
    [DataContract]
    public class WsRenzokuKisoListInf : RcWsBase
    {
        /// <summary>
        ///     【鉄筋】連続基礎一覧画面用　連続基礎データ情報
        /// </summary>
        [DataMember] public IEnumerable<UdtRenzokuKisoList> RenzokuKisoList { get; set; }

        /// <summary>
        ///     【鉄筋】連続基礎一覧画面表示件数情報
        /// </summary>
        [DataMember] public IEnumerable<UdtListDispNum> ListDispNum { get; set; }

    }
}
