using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 雑資料集計帳票データコントラクト
    /// </summary>
    [DataContract]
    public class WsZatsuShiryoListChohyoData : RcWsBase
    {
        /// <summary>
        /// 雑資料集計帳票データ（雑資料・計算データ）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoKeisan> ZatsuShiryoKeisan { get; set; }

        /// <summary>
        /// 雑資料集計帳票データ（雑資料・適用明細）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoTekinMeisai> ZatsuShiryoTekinMeisai { get; set; }

        /// <summary>
        /// 印刷設定情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
