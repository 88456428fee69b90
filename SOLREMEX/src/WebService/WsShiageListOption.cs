/*
 * Holds shiage list output options: a kikaku fukusu flag, a basho name output code, the kikaku
 * symbol digit count and a code sort setting.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Derives from KWebServiceBase, not WsQueryBukenBase. Every member is nullable, so each option
    /// can be sent as null.
    /// </summary>
    public class WsShiageListOption : KWebServiceBase
    {
        #region [プロパティ]

        #region [int?]
        /// <summary>
        /// KIKAKU複数集計
        /// </summary>
        [DataMember]
        public bool? KikakuFukusuOutFlg { get; set; }

        /// <summary>
        /// 場所名出力
        /// </summary>
        [DataMember]
        public int? BashoNmOut { get; set; }

        /// <summary>
        /// 仕上企画記号の桁数
        /// </summary>
        [DataMember]
        public int? ShiageKikakuInputByte { get; set; }

        /// <summary>
        /// 仕上みかけ表の出力（コードのソート）
        /// </summary>
        [DataMember]
        public int? ShiageCdSort { get; set; }
        #endregion
        #endregion
    }
}
