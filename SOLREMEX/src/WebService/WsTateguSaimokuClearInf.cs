/*
 * Carries an optional tategu kido kubun and the keys of the tategu saimoku rows to clear,
 * extending WsQueryBukenBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Its members match WsSaimokuClearInf in name and type, so both produce the same member
    /// elements.
    /// </summary>
    [DataContract]
    public class WsTateguSaimokuClearInf : WsQueryBukenBase
    {

        #region [プロパティ]
        /// <summary>
        /// 建具区分
        /// </summary>
        [DataMember]
        public int? TateguKidoKubun { get; set; }

        /// <summary>
        /// 採目
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguSaimokuClearKeyInf> SaimokuClearInfo { get; set; }
        #endregion
    }
}
