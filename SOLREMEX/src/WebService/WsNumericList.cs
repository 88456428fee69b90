/*
 * Wraps a sequence of UdtNumericInf rows in a data contract message built on WsQueryBukenBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsNumericList : WsQueryBukenBase
    {
        [DataMember]
        public IEnumerable<UdtNumericInf> NumericList { get; set; }
    }
}
