/*
 * Adds nullable TYPE_BETSU_FLG, SHIAGE_HEYA_NO and BUI_CD_KBN plus a SHIAGE_CD string to
 * WsQueryBukenBase, and any of them left unset arrives as null.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsQueryBuiZogenShikiInf : WsQueryBukenBase
    {
        [DataMember]
        public bool? TYPE_BETSU_FLG { get; set; }

        [DataMember]
        public int? SHIAGE_HEYA_NO { get; set; }

        [DataMember]
        public int? BUI_CD_KBN { get; set; }

        [DataMember]
        public string SHIAGE_CD { get; set; }
    }
}
