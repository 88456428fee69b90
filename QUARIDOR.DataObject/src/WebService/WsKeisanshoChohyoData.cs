/*
 * Wraps a sequence of UdtKeisanshoChohyoData rows, one UdtPrintConf object and two integers,
 * StartRenban and GetMaxRecord, in a data-contract message.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// The class is also marked Serializable, but the data-contract serializer still sends only the
    /// properties marked DataMember.
    /// </summary>
    [DataContract]
    [System.SerializableAttribute()]
    public class WsKeisanshoChohyoData : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtKeisanshoChohyoData> KeisanshoChohyoData { get; set; }

        [DataMember]
        public UdtPrintConf PrintConf { get; set; }

        [DataMember]
        public int StartRenban { get; set; }

        [DataMember]
        public int GetMaxRecord { get; set; }
    }
}
