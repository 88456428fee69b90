/*
 * Response that returns the mawari lists together with HontaiList and HontaiKikakuList, which have
 * the same names and types as in WsQueryTateguHontaiResult.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // LD2：建具周り情報取得結果
    // </summary>
    [DataContract()]
    public class WsQueryTateguMawariResult : KWebServiceBase
    {
        [DataMember()]
        public IEnumerable<UdtTateguMawariInf> MawariList { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguMawariKikakuInf> MawariKikakuList { get; set; }

        /// <summary>
        /// bool?, so callers see true, false, or null when the sender did not set it.
        /// </summary>
        [DataMember()]
        public bool? Editable { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguHontaiInf> HontaiList { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguHontaiKikakuInf> HontaiKikakuList { get; set; }
    }
}
