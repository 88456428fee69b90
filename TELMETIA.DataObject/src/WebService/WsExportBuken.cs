/*
 * Has the same shape as the insert contract plus one bool flag, and carries an export request and
 * its data over WCF. No Name is set on any member, so each property name is its wire name, and
 * renaming one breaks callers bound to the old contract.
 */
using System.Collections.Generic;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.DataContract]
    public class WsExportBuken : KWebServiceBase
    {
        #region DataMember
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtBukenInfListPrm> BukenList { get; set; }
        /// <summary>
        /// A bool cannot be null, so when the flag is absent from the message it arrives as false;
        /// nothing in this class reads it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool BukenInfOnlyFlg { get; set; }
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
        /// <summary>
        /// The serializer enumerates each IEnumerable when it writes the message, so a deferred
        /// query assigned here runs at send time.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtUchiwakeDetail> UchiwakeDetail { get; set; }
        #endregion
    }
}
