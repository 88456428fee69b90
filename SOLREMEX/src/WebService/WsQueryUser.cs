/*
 * Request that derives from KWebServiceBase rather than WsQueryBukenBase. It carries a
 * DObjDBConnectionInfo plus UserName, Password and MacAddress strings.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    using SOLREMEX.DataObject.DObject;

    // <summary>
    // ユーザ認証用クエリ
    // </summary>
    [DataContract()]
    public class WsQueryUser : KWebServiceBase
    {
        /// <summary>
        /// A single nested object, null when unset.
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; set; }

        [DataMember()]
        public string UserName { get; set; }

        [DataMember()]
        public string Password { get; set; }

        [DataMember()]
        public string MacAddress { get; set; }
    }
}
