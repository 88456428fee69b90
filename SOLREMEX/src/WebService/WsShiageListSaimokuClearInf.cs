/*
 * Carries the keys of the shiage saimoku rows to clear as one sequence, extending
 * WsQueryBukenBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsShiageListSaimokuClearInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [二位元引数]
        /// <summary>
        /// 仕上採目情報キー
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageSaimokuClearKeyInf> SaimokuClearKeyInf { get; set; }
        #endregion


        #endregion
    }


}
