/*
 * Carries one insert request over WCF as a data contract: a UdtBukenInfListPrm list beside eight
 * record collections, each sent only because it is marked DataMember. The collections are
 * independent lists, and nothing here links entries across them, so the code that fills them must
 * keep related rows in step.
 */
using System.Collections.Generic;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.DataContract]
    public class WsInsertBuken : KWebServiceBase
    {
        #region DataMember
        /// <summary>
        /// An omitted member deserializes as null rather than failing, because IsRequired is not
        /// set; a null list is written as nil, not as an empty collection.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtBukenInfListPrm> BukenList { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtBukenInf> BukenInf { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtBrimenixKijunInf> BrimenixKijun { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtShiageSuryoInf> ShiageSuryo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtTateguSuryoInf> TateguSuryo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtBrimenixBuiBetsuInf> BrimenixBuiBetsu { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtTekotsuBrimenixBuiBetsuInf> TekotsuBrimenixBuiBetsu { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtUchiwakeInf> UchiwakeInf { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtUchiwakeDetail> UchiwakeDetail { get; set; }
        #endregion
    }
}
