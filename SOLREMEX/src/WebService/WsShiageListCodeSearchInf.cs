/*
 * Carries criteria for a shiage list code search: bui kubun and name, shiage code, shiage and
 * naigai kubun, two string codes and a type-betsu flag.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// The kubun fields are int?, so each criterion can be left null. TYPE_BETSU_FLG is a
    /// non-nullable int and reads 0 when omitted.
    /// </summary>
    [DataContract]
    public class WsShiageListCodeSearchInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [int?]
        /// <summary>
        /// 部位コード区分
        /// </summary>
        [DataMember]
        public int? BUI_CD_KBN { get; set; }
        #endregion

        #region [文字列]
        /// <summary>
        /// 部位名称
        /// </summary>
        [DataMember]
        public string BUI_NM { get; set; }

        /// <summary>
        /// コード
        /// </summary>
        [DataMember]
        public string SHIAGE_CD { get; set; }

        /// <summary>
        /// 仕分け区分
        /// </summary>
        [DataMember]
        public int? SHIAGE_KBN { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember]
        public int? NAIGAI_TYPE_KBN { get; set; }

        /// <summary>
        /// This string code is serialized under the name BRIMENIX_CD.
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD { get; set; }

        /// <summary>
        /// This string code is serialized under the name TYPE_CD.
        /// </summary>
        [DataMember]
        public string TYPE_CD { get; set; }

        /// <summary>
        /// タイプ別フラグ
        /// </summary>
        [DataMember]
        public int TYPE_BETSU_FLG { get; set; }

        #endregion

        #endregion
    }


}
