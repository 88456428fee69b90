using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 床データコントラクト
    /// </summary>
    [DataContract]
    public class WsYukaListInf : RcWsBase
    {
        /// <summary>
        /// 床リスト情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaList> YukaList { get; set; }

        /// <summary>
        /// リスト表記首数情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
    }
}
