using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 木材拾い用WEBサービスクラス
    /// </summary>
    [DataContract]
    public class WsDockingMokuzaiLandania : WsQueryBukenBase
    {
        /// <summary>
        /// 木材本体規格情報（UdtMokuzaiHontaiKikakuInf）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiHontaiKikakuInf> MokuzaiKikakuHontaiInf { get; set; }

        /// <summary>
        /// 木材塗装規格情報（UdtMokuzaiTosoKikakuInf）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiTosoKikakuInf> MkuzaiKikakuTosoInf { get; set; }

        /// <summary>
        /// 木材部屋情報（UdtMokuzaiHeyaInf）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiHeyaInf> MokuzaiHeyaInf { get; set; }

        /// <summary>
        /// 木材本体情報（UdtMokuzaiHontaiInf）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiHontaiInf> MokuzaiHontaiInf { get; set; }


        /// <summary>
        /// 木材塗装情報（UdtMokuzaiTosoInf）
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiTosoInf> MokuzaiTosoInf { get; set; }
    }
}
