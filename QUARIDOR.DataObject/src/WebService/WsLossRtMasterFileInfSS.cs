/*
 * Carries only the UdtLossRt master collection as a WCF data contract. This is the same record
 * type WsKokusaiMasterFileInfSS sends alongside others, and it arrives as null unless the sender
 * sets it.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataTypeSS;
using QUARIDOR.Constant;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsLossRtMasterFileInfSS : RcWsBase
    {
        #region 外部公開プロパティ
        /// <summary>
        /// ロス率
        /// </summary>
        [DataMember]
        public IEnumerable<UdtLossRt> LossRtFileInf
        {
            get;
            set;
        }
        #endregion
    }
}
