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
    /// 仕上げ部屋数量比較表（帳票.仕上げ部屋数量表 APRFN260）
    /// </summary>
    public class P010_004_PrintShiageHeyaHikaku : P010_PrintListBase
    {
        #region メンバー
        /// <summary>仕上比較情報</summary>
        private IEnumerable<UdtBuiBetsuHeyaShukeiInf> shiageHikakuInf;
        #endregion

        #region プロパティ
        /// <summary>帳票区分</summary>
        protected override CHOHYO_NM ChohyoKbn => CHOHYO_NM.SHIAGE_HEYA_SURYO;

        /// <summary>開始ページ</summary>
        protected override int? StartPage => this.ChohyoOutInf.ShiageHikakuStartPage;

        /// <summary>明細見出し（仕上名称、部屋名、数量、単位）</summary>
        protected override string[] Labels => new[]
        {
            K_FN_CLIENT.Resource.Print.PRT_LBL_SHIAGE_NM,
            K_FN_CLIENT.Resource.Print.PRT_LBL_HEYA_NM,
            K_FN_CLIENT.Resource.Print.PRT_LBL_SURYO,
            K_FN_CLIENT.Resource.Print.PRT_LBL_TANI,
        };
        #endregion

        #region メソッド
        /// <summary>
        /// 仕上比較情報を取得する
        /// </summary>
        protected override async Task<bool> readData()
        {
            this.shiageHikakuInf = await this.readList<UdtBuiBetsuHeyaShukeiInf, WsQueryBukenBase>(ServiceConstant.P010_PRINT_CSV_READ_SHIAGE_HIKAKU_LIST, this.ChohyoOutInf.BukenDB);
            return this.shiageHikakuInf != null;
        }

        /// <summary>
        /// 仕上ごとに部屋別の数量を並べ、仕上ごとの合計を出力する
        /// </summary>
        protected override IList<string[]> detailRows()
        {
            var rows = new List<string[]>();
            foreach (var shiage in this.shiageHikakuInf.GroupBy(x => jodanGedan(x.SHIAGE_NM_JODAN, x.SHIAGE_NM_GEDAN)))
            {
                string taniNm = shiage.Select(x => x.TANI_NM).FirstOrDefault();
                string shiageNm = shiage.Key;
                foreach (UdtBuiBetsuHeyaShukeiInf heya in shiage.OrderBy(x => x.HEYA_NO))
                {
                    rows.Add(new[] { shiageNm, heya.HEYA_NM, suNm(heya.SU, 2), taniNm });
                    shiageNm = null;
                }

                rows.Add(new[] { null, K_FN_CLIENT.Resource.Print.PRT_LBL_GOKEI, suNm(shiage.Sum(x => x.SU ?? 0), 2), taniNm });
            }

            return rows;
        }
        #endregion
    }
}
