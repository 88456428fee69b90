/*
 * Carries four typed sequences, an InputInf string and a KisoLandaniaAll sequence as a
 * data-contract message. Its layout matches WsKbshikiToriLandania, with Kiso types in place of the
 * Kbshiki ones, and it shares the same UdtLandaniaNum and UdtToriInfoNum sequences.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKisoToriLandania : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtKisoToriInfo> KisoToriInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKisoLandania> KisoLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        [DataMember]
        public IEnumerable<UdtToriInfoNum> ToriInfoNum { get; set; }

        [DataMember]
        public string InputInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKisoLandaniaAll> KisoLandaniaAll { get; set; }

    }
}
