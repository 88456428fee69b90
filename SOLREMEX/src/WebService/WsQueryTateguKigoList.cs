/*
 * Request in which every field is nullable: the TateguKigo, Brimenix and Type strings, the
 * ShiageKubun and Naigai ints, and a BrimenixBetsuTypeBetsu flag.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    // <summary>
    // 建物記号一覧情報
    // </summary>
    [DataContract()]
    public class WsQueryTateguKigoList : WsQueryBukenBase
    {
        [DataMember()]
        public string TateguKigo { get; set; }

        [DataMember()]
        public int? ShiageKubun { get; set; }

        [DataMember()]
        public int? Naigai { get; set; }

        /// <summary>
        /// bool? carries three states: true, false and null.
        /// </summary>
        [DataMember()]
        public bool? BrimenixBetsuTypeBetsu { get; set; }

        [DataMember()]
        public string Brimenix { get; set; }

        [DataMember()]
        public string Type { get; set; }
    }
}
