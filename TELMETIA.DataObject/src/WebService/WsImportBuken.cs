/*
 * Holds an import payload: SystemName and UserID strings plus the eight record collections found
 * in the insert and export contracts, without their UdtBukenInfListPrm list.
 */
using System.Collections.Generic;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.DataContract]
    public class WsImportBuken : KWebServiceBase
    {
        #region DataMember
        /// <summary>
        /// These identifying strings are optional on the wire, and either one arrives as null when
        /// the sender leaves it out.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SystemName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string UserID { get; set; }
        /// <summary>
        /// This and the following collections share names and element types with the export
        /// contract, so an export's lists can be assigned to the same-named members here without
        /// conversion.
        /// </summary>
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
