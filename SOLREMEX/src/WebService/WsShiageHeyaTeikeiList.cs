/*
 * Carries one optional naigai type kubun for a teikei list query; it is int? so null stays
 * distinct from any code.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsShiageHeyaTeikeiList : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [int?]
        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember]
        public int? NaigaiTypeKbn { get; set; }
        #endregion

        #endregion
    }
}
