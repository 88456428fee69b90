/*
 * Collects twelve typed sequences into a data-contract message derived from RcWsBase. Each member
 * is an IEnumerable of a different Udt type and carries a FileInf suffix. No member has logic, so
 * the code that builds or reads the message decides how each one is filled.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKeisanKijunBetsuMasterFileInf : RcWsBase
    {
        /// <summary>
        /// Each DataMember takes its property name as its element name. Renaming any property in
        /// this class changes the message contract that callers serialize against.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKisoKijun> KisoKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtHashiraKijun> HashiraKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtHariKijun> HariKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtYukaKijun> YukaKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtVoidKijun> VoidKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKabeKijun> KabeKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKaidanKijun> KaidanKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtZatsuKijun> ZatsuKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConfFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyoFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtTaniJuryo> TaniJuryoFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtFook> FookFileInf { get; set; }
    }
}
