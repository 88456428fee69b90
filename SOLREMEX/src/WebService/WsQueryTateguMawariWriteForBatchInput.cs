/*
 * Write request that sends a HontaiKeyList of UdtTateguHontaiKeyInf with Mawari and KikakuMawari
 * lists. These are the same element types WsQueryTateguMawariResult returns.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 建具周り情報書込クエリ（各荷姿、出図の一括更新用）
    // </summary>
    [DataContract()]
    public class WsQueryTateguMawariWriteForBatchInput : WsQueryBukenBase
    {
        [DataMember()]
        public IEnumerable<UdtTateguHontaiKeyInf> HontaiKeyList { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguMawariInf> Mawari { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguMawariKikakuInf> KikakuMawari { get; set; }
    }
}
