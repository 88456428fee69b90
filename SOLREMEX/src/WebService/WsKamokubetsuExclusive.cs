using System.ComponentModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 科目別排他
    /// </summary>
    [DataContract]
    public class WsKamokubetsuExclusive : WsQueryBukenBase
    {
        /// <summary>
        /// 行ロックモード
        /// </summary>
        [DataMember]
        public int? RowLockMode { get; set; }

        /// <summary>
        /// 変更前 科目鏡
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuKagamiInf> OrgKagami { get; set; }

        /// <summary>
        /// 変更後 科目鏡
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuKagamiInf> DstKagami { get; set; }
    }
}
