using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// IFC取込画面で使用するマスタデータのWebサービス用データオブジェクト
    /// </summary>
    [DataContract]
    public class WsIFCPrm : RcWsBase
    {
        /// <summary> 用途名 </summary>
        [DataMember]
        public IEnumerable<UdtYoutoNm> YoutoNmList { get; set; }

        /// <summary> 構造名 </summary>
        [DataMember]
        public IEnumerable<UdtKozoNm> KozoNmList { get; set; }

        /// <summary> コンクリート強度 </summary>
        [DataMember]
        public IEnumerable<UdtConKyodo> ConKyodoList { get; set; }

        /// <summary> 型枠種別 </summary>
        [DataMember]
        public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsuList { get; set; }

        /// <summary> 鉄筋材料 </summary>
        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishuList { get; set; }

        /// <summary> 鉄骨材料 </summary>
        [DataMember]
        public IEnumerable<UdtSZaishitsu> TekotsuZaishitsuList { get; set; }
    }
}
