using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 汎用名称マスタ情報を取得するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsHanyoMeishoMasterInf : KWebServiceBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// DBConnection情報
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// カテゴリナンバーのリスト
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtHanyoNamePrm> UdtCategoryNoList { get; set; }

        #endregion
    }
}
