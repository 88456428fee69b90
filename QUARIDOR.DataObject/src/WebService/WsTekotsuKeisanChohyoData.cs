using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 鉄骨構工計算帳票データコントラクト
    /// </summary>
    [DataContract]
    public class WsTekotsuKeisanChohyoData : RcWsBase
    {
        /// <summary>
        /// 鉄骨構工計算帳票データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekotsuKeisanChohyoData> TekotsuKeisanChohyoData { get; set; }

        /// <summary>
        /// 印刷設定情報
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }
    }
}
