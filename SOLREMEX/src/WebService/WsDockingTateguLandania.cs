using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 建具拾い用WEBサービスクラス
    /// </summary>
    [DataContract]
    public class WsDockingTateguLandania : WsQueryBukenBase
    {
        #region プロパティ

        /// <summary>
        /// 建具拾い本体情報
        /// </summary>
        [DataMember]
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtTateguHontaiInf> Hontai { get; set; }


        /// <summary>
        /// 建具拾い廻り情報
        /// </summary>
        [DataMember]
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtTateguMawariInf> Mawari { get; set; }

        /// <summary>
        /// 建具拾い本体規格情報
        /// </summary>
        [DataMember]
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtTateguHontaiKikakuInf> KikakuHontai { get; set; }


        /// <summary>
        /// 建具拾い廻り規格情報
        /// </summary>
        [DataMember]
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtTateguMawariKikakuInf> KikakuMawari { get; set; }

        #endregion プロパティ
    }
}
