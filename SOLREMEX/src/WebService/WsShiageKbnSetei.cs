/*
 * Carries shiage kubun settings, extending WsQueryBukenBase: a shukei kubun and a default value
 * for each of naibu, gaibu and zatsu, plus the kubun setting rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// All six scalar fields are int?, so each can be left null on its own. The upper snake case
    /// names serialize exactly as written, so they must match the element names on the other side
    /// letter for letter.
    /// </summary>
    [DataContract]
    public class WsShiageKbnSetei : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [int?]
        /// <summary>
        /// 内部集計
        /// </summary>
        [DataMember]
        public int? COM_NAIBU_SHIAGE_SHUKEI_KBN { get; set; }

        /// <summary>
        /// 外部集計
        /// </summary>
        [DataMember]
        public int? COM_GAIBU_SHIAGE_SHUKEI_KBN { get; set; }

        /// <summary>
        /// 雑集計
        /// </summary>
        [DataMember]
        public int? COM_ZATSU_SHIAGE_SHUKEI_KBN { get; set; }

        /// <summary>
        /// 内部デフォルト値
        /// </summary>
        [DataMember]
        public int? COM_SHIAGE_DEF_NAIBU { get; set; }

        /// <summary>
        /// 外部デフォルト値
        /// </summary>
        [DataMember]
        public int? COM_SHIAGE_DEF_GAIBU { get; set; }

        /// <summary>
        /// 雑デフォルト値
        /// </summary>
        [DataMember]
        public int? COM_SHIAGE_DEF_ZATSU { get; set; }
        #endregion

        #region[一次元引数]
        /// <summary>
        /// 仕上区分設定情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageKbnSeteiInf> ShiageKbnSetei { get; set; }
        #endregion

        #endregion
    }
}
