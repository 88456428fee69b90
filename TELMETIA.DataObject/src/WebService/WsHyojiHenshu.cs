/*
 * Carries a login and system key with either one UdtMstHyojiHenshuInf or a list of them, so one
 * contract can serve single-record and multi-record calls.
 */
using System.Collections.Generic;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.DataContract]
    public class WsHyojiHenshu : KWebServiceBase
    {
        #region DataMember
        [System.Runtime.Serialization.DataMember]
        public string LOGIN_ID { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string SYSTEM_KBN { get; set; }

        /// <summary>
        /// The single record and the list are separate members, and nothing here forces either one
        /// to be set or keeps the two consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public UdtMstHyojiHenshuInf MstHyojiHenshuInf { get; set; }

        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtMstHyojiHenshuInf> MstHyojiHenshuInfList { get; set; }
        #endregion
    }
}
