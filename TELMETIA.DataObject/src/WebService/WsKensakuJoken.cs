/*
 * Bundles a login and system key with two search-condition objects, one UdtMstKensakuJokenInf and
 * one UdtMstKensakuJokenInf_DALRIVO, and has no collections.
 */
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.DataContract]
    public class WsKensakuJoken : KWebServiceBase
    {
        #region DataMember
        [System.Runtime.Serialization.DataMember]
        public string LOGIN_ID { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string SYSTEM_KBN { get; set; }

        [System.Runtime.Serialization.DataMember]
        public UdtMstKensakuJokenInf MstKensakuJokenInf { get; set; }

        /// <summary>
        /// This is a separate member from the one above, so either object can be null on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public UdtMstKensakuJokenInf_DALRIVO MstKensakuJokenInf_DALRIVO { get; set; }
        #endregion
    }
}
