/*
 * A request object that adds a building number and name, a system name string and an overview
 * object to the shared query fields of WsQueryBukenBase.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// BUKEN_NO here is a non-nullable int, so an unset value arrives as 0. This differs from the
    /// nullable BUKEN_NO in WsCalcInitial.
    /// </summary>
    [DataContract()]
    public class WsExtraGaiyo : WsQueryBukenBase
    {
        /// <summary>
        /// 2.建物No
        /// </summary>
        [DataMember()]
        public int BUKEN_NO { get; set; }

        /// <summary>
        /// 3.建物名称
        /// </summary>
        [DataMember()]
        public string BUKEN_NM { get; set; }

        /// <summary>
        /// 4.エキストラシステム名
        /// </summary>
        [DataMember()]
        public string EXTRA_SYSTEM_NAME { get; set; }

        /// <summary>
        /// 5.概要情報
        /// </summary>
        [DataMember()]
        public UdtGaiyo1Inf Gaiyo1Inf { get; set; }
    }
}
