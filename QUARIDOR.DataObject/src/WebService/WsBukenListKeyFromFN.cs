/*
 * Carries a project key like WsBukenListKey, but derives from KWebServiceBase instead of RcWsBase.
 * It also takes a DObjDBConnectionInfoFromFN and a user name.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsBukenListKeyFromFN : KWebServiceBase
    {

        #region 外部公開プロパティ
        #region 
        /// <summary>
        /// From this namespace, the partial name DObject resolves to
        /// QUARIDOR.DataObject.DObject.
        /// </summary>
        [DataMember]
        public DObject.DObjDBConnectionInfoFromFN DBConnection { get; set; }
        /// <summary>ユーザー名ロール情報</summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// 物件フォルダパス
        /// </summary>
        [DataMember]
        public string BukenFolder { get; set; }

        /// <summary>
        /// 物件名
        /// </summary>
        [DataMember]
        public string BukenName { get; set; }
        #endregion
        #endregion


    }
}
