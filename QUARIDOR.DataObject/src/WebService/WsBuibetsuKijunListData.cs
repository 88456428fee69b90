/*
 * Carries eight sequences of per-kind standard records, a UdtBuiKeiTgtConf sequence and print
 * settings for one list report, with the connection, user and project that RcWsBase fills at
 * construction.
 */
using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス</summary>  
    [DataContract]
    public class WsBuibetsuKijunListData : RcWsBase
    {

        #region ****** プロパティ ******


        [DataMember]
        public IEnumerable<UdtKisoKijun> KisoKijun { get; set; }
        /// <summary>
        /// HasiraKijun is spelled as it stands; the member is serialized under its property name,
        /// so renaming it changes the contract on both sides.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraKijun> HasiraKijun { get; set; }
        [DataMember]
        public IEnumerable<UdtHariKijun> HariKijun { get; set; }
        [DataMember]
        public IEnumerable<UdtYukaKijun> YukaKijun { get; set; }
        [DataMember]
        public IEnumerable<UdtVoidKijun> VoidKijun { get; set; }
        [DataMember]
        public IEnumerable<UdtKabeKijun> KabeKijun { get; set; }
        [DataMember]
        public IEnumerable<UdtKaidanKijun> KaidanKijun { get; set; }
        [DataMember]
        public IEnumerable<UdtZatsuKijun> ZatsuKijun { get; set; }
        /// <summary>
        /// Sent beside the standard records rather than inside them, so it stays a separate
        /// sequence for the receiver.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConf { get; set; }
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }

        #endregion ****** プロパティ ******

    }
}
