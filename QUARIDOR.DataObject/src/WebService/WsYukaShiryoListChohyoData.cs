using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 床資料集計帳票データコントラクト
    /// </summary>
    [DataContract]
    public class WsYukaShiryoListChohyoData : RcWsBase
    {
        /// <summary>
        /// 床資料集計帳票データ（床資料・計算データ）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaShiryoKeisan> YukaShiryoKeisan { get; set; }

        /// <summary>
        /// 床資料集計帳票データ（床資料・適用明細）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaShiryoTekinMeisai> YukaShiryoTekinMeisai { get; set; }

        /// <summary>
        /// 印刷設定情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
