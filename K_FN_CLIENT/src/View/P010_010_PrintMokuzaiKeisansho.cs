namespace K_FN_CLIENT.View
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using PRINELIX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.ViewEnum;

    /// <summary>
    /// 木材計算書（帳票.木材計算書 APRFN320）
    /// </summary>
    public class P010_010_PrintMokuzaiKeisansho : P010_PrintListBase
    {
        #region メンバー
        /// <summary>木材計算情報</summary>
        private IEnumerable<UdtMokuzaiHontaiInf> mokuzaiKeisanInf;
        #endregion

        #region プロパティ
        /// <summary>帳票区分</summary>
        protected override CHOHYO_NM ChohyoKbn => CHOHYO_NM.MOKUZAI_KEISAN;

        /// <summary>開始ページ</summary>
        protected override int? StartPage => this.ChohyoOutInf.MokuzaiKeisanStartPage;

        /// <summary>明細見出し（場所、仕上名称、縦、横、長さ、か所、長さ計、材積、面積、単位）</summary>
        protected override string[] Labels => new[]
        {
            K_FN_CLIENT.Resource.Print.PRT_LBL_BASHO,
            K_FN_CLIENT.Resource.Print.PRT_LBL_SHIAGE_NM,
            K_FN_CLIENT.Resource.Print.PRT_LBL_TATE,
            K_FN_CLIENT.Resource.Print.PRT_LBL_YOKO,
            K_FN_CLIENT.Resource.Print.PRT_LBL_NAGASA,
            K_FN_CLIENT.Resource.Print.PRT_LBL_KASHO,
            K_FN_CLIENT.Resource.Print.PRT_LBL_NAGASA_KEI,
            K_FN_CLIENT.Resource.Print.PRT_LBL_ZAISEKI,
            K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI,
            K_FN_CLIENT.Resource.Print.PRT_LBL_TANI,
        };
        #endregion

        #region メソッド
        /// <summary>
        /// 木材計算情報を取得する
        /// </summary>
        protected override async Task<bool> readData()
        {
            this.mokuzaiKeisanInf = await this.readList<UdtMokuzaiHontaiInf, WsQueryBukenBase>(ServiceConstant.P010_PRINT_CSV_READ_MOKUZAI_KEISAN_LIST, this.ChohyoOutInf.BukenDB);
            return this.mokuzaiKeisanInf != null;
        }

        /// <summary>
        /// 木材明細ごとに寸法・数量・材積を出力する
        /// </summary>
        protected override IList<string[]> detailRows()
        {
            return this.mokuzaiKeisanInf
                .OrderBy(x => x.MOKUZAI_HEYA_NO).ThenBy(x => x.NARABI_JUN)
                .Select(x => new[]
                {
                    x.BASHO_NM == null ? null : x.BASHO_NM.Trim(),
                    jodanGedan(x.SHIAGE_NM_JODAN, x.SHIAGE_NM_GEDAN),
                    suNm(x.SUNPO_TATE, 1),
                    suNm(x.SUNPO_YOKO, 1),
                    suNm(x.SUNPO_CHO, 1),
                    x.KASHO == null ? null : x.KASHO.ToString(),
                    suNm(x.NAGASA_KEI, 2),
                    suNm(x.ZAISEKI, 4),
                    suNm(x.MENSEKI, 2),
                    x.TANI_CD,
                })
                .ToList();
        }
        #endregion
    }
}
