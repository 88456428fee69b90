/*
 * Write request that sends UdtTateguKaibetsuSuryoInf rows in SuryoData, with TypeBetsuFlag and
 * SunpoShosuKbn.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // L5・6・7・8：建具数量登録要求
    // </summary>
    [DataContract()]
    public class WsQueryTateguKaibetsuSuryoWrite : WsQueryBukenBase
    {
        [DataMember()]
        public bool TypeBetsuFlag { get; set; }

        [DataMember()]
        public IEnumerable<UdtTateguKaibetsuSuryoInf> SuryoData { get; set; }

        /// <summary>
        /// Plain int, the same as in WsQueryTateguWrite, so an unset value goes out as 0.
        /// </summary>
        [DataMember()]
        public int SunpoShosuKbn { get; set; }         // 寸法小数区分
    }
}
