using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 床資料集計避けデータコントラクトクラス
    /// </summary>
    [DataContract]
    public class WsYukaShiryoLandania : RcWsBase
    {
        #region プロパティ

        /// <summary>
        /// 床資料集計避け情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaShiryoLandania> YukaShiryoLandania { get; set; }

        /// <summary>
        /// プロンプト避け首数
        /// </summary>
        [DataMember]
        public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        /// <summary>
        /// H30年度改正で追加
        /// 入力資料
        /// </summary>
        [DataMember]
        public string InputInf { get; set; }

        #endregion
    }
}
