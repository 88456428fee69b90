/*
 * Holds tategu shukei options: a sunpo rounding digit count, a kigo henkan flag, a brimenix-betsu
 * shukei flag and a flag that adds kikaku to the WH sunpo table.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Derives from KWebServiceBase, and every member is nullable, so each option can be sent
    /// unset.
    /// </summary>
    [DataContract]
    public class WsTateguShukeiOption : KWebServiceBase
    {
        #region [プロパティ]

        #region [bool? / int?]

        /// <summary>
        /// 寸法丸め桁数
        /// </summary>
        [DataMember]
        public int? SunpoMarumeKeta { get; set; }
        /// <summary>
        /// 記号変換
        /// </summary>
        [DataMember]
        public bool? TateguKigoHenkan { get; set; }

        /// <summary>
        /// 階別集計
        /// </summary>
        [DataMember]
        public bool? BrimenixBetsuShukeiFlg { get; set; }

        /// <summary>
        /// WH集計表に企画も加える
        /// </summary>
        [DataMember]
        public bool? KikakuWHSunpoFlg { get; set; }
        #endregion

        #endregion
    }
}
