/*
 * Carries a batch of shiage code furikae rows as one sequence, extending WsQueryBukenBase; the
 * sequence is enumerated when serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsShiageListFurikaeInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [二位元引数]
        /// <summary>
        ///  仕上コード振替え
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListFurikaeInf> ShiageListFurikaeInf { get; set; }
        #endregion


        #endregion
    }


}
