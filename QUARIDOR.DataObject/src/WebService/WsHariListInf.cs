using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 梁リスト情報のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsHariListInf : RcWsBase
    {
        /// <summary> 梁リスト情報 </summary>
        [DataMember]
        public IEnumerable<UdtHariList> HariListData { get; set; }

        /// <summary> 梁リスト行数表示情報 </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
    }
}
