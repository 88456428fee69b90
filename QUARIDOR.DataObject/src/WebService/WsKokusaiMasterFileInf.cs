/*
 * Bundles five typed sequences, each with a FileInf suffix, into a data-contract message. Four
 * element types are written unqualified. LossRtFileInf is the exception and takes its element type
 * through the UserDataTypeSS prefix.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKokusaiMasterFileInf : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConfFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtTaniJuryo> TaniJuryoFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtFook> FookFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishuFileInf { get; set; }

        /// <summary>
        /// UserDataTypeSS is not imported here; it is resolved by searching outward through the
        /// enclosing namespaces.
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtLossRt> LossRtFileInf { get; set; }
    }
}
