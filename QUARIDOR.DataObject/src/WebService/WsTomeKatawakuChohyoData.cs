using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 留め・型枠集計帳票データコントラクト
    /// </summary>
    [DataContract]
    public class WsTomeKatawakuChohyoData : RcWsBase
    {
        /// <summary>
        /// 留め・型枠集計帳票データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTomeKatawakuChohyoData> TomeKatawakuChohyoData { get; set; }

        /// <summary>
        /// 印刷設定情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
