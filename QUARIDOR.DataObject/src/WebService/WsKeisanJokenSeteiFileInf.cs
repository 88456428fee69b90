/*
 * Groups seven typed sequences, each named with a FileInf suffix, and one boolean flag into a
 * single data-contract message derived from RcWsBase. The serializer writes base class members
 * first and then this class's members in alphabetical order. Declaration order here therefore has
 * no effect on the wire layout.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKeisanJokenSeteiFileInf : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtKeisanJoken> KeisanJokenFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKeisanShoTekinNm> KeisanShoTekinNmFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKeisanShoZatsuTekinNm> KeisanShoZatsuTekinNmFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtHashiraMashiuchiKijun> HashiraMashiuchiKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtHariMashiuchiKijun> HariMashiuchiKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtYukaMashiuchiKijun> YukaMashiuchiKijunFileInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKabeMashiuchiKijun> KabeMashiuchiKijunFileInf { get; set; }

        /// <summary>
        /// This is a plain bool, not nullable, so if it is missing from the message it deserializes
        /// as false. The receiver cannot tell "not sent" from false.
        /// </summary>
        [DataMember]
        public bool ConvertRCSStoRC2_0 { get; set; }

    }
}
