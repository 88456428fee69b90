/*
 * Bundles twelve typed sequences, each named with a FileInf suffix, into one data-contract message
 * derived from RcWsBase. Eleven element types are written unqualified. KutaiKbnNmFileInf uses
 * UserDataTypeSS.UdtKutaiKbnNm, which is also the element type WsKutaiKbnNm carries.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsNmMasterFileInf : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishuFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtConKyodo> ConKyodoFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsuFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtWireZaishu> WireZaishuFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtYosetsuZaishu> YosetsuZaishuFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtYoutoNm> YoutoNmFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKozoNm> KozoNmFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtGaikoNm> GaikoNmFileInf { get; set; }

        /// <summary>
        /// This is the only member whose element type carries a namespace prefix; the other element
        /// types resolve through the using directives.
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiKbnNmFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtCalcKijunNm> CalcKijunNmFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKuniKijunNm> KuniKijunNmFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtBuiNm> BuiNmFileInf { get; set; }
    }
}
