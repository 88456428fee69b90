/*
 * Request that carries OrgKey and DstKey lists of UdtTateguHontaiKeyInf, an optional RowLockMode
 * and GetHontaiFlg.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // LD2：建具周り情報取得クエリ
    // </summary>
    [DataContract()]
    public class WsQueryTateguMawari : WsQueryBukenBase
    {
        [DataMember()]
        public int? RowLockMode { get; set; }

        /// <summary>
        /// UdtTateguHontaiKeyInf is the same key type the batch queries and WsQueryTateguReference
        /// use.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtTateguHontaiKeyInf> OrgKey { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguHontaiKeyInf> DstKey { get; set; }

        /// <summary>
        /// Plain bool, false unless set.
        /// </summary>
        [DataMember()]
        public bool GetHontaiFlg { get; set; }
    }
}
