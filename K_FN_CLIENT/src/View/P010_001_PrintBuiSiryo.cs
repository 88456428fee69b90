namespace K_FN_CLIENT.View
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using PRINELIX.Constant;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.ViewEnum;
    using UdtBuiShiryoComInf = JALNOLIO.DataObject.UserDataType.FN.UdtBuiShiryoComInf;
    using UdtBuiShiryoSuryoInf = JALNOLIO.DataObject.UserDataType.FN.UdtBuiShiryoSuryoInf;

    /// <summary>
    /// 部位別資料（帳票.部位資料 APRFN210）
    /// </summary>
    public class P010_001_PrintBuiSiryo : P010_PrintListBase
    {
        #region メンバー
        /// <summary>部位資料共通情報</summary>
        private IEnumerable<UdtBuiShiryoComInf> buiShiryoComInf;
        /// <summary>部位資料数量情報</summary>
        private IEnumerable<UdtBuiShiryoSuryoInf> buiShiryoSuryoInf;
        #endregion

        #region プロパティ
        /// <summary>帳票区分</summary>
        protected override CHOHYO_NM ChohyoKbn => CHOHYO_NM.BUI_SIRYO;

        /// <summary>開始ページ（部位資料は個別の開始ページなし）</summary>
        protected override int? StartPage => null;

        /// <summary>明細見出し（内外、部位、個数、数量）</summary>
        protected override string[] Labels => new[]
        {
            K_FN_CLIENT.Resource.Print.PRT_LBL_NAIGAI,
            K_FN_CLIENT.Resource.Print.PRT_LBL_BUI_CODE,
            K_FN_CLIENT.Resource.Print.PRT_LBL_KOSU,
            K_FN_CLIENT.Resource.Print.PRT_LBL_SURYO,
        };
        #endregion

        #region メソッド
        /// <summary>
        /// 部位資料の共通情報と数量情報を取得する
        /// </summary>
        protected override async Task<bool> readData()
        {
            this.buiShiryoComInf = await this.readList<UdtBuiShiryoComInf, WsQueryBukenBase>(ServiceConstant.P010_PRINT_CSV_READ_BUI_SHIRYO_COM_LIST, this.ChohyoOutInf.BukenDB);
            if (this.buiShiryoComInf == null)
            {
                return false;
            }

            this.buiShiryoSuryoInf = await this.readList<UdtBuiShiryoSuryoInf, WsQueryBukenBase>(ServiceConstant.P010_PRINT_CSV_READ_BUI_SHIRYO_SURYO_LIST, this.ChohyoOutInf.BukenDB);
            return this.buiShiryoSuryoInf != null;
        }

        /// <summary>
        /// 部位ごとの数量、続けて外部・内部の共通数量を出力する
        /// </summary>
        protected override IList<string[]> detailRows()
        {
            var rows = new List<string[]>();
            foreach (UdtBuiShiryoSuryoInf item in this.buiShiryoSuryoInf.OrderBy(x => x.NAIGAI_KBN).ThenBy(x => x.BUI_CD_KBN))
            {
                rows.Add(new[]
                {
                    naigaiNm(item.NAIGAI_KBN),
                    item.BUI_CD_KBN == null ? null : item.BUI_CD_KBN.ToString(),
                    item.KOSU_FLG == true ? K_FN_CLIENT.Resource.Print.PRT_LBL_KO : null,
                    suNm(item.SHIAGE_SU, 2),
                });
            }

            foreach (UdtBuiShiryoComInf com in this.buiShiryoComInf)
            {
                string gai = K_FN_CLIENT.Resource.Print.PRT_LBL_GAIBU;
                string nai = K_FN_CLIENT.Resource.Print.PRT_LBL_NAIBU;
                rows.Add(new[] { gai, K_FN_CLIENT.Resource.Print.PRT_LBL_SURYO, null, suNm(com.GAIBU_SU, 2) });
                rows.Add(new[] { gai, K_FN_CLIENT.Resource.Print.PRT_LBL_KASHO, null, suNm(com.GAIBU_KASHO, 0) });
                rows.Add(new[] { gai, K_FN_CLIENT.Resource.Print.PRT_LBL_TOSO, null, suNm(com.GAIBU_TOSO_SU, 2) });
                rows.Add(new[] { gai, K_FN_CLIENT.Resource.Print.PRT_LBL_GLASS, null, suNm(com.GAIBU_GARASU_SU, 2) });
                rows.Add(new[] { gai, K_FN_CLIENT.Resource.Print.PRT_LBL_MORTAR, null, suNm(com.GAIBU_MORUTARU_SU, 2) });
                rows.Add(new[] { gai, K_FN_CLIENT.Resource.Print.PRT_LBL_CAULKING, null, suNm(com.GAIBU_CAULKING_SU, 2) });
                rows.Add(new[] { nai, K_FN_CLIENT.Resource.Print.PRT_LBL_SURYO, null, suNm(com.NAIBU_SU, 2) });
                rows.Add(new[] { nai, K_FN_CLIENT.Resource.Print.PRT_LBL_KASHO, null, suNm(com.NAIBU_KASHO, 0) });
                rows.Add(new[] { nai, K_FN_CLIENT.Resource.Print.PRT_LBL_TOSO, null, suNm(com.NAIBU_TOSO_SU, 2) });
                rows.Add(new[] { nai, K_FN_CLIENT.Resource.Print.PRT_LBL_GLASS, null, suNm(com.NAIBU_GARASU_SU, 2) });
                rows.Add(new[] { nai, K_FN_CLIENT.Resource.Print.PRT_LBL_MORTAR, null, suNm(com.NAIBU_MORUTARU_SU, 2) });
                rows.Add(new[] { nai, K_FN_CLIENT.Resource.Print.PRT_LBL_CAULKING, null, suNm(com.NAIBU_CAULKING_SU, 2) });
            }

            return rows;
        }
        #endregion
    }
}
