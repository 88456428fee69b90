/*
 * Wraps a single list of UdtHanyoNamePrm entries as a WCF data contract.
 */
using System.Collections.Generic;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.DataContract]
    public class WsHanyoMeisho : KWebServiceBase
    {
        #region DataMember
        /// <summary>
        /// A null list goes on the wire as nil rather than as an empty collection.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtHanyoNamePrm> HanyoMeishoList { get; set; }
        #endregion
    }
}
