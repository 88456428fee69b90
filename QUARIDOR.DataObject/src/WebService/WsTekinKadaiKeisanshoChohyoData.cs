using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【鉄筋】適用課題表計算書印刷用　情報取得
    /// </summary>
    [DataContract]
    public class WsTekinKadaiKeisanshoChohyoData : RcWsBase
    {
        /// <summary>
        ///     【鉄筋】適用課題表計算書印刷用格納用クラス
        /// </summary>
        [DataMember] public IEnumerable<UdtTekinKadaiKeisanshoChohyoData> TekinKadaiKeisanshoChohyoData { get; set; }

        /// <summary>
        ///     印刷設定項目情報
        /// </summary>
        [DataMember] public UdtPrintConf PrintConf { get; set; }
    }
}
