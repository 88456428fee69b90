using ZENRARIA.DataObject.Base;
using TELMETIA.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.WebService
{
    /// <summary>
    /// 図面比較画面_施工者名リストWebサービスクラス
    /// </summary>
    [DataContract]
    public class WsUserInfList : KWebServiceBase
    {
        #region プロパティ

        /// <summary>
        /// ユーザマスタ
        /// </summary>
        /// <remarks>プロパティ：ユーザマスタ情報</remarks>
        [DataMember]
        public IEnumerable<UdtReadUserListRet_DALRIVO> MstUserInf { get; set; }

        #endregion
    }
}
