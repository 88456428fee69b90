/*
 * Write request that sends RoomList, a UdtShiageHeyaNarabiJunInf order list and UdtHeyaKeijoInf
 * figures together in a single call.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 屋一覧情報更新webservice要求
    // </summary>
    [DataContract()]
    public class WsQueryShiageRoomListWrite : WsQueryBukenBase
    {
        /// <summary>
        /// Any of the three lists may be null if the sender leaves it unset.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageHeyaInf> RoomList { get; set; }

        [DataMember()]
        public IEnumerable<UdtShiageHeyaNarabiJunInf> RoomNarabi { get; set; }

        [DataMember()]
        public IEnumerable<UdtHeyaKeijoInf> Figure { get; set; }
    }
}
