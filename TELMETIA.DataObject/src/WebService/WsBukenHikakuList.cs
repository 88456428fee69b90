/*
 * A data-contract payload for a web-service call that carries the caller's system category, a
 * login ID and a sequence of UdtBukenInfDisp records. The plain auto-style setters accept any
 * value, null included, with no validation or notification.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    #region WsBukenHikakuList

    /// <summary>
    /// [WEB SERVICE] DataContractクラス
    /// </summary>
    [DataContract]
    public class WsBukenHikakuList : KWebServiceBase
    {
        #region メンバ変数

        // 呼出元システム区分
        private string _SYSTEM_KBN;

        // ログインID
        private string _LOGIN_ID;

        // 比較リスト
        private IEnumerable<UdtBukenInfDisp> _BukenInf;

        #endregion

        #region プロパティー

        // 呼出元システム区分
        [DataMember]
        public string SYSTEM_KBN
        {
            set { this._SYSTEM_KBN = value; }
            get { return this._SYSTEM_KBN; }
        }

        // ログインID
        [DataMember]
        public string LOGIN_ID
        {
            set { this._LOGIN_ID = value; }
            get { return this._LOGIN_ID; }
        }

        // 比較リスト
        [DataMember]
        public IEnumerable<UdtBukenInfDisp> BukenInf
        {
            // The sequence is stored as given; a lazy query assigned here is enumerated only when
            // it is read or serialized.
            set { this._BukenInf = value; }
            get { return this._BukenInf; }
        }

        #endregion
    }

    #endregion
}
