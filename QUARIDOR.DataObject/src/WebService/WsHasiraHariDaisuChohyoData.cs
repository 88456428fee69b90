using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 柱鉄骨・梁鉄骨 台数帳票印刷のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsHasiraHariDaisuChohyoData : RcWsBase
    {
        /// <summary> 柱・梁鉄骨台数帳票印刷用データ </summary>
        [DataMember]
        public IEnumerable<UdtTekotsuHashiraHariDaisuChohyoData> TekotsuHashiraHariDaisuChohyoData { get; set; }

        /// <summary> 印刷情報 </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
