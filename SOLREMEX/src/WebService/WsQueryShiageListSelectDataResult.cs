/*
 * Unlike every other result type here, this one derives from WsQueryBukenBase rather than
 * KWebServiceBase. It carries UdtShiageHeyaTeikeiInf, UdtShiageListInf and UdtShiageListKikakuInf
 * lists, the same three element types WsRegisterShiageHyo sends.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 上代一覧情報照合後悔情報データ
    // </summary>
    [DataContract()]
    public class WsQueryShiageListSelectDataResult : WsQueryBukenBase
    {
        [DataMember()]
        public IEnumerable<UdtShiageHeyaTeikeiInf> TeikeiList { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListInf> ShiageList { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListKikakuInf> KikakuList { get; set; }
    }
}
