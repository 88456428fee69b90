using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 雑資料リストデータコントラクト
    /// </summary>
    [DataContract]
    public class WsZatsuShiryoListInf : RcWsBase
    {
        /// <summary>
        /// 雑資料リスト情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoList> ZatsuShiryoList { get; set; }

        /// <summary>
        /// リスト表記首数 
        /// </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }

        /// <summary>
        /// H30年度改正で追加
        /// 雑資料リスト表示
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoListDisp> ZatsuShiryoListDisp { get; set; }
    }
}
