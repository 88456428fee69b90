using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 雑資料鳥避け情報データコントラクト
    /// </summary>
    [DataContract]
    public class WsZatsuShiryoToriLandania : RcWsBase
    {
        /// <summary>
        /// 雑資料鳥情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoToriInfo> ZatsuShiryoToriInf { get; set; }

        /// <summary>
        /// 鉄骨以外の雑資料避け情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoLandania> ZatsuShiryoLandania { get; set; }

        /// <summary>
        /// プロンプト避け首数
        /// </summary>
        [DataMember]
        public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        /// <summary>
        /// 鳥情報集計首数
        /// </summary>
        [DataMember]
        public IEnumerable<UdtToriInfoNum> ToriInfoNum { get; set; }

        /// <summary>
        /// H30年度改正で追加
        /// 入力資料
        /// </summary>
        [DataMember]
        public string InputInf { get; set; }

        /// <summary>
        /// H30年度改正で追加
        /// 雑資料避け
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoLandaniaAll> ZatsuShiryoLandaniaAll { get; set; }
    }
}
