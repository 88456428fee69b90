/*
 * Wraps one list of UdtMstKojiKomoku records as a WCF data contract, and registers VmKojiKomoku as
 * a known type so the serializer accepts instances of it in this contract's object graph.
 */
using System.Collections.Generic;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using TELMETIA.DataObject.ViewModel;

namespace TELMETIA.DataObject.WebService
{
    //↓ WebServiceで取り扱いたいオブジェクト
    [System.Runtime.Serialization.KnownType(typeof(VmKojiKomoku))]
    [System.Runtime.Serialization.DataContract]
    public class WsKojiMaster : KWebServiceBase
    {
        #region DataMember
        /// <summary>
        /// The property has the same name as its element type, and that property name is what goes
        /// on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<UdtMstKojiKomoku> UdtMstKojiKomoku { get; set; }
        #endregion
    }
}
