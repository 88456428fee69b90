using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// Get_明細データの増減式取得処理をするためのクラス
    /// </summary>
    public class DObjZogenShikiInf : KDataObjectBase
    {
        /// <summary>
        /// 更新者
        /// </summary>
        public string UPDATE_CD { get; set; }

        /// <summary>
        /// タイプ別フラグ
        /// </summary>
        public bool? TYPE_BETSU_FLG { get; set; }

        /// <summary>
        /// 仕上表_部屋
        /// </summary>
        public int? SHIAGE_HEYA_NO { get; set; }

        /// <summary>
        /// 仕上表_明細番号
        /// </summary>
        public int? SHIAGE_MEISAI_NO { get; set; }

        /// <summary>
        /// 仕上表_明細枝番
        /// </summary>
        public int? SHIAGE_MEISAI_EDA_NO { get; set; }

        /// <summary>
        /// 木部内外拾い区分
        /// </summary>
        public int? SAIMOKU_LANDANIA_KBN { get; set; }

        /// <summary>
        /// 寸法集計仕上区分
        /// </summary>
        public int? SAIMOKU_SHIAGE_KBN { get; set; }

        /// <summary>
        /// 寸法集計内外区分
        /// </summary>
        public int? SAIMOKU_NAIGAI_KBN { get; set; }

        /// <summary>
        /// データID
        /// </summary>
        public string DATA_ID { get; set; }

        /// <summary>
        /// 部位区分
        /// </summary>
        public int? BUI_CD_KBN { get; set; }

        /// <summary>
        /// 仕上げコード
        /// </summary>
        public string SHIAGE_CD { get; set; }

        /// <summary>
        /// 文字順仕上げコード
        /// </summary>
        public string SHIAGE_CD_MOJIJUN { get; set; }

        /// <summary>
        /// メモ区分
        /// </summary>
        public string MEMO { get; set; }

        /// <summary>
        /// 自動演算番号
        /// </summary>
        public int? AUTO_ENZAN_NO { get; set; }

        /// <summary>
        /// 増減式
        /// </summary>
        public string ZOGEN_SHIKI { get; set; }

        /// <summary>
        /// 増減式_計算
        /// </summary>
        public string ZOGEN_SHIKI_KEISAN { get; set; }

        /// <summary>
        /// 増減式_計算2
        /// </summary>
        public string ZOGEN_SHIKI_KEISAN2 { get; set; }

        /// <summary>
        /// 増減式_計算3
        /// </summary>
        public string ZOGEN_SHIKI_KEISAN3 { get; set; }

        /// <summary>
        /// メモリ付き記号
        /// </summary>
        public string MEMORY_KIGO { get; set; }

        /// <summary>
        /// 行系
        /// </summary>
        public decimal? GYO_KEI { get; set; }

        /// <summary>
        /// 部位仕上げ系、部位その他
        /// </summary>
        public decimal? BUI_SHIAGE_KEI { get; set; }

        /// <summary>
        /// 解剖系数量
        /// </summary>
        public decimal? KAIBAI_KEI { get; set; }

        /// <summary>
        /// ▲部位区分
        /// </summary>
        public int? MINUS_BUI_CD_KBN { get; set; }

        /// <summary>
        /// ▲部位名
        /// </summary>
        public string MINUS_BUI_NM { get; set; }

        /// <summary>
        /// ▲仕上げコード
        /// </summary>
        public string MINUS_SHIAGE_CD { get; set; }

        /// <summary>
        /// ▲仕上げ系
        /// </summary>
        public decimal? MINUS_SHIAGE_KEI { get; set; }

        /// <summary>
        /// 指定色ｺﾝﾎﾞ
        /// </summary>
        public int? SHITEI_COLOR { get; set; }

        /// <summary>
        /// 表示行番号
        /// </summary>
        public int? GYO_NO { get; set; }

        /// <summary>
        /// 表示行No.サブ
        /// </summary>
        public int? GYONO_SUB { get; set; }

        /// <summary>
        /// 仮仕上表部屋
        /// </summary>
        public int? KARI_SHIAGE_HEYA_NO { get; set; }
    }
}
