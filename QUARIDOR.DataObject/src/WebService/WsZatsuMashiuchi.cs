using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 雑間仕打ち情報データコントラクト（通常）
    /// </summary>
    [DataContract]
    public class WsZatsuMashiuchi : RcWsBase
    {
        /// <summary>
        /// 雑間仕打ち情報（访怀ず/双）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyo { get; set; }

        /// <summary>
        /// 雑間仕打ち情報（适用訳）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKei { get; set; }

        /// <summary>
        /// 雑間仕打ち情報（通則）
        /// </summary>
        [DataMember]
        public UdtTsusoku Tsusoku { get; set; }

        /// <summary>
        /// 雑間仕打ち情報（賿）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBrimenixKijun> BrimenixKijun { get; set; }

        /// <summary>
        /// 雑間仕打ち情報（场打ち基準）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariMashiuchiKijun> HariMashiuchiKijun { get; set; }

        /// <summary>
        /// 雑間仕打ち情報（场ㄧ览枠ㄑ倒）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariListIndex> UdtHariListIndex { get; set; }

        /// <summary>
        /// 鸟情报
        /// </summary>
        [DataMember]
        public List<UdtZatsuToriInfo> ZatsuToriInf { get; set; }

        /// <summary>
        /// 鉄骨以外避け情報
        /// </summary>
        [DataMember]
        public List<UdtZatsuLandania> ZatsuLandania { get; set; }

        /// <summary>
        /// 国際锔格
        /// </summary>
        [DataMember]
        public bool KokusaiTekinFlg { get; set; }
    }
}
