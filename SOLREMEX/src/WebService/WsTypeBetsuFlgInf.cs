/*
 * Carries a single type-betsu flag as a non-nullable bool, so it reads false when omitted.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    public class WsTypeBetsuFlgInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [bool]
        /// <summary>
        /// タイプ別フラグ
        /// </summary>
        [DataMember]
        public bool TypeBetsuFlg { get; set; }
        #endregion

        #endregion
    }
}
