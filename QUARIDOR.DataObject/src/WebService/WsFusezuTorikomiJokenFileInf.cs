/*
 * Carries a sequence of UdtFusezuTorikomiJoken records, together with the connection, user and
 * project that the RcWsBase constructor sets.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>伏図取込条件ファイル情報を返却するWebServiceクラス</summary>
    public class WsFusezuTorikomiJokenFileInf : RcWsBase
    {
        [DataMember]
        public IEnumerable<UdtFusezuTorikomiJoken> FusezuTorikomiJokenFileInf { get; set; }
    }
}
