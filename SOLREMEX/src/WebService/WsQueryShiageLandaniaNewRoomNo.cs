/*
 * Request that carries NaigaiKubun, BrimenixCodeS, TypeCode and an optional SaibanBase.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    // <summary>
    // 判定設計室新屋番号取得クエリ
    // </summary>
    // <remarks>
    // WsQueryShiageLandaniaNewRoomNo
    // </remarks>
    [DataContract()]
    public class WsQueryShiageLandaniaNewRoomNo : WsQueryBukenBase
    {
        [DataMember()]
        public int NaigaiKubun { get; set; }

        [DataMember()]
        public string BrimenixCodeS { get; set; }

        [DataMember()]
        public string TypeCode { get; set; }

        /// <summary>
        /// This is int? here but a string in WsQueryShiageLandaniaNewShiageCode, so values can't be
        /// copied between the two without conversion.
        /// </summary>
        [DataMember()]
        public int? SaibanBase { get; set; }
    }
}
