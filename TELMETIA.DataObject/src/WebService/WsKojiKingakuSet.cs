/*
 * Carries a selected number, records in both UdtBukenInf and UdtBukenDALRIVOInfBH form (each as a
 * list and as a single item), breakdown and detail rows in two detail types, and two UdtKojiKomoku
 * lists. Every member is independent, and nothing here ties the single items to their lists.
 */
using System.Collections.Generic;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.DataContract]
    public class WsKojiKingakuSet : KWebServiceBase
    {
        #region DataMember
        /// <summary>
        /// Because this is an int, an omitted value arrives as 0 rather than null, and the member
        /// cannot show whether 0 was chosen or missing.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int SENTAKU_BUKEN_NO { get; set; }

        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtBukenInf> TorikomiBukenInfList { get; set; }

        [System.Runtime.Serialization.DataMember]
        public UdtBukenInf TorikomiBukenInf { get; set; }

        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtBukenDALRIVOInfBH> TorikomiBukenInfDALRIVOList { get; set; }

        [System.Runtime.Serialization.DataMember]
        public UdtBukenDALRIVOInfBH TorikomiBukenDALRIVOInf { get; set; }

        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtUchiwakeInf> TorikomiUchiwakeInf { get; set; }

        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtUchiwakeDetail> TorikomiUchiwakeDetail { get; set; }

        /// <summary>
        /// Its wire name is the property name TorikomiUchiwakeDetailBrinetro, not the element
        /// type's name, so clients must match this spelling exactly.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtUchiwakeDetail_DALRIVO> TorikomiUchiwakeDetailBrinetro { get; set; }

        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtKojiKomoku> KojiKomoku { get; set; }

        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtKojiKomoku_DALRIVO> KojiKomokuBrinetro { get; set; }
        #endregion
    }
}
