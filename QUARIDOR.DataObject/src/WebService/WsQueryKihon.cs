using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【共通】物件データベース名確認用
    /// </summary>
    [DataContract]
    public class WsQueryKihon : KWebServiceBase
    {
        /// <summary>
        ///     情報取得接続情報
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfoFromFN DBConnection { get; set; }

        /// <summary>
        /// データベース接続を厳密に行うかを決定するフラグ
        /// </summary>
        [DataMember]
        public bool DoStrictConnectionCheck { get; set; }
    }
}
