/*
 * Carries the eleven MstV8 name tables as typed row sequences in one data contract message,
 * together with a master name, a master file name and a file type string.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsOutputStandardMstShiageMeishoCSVFileInf : WsQueryBukenBase
    {
        /// <summary>
        /// Member names and element types repeat those in WsOutputStandardBukenCSVFileInf, so the
        /// same sequences can be assigned to either message.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstV8ShumokuNmInf> MstV8ShumokuNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8KamokuNmInf> MstV8KamokuNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8BuiNmInf> MstV8BuiNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8ShukeiNmInf> MstV8ShukeiNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8NaigaiNmInf> MstV8NaigaiNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8ShiageKbnNmInf> MstV8ShiageKbnNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8HeyaTypeNmInf> MstV8HeyaTypeNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8HeyaNmInf> MstV8HeyaNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8BashoNmInf> MstV8BashoNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8ShiageNmInf> MstV8ShiageNmInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstV8KikakuNmInf> MstV8KikakuNmInf { get; set; }

        /// <summary>
        /// No member sets IsRequired, so a string missing from the message comes back null.
        /// </summary>
        [DataMember]
        public string ShiageMeishoMstNm { get; set; }

        [DataMember]
        public string ShiageMeishoMstFileNm { get; set; }

        [DataMember]
        public string FileType { get; set; }

    }
}
