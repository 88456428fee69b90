using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 建具DB書き出し結果
    /// </summary>
    [DataContract]
    public class WsQueryTateguWriteResult : KWebServiceBase
    {
        /// <summary>
        /// 本体情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiInf> HontaiList { get; set; }

        /// <summary>
        /// 本体規格情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiKikakuInf> HontaiKikakuList { get; set; }

        /// <summary>
        /// 周り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguMawariInf> MawariList { get; set; }

        /// <summary>
        /// 周り規格情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguMawariKikakuInf> MawariKikakuList { get; set; }
    }
}
