/*
 * Returns one list screen's data as a WCF contract: UdtChikakabeList rows and a UdtListDispNum
 * collection, each null unless filled.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// Has the same shape as WsDokuritsuKisoListInf; only the row type differs.
    /// </summary>
    [DataContract]
    public class WsChikakabeListInf : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ

        /// <summary>
        /// 地中壁リスト情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtChikakabeList> ChikakabeListData { get; set; }

        /// <summary>
        /// リスト表示件数
        /// </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
        #endregion
        #endregion
    }
}
