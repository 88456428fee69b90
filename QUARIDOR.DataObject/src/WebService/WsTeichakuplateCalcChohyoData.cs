using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 【鉄筋】定着プレート計算書用 情報取得
    /// </summary>
    [DataContract]
    public class WsTeichakuplateCalcChohyoData : RcWsBase
    {
        /// <summary>
        /// 定着プレート計算書用　クエリ情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeichakuPlateKeisanshoChohyoData> TeichakuplateCalcChohyoData { get; set; }

        /// <summary>
        /// 印刷設定項目情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
