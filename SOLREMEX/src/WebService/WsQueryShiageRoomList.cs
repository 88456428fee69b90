/*
 * Request that carries TypeBetsuFlag, NaigaiKubun, an optional ShiageKubun and ShiageShukei. The
 * first three use the same names and types as in WsQueryTateguKaibetsuSuryo.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 屋一覧情報取得webservice要求
    // </summary>
    [DataContract()]
    public class WsQueryShiageRoomList : WsQueryBukenBase
    {
        [DataMember()]
        public bool TypeBetsuFlag { get; set; }

        [DataMember()]
        public int NaigaiKubun { get; set; }

        [DataMember()]
        public int? ShiageKubun { get; set; }

        // 屋別集計仕様
        [DataMember()]
        public int ShiageShukei { get; set; }
    }
}
