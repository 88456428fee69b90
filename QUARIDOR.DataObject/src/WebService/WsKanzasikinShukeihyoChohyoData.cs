using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// かんざし筋集計表印刷
    /// </summary>
    [DataContract]
    public class WsKanzasikinShukeihyoChohyoData : RcWsBase
    {
        /// <summary>
        /// かんざし筋集計表印刷用データ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtSRCKanzashikinShukeihyoChohyoData> KanzasikinShukehyoChohyoData { get; set; }
    }
}
