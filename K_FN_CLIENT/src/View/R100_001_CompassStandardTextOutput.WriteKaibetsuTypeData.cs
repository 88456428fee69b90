/*
 * Produces the same two-pass room output as makeHeyaData: first for TYPE_FLAG.KAIBETSU rooms keyed
 * by BrimenixCd, then for TYPE_FLAG.HEYA_TYPE rooms keyed by TypeCd. Unlike makeHeyaData, every
 * fetch here uses SORT04, for both the per-group detail rows and the 部使用 rows. For each room,
 * makeHeyaInfo resolves the listed name, HeyaNo is parsed to an int, and getKamokuShukeiCd runs.
 * Each entry of kamokuShukeiCdKbnList then yields one fetch, and a non-empty result is awaited
 * through makeUchiwakeMeisaiData. The 部使用 fetch passes null for the subject code and 0, 0, false,
 * false for the group arguments, and a non-empty result goes to makeBeshiMeisaiData without an
 * await. The KAIBETSU pass finishes completely before the type list is built.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 改別・仕様部屋データ作成処理
        /// </summary>
        private async Task makeKaibetsuTypeData()
        {
            #region 改別部屋

            // 表示順と比較、紐づけ用
            var brimenixOrderList = makeHeyaNmList(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, 0, false, TYPE_FLAG.KAIBETSU, string.Empty);

            // 改別部屋分処理
            foreach (var brimenixOrder in brimenixOrderList)
            {
                // 改別部屋情報の取得
                var brimenixItem = makeHeyaInfo(brimenixOrder.Name, TYPE_FLAG.KAIBETSU);

                // 部屋Ｎｏ
                var brimenixHeyano = 0;
                // A room number that cannot be parsed falls back to 0: "5" gives 5, while null, ""
                // or "05A" gives 0. That 0 is still passed to the calls below, so the room is not
                // skipped.
                if (!int.TryParse(brimenixItem.HeyaNo, out brimenixHeyano)) brimenixHeyano = 0;
                // The type code is null and BrimenixCd is given, so this pass is scoped by kai.
                // The loop that follows reads kamokuShukeiCdKbnList rather than a value returned
                // here, so this call stays first for each room.
                getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, null, brimenixItem.BrimenixCd, brimenixHeyano, 0, false, true);

                // 科目集計マスタの企画グループ番号分、集計データを作成
                foreach (var shukei in kamokuShukeiCdKbnList)
                {
                    // 集計データを取得
                    var brimenixDatas = getBuibetsuHeyabetsuKamokubetsuData(
                        LANDANIA_KBN.SHIAGE,
                        NAIGAI_KBN.NASHI,
                        0,
                        SORT_FLAG.SORT04,
                        null,
                        brimenixItem.BrimenixCd,
                        brimenixHeyano,
                        null,
                        shukei.Code.Value, shukei.Name.Value, true, true);

                    // 再設定
                    if (brimenixDatas.Any())
                    {
                        // 内訳明細作成処理
                        await makeUchiwakeMeisaiData(brimenixDatas, MAKE_FLAG.MAKE11, "  ", false);
                    }
                }

                // 部使用数の取得
                var brimenixBesiDatas = getBuibetsuHeyabetsuKamokubetsuData(
                    LANDANIA_KBN.SHIAGE,     // 比率区分
                    NAIGAI_KBN.NASHI,     // 内外訳区分
                    0,                    // 集計区分
                    SORT_FLAG.SORT04,     // ソート指定
                    null,                 // 仕様CD
                    brimenixItem.BrimenixCd,        // 改ＣＤ
                    brimenixHeyano,            // 部屋Ｎｏ
                    null, 0, 0, false, false);                // 科目CD

                // 再設定
                if (brimenixBesiDatas.Any())
                {
                    // 部使用明細データ作成
                    makeBeshiMeisaiData(brimenixBesiDatas, MAKE_FLAG.MAKE11, "  ");
                }
            }

            #endregion

            #region 仕様部屋

            // 表示順と比較、紐づけ用
            var typeOrderList = makeHeyaNmList(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, 0, false, TYPE_FLAG.HEYA_TYPE, string.Empty);

            // 仕様部屋分処理
            foreach (var typeOrder in typeOrderList)
            {
                // 仕様部屋情報の取得
                var typeItem = makeHeyaInfo(typeOrder.Name, TYPE_FLAG.HEYA_TYPE);

                // 部屋Ｎｏ
                var typeHeyano = 0;
                // The fallback matches the kai pass: a HeyaNo that int.TryParse rejects, including
                // one beyond int range, becomes 0.
                if (!int.TryParse(typeItem.HeyaNo, out typeHeyano)) typeHeyano = 0;
                // This mirrors the kai pass with the codes swapped: TypeCd is given and BrimenixCd
                // is null, in this call and in both fetches below. All rows of this pass are
                // therefore selected by type code, and the group loop again reads
                // kamokuShukeiCdKbnList only after this call.
                getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, typeItem.TypeCd, null, typeHeyano, 0, false, true);

                // 科目集計マスタの企画グループ番号分、集計データを作成
                foreach (var shukei in kamokuShukeiCdKbnList)
                {
                    // 集計データを取得
                    var typeDatas = getBuibetsuHeyabetsuKamokubetsuData(
                        LANDANIA_KBN.SHIAGE,
                        NAIGAI_KBN.NASHI,
                        0,
                        SORT_FLAG.SORT04,
                        typeItem.TypeCd,
                        null,
                        typeHeyano,
                        null,
                        shukei.Code.Value, shukei.Name.Value, true, true);

                    // 再設定
                    if (typeDatas.Any())
                    {
                        // 内訳明細作成処理
                        await makeUchiwakeMeisaiData(typeDatas, MAKE_FLAG.MAKE11, "  ", false);
                    }
                }

                // 部使用数の取得
                var typeBesiDatas = getBuibetsuHeyabetsuKamokubetsuData(
                    LANDANIA_KBN.SHIAGE,     // 比率区分
                    NAIGAI_KBN.NASHI,     // 内外訳区分
                    0,                    // 集計区分
                    SORT_FLAG.SORT04,     // ソート指定
                    typeItem.TypeCd,      // 仕様CD
                    null,                 // 改ＣＤ
                    typeHeyano,           // 部屋Ｎｏ
                    null, 0, 0, false, false);                // 科目CD

                // 再設定
                if (typeBesiDatas.Any())
                {
                    // 部使用明細データ作成
                    makeBeshiMeisaiData(typeBesiDatas, MAKE_FLAG.MAKE11, "  ");
                }
            }

            #endregion
        }
    }
}
