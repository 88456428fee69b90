/*
 * Carries V8ShiageListInf and V8ShiageListKikakuInf row sequences in one data contract message. It
 * adds the ShiageMeishoMstNm, ShiageMeishoMstFileNm and FileType strings that
 * WsOutputStandardMstShiageMeishoCSVFileInf also declares.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsOutputStandardShiageListFileCSVFileInf : WsQueryBukenBase
    {
        [DataMember]
        public IEnumerable<UdtV8ShiageListInf> V8ShiageListInf { get; set; }

        [DataMember]
        public IEnumerable<UdtV8ShiageListKikakuInf> V8ShiageListKikakuInf { get; set; }

        [DataMember]
        public string ShiageMeishoMstNm { get; set; }

        [DataMember]
        public string ShiageMeishoMstFileNm { get; set; }

        [DataMember]
        public string FileType { get; set; }
    }
}
