using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// ボイドデータコントラクト
    /// </summary>
    [DataContract]
    public class WsVoidListInf : RcWsBase
    {
        /// <summary>
        /// ボイドリスト情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtVoidList> VoidList { get; set; }

        /// <summary>
        /// リスト表記首数情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
    }
}
