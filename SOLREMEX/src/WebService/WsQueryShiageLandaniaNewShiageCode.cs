/*
 * Request that carries a UdtBuiShiage list in ShiageCodeList, nullable BuiCodeKbn and ShinsuType,
 * a string SaibanBase and an int SaibanRequest.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 設計室新部材番取得クエリ
    // </summary>
    // <remarks>
    // WsQueryShiageLandaniaNewShiageCode
    // </remarks>
    [DataContract()]
    public class WsQueryShiageLandaniaNewShiageCode : WsQueryBukenBase
    {
        [DataMember()]
        public int? BuiCodeKbn { get; set; }

        [DataMember()]
        public IEnumerable<UdtBuiShiage> ShiageCodeList { get; set; }

        [DataMember()]
        public int? ShinsuType { get; set; }

        [DataMember()]
        public string SaibanBase { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value goes out as 0, unlike the nullable BuiCodeKbn and
        /// ShinsuType.
        /// </summary>
        [DataMember()]
        public int SaibanRequest { get; set; }
    }
}
