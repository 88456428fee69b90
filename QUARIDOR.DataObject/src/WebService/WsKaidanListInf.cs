using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 階段リスト情報のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsKaidanListInf : RcWsBase
    {
        /// <summary> 階段リスト情報 </summary>
        [DataMember]
        public IEnumerable<UdtKaidanList> KaidanList { get; set; }

        /// <summary> 階段リスト行数表示情報 </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
    }
}
