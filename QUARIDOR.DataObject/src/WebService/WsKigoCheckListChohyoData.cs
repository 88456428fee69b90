using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 記号チェックリスト印刷
    /// </summary>
    [DataContract]
    public class WsKigoCheckListChohyoData:RcWsBase
    {
        /// <summary>
        /// 記号チェックリスト印刷用データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKigoCheckChohyoData> KigoCheckListChohyoData { get; set; }

        /// <summary>
        /// 印刷情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
