using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【鉄筋】適用課題表板二枚印刷用の集計表用　情報取得
    /// </summary>
    [DataContract]
    public class WsTekinKadaiShukeihyoChohyoData : RcWsBase
    {
        /// <summary>
        ///     【鉄筋】適用課題表板二枚印刷用の集計表用データクラス格納用
        /// </summary>
        [DataMember] public IEnumerable<UdtTekinKadaiShukeihyoChohyoData> TekinKadaiShukeihyoChohyoData { get; set; }

        /// <summary>
        ///     印刷設定項目情報
        /// </summary>
        [DataMember] public UdtPrintConf PrintConf { get; set; }
    }
}
