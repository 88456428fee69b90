/*
 * Data contract message holding a ShoriKbn code and a master file name and table name on top of
 * WsQueryBukenBase.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsOutputStandardSystemMstFileCSVFileInf : WsQueryBukenBase
    {
        [DataMember]
        public int ShoriKbn { get; set; }

        [DataMember]
        public string MstFileNm { get; set; }

        [DataMember]
        public string MstTableNm { get; set; }
    }
}
