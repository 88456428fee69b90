using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// バス】 パイル集計情報取得用
    /// </summary>
    [DataContract]
    public class WsPchashirateichakuMeisaiChohyoData : RcWsBase
    {
        /// <summary>
        /// パイル集計帳票用　他スキーマクエリ結果格納用
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPcHashiraTeichakuMeisaiChohyoData> PchashirateichakuMeisaiChohyoData { get; set; }
        /// <summary>
        /// 印刷設定項目情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }

    }
}
