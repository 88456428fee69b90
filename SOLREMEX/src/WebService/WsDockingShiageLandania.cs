using SOLREMEX.DataObject.UserDataType;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 仕上拾い用WEBサービスクラス
    /// </summary>
    [DataContract]
    public class WsDockingShiageLandania : WsQueryBukenBase
    {
        /// <summary>
        /// 仕上部屋情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaInf> ShiageHeyaInf { get; set; }

        /// <summary>
        /// 仕上拾い情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageLandaniaInf> ShiageHiroInf { get; set; }

        /// <summary>
        /// ショット情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotInf> ShotInf { get; set; }

        /// <summary>
        /// ショット座標情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotZahyoInf> ShotZahyoInf { get; set; }

        /// <summary>
        /// 部屋形状情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHeyaKeijoInf> HeyaKeijoInf { get; set; }

        /// <summary>
        /// 仕上Typeリンク情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageTypeLinkInf> ShiageTypeLinkInf { get; set; }

        /// <summary>
        /// 柱型情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraGataInf> HashiraKataInf { get; set; }

        /// <summary>
        /// ショット根拠情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotKonkyoInf> ShotKonkyoInf { get; set; }

        /// <summary>
        /// メモリー物件情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMemoryBukenInf> MemoryBukenInf { get; set; }

        /// <summary>
        /// マスタ自動演算情報テーブルI/F
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstAutoEnzanInf> MstAutoEnzanInf { get; set; }
    }
}
