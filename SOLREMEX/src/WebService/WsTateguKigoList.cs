/*
 * Carries the tategu kigo batch replace rows as one sequence, extending WsQueryBukenBase,
 * serialized under the name TateguKigoBatchReplaceList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsTateguKigoList : WsQueryBukenBase
    {
        #region [プロパティ]

        /// <summary>
        /// 建具記号一括置き換え情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguIkatsuShiageLandaniaInf> TateguKigoBatchReplaceList { get; set; }

        #endregion
    }
}
