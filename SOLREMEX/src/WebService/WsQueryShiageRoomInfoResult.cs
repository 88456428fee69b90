/*
 * Response that returns UdtShiageHeyaTreeInf entries in RoomTree next to a flat RoomList.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 屋番号一覧情報取得結果
    // </summary>
    [DataContract()]
    public class WsQueryShiageRoomInfoResult : KWebServiceBase
    {
        [DataMember()]
        public IEnumerable<UdtShiageHeyaTreeInf> RoomTree { get; set; }

        /// <summary>
        /// UdtShiageHeyaInf is the element type that WsQueryShiageRoomListWrite sends in its own
        /// RoomList.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageHeyaInf> RoomList { get; set; }
    }
}
