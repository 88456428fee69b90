/*
 * Adds a nullable BUI_CD_KBN code and a SHIAGE_CD string to WsQueryBukenBase, and both come back
 * null when absent.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryBuiShiageList : WsQueryBukenBase
    {
        [DataMember]
        public int? BUI_CD_KBN { get; set; }

        [DataMember]
        public string SHIAGE_CD { get; set; }
    }
}
