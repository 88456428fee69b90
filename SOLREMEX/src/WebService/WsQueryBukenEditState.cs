/*
 * Carries a DObjDBConnectionInfo and a BukenName directly on KWebServiceBase. This is the same
 * pair WsPrintTypeBetsuFlgInf holds, without its TypeBetsuFlg.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryBukenEditState : KWebServiceBase
    {
        [DataMember]
        public DObjDBConnectionInfo DBConnection { get; set; }

        [DataMember]
        public string BukenName { get; set; }
    }
}
