/*
 * Carries a fusen color and the keys of the shiage rooms whose fusen is to change, extending
 * WsQueryBukenBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// FusenColor is int?, so null is distinct from any color code.
    /// </summary>
    [DataContract]
    public class WsUpdateShiageLandaniaRoomListFusen : WsQueryBukenBase
    {
        #region [プロパティ]

        #region [int?]

        /// <summary>
        /// 付箋の色
        /// </summary>
        [DataMember]
        public int? FusenColor { get; set; }

        /// <summary>
        /// 変更対象のキー
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaKeyInf> Key { get; set; }

        #endregion
    }
    #endregion
}
