using System.Runtime.Serialization;
using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// ユーザー認証情報データコントラクト
    /// </summary>
    [DataContract]
    public class WsUserAuthenticationInf : RcWsBase
    {
        /// <summary>
        /// ユーザー情報データテーブル
        /// </summary>
        [DataMember]
        public UdtUserInf UserInfo { get; set; }

        /// <summary>
        /// 基本情報テーブル
        /// </summary>
        [DataMember]
        public UdtKihonInf BaseInfo { get; set; }
    }
}
