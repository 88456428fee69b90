using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 概要3科目情報テーブルI/F用データクラス
    /// </summary>
    [DataContract]
    public class WsDockingGaiyo3KamokuInf : WsQueryBukenBase
    {
        /// <summary>
        /// ・概要3科目情報テーブルI/F データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo3KamokuInf> Gaiyo3KamokuInf { get; set; }
    }
}
