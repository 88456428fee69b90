using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 用途マスタデータクラス
    /// </summary>
    [DataContract]
    public class WsYotoMasterInf:WsQueryBukenBase
    {
        /// <summary>
        /// 用途マスタデータ情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstYotoInf> YotoMasterInf { get; set; }
    }
}
