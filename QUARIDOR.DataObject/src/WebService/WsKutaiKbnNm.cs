/*
 * Carries one sequence of UdtKutaiKbnNm rows. The collection and item types are written with
 * namespace prefixes instead of being imported.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKutaiKbnNm : RcWsBase
    {
        [DataMember]
        public System.Collections.Generic.IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiKbnNm { get; set; }
    }
}
