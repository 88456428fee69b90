using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 階基準入力Wsデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsBrimenixKijun : RcWsBase
    {
        /// <summary> 階 </summary>
        [DataMember]
        public IEnumerable<UdtBrimenixKijun> BrimenixKijun { get; set; }
    }
}
