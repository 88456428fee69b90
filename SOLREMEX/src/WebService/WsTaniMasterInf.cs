/*
 * Carries the tani master rows as one sequence, extending WsQueryBukenBase; WsSystemMasterInf
 * carries a single tani row instead.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsTaniMasterInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [二次元引数]
        /// <summary>
        /// 単位情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstTaniInf> TaniMasterInf { get; set; }
        #endregion


        #endregion
    }


}
