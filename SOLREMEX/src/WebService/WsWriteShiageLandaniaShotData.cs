using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 割り付け・割り付け高窓取込用ショット情報データクラス
    /// </summary>
    [DataContract]
    public class WsWriteShiageLandaniaShotData : WsQueryBukenBase
    {
        /// <summary>
        /// ショット情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotInf> Shot { get; set; }
        
        /// <summary>
        /// ショット座標情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotZahyoInf> ShotCoordinates { get; set; }

        /// <summary>
        /// ショット根拠情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotKonkyoInf> ShotKonkyo { get; set; }
    }
}
