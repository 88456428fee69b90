namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// G100様式_部屋情報クラス
    /// </summary>
    public class DObjHeyaInfo
    {
        #region -----プロパティ-----

        /// <summary>
        /// 部屋No
        /// </summary>
        public string HeyaNo { get; set; }

        /// <summary>
        /// 階Cd
        /// </summary>
        public string BrimenixCd { get; set; }

        /// <summary>
        /// タイプCd
        /// </summary>
        public string TypeCd { get; set; }

        /// <summary>
        /// 部屋名称
        /// </summary>
        public string HeyaNm { get; set; }

        /// <summary>
        /// 広保留区分
        /// </summary>
        public int LandaniaKbn { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        public int NaigaiKbn { get; set; }

        /// <summary>
        /// カテゴリー区分
        /// </summary>
        public int CategoryKbn { get; set; }

        /// <summary>
        /// 大部位CD区分
        /// </summary>
        public int DaibuiCdKbn { get; set; }

        /// <summary>
        /// 家囲い
        /// </summary>
        public int Kasho { get; set; }
        #endregion
    }
}
