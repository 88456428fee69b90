/*
 * Builds the external and internal breakdown data for the text output of the current aggregation
 * pattern and stores it in the class's fields. kaishuOutputData first picks an external breakdown
 * builder from shukeiPattern, then an internal one, and then runs makeDensoData for the floor-work
 * breakdown. Each step is awaited before the next starts, so they run one after another. The two
 * category helpers filter categoryList to the same range of purpose categories and fetch outer
 * external rows for each category through getBuibetsuHeyabetsuData. They pass any non-empty result
 * first to makeUchiwakeMeisaiData and then to makeBeshiMeisaiData.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using static SOLREMEX.Constant.FnCommonConstant;


using GALBELOR.Constant;


namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 外部・内部の内訳を仕訳してフィールドに格納する。
        /// </summary>
        /// <returns></returns>
        private async Task kaishuOutputData()
        {
            // 外部内訳
            switch (shukeiPattern)
            {
                // A3レイアウトブック単位集計（科目別工事区分明細無）
                case PATTERN.P_00:
                // A4レイアウトブック単位集計（累積科目別工事区分明細無）
                case PATTERN.P_01:
                // 実績分析
                case PATTERN.P_02:
                // 計上A
                case PATTERN.P_03:
                    // P_00 to P_03 all get the per-category breakdown; a pattern with no case in
                    // this switch adds no external breakdown at all.
                    await makeGaibuCategoryUchiwake(); // 工事区分内訳
                    break;
                // 計上A（累積・明細）
                case PATTERN.P_04:
                // 外部室別科目集計
                case PATTERN.P_11:
                    // P_04 and P_11 use the variant that splits each category by room, which
                    // passes the room sort and make flags instead.
                    await makeGaibuCategoryHeyaUchiwake(); // 工事区分別室内訳
                    break;
                // 計上B（科目別集計）
                case PATTERN.P_06:
                // 計上B（累積集計科目別明細）
                case PATTERN.P_07:
                // 計上B（集計科目別工事区分別室明細）
                case PATTERN.P_08:
                    // P_06 to P_08 share make11_Bui_Syu for the external part, but the next switch
                    // sends P_08 to a different internal builder than P_06 and P_07.
                    await make11_Bui_Syu(); // 工事区分別科目内訳
                    break;
                // 計上B（累積集計科目別工事区分別室明細）
                case PATTERN.P_09:
                // 計上B（上下地・屋外施設明細別置集計無）
                case PATTERN.P_12:
                // 計上B（上下地・屋外施設明細別置集計有）
                case PATTERN.P_13:
                    // P_12 and P_13 use the shared builder with the external flag here and call it
                    // again with the internal flag in the next switch.
                    await makeGeneralUchiwakeMeisaiData(NAIGAI_KBN.GAIBU); // 各工事区分室別科目内訳
                    break;
                // 計上B（室別科目別）
                case PATTERN.P_14:
                    // P_14 is the only pattern handled by make04_BuiHeyaShu; its internal part
                    // comes from makeHeyaData in the next switch.
                    await make04_BuiHeyaShu(); // 外部仕上工事内訳
                    break;
            }

            // 内訳
            switch (shukeiPattern)
            {
                // A3レイアウトブック単位集計（科目別工事区分明細無）
                case PATTERN.P_00:
                // A4レイアウトブック単位集計（累積科目別工事区分明細無）
                case PATTERN.P_01:
                // 実績分析
                case PATTERN.P_02:
                    // 内部外部内訳を集計
                    await makeNaigaiUchiwakeMeisaiData(); // 内部区分内訳
                    // This switch runs only after the external builder has finished, so for every
                    // pattern the external breakdown is stored before the internal one.
                    break;
                // 計上A
                case PATTERN.P_03:
                // 計上A（累積・明細）
                case PATTERN.P_04:
                // 外部室別科目集計
                case PATTERN.P_11:
                // 計上B（室別科目別）
                case PATTERN.P_14:
                    // 内部外部内訳を集計
                    await makeHeyaData(); // 内部別室内訳
                    break;
                // 計上B（科目別集計）
                case PATTERN.P_06:
                // 計上B（累積集計科目別明細）
                case PATTERN.P_07:
                    // 内部外部内訳を集計
                    await makeNaigaiUchiwakeMeisaiData(); // 内部科目別内訳
                    // P_06 and P_07 reuse the same internal builder as P_00 to P_02, although
                    // their external part came from make11_Bui_Syu.
                    break;
                // 計上B（集計科目別工事区分別室明細）
                case PATTERN.P_08:
                // 計上B（累積集計科目別工事区分別室明細）
                case PATTERN.P_09:
                    // 内部外部内訳を集計
                    await makeKaibetsuTypeData(); // 内部別室科目別内訳
                    break;
                // 計上B（上下地・屋外施設明細別置集計無）
                case PATTERN.P_12:
                // 計上B（上下地・屋外施設明細別置集計有）
                case PATTERN.P_13:
                    // 内部外部内訳を集計
                    await makeGeneralUchiwakeMeisaiData(NAIGAI_KBN.NAIBU); // 内部別室科目別内訳
                    break;
            }

            // 階工事分内訳
            if (shukeiPattern == PATTERN.P_13)
            {
                // 上下地集計の場合
                for (int hierachyKbn = 1; hierachyKbn <= 2; hierachyKbn++)
                {
                    // 棟の階工事分集計
                    await makeDensoData(LANDANIA_KBN.HONTAI, hierachyKbn);
                    // For P_13 each level runs all four kinds in turn, so level 1 of HONTAI,
                    // MAWARI, TYPE_HONTAI and TYPE_MAWARI is built before any level 2.
                    await makeDensoData(LANDANIA_KBN.MAWARI, hierachyKbn);

                    // 上下地の階工事分集計
                    await makeDensoData(LANDANIA_KBN.TYPE_HONTAI, hierachyKbn);
                    await makeDensoData(LANDANIA_KBN.TYPE_MAWARI, hierachyKbn);
                }
            }
            else
            {
                // 棟集計の場合
                for (int hierachyKbn = 1; hierachyKbn <= 2; hierachyKbn++)
                {
                    // Every other pattern builds HONTAI for levels 1 and 2 first, then MAWARI for
                    // both levels, and never the TYPE kinds.
                    await makeDensoData(LANDANIA_KBN.HONTAI, hierachyKbn);
                }

                for (int hierachyKbn = 1; hierachyKbn <= 2; hierachyKbn++)
                {
                    await makeDensoData(LANDANIA_KBN.MAWARI, hierachyKbn);
                }

            }
        }

        /// <summary>
        /// 工事区分内訳を仕訳してフィールドに格納する。
        /// </summary>
        /// <returns></returns>
        private async Task makeGaibuCategoryUchiwake()
        {
            // HANYO_MEISHO_KBN is nullable; a null value fails both lifted comparisons and is
            // dropped, so the .Value call below never meets null. Only categories from SISETU to
            // SONOTA inclusive with IS_IKOU_JOKEN_NASI_KOJI equal to 1 pass, in ascending order.
            var outputData = categoryList.Where(x => x.HANYO_MEISHO_KBN >= (int)PurposeCategory.SISETU
                                                 && x.HANYO_MEISHO_KBN <= (int)PurposeCategory.SONOTA
                                                 && x.IS_IKOU_JOKEN_NASI_KOJI == 1).OrderBy(x => x.HANYO_MEISHO_KBN);

            // 室単位＆工事区分単位
            foreach (var category in outputData)
            {
                // Each category fetches outer (MAWARI) external rows sorted with SORT08.
                var udtBuiData = getBuibetsuHeyabetsuData(LANDANIA_KBN.MAWARI, NAIGAI_KBN.GAIBU, category.HANYO_MEISHO_KBN.Value, SORT_FLAG.SORT08, null, null, null, null, null, null);

                // データが取得出来た場合、明細データを作る
                if (udtBuiData.Any())
                {
                    // Empty results are skipped, so a category with no rows adds no detail lines.
                    // The uchiwake detail is awaited before the beshi detail is made, and both use
                    // the same make flag and two-space prefix.
                    await makeUchiwakeMeisaiData(udtBuiData, MAKE_FLAG.MAKE00, "  ", false);
                    makeBeshiMeisaiData(udtBuiData, MAKE_FLAG.MAKE00, "  ");
                }
            }
        }

        /// <summary>
        /// 工事区分別室内訳を仕訳してフィールドに格納する。
        /// </summary>
        /// <returns></returns>
        private async Task makeGaibuCategoryHeyaUchiwake()
        {
            // Same filter and order as makeGaibuCategoryUchiwake; the two methods differ only in
            // the sort flag and make flag they pass.
            var outputData = categoryList.Where(x => x.HANYO_MEISHO_KBN >= (int)PurposeCategory.SISETU
                                                 && x.HANYO_MEISHO_KBN <= (int)PurposeCategory.SONOTA
                                                 && x.IS_IKOU_JOKEN_NASI_KOJI == 1).OrderBy(x => x.HANYO_MEISHO_KBN);

            // 室単位＆工事区分単位
            foreach (var category in outputData)
            {
                // SORT04 here, in place of SORT08, orders the rows for the room-level breakdown.
                var udtBuiData = getBuibetsuHeyabetsuData(LANDANIA_KBN.MAWARI, NAIGAI_KBN.GAIBU, category.HANYO_MEISHO_KBN.Value, SORT_FLAG.SORT04, null, null, null, null, null, null);

                // データが取得出来た場合、明細データを作る
                if (udtBuiData.Any())
                {
                    // MAKE05 is passed to both detail builders so the uchiwake and beshi lines
                    // follow the same room layout.
                    await makeUchiwakeMeisaiData(udtBuiData, MAKE_FLAG.MAKE05, "  ", false);
                    makeBeshiMeisaiData(udtBuiData, MAKE_FLAG.MAKE05, "  ");
                }
            }
        }
    }
}
