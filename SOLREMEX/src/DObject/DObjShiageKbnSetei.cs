using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// Get_概要（下場区分別備考欄設定）ワーク表Wkqs62のデータ取得
    /// </summary>
    public class DObjShiageKbnSetei : KDataObjectBase
    {
        /// <summary>
        /// 下場区分
        /// </summary>
        public int? SHIAGE_KBN { get; set; }

        /// <summary>
        /// 下場区分名
        /// </summary>
        public string SHIAGE_KBN_NM { get; set; }

        /// <summary>
        /// データID
        /// </summary>
        public string DATA_ID { get; set; }

        /// <summary>
        /// 建築面積
        /// </summary>
        public decimal? KENCHIKU_MENSEKI { get; set; }

        /// <summary>
        /// 外壁面積
        /// </summary>
        public decimal? GAIHEKI_MENSEKI { get; set; }

        /// <summary>
        /// 延べ床面積
        /// </summary>
        public decimal? NOBE_YUKA_MENSEKI { get; set; }

        /// <summary>
        /// 延べ床面積
        /// </summary>
        public decimal? NOBE_YOSEKI { get; set; }

        /// <summary>
        /// 個数
        /// </summary>
        public int? KO_SU { get; set; }

        /// <summary>
        /// 行番号
        /// </summary>
        public int? GYO_NO { get; set; }
    }
}
