/*
 * Returns one list screen's data: UdtDokuritsuKisoList rows and a UdtListDispNum collection, each
 * null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// Same shape as WsChikakabeListInf; only the row type differs, so both screens share
    /// UdtListDispNum.
    /// </summary>
    [DataContract]
    public class WsDokuritsuKisoListInf  : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 独立基礎リスト情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokuritsuKisoList> DokuritsuKisoList { get; set; }

        /// <summary>
        /// リスト表示件数
        /// </summary>
        [DataMember]
        public IEnumerable<UdtListDispNum> ListDispNum { get; set; }
        #endregion
        #endregion
    }
}
