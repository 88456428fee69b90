/*
 * Request that carries three plain ints, two nullable ints and a pair of BrimenixCode strings,
 * plus ShiageShukei.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    // <summary>
    // 屋番号一覧情報データ取得クエリ
    // </summary>
    [DataContract()]
    public class WsQueryShiageRoomInfo : WsQueryBukenBase
    {
        /// <summary>
        /// QueryType, NaigaiKubun and ShoriKubun go out as 0 when unset, while ShiageKubun and
        /// Gai3TypeNo can be null.
        /// </summary>
        [DataMember()]
        public int QueryType { get; set; }

        [DataMember()]
        public int NaigaiKubun { get; set; }

        [DataMember()]
        public int ShoriKubun { get; set; }

        [DataMember()]
        public int? ShiageKubun { get; set; }

        /// <summary>
        /// BrimenixCodeS and BrimenixCodeE are two independent strings, and either may be null.
        /// </summary>
        [DataMember()]
        public string BrimenixCodeS { get; set; }

        [DataMember()]
        public string BrimenixCodeE { get; set; }

        [DataMember()]
        public int? Gai3TypeNo { get; set; }

        // 屋別集計仕様
        [DataMember()]
        public int ShiageShukei { get; set; }
    }
}
