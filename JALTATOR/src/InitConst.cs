namespace JALTATOR
{
    /// <summary>
    /// 柱断面データ（stbColumnData._data、59項目）の項目番号などの定数
    /// </summary>
    public static class InitConst
    {
        #region 部材分類コード
        /// <summary>柱</summary>
        public const int partKindCd021 = 21;
        /// <summary>間柱</summary>
        public const int partKindCd022 = 22;
        #endregion

        #region 断面形状コード
        /// <summary>矩形</summary>
        public const string figureCd_Solid = "1";
        /// <summary>円形</summary>
        public const string figureCd_Circular = "2";
        #endregion

        #region 階の所属モード
        /// <summary>節点の階略号で決める</summary>
        public const short floorMode_sign = 0;
        /// <summary>所属多数決（レベル）で決める</summary>
        public const short floorMode_display = 1;
        #endregion

        #region 柱断面データの項目番号
        /// <summary>断面名称</summary>
        public const int column_sec_name = 0;
        /// <summary>コンクリート強度</summary>
        public const int column_concrete = 1;
        /// <summary>断面形状（1:矩形 2:円形）</summary>
        public const int column_sec_figure = 2;
        /// <summary>断面寸法1（X）</summary>
        public const int column_sec_dimension1 = 3;
        /// <summary>断面寸法2（Y）</summary>
        public const int column_sec_dimension2 = 4;
        /// <summary>主筋材質</summary>
        public const int column_main_reinf_quality = 5;
        /// <summary>主筋径</summary>
        public const int column_main_reinf_dia = 6;
        /// <summary>二段筋材質</summary>
        public const int column_main_reinf_quality_2nd = 7;
        /// <summary>二段筋径</summary>
        public const int column_main_reinf_dia_2nd = 8;
        /// <summary>芯鉄筋材質</summary>
        public const int column_other_1_reinf_quality = 9;
        /// <summary>芯鉄筋径</summary>
        public const int column_other_1_reinf_dia = 10;
        /// <summary>主筋本数（柱頭）</summary>
        public const int column_main_reinf_no_1 = 11;
        /// <summary>二段筋本数（柱頭）</summary>
        public const int column_main_reinf_no_1_2nd = 12;
        // 13：芯鉄筋本数（柱頭）
        /// <summary>主筋本数（柱脚）</summary>
        public const int column_tail_main_reinf_no_1 = 14;
        /// <summary>二段筋本数（柱脚）</summary>
        public const int column_tail_main_reinf_no_1_2nd = 15;
        /// <summary>芯鉄筋本数（柱脚）</summary>
        public const int column_tail_other_1_reinf_no_1 = 16;
        /// <summary>鉄筋情報3（材質）</summary>
        public const int column_main_reinf_quality_3rd = 17;
        /// <summary>鉄筋情報3（径）</summary>
        public const int column_main_reinf_dia_3rd = 18;
        /// <summary>鉄筋情報4</summary>
        public const int column_main_reinf_dia_4th = 20;
        /// <summary>鉄筋情報5</summary>
        public const int column_main_reinf_dia_5th = 21;
        /// <summary>鉄筋情報6</summary>
        public const int column_main_reinf_dia_6th = 23;
        // 24：鉄筋情報7
        /// <summary>腹筋材質</summary>
        public const int column_web_reinf_quality = 25;
        /// <summary>帯筋材質</summary>
        public const int column_other_1_reinf_quality_2nd = 29;
        /// <summary>帯筋径</summary>
        public const int column_other_1_reinf_dia_2nd = 30;
        // 31：帯筋ピッチ　32,33：帯筋本数X,Y　39～43：幅止め筋
        /// <summary>構造種別（RC/S/SRC/CFT）</summary>
        public const int column_SorC_type = 52;
        /// <summary>鉄骨部コンクリート強度</summary>
        public const int column_steel_strength = 53;
        /// <summary>鉄骨断面名（形状）</summary>
        public const int column_steel_type = 54;
        /// <summary>鉄骨材料（主材）</summary>
        public const int column_steel_strength_main = 56;
        /// <summary>鉄骨材料（ウェブ）</summary>
        public const int column_steel_strength_web = 58;
        #endregion

        #region 鉄骨断面データの項目番号
        /// <summary>断面名称</summary>
        public const int section_sec_no = 1;
        /// <summary>寸法A</summary>
        public const int section_sec_dimension1 = 4;
        /// <summary>寸法B</summary>
        public const int section_sec_dimension2 = 5;
        #endregion
    }

    /// <summary>
    /// RC柱断面データの項目番号（杭断面データと共通の項目）
    /// </summary>
    public enum ENUM_COLUMN_RC
    {
        /// <summary>断面名称</summary>
        sectionName = InitConst.column_sec_name,
        /// <summary>コンクリート強度</summary>
        concreteStrength = InitConst.column_concrete,
    }

    /// <summary>
    /// RC杭断面データ（stbPileData._data）の項目番号
    /// </summary>
    public enum ENUM_PILE_RC
    {
        /// <summary>杭径</summary>
        diameter1 = 3,
        /// <summary>杭頭径</summary>
        diameterTop = 4,
        /// <summary>杭先端径</summary>
        diameterBottom = 5,
        /// <summary>主筋材質</summary>
        barStrengthMain = 6,
        /// <summary>主筋径</summary>
        barDiameterMain = 7,
        /// <summary>主筋本数</summary>
        numberOfMainBars = 8,
        /// <summary>フープ材質</summary>
        barStrengthHoop = 9,
        /// <summary>フープ径</summary>
        barDiameterHoop = 10,
        /// <summary>フープピッチ</summary>
        barPitchHoop = 11,
        /// <summary>主筋材質（杭頭）</summary>
        barStrengthMain_Bfuoting = 12,
        /// <summary>主筋径（杭頭）</summary>
        barDiameterMain_Bfuoting = 13,
        /// <summary>主筋本数（杭頭）</summary>
        numberOfMainBars_Bfoting = 14,
        /// <summary>フープ材質（杭頭）</summary>
        barStrengthHoop_Bfuoting = 15,
        /// <summary>フープ径（杭頭）</summary>
        barDiameterHoop_Bfuoting = 16,
        /// <summary>フープピッチ（杭頭）</summary>
        barPitchHoop_Bfuoting = 17,
    }
}
