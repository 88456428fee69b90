using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 排他クリアWebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsHaitaClear : KWebServiceBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// DBConnectionInfo
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 処理区分
        /// </summary>
        [DataMember()]
        public int ShoriKubun { get; set; }

        /// <summary>
        /// 主体システムのユーザー名
        /// </summary>
        [DataMember()]
        public string UserName { get; set; }

        /// <summary>
        /// 対象物件名
        /// </summary>
        [DataMember()]
        public string BukenName { get; set; }
        #endregion
    }
}
