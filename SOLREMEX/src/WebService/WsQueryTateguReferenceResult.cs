/*
 * Response that returns HontaiList, MawariList and KikakuMawariList. Their element types match the
 * Hontai, Mawari and MawariKikaku lists that WsQueryTateguWrite sends.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // LD3：建具本体送り情報の参照情報取得結果
    // </summary>
    [DataContract()]
    public class WsQueryTateguReferenceResult : KWebServiceBase
    {
        [DataMember()]
        public IEnumerable<UdtTateguHontaiInf> HontaiList { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguMawariInf> MawariList { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguMawariKikakuInf> KikakuMawariList { get; set; }
    }
}
