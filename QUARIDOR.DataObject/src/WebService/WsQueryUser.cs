using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     ユーザー情報取得オブジェクト
    /// </summary>
    [DataContract]
    public class WsQueryUser : RcWsBase
    {
        /// <summary>
        ///     ユーザー名
        /// </summary>
        [DataMember] public string UserName { get; set; }

        /// <summary>
        ///     パスワード
        /// </summary>
        [DataMember] public string Password { get; set; }

        /// <summary>
        ///     PCのMACアドレス
        /// </summary>
        [DataMember] public string MacAddress { get; set; }
    }
}
