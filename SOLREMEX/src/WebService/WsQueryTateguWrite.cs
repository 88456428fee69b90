/*
 * Write request that sends body and surrounding lists with their kikaku lists, an order list,
 * merge rows and a nested CheckParams object. It also carries two flags and SunpoShosuKbn.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;

    // <summary>
    // LD1～3：LD1～3（建具本体情報・建具周り情報）更新クエリ
    // </summary>
    [DataContract()]
    public class WsQueryTateguWrite : WsQueryBukenBase
    {
        [DataMember()]
        public IEnumerable<UdtTateguHontaiInf> Hontai { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguHontaiKikakuInf> HontaiKikaku { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguMawariInf> Mawari { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguMawariKikakuInf> MawariKikaku { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguHontaiNarabiJunInf> HontaiNarabi { get; set; }

        /// <summary>
        /// The only list here whose element type comes from the ViewModel namespace.
        /// </summary>
        [DataMember()]
        public IEnumerable<VmTateguHontaiMergeInf> HontaiSquare { get; set; }

        /// <summary>
        /// A single nested object, null when unset.
        /// </summary>
        [DataMember()]
        public WsQueryTateguWriteParams CheckParams { get; set; }

        [DataMember()]
        public bool IsLearning { get; set; }

        /// <summary>
        /// IsLearning and NeedWroteResult are plain bools, false unless set.
        /// </summary>
        [DataMember()]
        public bool NeedWroteResult { get; set; }

        [DataMember()]
        public int SunpoShosuKbn { get; set; }         // 寸法小数区分
    }
}
