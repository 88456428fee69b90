using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 仕上部屋定形引用テーブルI/F用データクラス
    /// </summary>
    [DataContract]
    public class WsDockingShiageHeyaTeikeiInf : WsQueryBukenBase
    {
        /// <summary>
        /// 仕上部屋定形引用テーブルI/F データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaTeikeiInf> ShiageHeyaTeikeiInf { get; set; }
    }
}
