using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// ユーザー認証情報
    /// </summary>
    public class WsUserAuthenticationInf : KWebServiceBase
    {
        #region [プロパティ]

        #region [一次元引数]
        /// <summary>
        /// ユーザー情報
        /// </summary>
        [DataMember]
        public UdtMstUserInf UserInfo { get; set; }

        /// <summary>
        /// 基本情報
        /// </summary>
        [DataMember]
        public UdtMstKihonInf BaseInfo { get; set; }

        #endregion

        #endregion
    }
}
