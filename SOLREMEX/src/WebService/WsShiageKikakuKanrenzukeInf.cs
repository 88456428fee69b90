/*
 * Carries shiage kikaku association rows as one sequence, extending WsQueryBukenBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Its shape mirrors WsShiageGrpShiageKanrenzukeInf and differs only in the row type.
    /// </summary>
    [DataContract]
    public class WsShiageKikakuKanrenzukeInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [二位元引数]
        /// <summary>
        /// 仕上企画・仕上企画関連付け情報キー
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstShiageKikakuKanrenzukeInf> ShiageKikakuKanrenzukeInf { get; set; }
        #endregion


        #endregion
    }
}
