/*
 * Carries a set of shiage group to shiage association rows as one sequence, extending
 * WsQueryBukenBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// The sequence is enumerated during serialization.
    /// </summary>
    [DataContract]
    public class WsShiageGrpShiageKanrenzukeInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [二位元引数]
        /// <summary>
        /// 仕上グループ・仕上関連付け情報キー
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstShiageGrpShiageKanrenzukeInf> ShiageGrpShiageKanrenzukeInf { get; set; }
        #endregion

        #endregion
    }
}
