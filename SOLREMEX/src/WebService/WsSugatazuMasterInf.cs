/*
 * Carries sugatazu master data as four row sequences, extending WsQueryBukenBase: hontai, mawari
 * and the kikaku variant of each.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Each sequence is a separate member, so any of the four may be null or empty apart from the
    /// others. WsSystemMasterInf uses the same row types but holds single rows.
    /// </summary>
    [DataContract]
    public class WsSugatazuMasterInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [一次元引数]
        /// <summary>
        /// 姿図本体
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstSugatazuHontaiInf> SugatazuHontaiInf { get; set; }


        /// <summary>
        /// 姿図回り
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstSugatazuMawariInf> SugatazuMawariInf { get; set; }


        /// <summary>
        /// 姿図企画本体
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstSugatazuHontaiKikakuInf> SugatazuHontaiKikakuInf { get; set; }


        /// <summary>
        /// 姿図企画回り
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstSugatazuMawariKikakuInf> SugatazuMawariKikakuInf { get; set; }
        #endregion

        #endregion
    }
}
