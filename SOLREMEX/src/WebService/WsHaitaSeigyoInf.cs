/*
 * Message class exchanged by data contract serialization, adding numeric codes and user and buken
 * names to the members inherited from WsQueryBukenBase.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsHaitaSeigyoInf : WsQueryBukenBase
    {
        [DataMember]
        public int HaitaKbn { get; set; }

        [DataMember]
        public string UserNm { get; set; }

        [DataMember]
        public string BukenNm { get; set; }

        [DataMember]
        public int CheckKaihoKbn { get; set; }

        /// <summary>
        /// Nullable, so an absent value arrives as null rather than 0.
        /// </summary>
        [DataMember]
        public int? MeishoTableKbn { get; set; }

        [DataMember]
        public int? KamokuCodeKbn { get; set; }
    }
}
