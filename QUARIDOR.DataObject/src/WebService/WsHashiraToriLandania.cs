using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 柱取情報・柱ひろい情報のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsHashiraToriLandania : RcWsBase
    {
        /// <summary> 柱取情報 </summary>
        [DataMember]
        public IEnumerable<UdtHashiraToriInfo> HashiraToriInf { get; set; }

        /// <summary> 柱ひろい情報 </summary>
        [DataMember]
        public IEnumerable<UdtHashiraLandania> HashiraLandania { get; set; }

        /// <summary> ひろい取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        /// <summary> 取情報取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtToriInfoNum> ToriInfoNum { get; set; }

        /// <summary> 柱ひろい情報入力情報 </summary>
        [DataMember]
        public string InputInf { get; set; }

        /// <summary> 柱ひろい情報 </summary>
        [DataMember]
        public IEnumerable<UdtHashiraLandaniaAll> HashiraLandaniaAll { get; set; }
    }
}
