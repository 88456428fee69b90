using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 床汎用リストデータコントラクト
    /// </summary>
    [DataContract]
    public class WsYukaHanyoListInf : RcWsBase
    {
        /// <summary>
        /// 床汎用リスト情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaHanyoList> YukaHanyoList { get; set; }

        /// <summary>
        /// リスト表記首数情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
    }
}
