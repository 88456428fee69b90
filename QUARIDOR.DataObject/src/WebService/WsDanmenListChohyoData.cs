/*
 * Bundles twelve member-list sequences and one UdtPrintConf for a list report, on top of the
 * connection, user and project that RcWsBase fills when the object is created.
 */
using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsDanmenListChohyoData : RcWsBase
    {

        #region ****** プロパティ ******

        /// <summary>WebService Data</summary>
        [DataMember]
        public IEnumerable<UdtDokuritsuKisoList> dokuritsuKisoListDataIchiran { get; set; }
        /// <summary>
        /// Each list is declared as IEnumerable, so whatever sequence is assigned is enumerated
        /// when the object is serialized; a deferred query runs at that point, not when it is
        /// assigned.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtRenzokuKisoList> renzokuKisoListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtHashiraList> hashiraListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtHariList> hariListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtSleeveList> sleeveListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtYukaList> yukaListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtVoidList> voidListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtKabeList> kabeListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtChikakabeList> chikakabeListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtTateguList> tateguListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtKaidanList> kaidanListDataIchiran { get; set; }
        [DataMember]
        public IEnumerable<UdtParapetList> parapetListDataIchiran { get; set; }
        /// <summary>
        /// One PrintConf covers the whole object, not each list separately.
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }



        #endregion ****** プロパティ ******

    }
}
