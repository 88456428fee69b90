/*
 * Wraps one sequence of UdtPrintJunSeteiInf rows, under the member name PrintJunSteiInf, in a data
 * contract message.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsPrintJunSeteiInf : WsQueryBukenBase
    {
        [DataMember]
        public IEnumerable<UdtPrintJunSeteiInf> PrintJunSteiInf { get; set; }
    }
}
