using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 適用有部位データコントラクト
    /// </summary>
    [DataContract]
    public class WsTekinYobina : RcWsBase
    {
        /// <summary>
        /// 適用表・指標データ
        /// </summary>       
        [DataMember]
        public IEnumerable<UdtTekinYobina> TekinYobina { get; set; }
    }

}
