/*
 * Adds one UdtMstBukenKanriInf and one UdtVersionInf object to the WsQueryBukenBase members, as
 * single values rather than sequences.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryFileInf : WsQueryBukenBase
    {
        [DataMember]
        public UdtMstBukenKanriInf MstBukenKanriInf { get; set; }

        [DataMember]
        public UdtVersionInf VersionInf { get; set; }
    }
}
