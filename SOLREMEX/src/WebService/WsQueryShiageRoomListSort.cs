/*
 * Request that adds only a NaigaiKubun int to WsQueryBukenBase; an unset value is sent as 0.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 屋一覧情報順番更新webservice要求
    // </summary>
    [DataContract()]
    public class WsQueryShiageRoomListSort : WsQueryBukenBase
    {
        [DataMember()]
        public int NaigaiKubun { get; set; }
    }
}
