/*
 * Carries a set of per-standard master records between client and server as a WCF data contract.
 * It holds twelve independent collections, each of a different record type, and has no logic of
 * its own. Every collection is an auto-property marked as a data member, so DataContractSerializer
 * writes and reads it by property name. Renaming one changes the wire contract on both sides.
 * Nothing initializes the collections, so one the sender leaves unset is sent and received as
 * null, not as an empty sequence.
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
    /// Only the [DataMember] properties below go on the wire. They follow any members of RcWsBase
    /// and, with no Order given, are emitted in alphabetical order.
    /// </summary>
    [DataContract]
    public class WsKeisanKijunBetsuMasterFileInfSS : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 基礎配筋
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtKisoKijun> KisoKijunFileInf
        {
            get;
            // The setter has to stay, because the serializer assigns each deserialized collection
            // through it.
            set;
        }
        /// <summary>
        /// 柱
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtHashiraKijun> HashiraKijunFileInf
        {
            get;
            set;
        }
        /// <summary>
        ///  梁
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariKijun> HariKijunFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 床
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtYukaKijun> YukaKijunFileInf
        {
            get;
            set;
        }

        /// <summary>
        /// ボイド
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtVoidKijun> VoidKijunFileInf
        {
            get;
            set;
        }

        /// <summary>
        /// 壁
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtKabeKijun> KabeKijunFileInf
        {
            get;
            set;
        }

        /// <summary>
        /// 階段
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtKaidanKijun> KaidanKijunFileInf
        {
            get;
            set;
        }

        /// <summary>
        /// 雑構造物
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.UdtZatsuKijun> ZatsuKijunFileInf
        {
            get;
            set;
        }
        /// <summary>
        /// 部位係数ファイル
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConfFileInf
        {
            // WsKokusaiMasterFileInfSS also carries this record type and the two that follow,
            // UdtTaniJuryo and UdtFook, so a change to any of them alters both messages.
            get;
            set;
        }
        /// <summary>
        /// 定着表
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyoFileInf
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
        /// フック
        /// </summary>
        [DataMember]
        public IEnumerable<UdtFook> FookFileInf
        {
            get;
            set;
        }
        #endregion
        #endregion
    }
}
