namespace SOLREMEX.Constant
{
    /// <summary>
    /// 仕上リスト定数
    /// </summary>
    public static class FnShiageListConstant
    {
        /// <summary>CHK_BLANK</summary>
        public enum CHK_BLANK
        {
            OK = 0,
            ALL = 1,
            ALL_BLANK = 2,
            CHK_BLANK_DETAIL = 3,
            CHK_BLANK_INF = 4,
            FULL_BLANK = 5,
            NONE = 6,
            ORGPRICE = 7,
            RECKON_PRICE = 8,
            SAIMOKU = 9,
            SHARD_FLG_BLANK = 10,
            SHIAGE_CODE_NM_BUI_RD_SHUKEI_RD_RUI_RD = 11,
            SHIYONENDO = 12,
            ShiageCode = 13,
            ShiageHoshu = 14,
            ShiageName = 15,
            ShiageShiageName = 16,
        }

        /// <summary>部位コード区分.集計</summary>
        public const int BUI_CD_KBN_SHUKEI = 2;
    }
}
