using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 概要3TYPE情報テーブルI/F用データクラス
    /// </summary>
    [DataContract]
    public class WsDockingGaiyo3TypeInf : WsQueryBukenBase
    {
        /// <summary>
        /// ・概要3TYPE情報テーブルI/F データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo3TypeInf> Gaiyo3TypeInf { get; set; }
    }
}
