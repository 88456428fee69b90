using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【共通】物件データベース名確認画面　情報取得用データオブジェクト
    /// </summary>
    [DataContract]
    public class WsQueryBukenBase : KWebServiceBase
    {
        /// <summary>
        ///     情報取得接続情報
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfoFromFN DBConnection { get; set; }

        /// <summary>
        ///     【共通】システムログインユーザー名
        /// </summary>
        [DataMember]
        public string SystemUserName { get; set; }

        /// <summary>
        ///     【共通】物件情報一覧より取得したデータベース接頭辞
        /// </summary>
        [DataMember]
        public string BukenName { get; set; }
    }
}
