using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 外部帳様式三科目情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsGaiyo3KamokuInf : WsQueryBukenBase
    {
        #region パブリックプロパティ
        /// <summary>
        /// 柱として集計する検索条件種別
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtGaiyo3KamokuInf> Gaiyo3KamokuInf { get; set; }

        /// <summary>
        /// 計算オプション(個別物件)情報UdtMstComOptionList
        /// </summary>
        [DataMember()]
        public UdtMstComOptionInf UdtMstComOptionInf { get; set; }

        #endregion
    }
}
