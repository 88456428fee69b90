/*
 * Wraps a sequence of UdtShiageHeyaKeyInf keys, named Key, in a data contract message built on
 * WsQueryBukenBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryMemoryFormulaCopyData : WsQueryBukenBase
    {
        [DataMember]
        public IEnumerable<UdtShiageHeyaKeyInf> Key { get; set; }
    }
}
