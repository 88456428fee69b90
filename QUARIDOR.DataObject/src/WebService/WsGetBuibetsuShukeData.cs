using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 部位別集計処理で使用するデータのWebサービス用データオブジェクト
    /// </summary>
    [DataContract]
    public class WsGetBuibetsuShukeData : RcWsBase
    {
        /// <summary> 物件概要 </summary>
        [DataMember]
        public UdtBukenGaiyo BukenGaiyo { get; set; }

        /// <summary> 鉄筋材種 </summary>
        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishu { get; set; }

        /// <summary> コンクリート強度 </summary>
        [DataMember]
        public IEnumerable<UdtConKyodo> ConKyodo { get; set; }

        /// <summary> 型枠種別 </summary>
        [DataMember]
        public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsu { get; set; }

        /// <summary> ワイヤー材種 </summary>
        [DataMember]
        public IEnumerable<UdtWireZaishu> WireZaishu { get; set; }

        /// <summary> 溶接材種 </summary>
        [DataMember]
        public IEnumerable<UdtYosetsuZaishu> YosetsuZaishu { get; set; }
    }
}
