/*
 * Response that pairs HontaiList with HontaiKikakuList. WsQueryTateguMawariResult returns the same
 * two lists with identical names and types, and WsQueryTateguWrite sends them back as Hontai and
 * HontaiKikaku.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // LD1：建具本体情報取得結果
    // </summary>
    [DataContract()]
    public class WsQueryTateguHontaiResult : KWebServiceBase
    {
        [DataMember()]
        public IEnumerable<UdtTateguHontaiInf> HontaiList { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguHontaiKikakuInf> HontaiKikakuList { get; set; }
    }
}
