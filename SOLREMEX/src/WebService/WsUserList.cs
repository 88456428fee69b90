using SOLREMEX.DataObject.UserDataType;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// ユーザー情報リストを取得するWebservice用データクラス
    /// </summary>
    [DataContract]
    public class WsUserList:ZENRARIA.DataObject.Base.KWebServiceBase
    {
        /// <summary>
        /// DB接続情報
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 処理区分　0:ユーザー情報取得・削除　1:登録・更新
        /// </summary>
        [DataMember]
        public int ShoriKubun { get; set; }

        /// <summary>
        /// ユーザー情報クラス
        /// </summary>
        [DataMember]
        public UdtMstUserInf UserInf { get; set; }
    }
}
