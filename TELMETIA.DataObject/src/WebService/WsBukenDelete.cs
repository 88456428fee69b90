using ZENRARIA.DataObject.Base;
using TELMETIA.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.WebService
{
    /// <summary>
    /// 物件データ_削除WebServiceクラス
    /// </summary>
    [DataContract]
    public class WsBukenDelete : KWebServiceBase
    {
        #region 公開プロパティ

        /// <summary>
        /// ログインID
        /// </summary>
        [DataMember]
        public string LOGIN_ID { get; set; }

        /// <summary>
        /// 家屋調査システム分類
        /// </summary>
        [DataMember]
        public string SYSTEM_KBN { get; set; }

        /// <summary>
        /// 物件連携情報リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenHikakuListPrm> BukenList { get; set; }

        #endregion
    }
}
