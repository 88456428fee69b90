/*
 * Bundles six data-contract members into one service message: four typed sequences, an InputInf
 * string and a KbshikiLandaniaAll sequence. Every sequence is exposed as IEnumerable, so whatever
 * is assigned is enumerated only when the serializer writes the message.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKbshikiToriLandania : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtKbshikiToriInfo> KbshikiToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtKbshikiLandania> KbshikiLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        [DataMember]
        public IEnumerable<UdtToriInfoNum> ToriInfoNum { get; set; }

        /// <summary>
        /// This is the only scalar member; a null string is written as a nil element rather than
        /// left out of the message.
        /// </summary>
        [DataMember]
        public string InputInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKbshikiLandaniaAll> KbshikiLandaniaAll { get; set; }
    }
}
