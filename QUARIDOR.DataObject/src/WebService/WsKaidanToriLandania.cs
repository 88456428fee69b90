using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 階段取情報・階段ひろい情報のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsKaidanToriLandania : RcWsBase
    {
        /// <summary> 階段取情報 </summary>
        [DataMember]
        public IEnumerable<UdtKaidanToriInfo> KaidanToriInf { get; set; }

        /// <summary> 階段ひろい情報 </summary>
        [DataMember]
        public IEnumerable<UdtKaidanLandania> KaidanLandania { get; set; }

        /// <summary> 階段ひろい情報取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtLandaniaNum> KaidanLandaniaInfNum { get; set; }

        /// <summary> 階段取情報取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtToriInfoNum> KaidanToriInfNum { get; set; }

        /// <summary> 階段ひろい情報入力情報 </summary>
        [DataMember]
        public string InputInf { get; set; }

        /// <summary> 階段ひろい情報 </summary>
        [DataMember]
        public IEnumerable<UdtKaidanLandaniaAll> KaidanLandaniaAll { get; set; }
    }
}
