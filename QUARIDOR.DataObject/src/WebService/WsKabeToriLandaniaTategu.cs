using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 壁取情報・壁ひろい情報・壁建具情報のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsKabeToriLandaniaTategu : RcWsBase
    {
        /// <summary> 壁取情報 </summary>
        [DataMember]
        public IEnumerable<UdtKabeToriInfo> KabeToriInf { get; set; }

        /// <summary> 壁ひろい情報 </summary>
        [DataMember]
        public IEnumerable<UdtKabeLandania> KabeLandania { get; set; }

        /// <summary> 壁建具情報 </summary>
        [DataMember]
        public IEnumerable<UdtKabeTategu> KabeTategu { get; set; }

        /// <summary> ひろい情報取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        /// <summary> 壁取情報取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtToriInfoNum> ToriInfoNum { get; set; }

        /// <summary> 壁建具情報取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtKabeTateguNum> KabeTateguNum { get; set; }

        /// <summary> 壁ひろい情報入力情報 </summary>
        [DataMember]
        public string InputInf { get; set; }

        /// <summary> 壁ひろい情報 </summary>
        [DataMember]
        public IEnumerable<UdtKabeLandaniaAll> KabeLandaniaAll { get; set; }
    }
}
