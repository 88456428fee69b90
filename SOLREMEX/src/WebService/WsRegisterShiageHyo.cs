/*
 * Write request that sends NaigaiTypeKbn with UdtShiageListInf, UdtShiageListKikakuInf and
 * UdtShiageHeyaTeikeiInf lists.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 上代一覧情報照合結果更新webservice要求
    // </summary>
    [DataContract()]
    public class WsRegisterShiageHyo : WsQueryBukenBase
    {
        [DataMember()]
        public int NaigaiTypeKbn { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListInf> ShiageListInf { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageListKikakuInf> ShiageListKikakuInf { get; set; }

        /// <summary>
        /// Holds UdtShiageHeyaTeikeiInf rows, the type WsQueryShiageListSelectDataResult returns in
        /// TeikeiList.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageHeyaTeikeiInf> ShiageHeyaInf { get; set; }
    }
}
