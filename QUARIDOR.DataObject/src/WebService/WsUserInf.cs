using System.Runtime.Serialization;

using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// ユーザー認証情報データコントラクト
    /// </summary>
    [DataContract]
    public class WsUserInf : RcWsBase
    {
        /// <summary>
        /// ユーザー認証情報プロパティ
        /// </summary>
        [DataMember]
        public UdtUserInf UserInf { get; set; }
    }
}
