using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【共通】単位重量情報取得
    /// </summary>
    [DataContract]
    public class WsTaniJuryoInf : RcWsBase
    {
        /// <summary>
        ///     【共通】単位重量情報取得で使用する用のデータクラス
        /// </summary>
        [DataMember] public List<UdtTaniJuryo> TaniJuryodata { get; set; }
    }
}
