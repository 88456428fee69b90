using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 梁取情報・梁ひろい情報・梁スリーブ情報のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsHariToriLandaniaSleeve : RcWsBase
    {
        /// <summary> 梁取情報 </summary>
        [DataMember]
        public IEnumerable<UdtHariToriInfo> HariToriInf { get; set; }

        /// <summary> 梁ひろい情報 </summary>
        [DataMember]
        public IEnumerable<UdtHariLandania> HariLandania { get; set; }

        /// <summary> 梁スリーブ情報 </summary>
        [DataMember]
        public IEnumerable<UdtHariSleeve> HariSleeve { get; set; }

        /// <summary> 梁スリーブ取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtHariSleeveNum> HariSleeveNum { get; set; }

        /// <summary> ひろい情報取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtLandaniaNum> LandaniaNum { get; set; }

        /// <summary> 梁取情報取得個数集計情報 </summary>
        [DataMember]
        public IEnumerable<UdtToriInfoNum> ToriInfoNum { get; set; }

        /// <summary> 梁ひろい情報入力情報 </summary>
        [DataMember]
        public string InputInf { get; set; }

        /// <summary> 梁ひろい情報 </summary>
        [DataMember]
        public IEnumerable<UdtHariLandaniaAll> HariLandaniaAll { get; set; }
    }
}
