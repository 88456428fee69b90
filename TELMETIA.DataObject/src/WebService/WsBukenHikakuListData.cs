/*
 * A data-contract payload that wraps a single sequence of UdtBukenHikakuListPrm records for a
 * web-service call. The value is stored exactly as assigned, null included.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    #region WsBukenHikakuListData

    /// <summary>
    /// [WEB SERVICE] DataContractクラス
    /// </summary>
    [DataContract]
    public class WsBukenHikakuListData : KWebServiceBase
    {
        #region メンバ変数

        // 物件比較リスト
        private IEnumerable<UdtBukenHikakuListPrm> _BukenHikakuListPrm;

        #endregion

        #region プロパティー

        // 物件比較リスト
        [DataMember]
        public IEnumerable<UdtBukenHikakuListPrm> BukenHikakuListPrm
        {
            // No copy or validation happens on set.
            set { this._BukenHikakuListPrm = value; }
            get { return this._BukenHikakuListPrm; }
        }

        #endregion
    }

    #endregion
}
