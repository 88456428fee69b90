namespace K_FN_CLIENT.Constant
{
    /// <summary>
    /// 科目鏡の集計タイプ（概要３の集計パターン：集計コードの階層構成 1～6）
    /// </summary>
    public enum ShukeiTypeConstants
    {
        /// <summary>集計タイプ1</summary>
        KAGAMI_SHUKEI_TYPE1 = 1,
        /// <summary>集計タイプ2</summary>
        KAGAMI_SHUKEI_TYPE2 = 2,
        /// <summary>集計タイプ3</summary>
        KAGAMI_SHUKEI_TYPE3 = 3,
        /// <summary>集計タイプ4</summary>
        KAGAMI_SHUKEI_TYPE4 = 4,
        /// <summary>集計タイプ5</summary>
        KAGAMI_SHUKEI_TYPE5 = 5,
        /// <summary>集計タイプ6</summary>
        KAGAMI_SHUKEI_TYPE6 = 6,
    }
}
