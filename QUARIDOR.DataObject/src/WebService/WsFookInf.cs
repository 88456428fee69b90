/*
 * Carries UdtFook records as a concrete List. This is the same element type the master-file
 * carriers send as IEnumerable.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsFookInf : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ

        /// <summary>
        /// フック
        /// </summary>
        [DataMember]
        public List<UdtFook> Fookdata { get; set; }
        #endregion
        #endregion
    }
}
