using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 床鳥避け情報データコントラクト
    /// </summary>
    [DataContract]
    public class WsYukaToriLandania : RcWsBase
    {
        /// <summary>
        /// 床鳥情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaToriInfo> YukaToriInf { get; set; }

        /// <summary>
        /// 床避け情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaLandania> YukaLandania { get; set; }

        /// <summary>
        /// 床避け首数
        /// </summary>
        [DataMember]
        public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        /// <summary>
        /// 床総集計首数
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
        /// 床避け
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaLandaniaAll> YukaLandaniaAll { get; set; }
    }
}
