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
            BASHO_NM = 0,
            BUI = 1,
            HEYA_NM = 2,
            HEYA_TYPE = 3,
            KAMOKU = 4,
            KIKAKU = 5,
            NAIGAI = 6,
            SHIAGE = 7,
            SHIAGE_GROUP = 8,
            SHIAGE_KBN = 9,
            SHUKEI = 10,
            SHUMOKU = 11,
        }
    }
}
