/*
 * Carries five master collections as a WCF data contract with no behaviour. Each is an IEnumerable
 * auto-property serialized by name and left null unless the sender fills it. Three element types,
 * UdtBuiKeiTgtConf, UdtTaniJuryo and UdtFook, are shared with WsKeisanKijunBetsuMasterFileInfSS.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataTypeSS;
using QUARIDOR.Constant;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// Adds UdtTekinKeiBetsuZaishu and UdtLossRt to the shared types. WsLossRtMasterFileInfSS also
    /// sends UdtLossRt on its own.
    /// </summary>
    [DataContract]
    public class WsKokusaiMasterFileInfSS : RcWsBase
    {
        #region 外部公開プロパティ
        /// <summary>
        /// 部位係数ファイル
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConfFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 単位重量
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTaniJuryo> TaniJuryoFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// フック長
        /// </summary>
        [DataMember]
        public IEnumerable<UdtFook> FookFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 鉄筋径別材種
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishuFileInf
        {
            get;
            set;
        }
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
