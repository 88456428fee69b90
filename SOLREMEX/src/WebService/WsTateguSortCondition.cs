/*
 * Carries a sort joken kubun and a type-betsu kubun for tategu sorting, extending
 * WsQueryBukenBase. Both are int?, so either may be null.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsTateguSortCondition : WsQueryBukenBase
    {
        #region [プロパティ]

        #region [int?]

        /// <summary>
        /// ソート条件区分
        /// </summary>
        [DataMember]
        public int? SortJokenKbn { get; set; }

        /// <summary>
        /// タイプ別区分
        /// </summary>
        [DataMember]
        public int? TypeBetsuKbn { get; set; }
        #endregion

        #endregion
    }
}
