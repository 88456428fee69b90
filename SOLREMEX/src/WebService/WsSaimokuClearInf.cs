/*
 * Carries a tategu saimoku clear request, extending WsQueryBukenBase: an optional kido kubun and
 * the keys of the rows to clear.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// TateguKidoKubun is int?, so null can be sent as distinct from any code value.
    /// </summary>
    [DataContract]
    public class WsSaimokuClearInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [int?]
        /// <summary>
        /// 建具使用区分
        /// </summary>
        [DataMember]
        public int? TateguKidoKubun { get; set; }
        #endregion

        #region[二位元引数]
        /// <summary>
        /// 建具採目情報キー
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguSaimokuClearKeyInf> SaimokuClearInfo { get; set; }
        #endregion

        #endregion
    }
}
