using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 【鉄筋】ＳＲＣ型柱集計表用　情報取得
    /// </summary>
    [DataContract]
    public class WsSRCKanzasikinShukeihyoChohyoData : RcWsBase
    {
        /// <summary>
        /// ＳＲＣ型柱集計表用　クエリ情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSRCKanzashikinShukeihyoChohyoData> SRCKanzasikinShukehyoChohyoData { get; set; }

        /// <summary>
        /// 印刷設定項目情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
