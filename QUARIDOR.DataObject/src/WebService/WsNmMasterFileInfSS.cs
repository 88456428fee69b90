/*
 * Carries twelve name and material master collections, UdtTekinZaishu through UdtBuiNm, as a WCF
 * data contract with no logic. Each IEnumerable auto-property is written and read by its name, and
 * any left unset is sent and received as null. Several element types recur in other messages:
 * UdtKutaiKbnNm in WsCompassTxtOutputInf and WsDokojiIchiran, UdtGaikoNm in WsCompassTxtOutputInf,
 * and UdtCalcKijunNm in WsCalcKijunNm. Changing one of them therefore changes those contracts too.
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
    /// No DataMember Order is set, so the serializer emits these members alphabetically by name,
    /// not in the order written here.
    /// </summary>
    [DataContract]
    public class WsNmMasterFileInfSS : RcWsBase
    {
        #region 外部公開プロパティ
        /// <summary>
        /// 鉄筋材種
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishuFileInf
        {
            get;
            // DataContractSerializer assigns each member through its set accessor on receipt, so
            // removing a setter makes the type unusable by it.
            set;
        }
        /// <summary>
        /// コンクリート強度
        /// </summary>
        [DataMember]
        public IEnumerable<UdtConKyodo> ConKyodoFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 型枠種別
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsuFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// ワイヤー材種
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtWireZaishu> WireZaishuFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 溶接材種
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtYosetsuZaishu> YosetsuZaishuFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 用途名
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtYoutoNm> YoutoNmFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 構造名
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtKozoNm> KozoNmFileInf
        {
            get;
            set;
        }

        /// <summary>
        /// 外構名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoNm> GaikoNmFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 躯体区分名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKutaiKbnNm> KutaiKbnNmFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 計算規準名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtCalcKijunNm> CalcKijunNmFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 国規準名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKuniKijunNm> KuniKijunNmFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 部位名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiNm> BuiNmFileInf
        {
            get;
            set;
        }
        #endregion

    }
}
