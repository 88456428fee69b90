using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 木材部屋情報を扱う、WEBサービスデータクラス
    /// </summary>
    public class WsMokuzaiHeyaInf : WsQueryBukenBase
    {
        /// <summary>
        /// 木材部屋ツリー情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiHeyaTreeInf> MokuzaiTree { get; set; }

        /// <summary>
        /// 木材部屋情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiHeyaInf> MokuzaiHeya { get; set; }
    }
}
