using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 学習マスタ抽出データクラス
    /// </summary>
    [DataContract]
    public class WsV8GakushuMasterInf : WsQueryBukenBase
    {
        /// <summary>
        /// 学習マスタ情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstV8GakushuInf> V8GakushuMasterInf { get; set; }
    }
}
