using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 鉄骨構工部位別集計帳票データコントラクト
    /// </summary>
    [DataContract]
    public class WsTekotsuBuibetsuShukeiChohyoData : RcWsBase
    {
        /// <summary>
        /// 帳票データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSBuiShukei> BuishukeiChohyoData { get; set; }

        /// <summary>
        /// 印刷設定情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
