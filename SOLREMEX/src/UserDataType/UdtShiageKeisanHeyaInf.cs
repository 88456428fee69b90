using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageKeisanHeyaInf（仕上計算書の部屋情報：部屋形状 UdtHeyaKeijoInf に部屋の情報・数量を加えたもの）
    /// </summary>
    [DataContract]
    public class UdtShiageKeisanHeyaInf : UdtHeyaKeijoInf
    {
        /// <summary>仕上区分</summary>
        [DataMember]
        public int? SHIAGE_KBN { get; set; }

        /// <summary>仕上区分名称</summary>
        [DataMember]
        public string SHIAGE_KBN_NM { get; set; }

        /// <summary>内外区分</summary>
        [DataMember]
        public int? NAIGAI_KBN { get; set; }

        /// <summary>部屋番号</summary>
        [DataMember]
        public int? HEYA_NO { get; set; }

        /// <summary>部屋名称</summary>
        [DataMember]
        public string HEYA_NM { get; set; }

        /// <summary>部屋タイプ名称</summary>
        [DataMember]
        public string HEYA_TYPE_NM { get; set; }

        /// <summary>タイプコード</summary>
        [DataMember]
        public string TYPE_CD { get; set; }

        /// <summary>タイプ個数</summary>
        [DataMember]
        public int? TYPE_KOSU { get; set; }

        /// <summary>箇所数</summary>
        [DataMember]
        public int? KASHO { get; set; }

        /// <summary>ブリメニクスコード（開始）</summary>
        [DataMember]
        public string BRIMENIX_CD_S { get; set; }

        /// <summary>ブリメニクスコード（終了）</summary>
        [DataMember]
        public string BRIMENIX_CD_E { get; set; }

        /// <summary>ブリメニクス構成番号</summary>
        [DataMember]
        public int? BRIMENIX_KOSEI_NO { get; set; }

        /// <summary>ショット番号</summary>
        [DataMember]
        public int? SHOT_NO { get; set; }

        /// <summary>外部形状タイプ</summary>
        [DataMember]
        public int? GAIBU_KEIJO_TYPE { get; set; }

        /// <summary>柱欠除区分</summary>
        [DataMember]
        public int? HASHIRA_KETSUJO_KBN { get; set; }

        /// <summary>最大寸法X</summary>
        [DataMember]
        public decimal? MAX_SUNPO_X { get; set; }

        /// <summary>最大寸法Y</summary>
        [DataMember]
        public decimal? MAX_SUNPO_Y { get; set; }

        /// <summary>増減寸法X</summary>
        [DataMember]
        public decimal? ZOGEN_SUNPO_X { get; set; }

        /// <summary>増減寸法Y</summary>
        [DataMember]
        public decimal? ZOGEN_SUNPO_Y { get; set; }

        /// <summary>勾配係数F1</summary>
        [DataMember]
        public decimal? KOUBAI_KEISU_F1 { get; set; }

        /// <summary>勾配係数F2</summary>
        [DataMember]
        public decimal? KOUBAI_KEISU_F2 { get; set; }

        /// <summary>高さ</summary>
        [DataMember]
        public decimal? TAKASA { get; set; }

        /// <summary>天井</summary>
        [DataMember]
        public decimal? TENJO { get; set; }

        /// <summary>巾木</summary>
        [DataMember]
        public decimal? HABAKI { get; set; }

        /// <summary>周長</summary>
        [DataMember]
        public decimal? SHUCHO { get; set; }

        /// <summary>床面積</summary>
        [DataMember]
        public decimal? YUKA_MENSEKI { get; set; }

        /// <summary>壁面積</summary>
        [DataMember]
        public decimal? KABE_MENSEKI { get; set; }

        /// <summary>壁面積（巾木減）</summary>
        [DataMember]
        public decimal? KABE_MENSEKI_HABAKI_GEN { get; set; }

        /// <summary>側面面積</summary>
        [DataMember]
        public decimal? SOKUMEN_MENSEKI { get; set; }

    }
}
