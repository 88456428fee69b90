using ZENRARIA.DataObject.Base;
using TELMETIA.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.WebService
{
    /// <summary>
    /// 図面比較画面_建物集計グループコードリストWebサービスクラス
    /// </summary>
    [DataContract]
    public class WsBuiShukeiCd : KWebServiceBase
    {
        #region プロパティ

        /// <summary>
        /// 建物集計マスタ情報
        /// </summary>
        /// <remarks>プロパティ：建物集計グループコードリスト情報</remarks>
        [DataMember]
        public IEnumerable<UdtMstBuiShukeiInf> MstBuiShukeiInf { get; set; }

        #endregion
    }
}
