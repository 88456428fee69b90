using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 仕上区分設定情報テーブルI/F用データクラス
    /// </summary>
    [DataContract]
    public class WsDockingShiageKbnSettingInf : WsQueryBukenBase
    {
        /// <summary>
        /// 仕上区分設定情報テーブルI/F データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageKbnSeteiInf> ShiageKbnSeteiInf { get; set; }
    }
}
