namespace JALTATOR
{
    /// <summary>
    /// 部材データ配列（_data / _Object）の項目番号定義
    /// </summary>
    public static class LibK
    {
        /// <summary>
        /// 部材分類コード（CSVの部材分類コード、梁オブジェクトのK_IDと同じ値）
        /// </summary>
        public enum PART_KIND
        {
            /// <summary>基礎大梁</summary>
            K_FTG_GIRDER = 31,
            /// <summary>基礎小梁</summary>
            K_FTG_BEAM = 32,
            /// <summary>大梁</summary>
            K_GIRDER = 33,
            /// <summary>小梁</summary>
            K_BEAM = 34,
        }

        /// <summary>
        /// 梁断面の形状（K_SHAPEに格納する値）
        /// </summary>
        public enum RC_STEP
        {
            /// <summary>等断面</summary>
            K_STEP_NONE = 0,
            /// <summary>テーパー</summary>
            K_STEP_TAPERED = 1,
            /// <summary>ハンチ</summary>
            K_STEP_HAUNCHED = 2,
        }

        /// <summary>
        /// RC梁断面データ（stbBeamData._data、89項目）の項目番号
        /// 配筋情報は始端・中央・端部の3ブロック（各17項目）で、始端は中央の17項目前、端部は17項目後
        /// </summary>
        public enum RC_BEAM_DATA
        {
            /// <summary>断面名称</summary>
            K_NAME = 0,
            /// <summary>コンクリート強度</summary>
            K_CONCRETE = 1,
            /// <summary>断面形状（RC_STEP）</summary>
            K_SHAPE = 2,
            /// <summary>幅（始端）</summary>
            K_B = 3,
            /// <summary>せい（始端）</summary>
            K_D = 4,
            /// <summary>幅（中央）</summary>
            K_B_CENTER = 5,
            /// <summary>せい（中央）</summary>
            K_D_CENTER = 6,
            /// <summary>幅（端部）</summary>
            K_BB = 7,
            /// <summary>せい（端部）</summary>
            K_DD = 8,
            /// <summary>主筋強度</summary>
            K_MAIN_REBAR_STRENGTH = 9,
            /// <summary>腹筋強度</summary>
            K_WEB_STRENGTH = 10,
            /// <summary>主筋径</summary>
            K_MAIN_REBAR_D = 11,

            // 中央ブロック（29～45）
            /// <summary>上端主筋本数1段目</summary>
            K_COUNT_MAIN_REBAR_TOP_1ST = 29,
            /// <summary>上端主筋本数2段目</summary>
            K_COUNT_MAIN_REBAR_TOP_2ND = 30,
            /// <summary>上端主筋本数3段目</summary>
            K_COUNT_MAIN_REBAR_TOP_3RD = 31,
            /// <summary>下端主筋本数1段目</summary>
            K_COUNT_MAIN_REBAR_BOT_1ST = 32,
            /// <summary>下端主筋本数2段目</summary>
            K_COUNT_MAIN_REBAR_BOT_2ND = 33,
            /// <summary>下端主筋本数3段目</summary>
            K_COUNT_MAIN_REBAR_BOT_3RD = 34,
            /// <summary>スターラップ本数</summary>
            K_COUNT_STIRRUP = 35,
            /// <summary>スターラップピッチ</summary>
            K_STIRRUP_PITCH = 36,
            /// <summary>腹筋本数</summary>
            K_N_QUANTITY_BAR_SPACING = 37,
            /// <summary>幅止め筋本数</summary>
            K_S_PITCH_BAR_SPACING = 38,
            /// <summary>幅止め筋ピッチ</summary>
            K_S_TOP_PITCH_BAR_SPACING = 39,
            /// <summary>スターラップ強度</summary>
            K_STIRRUP_STRENGTH = 40,
            /// <summary>スターラップ径</summary>
            K_STIRRUP_D = 41,
            /// <summary>腹筋強度</summary>
            K_REBAR_STRENGTH = 42,
            /// <summary>腹筋径</summary>
            K_REBAR_D = 43,
            /// <summary>幅止め筋強度</summary>
            K_STRENGTH_BAR_SPACING = 44,
            /// <summary>幅止め筋径</summary>
            K_D_BAR_SPACING = 45,

            /// <summary>構造種別（RC/S/SRC）</summary>
            K_MATERIAL = 82,
        }

        /// <summary>
        /// S・SRC梁の鉄骨情報（stbBeamData._dataの後方の項目）
        /// </summary>
        public enum S_BEAM_DATA
        {
            /// <summary>コンクリート強度</summary>
            K_CONCRETE_STRENGTH = 83,
            /// <summary>鉄骨断面名（形状）</summary>
            K_SECTION = 84,
            /// <summary>鉄骨材料（全体）</summary>
            K_STRENGTH_ALL = 86,
            /// <summary>鉄骨材料（ウェブ）</summary>
            K_STRENGTH_WEB = 88,
        }

        /// <summary>
        /// 鉄骨断面データ（stbSteelData._data）の項目番号
        /// </summary>
        public enum S_SPEC_DATA
        {
            /// <summary>断面名称</summary>
            K_SECTION = 1,
            /// <summary>寸法A（せい）</summary>
            K_B = 4,
            /// <summary>寸法B（幅）</summary>
            K_D = 5,
        }

        /// <summary>
        /// Sections.GetSizeが返す鉄骨寸法配列の項目番号
        /// </summary>
        public enum S_SECT_LIST
        {
            /// <summary>せい</summary>
            K_B = 0,
            /// <summary>幅</summary>
            K_D = 1,
        }

        /// <summary>
        /// 梁オブジェクト（stbBeamObject._Object、57項目）の項目番号
        /// </summary>
        public enum GBEAM_DATA
        {
            /// <summary>建物コード</summary>
            K_COL = 0,
            /// <summary>部材分類コード（PART_KIND）</summary>
            K_ID = 1,
            /// <summary>フロアコード</summary>
            K_FL = 2,
            /// <summary>部材番号</summary>
            K_PARTNO = 3,
            /// <summary>部材名称</summary>
            K_NAME = 4,
            /// <summary>始点節点ID</summary>
            K_IDNODE_START = 5,
            /// <summary>終点節点ID</summary>
            K_IDNODE_END = 6,
            /// <summary>断面ID</summary>
            K_IDSECTION = 7,
            /// <summary>始点X</summary>
            K_X = 8,
            /// <summary>始点Y</summary>
            K_Y = 9,
            /// <summary>始点レベル</summary>
            K_ZA = 10,
            /// <summary>終点X</summary>
            K_XE = 11,
            /// <summary>終点Y</summary>
            K_YE = 12,
            /// <summary>終点レベル</summary>
            K_ZAE = 13,
            /// <summary>芯ズレ量</summary>
            K_OFFSET = 14,
            /// <summary>レベル</summary>
            K_LEVEL = 15,
            /// <summary>始点オフセットX</summary>
            K_OFFSET_START_X = 44,
            /// <summary>始点オフセットY</summary>
            K_OFFSET_START_Y = 45,
            /// <summary>始点オフセットZ</summary>
            K_OFFSET_START_Z = 46,
            /// <summary>終点オフセットX</summary>
            K_OFFSET_END_X = 47,
            /// <summary>終点オフセットY</summary>
            K_OFFSET_END_Y = 48,
            /// <summary>終点オフセットZ</summary>
            K_OFFSET_END_Z = 49,
            /// <summary>始端継手位置</summary>
            K_JOINT_START = 50,
            /// <summary>終端継手位置</summary>
            K_JOINT_END = 51,
            /// <summary>始端継手種別</summary>
            K_KIND_JOINT_START = 52,
            /// <summary>終端継手種別</summary>
            K_KIND_JOINT_END = 53,
            /// <summary>始端継手ID</summary>
            K_JOINT_ID_START = 54,
            /// <summary>終端継手ID</summary>
            K_JOINT_ID_END = 55,
            /// <summary>ST-BridgeのID</summary>
            K_STB_ID = 56,
        }
    }
}
