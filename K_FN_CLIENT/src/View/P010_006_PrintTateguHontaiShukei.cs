namespace K_FN_CLIENT.View
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using JalvoRia.ExcelCreator.Xlsx;
    using PRINELIX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.ViewEnum;

    /// <summary>
    /// 建具本体集計表（帳票.建具外壁集計表 APRFN270）
    /// </summary>
    public class P010_006_PrintTateguHontaiShukei : P010_PrintListBase
    {
        #region メンバー
        /// <summary>建具本体集計情報</summary>
        private IEnumerable<UdtTateguHontaiPrintInf> tateguHontaiShukeiInf;
        #endregion

        #region プロパティ
        /// <summary>エクセルクリエイター</summary>
        public XlsxCreator ExcelCreator
        {
            get { return this.excelCreator; }
            set { this.excelCreator = value; }
        }

        /// <summary>帳票区分</summary>
        protected override CHOHYO_NM ChohyoKbn => CHOHYO_NM.TATEGU_HOHNTAI_SHUKEI;

        /// <summary>開始ページ</summary>
        protected override int? StartPage => this.ChohyoOutInf.TateguHontaiStartPage;

        /// <summary>明細見出し（仕上区分、建具記号、内外、幅、高さ、面積、か所、合計数、科目、集計）</summary>
        protected override string[] Labels => new[]
        {
            K_FN_CLIENT.Resource.Print.PRT_LBL_SHIAGE_KBN,
            K_FN_CLIENT.Resource.Print.PRT_LBL_TATEGU_KIGO,
            K_FN_CLIENT.Resource.Print.PRT_LBL_NAIGAI,
            K_FN_CLIENT.Resource.Print.PRT_LBL_SUNPO_W,
            K_FN_CLIENT.Resource.Print.PRT_LBL_SUNPO_H,
            K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI,
            K_FN_CLIENT.Resource.Print.PRT_LBL_KASHO,
            K_FN_CLIENT.Resource.Print.PRT_LBL_GOKEI_SURYO,
            K_FN_CLIENT.Resource.Print.PRT_LBL_KAMOKU,
            K_FN_CLIENT.Resource.Print.PRT_LBL_SHUKEI,
        };
        #endregion

        #region メソッド
        /// <summary>
        /// 建具本体集計情報を取得する（型開指示で型別に集計）
        /// </summary>
        protected override async Task<bool> readData()
        {
            var wsPrintTypeBetsuFlgInf = new WsPrintTypeBetsuFlgInf();
            wsPrintTypeBetsuFlgInf.DBConnection = this.ChohyoOutInf.BukenDB.DBConnection;
            wsPrintTypeBetsuFlgInf.BukenName = this.ChohyoOutInf.BukenDB.BukenName;
            wsPrintTypeBetsuFlgInf.TypeBetsuFlg = this.ChohyoOutInf.TateguHontaiBrimenixTypeShiji == true;
            this.tateguHontaiShukeiInf = await this.readList<UdtTateguHontaiPrintInf, WsPrintTypeBetsuFlgInf>(ServiceConstant.P010_PRINT_CSV_READ_TATEGU_HONTAI_SHUKEI_PRINT_LIST, wsPrintTypeBetsuFlgInf);
            return this.tateguHontaiShukeiInf != null;
        }

        /// <summary>
        /// 建具本体ごとに１行出力する
        /// </summary>
        protected override IList<string[]> detailRows()
        {
            return this.tateguHontaiShukeiInf
                .OrderBy(x => x.SHIAGE_KBN).ThenBy(x => x.NARABI_JUN)
                .Select(x => new[]
                {
                    x.SHIAGE_KBN_NM == null ? null : x.SHIAGE_KBN_NM.Trim(),
                    x.TATEGU_KIGO_CD,
                    naigaiNm(x.NAIGAI_KBN),
                    suNm(x.HABA, 0),
                    suNm(x.TAKASA, 0),
                    suNm(x.TATEGU_MENSEKI, 2),
                    x.KASHO == null ? null : x.KASHO.ToString(),
                    suNm(x.GOKEI_SU, 2),
                    x.KAMOKU_NM == null ? null : x.KAMOKU_NM.Trim(),
                    x.SHUKEI_NM == null ? null : x.SHUKEI_NM.Trim(),
                })
                .ToList();
        }
        #endregion
    }
}
