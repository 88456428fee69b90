/*
 * Carries an external system name and a UdtExtraBukenListInf collection as a data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// The collection property has no access modifier, so it is private. [DataMember] still
    /// serializes it, but code outside the class can neither set nor read it.
    /// </summary>
    [DataContract]
    public class WsReadExtraBukenList : RcWsBase
    {

        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 外部連携システム名
        /// </summary>
        [DataMember]
        public string EXTRA_SYSTEM_NAME { get; set; }

        /// <summary>
        /// 物件リスト情報
        /// </summary>
        [DataMember]
        IEnumerable<UdtExtraBukenListInf> UdtExtraBukenListInf { get; set; }
        #endregion
        #endregion


    }
}
