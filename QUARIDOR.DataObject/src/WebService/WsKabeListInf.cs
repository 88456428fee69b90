using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 壁リスト情報のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsKabeListInf : RcWsBase
    {
        /// <summary> 壁リスト情報 </summary>
        [DataMember]
        public IEnumerable<UdtKabeList> KabeList { get; set; }

        /// <summary> 壁リスト行数表示情報 </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
    }
}
