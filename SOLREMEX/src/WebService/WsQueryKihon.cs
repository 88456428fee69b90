/*
 * Carries a DObjDBConnectionInfo and a DoStrictConnectionCheck flag on KWebServiceBase, and an
 * absent flag deserializes to false.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryKihon : KWebServiceBase
    {
        [DataMember]
        public DObjDBConnectionInfo DBConnection { get; set; }

        [DataMember]
        public bool DoStrictConnectionCheck { get; set; }
    }
}
