/*
 * Request that carries TypeBetsuFlag, NaigaiKubun and three nullable ints: ShiageKubun, KamokuCode
 * and ShukeiCode.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    // <summary>
    // L5・6・7・8：建具数量取得要求
    // </summary>
    [DataContract()]
    public class WsQueryTateguKaibetsuSuryo : WsQueryBukenBase
    {
        [DataMember()]
        public bool TypeBetsuFlag { get; set; }

        [DataMember()]
        public int NaigaiKubun { get; set; }

        [DataMember()]
        public int? ShiageKubun { get; set; }

        /// <summary>
        /// KamokuCode and ShukeiCode are nullable, so null stays distinct from a code of 0.
        /// </summary>
        [DataMember()]
        public int? KamokuCode { get; set; }

        [DataMember()]
        public int? ShukeiCode { get; set; }
    }
}
