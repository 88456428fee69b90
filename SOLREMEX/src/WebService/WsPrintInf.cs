/*
 * Carries one UdtPrintInf, two separate UdtPrintJunSeteiInf sequences and a UdtMstCalcOptionInf
 * sequence as a data contract message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsPrintInf : WsQueryBukenBase
    {
        /// <summary>
        /// The wire name is the property name as spelled, PrinfInf, so both ends must use it
        /// exactly.
        /// </summary>
        [DataMember]
        public UdtPrintInf PrinfInf { get; set; }

        [DataMember]
        public IEnumerable<UdtPrintJunSeteiInf> PrintJunSeteiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtPrintJunSeteiInf> IshikiPrintJunSeteiInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstCalcOptionInf> CalcOptionInf { get; set; }
    }
}
