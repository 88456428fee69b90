/*
 * Pairs an int RequestType and a TypeBetsuFlag with a sequence of UdtShiageHeyaKeyInf keys named
 * ExcludeKey, on top of WsQueryBukenBase. Absent numbers arrive as 0 and false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryMemoryFormulaCopyList : WsQueryBukenBase
    {
        [DataMember]
        public int RequestType { get; set; }

        [DataMember]
        public bool TypeBetsuFlag { get; set; }

        [DataMember]
        public IEnumerable<UdtShiageHeyaKeyInf> ExcludeKey { get; set; }
    }
}
