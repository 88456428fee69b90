namespace JALTATOR
{
    /// <summary>
    /// 共通定数（鉄骨断面の種類：stbSteelが断面データの先頭に格納するST-Bridgeの要素名）
    /// </summary>
    public static class CommonConst
    {
        /// <summary>H形鋼（ロール）</summary>
        public const string STEEL_SECTION_TYPE_STB_SEC_ROLL_H = "StbSecRoll-H";
        /// <summary>H形鋼（ビルド）</summary>
        public const string STEEL_SECTION_TYPE_STB_SEC_BUILD_H = "StbSecBuild-H";
        /// <summary>角形鋼管（ロール）</summary>
        public const string STEEL_SECTION_TYPE_STB_SEC_ROLL_BOX = "StbSecRoll-BOX";
        /// <summary>角形鋼管（ビルド）</summary>
        public const string STEEL_SECTION_TYPE_STB_SEC_BUILD_BOX = "StbSecBuild-BOX";
        /// <summary>鋼管</summary>
        public const string STEEL_SECTION_TYPE_STB_SEC_PIPE = "StbSecPipe";
        /// <summary>溝形鋼</summary>
        public const string STEEL_SECTION_TYPE_STB_SEC_ROLL_C = "StbSecRoll-C";
        /// <summary>山形鋼</summary>
        public const string STEEL_SECTION_TYPE_STB_SEC_ROLL_L = "StbSecRoll-L";
        /// <summary>T形鋼</summary>
        public const string STEEL_SECTION_TYPE_STB_SEC_ROLL_T = "StbSecRoll-T";
    }
}
