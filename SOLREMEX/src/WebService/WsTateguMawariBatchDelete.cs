/*
 * Carries two bool? tategu mawari flags, a plain one and a type-betsu one, so each can be true,
 * false or null.
 */
using System.Runtime.Serialization;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// The name suffixes differ, Flg and Flag, and each is serialized as written.
    /// </summary>
    [DataContract]
    public class WsTateguMawariBatchDelete : WsQueryBukenBase
    {

        #region [プロパティ]
        /// <summary>
        /// 建具回りフラグ
        /// </summary>
        [DataMember]
        public bool? TateguMawariFlg { get; set; }

        /// <summary>
        /// タイプ別建具回りフラグ
        /// </summary>
        [DataMember]
        public bool? TypeTateguMawariFlag { get; set; }

        #endregion

    }
}
