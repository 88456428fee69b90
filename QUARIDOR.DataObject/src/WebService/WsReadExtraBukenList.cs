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
    /// 未登録建物一覧取得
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
        public IEnumerable<UdtExtraBukenListInf> UdtExtraBukenListInf { get; set; }
        #endregion
        #endregion


    }
}
