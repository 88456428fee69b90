using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// かんざし筋計算書印刷
    /// </summary>
    [DataContract]
    public class WsKanzasikinKeisanshoChohyoData : RcWsBase
    {
        /// <summary>
        /// かんざし筋計算書印刷用データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSRCKanzashikinKeisanshoChohyoData> KanzaikinKesanshoChohyoData { get; set; }
    }
}
