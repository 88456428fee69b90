/*
 * Request that carries two UdtShiageHeyaKeyInf lists, OrgKey and DstKey, plus an optional
 * RowLockMode.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 指定屋番号の上代データを取得
    // </summary>
    [DataContract()]
    public class WsQueryShiageLandaniaInfo : WsQueryBukenBase
    {
        /// <summary>
        /// Nullable, so null stays distinct from 0.
        /// </summary>
        [DataMember()]
        public int? RowLockMode { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageHeyaKeyInf> OrgKey { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageHeyaKeyInf> DstKey { get; set; }
    }
}
