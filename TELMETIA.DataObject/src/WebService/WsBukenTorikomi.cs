/*
 * A data-contract payload for a web-service call, bundling a login ID, the caller's system
 * category and a sequence of UdtBukenInfListPrm records. The setters store values as given, with
 * no checks or change notification.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    #region WsBukenTorikomi

    /// <summary>
    /// [WEB SERVICE] DataContractクラス
    /// </summary>
    [DataContract]
    public class WsBukenTorikomi : KWebServiceBase
    {
        #region メンバ変数

        // ログインID
        private string _LOGIN_ID;

        // 呼出元システム区分
        private string _SYSTEM_KBN;

        // 物件比較リスト
        private IEnumerable<UdtBukenInfListPrm> _BukenList;

        #endregion

        #region プロパティー

        // ログインID
        [DataMember]
        public string LOGIN_ID
        {
            set { this._LOGIN_ID = value; }
            get { return this._LOGIN_ID; }
        }

        // 呼出元システム区分
        [DataMember]
        public string SYSTEM_KBN
        {
            set { this._SYSTEM_KBN = value; }
            get { return this._SYSTEM_KBN; }
        }

        // 物件比較リスト
        [DataMember]
        public IEnumerable<UdtBukenInfListPrm> BukenList
        {
            // Null and empty sequences are both accepted, so the receiving side has to tell them
            // apart itself.
            set { this._BukenList = value; }
            get { return this._BukenList; }
        }

        #endregion
    }

    #endregion
}
