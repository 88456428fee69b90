using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 外部帳様式一情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsGaiyo1Inf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 外部帳様式一情報格納UDT
        /// </summary>
        [DataMember()]
        public UdtGaiyo1Inf Gaiyo1Inf { get; set; }

        /// <summary>
        /// 計算オプション(個別物件)情報UdtMstComOptionList
        /// </summary>
        [DataMember()]
        public UdtMstComOptionInf UdtMstComOptionInf { get; set; }

        #endregion
    }
}
