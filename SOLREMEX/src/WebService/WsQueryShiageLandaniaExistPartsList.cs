/*
 * Request that adds a UdtBuiShiage list and a CodeOrderType string to WsQueryBukenBase.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // 本数立登録情報取得クエリ
    // </summary>
    [DataContract()]
    public class WsQueryShiageLandaniaExistPartsList : WsQueryBukenBase
    {
        [DataMember()]
        public IEnumerable<UdtBuiShiage> BuiShiageList { get; set; }

        /// <summary>
        /// A string, so null and empty stay distinct on the wire.
        /// </summary>
        [DataMember()]
        public string CodeOrderType { get; set; }
    }
}
