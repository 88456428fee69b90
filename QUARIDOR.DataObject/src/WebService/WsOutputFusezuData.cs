/*
 * Carries one web service payload as a data contract: a single calculation-condition object and a
 * single property-outline object, followed by sequences of master data, per-element list rows, the
 * matching index rows and management rows. Each property is a plain member with no logic. The
 * service fills whichever parts it has, and a client reads them by name. Element kinds appear
 * twice, once as a list and once as an index, except Sleeve and Tategu, which have lists only.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// The contract and its members set no Name, so the class name and each property name become
    /// the element names on the wire; renaming any of them changes the contract that clients depend
    /// on.
    /// </summary>
    [DataContract]
    public class WsOutputFusezuData : RcWsBase
    {
        /// <summary>
        /// The first two members are single objects; every later member is an IEnumerable sequence.
        /// </summary>
        [DataMember] public UdtKeisanJoken KeisanJoken { get; set; }

        [DataMember] public UdtBukenGaiyo BukenGaiyo { get; set; }

        [DataMember] public IEnumerable<UdtBrimenixKijun> BrimenixKijun { get; set; }

        [DataMember] public IEnumerable<UdtTekinZaishu> TekinZaishu { get; set; }

        [DataMember] public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsu { get; set; }

        [DataMember] public IEnumerable<UdtConKyodo> ConKyodo { get; set; }

        [DataMember] public IEnumerable<UdtWireZaishu> WireZaishu { get; set; }

        /// <summary>
        /// This element type is qualified with UserDataTypeSS because the file imports only
        /// UserDataType.
        /// </summary>
        [DataMember] public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiKbnNm { get; set; }

        [DataMember] public IEnumerable<UdtDokuritsuKisoList> DokuritsuKisoList { get; set; }

        [DataMember] public IEnumerable<UdtRenzokuKisoList> RenzokuKisoList { get; set; }

        [DataMember] public IEnumerable<UdtHashiraList> HashiraList { get; set; }

        [DataMember] public IEnumerable<UdtHariList> HariList { get; set; }

        [DataMember] public IEnumerable<UdtSleeveList> SleeveList { get; set; }

        [DataMember] public IEnumerable<UdtYukaList> YukaList { get; set; }

        [DataMember] public IEnumerable<UdtVoidList> VoidList { get; set; }

        [DataMember] public IEnumerable<UdtKabeList> KabeList { get; set; }

        [DataMember] public IEnumerable<UdtChikakabeList> ChikakabeList { get; set; }

        [DataMember] public IEnumerable<UdtTateguList> TateguList { get; set; }

        [DataMember] public IEnumerable<UdtKaidanList> KaidanList { get; set; }

        [DataMember] public IEnumerable<UdtParapetList> ParapetList { get; set; }

        /// <summary>
        /// From here to ParapetListIndex, the index members follow the same element order as the
        /// list members above.
        /// </summary>
        [DataMember] public IEnumerable<UdtDokuritsuKisoListIndex> DokuritsuKisoListIndex { get; set; }

        [DataMember] public IEnumerable<UdtRenzokuKisoListIndex> RenzokuKisoListIndex { get; set; }

        [DataMember] public IEnumerable<UdtHashiraListIndex> HashiraListIndex { get; set; }

        [DataMember] public IEnumerable<UdtHariListIndex> HariListIndex { get; set; }

        [DataMember] public IEnumerable<UdtYukaListIndex> YukaListIndex { get; set; }

        [DataMember] public IEnumerable<UdtVoidListIndex> VoidListIndex { get; set; }

        [DataMember] public IEnumerable<UdtKabeListIndex> KabeListIndex { get; set; }

        [DataMember] public IEnumerable<UdtChikakabeListIndex> ChikakabeListIndex { get; set; }

        [DataMember] public IEnumerable<UdtKaidanListIndex> KaidanListIndex { get; set; }

        [DataMember] public IEnumerable<UdtParapetListIndex> ParapetListIndex { get; set; }

        [DataMember] public IEnumerable<UdtSelvodorProperty> SelvodorProperty { get; set; }

        [DataMember] public IEnumerable<UdtYukaHanyoList> YukaHanyoList { get; set; }

        [DataMember] public IEnumerable<UdtFusezuKanri> FusezuKanri { get; set; }
    }
}
