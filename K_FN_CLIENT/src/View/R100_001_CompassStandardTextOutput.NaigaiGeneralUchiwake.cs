/*
 * Builds the detail rows for finish items by fetching aggregated per-part, per-room data and
 * passing each non-empty batch to makeUchiwakeMeisaiData or makeBeshiMeisaiData.
 * makeNaigaiUchiwakeMeisaiData makes two passes over flagged categories: per code pair with SORT00
 * and MAKE08, then per category with SORT10 and MAKE99. makeGeneralUchiwakeMeisaiData works per
 * room, within each category for NAIBU and with grouping value 0 otherwise, emitting the SORT04
 * code batches with MAKE11 before one SORT10 batch. Code pairs come from the shared
 * kamokuShukeiCdKbnList field, read right after each getKamokuShukeiCd call, so that call must
 * come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;


using GALBELOR.Constant;



using PRINELIX;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// コンパステキスト出力
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        #region Private Method

        /// <summary>
        /// カテゴリ別内訳明細データ作成
        /// </summary>
        /// <returns></returns>
        private async Task makeNaigaiUchiwakeMeisaiData()
        {
            // 集計情報取得
            IEnumerable<UdtBuiBetsuHeyaShukeiInf> data;

            // カテゴリ順で室集計対象科目リスト作成
            foreach (var category in this.categoryList.Where(x => x.TAISHOGAI_KBN == FnCommonConstant.FLAG_ON).OrderBy(x => x.HANYO_MEISHO_KBN))
            {
                // 区画集計区分取得
                int syukeiKbn = category.HANYO_MEISHO_KBN.Value;

                // 科目集計コード区分リスト取得
                this.getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, syukeiKbn, null, null, 0, 0, false, true);

                // リストに件数がある場合
                if (this.kamokuShukeiCdKbnList.Any())
                {
                    // 科目集計コード区分リストの件数分
                    foreach (VmCodeNamePair<int?, int?> kamokuShukeiCdKbn in this.kamokuShukeiCdKbnList)
                    {
                        // 部位別室別科目別区画別集計データ取得
                        data = this.getBuibetsuHeyabetsuKamokubetsuData(LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, syukeiKbn
                             , SORT_FLAG.SORT00, null, null, null, null, kamokuShukeiCdKbn.Code.Value, kamokuShukeiCdKbn.Name.Value
                             , true, true);

                        // リストに件数がある場合
                        if (data.Any())
                        {
                            // 部位別室別科目別区画別集計データリストの件数分
                            await this.makeUchiwakeMeisaiData(data, MAKE_FLAG.MAKE08, "  ");
                        }
                    }
                }
            }

            // カテゴリ順で室集計対象外科目リスト作成
            foreach (var category in this.categoryList.Where(x => x.TAISHOGAI_KBN == FnCommonConstant.FLAG_ON).OrderBy(x => x.HANYO_MEISHO_KBN))
            {
                // 区画集計区分取得
                int syukeiKbn = category.HANYO_MEISHO_KBN.Value;

                // 部位別室別科目別区画別集計データ取得
                data = this.getBuibetsuHeyabetsuKamokubetsuData(LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, syukeiKbn
                     , SORT_FLAG.SORT10, null, null, null, null, 0, 0, false, false);

                // リストに件数がある場合
                if (data.Any())
                {
                    // 部位別室別科目別区画別集計データリストの件数分
                    this.makeBeshiMeisaiData(data, MAKE_FLAG.MAKE99, "  ");
                }
            }
        }
        
        /// <summary>
        /// 仕上内訳明細データ作成
        /// </summary>
        /// <param name="naigai">内外区分</param>
        /// <returns></returns>
        private async Task makeGeneralUchiwakeMeisaiData(FnCommonConstant.NAIGAI_KBN naigai)
        {
            // 集計情報取得
            IEnumerable<UdtBuiBetsuHeyaShukeiInf> data;

            // 出力対象カテゴリ区分が内部階数の場合
            if (naigai == FnCommonConstant.NAIGAI_KBN.NAIBU)
            {
                // Only categories whose TAISHOGAI_KBN equals FLAG_ON are output, in ascending
                // HANYO_MEISHO_KBN order, which is the same filter and order used by both passes
                // of makeNaigaiUchiwakeMeisaiData. Output therefore groups rows by category first,
                // then by room, then by code pair. If no category matches, the method writes
                // nothing and reaches the return below.
                foreach (var category in this.categoryList.Where(x => x.TAISHOGAI_KBN == FnCommonConstant.FLAG_ON).OrderBy(x => x.HANYO_MEISHO_KBN))
                {
                    // Value on the nullable HANYO_MEISHO_KBN throws InvalidOperationException when
                    // it is null. Such categories are not skipped by the filter, and OrderBy puts
                    // null keys first, so one would fail on the first iteration. The value is
                    // passed as the grouping key to all three fetches for this category.
                    int syukeiKbn = category.HANYO_MEISHO_KBN.Value;

                    // 部屋区分リスト取得
                    IList<VmCodeNamePair<int?, string>> categoryHeyaKbnList = this.makeHeyaNmList(LANDANIA_KBN.SHIAGE, naigai, syukeiKbn, 0, false, TYPE_FLAG.KAIBETSU);

                    // 部屋情報リストの件数分
                    foreach (VmCodeNamePair<int?, string> heyaKbn in categoryHeyaKbnList)
                    {
                        // 部屋情報リスト取得
                        DObjHeyaInfo heya = this.makeHeyaInfo(heyaKbn.Name, TYPE_FLAG.KAIBETSU);

                        // 外部階数文字列を階数
                        int kaisuu;
                        // The room number is used as a floor number in the code lookup and both
                        // data fetches. For example, a HeyaNo of "3" gives 3, while "3F", an empty
                        // string or null fails to parse.
                        if (!int.TryParse(heya.HeyaNo, out kaisuu))
                        {
                            // TryParse already leaves 0 on failure, so this only makes the
                            // fallback explicit. All rooms whose number is not numeric are queried
                            // as floor 0.
                            kaisuu = 0;
                        }

                        // 科目集計コード区分リスト取得
                        this.getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, naigai, syukeiKbn, null, heya.BrimenixCd, kaisuu, 0, false, true);

                        // 科目集計コード区分リストの件数分
                        foreach (VmCodeNamePair<int?, int?> kamokuShukeiCdKbn in this.kamokuShukeiCdKbnList)
                        {
                            // 部位別室別科目別区画別集計データ取得
                            data = this.getBuibetsuHeyabetsuKamokubetsuData(LANDANIA_KBN.SHIAGE, naigai, syukeiKbn
                                 , SORT_FLAG.SORT04, null, heya.BrimenixCd, kaisuu, null, kamokuShukeiCdKbn.Code.Value, kamokuShukeiCdKbn.Name.Value
                                 , true, true);

                            // リストに件数がある場合
                            if (data.Any())
                            {
                                // 部位別室別科目別区画別集計データリストの件数分
                                await this.makeUchiwakeMeisaiData(data, MAKE_FLAG.MAKE11, "  ");
                            }
                        }

                        // 部位別室別科目別区画別集計データ取得
                        data = this.getBuibetsuHeyabetsuKamokubetsuData(LANDANIA_KBN.SHIAGE, naigai, syukeiKbn
                             , SORT_FLAG.SORT10, null, heya.BrimenixCd, kaisuu, null, 0, 0, false, false);

                        // リストに件数がある場合
                        if (data.Any())
                        {
                            // 部位別室別科目別区画別集計データリストの件数分
                            this.makeBeshiMeisaiData(data, MAKE_FLAG.MAKE11, "  ");
                        }
                    }
                }

                // Returning here keeps the non-NAIBU path below from also running for NAIBU, which
                // would fetch rooms a second time under grouping value 0 and duplicate or mix
                // rows.
                return;
            }

            // 出力対象カテゴリ区分が内部階数以外の場合
            int otherSyukeiKbn = 0;

            // 部屋区分リスト取得
            IList<VmCodeNamePair<int?, string>> otherHeyaKbnList = this.makeHeyaNmList(LANDANIA_KBN.SHIAGE, naigai, otherSyukeiKbn, 0, false, TYPE_FLAG.KAIBETSU);

            // 部屋情報リストの件数分
            foreach (VmCodeNamePair<int?, string> heyaKbn in otherHeyaKbnList)
            {
                // 部屋情報リスト取得
                DObjHeyaInfo heya = this.makeHeyaInfo(heyaKbn.Name, TYPE_FLAG.KAIBETSU);

                // 外部階数文字列を階数
                int kaisuu;
                // Same floor parsing as in the NAIBU branch. Here the rooms come from one list for
                // the whole naigai value, with grouping value 0 instead of a category's
                // HANYO_MEISHO_KBN.
                if (!int.TryParse(heya.HeyaNo, out kaisuu))
                {
                    // A HeyaNo such as "B1" falls back to floor 0 here as well, so such rooms
                    // share floor 0 in the lookups that follow.
                    kaisuu = 0;
                }

                // 科目集計コード区分リスト取得
                this.getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, naigai, otherSyukeiKbn, null, heya.BrimenixCd, kaisuu, 0, false, true);

                // 科目集計コード区分リストの件数分
                foreach (VmCodeNamePair<int?, int?> kamokuShukeiCdKbn in this.kamokuShukeiCdKbnList)
                {
                    // 部位別室別科目別区画別集計データ取得
                    data = this.getBuibetsuHeyabetsuKamokubetsuData(LANDANIA_KBN.SHIAGE, naigai, otherSyukeiKbn
                         , SORT_FLAG.SORT04, null, heya.BrimenixCd, kaisuu, null, kamokuShukeiCdKbn.Code.Value, kamokuShukeiCdKbn.Name.Value
                         , true, true);

                    // リストに件数がある場合
                    if (data.Any())
                    {
                        // 部位別室別科目別区画別集計データリストの件数分
                        await this.makeUchiwakeMeisaiData(data, MAKE_FLAG.MAKE11, "  ");
                    }
                }

                // 部位別室別科目別区画別集計データ取得
                data = this.getBuibetsuHeyabetsuKamokubetsuData(LANDANIA_KBN.SHIAGE, naigai, otherSyukeiKbn
                     , SORT_FLAG.SORT10, null, heya.BrimenixCd, kaisuu, null, 0, 0, false, false);

                // リストに件数がある場合
                if (data.Any())
                {
                    // 部位別室別科目別区画別集計データリストの件数分
                    this.makeBeshiMeisaiData(data, MAKE_FLAG.MAKE11, "  ");
                }
            }
        }

        #endregion
    }
}
