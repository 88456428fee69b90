namespace SOLREMEX.Constant
{
    /// <summary>
    /// K-FN定数
    /// </summary>
    public static class KFnConstant
    {
        /// <summary>MEISHO_KBN</summary>
        public enum MEISHO_KBN
        {
            // 汎用名称区分[130]の名称種別：P010_026 はこの番号で一覧を読み、1 (種目)・2 (科目)・10/11 (仕上・規格) で書き分ける（S110_001 の画面コードと同じ）
            SHUMOKU = 1,
            KAMOKU = 2,
            BUI = 3,
            SHUKEI = 4,
            NAIGAI = 5,
            SHIAGE_KBN = 6,
            HEYA_TYPE = 7,
            HEYA_NM = 8,
            BASHO_NM = 9,
            SHIAGE = 10,
            KIKAKU = 11,
            SHIAGE_GROUP = 12,
        }
    }
}
