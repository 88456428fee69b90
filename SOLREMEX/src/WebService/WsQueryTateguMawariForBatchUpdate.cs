/*
 * Request that carries ShoriKubun, a HontaiKeyList of UdtTateguHontaiKeyInf and ZairyoKubun.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 建具周り情報取得クエリ（各荷姿、出図の一括更新用）
    // </summary>
    [DataContract()]
    public class WsQueryTateguMawariForBatchUpdate : WsQueryBukenBase
    {
        [DataMember()]
        public int ShoriKubun { get; set; }

        /// <summary>
        /// Same key type as HontaiKeyList in WsQueryTateguMawariWriteForBatchInput.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtTateguHontaiKeyInf> HontaiKeyList { get; set; }

        [DataMember()]
        public int ZairyoKubun { get; set; }
    }
}
