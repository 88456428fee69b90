/*
 * Sends a list of UdtMstHanyoMeishoInf records, with SystemName and UserID strings alongside it as
 * plain members.
 */
using System.Collections.Generic;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.DataContract]
    public class WsHanyoMeishoData : KWebServiceBase
    {
        #region DataMember
        /// <summary>
        /// Both strings are optional on the wire, and an absent one deserializes as null, so
        /// readers must not assume a value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SystemName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string UserID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtMstHanyoMeishoInf> HanyoMeishoList { get; set; }

        #endregion
    }
}
