using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// システム切替マスター選択情報
    /// </summary>
    public class DObjV8To9SystemMasterSelectInf : KDataObjectBase
    {
        /// <summary>
        /// 単位マスターフラグ
        /// </summary>
        public bool TANI_MST_FLG { get; set; }

        /// <summary>
        /// 用途マスターフラグ
        /// </summary>
        public bool YOTO_MST_FLG { get; set; }

        /// <summary>
        /// 構造マスターフラグ
        /// </summary>
        public bool KOZO_MST_FLG { get; set; }

        /// <summary>
        /// 形態図マスターフラグ
        /// </summary>
        public bool SUGATAZU_MST_FLG { get; set; }

        /// <summary>
        /// 建具関連マスターフラグ
        /// </summary>
        public bool TATEGU_KANREN__MST_FLG { get; set; }

        /// <summary>
        /// 学習マスターフラグ
        /// </summary>
        public bool GAKUSHU_MST_FLG { get; set; }

        /// <summary>
        /// 会社オプションフラグ
        /// </summary>
        public bool COM_OPT_FLG { get; set; }

        /// <summary>
        /// 計算オプションフラグ
        /// </summary>
        public bool CALC_OPT_FLG { get; set; }

        /// <summary>
        /// コンパスフラグ
        /// </summary>
        public bool COMPASS_FLG { get; set; }
    }
}
