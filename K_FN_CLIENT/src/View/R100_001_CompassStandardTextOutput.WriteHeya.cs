/*
 * Writes room-level detail output in two passes on the SHIAGE ratio and NASHI breakdown. The first
 * pass covers the rooms that makeHeyaNmList returns under TYPE_FLAG.KAIBETSU, and the second
 * covers those under TYPE_FLAG.HEYA_TYPE. For each room, makeHeyaInfo resolves the listed name to
 * a record, its HeyaNo is parsed, and getKamokuShukeiCd runs before the loop over
 * kamokuShukeiCdKbnList. Each group's SORT00 rows are awaited through makeUchiwakeMeisaiData one
 * after another; the room's SORT10 部使用 rows, fetched with no group, then go to
 * makeBeshiMeisaiData. A fetch that comes back empty writes nothing. The first pass filters by
 * BrimenixCd with a null type code, and the second by TypeCd with a null BrimenixCd.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 部屋データ作成処理
        /// </summary>
        private async Task makeHeyaData()
        {
            #region 改別部屋

            // 表示順と比較、紐づけ用
            var heyaOrderList = makeHeyaNmList(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, 0, false, TYPE_FLAG.KAIBETSU, string.Empty);

            // 改別部屋分処理
            foreach (var heyaOrder in heyaOrderList)
            {
                // 改別部屋情報の取得
                var item = makeHeyaInfo(heyaOrder.Name, TYPE_FLAG.KAIBETSU);

                // 部屋Ｎｏ（集計区分0：集計対象部屋のデータを取得）
                var heyano = 0;
                // HeyaNo is text, and int.TryParse already leaves 0 in heyano when it fails; the
                // explicit reset keeps that rule visible. For example, "12" gives 12, while null,
                // empty, "1A" or a value beyond int range all give 0. That 0 is still passed on as
                // the room number below, so the room is processed rather than skipped.
                if(!int.TryParse(item.HeyaNo, out heyano)) heyano = 0;
                // The return value is not used, because the group loop below reads the instance
                // field kamokuShukeiCdKbnList after this call. Keep this call, made with a null
                // type code and this room's BrimenixCd and number, ahead of that loop on every
                // pass. This file passes a trailing true here and true, true to each group fetch,
                // where makeKaibetsuData and makeTypeData omit them.
                getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, null, item.BrimenixCd, heyano, 0, false, true);

                // 科目集計マスタの企画グループ番号分、集計データを作成
                foreach (var kamokuShukei in kamokuShukeiCdKbnList)
                {
                    // 集計データを取得
                    var assyukeiGaiDatas = getBuibetsuHeyabetsuKamokubetsuData(
                        LANDANIA_KBN.SHIAGE,
                        NAIGAI_KBN.NASHI,
                        0,
                        SORT_FLAG.SORT00,
                        null,
                        item.BrimenixCd,
                        heyano,
                        null,
                        kamokuShukei.Code.Value, kamokuShukei.Name.Value, true, true);

                    // 再設定
                    if (assyukeiGaiDatas.Any())
                    {
                        // 内訳明細作成処理（建物・電装）
                        await makeUchiwakeMeisaiData(assyukeiGaiDatas, MAKE_FLAG.MAKE11, "  ", false);
                    }
                }

                // 部使用数の取得
                var assyukeiBesiDatas = getBuibetsuHeyabetsuKamokubetsuData(
                    LANDANIA_KBN.SHIAGE,     // 比率区分
                    NAIGAI_KBN.NASHI,     // 内外訳区分
                    0,                    // 集計区分（0：集計対象科目のみ）
                    SORT_FLAG.SORT10,     // ソート指定
                    null,                 // 部位CD
                    item.BrimenixCd,           // 改ＣＤ
                    heyano,               // 部屋Ｎｏ
                    null, 0, 0, false, false);                // 科目CD
                                          // 再設定
                if (assyukeiBesiDatas.Any())
                {
                    // 部使用明細データ作成（建物・電装）
                    makeBeshiMeisaiData(assyukeiBesiDatas, MAKE_FLAG.MAKE11, "  ");
                }
            }

            #endregion

            // 表示順と比較、紐づけ用
            var typeOrderList = makeHeyaNmList(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, 0, false, TYPE_FLAG.HEYA_TYPE, string.Empty);

            #region 仕様部屋

            // 仕様部屋分処理
            foreach (var typeOrder in typeOrderList)
            {
                // 仕様部屋情報の取得
                var item = makeHeyaInfo(typeOrder.Name, TYPE_FLAG.HEYA_TYPE);

                // 部屋Ｎｏ（集計区分0：集計対象部屋のデータを取得）
                var heyano = 0;
                // The parse rule is the same as in the first pass: any HeyaNo that is not a valid
                // int, such as empty or "B2", becomes room number 0.
                if (!int.TryParse(item.HeyaNo, out heyano)) heyano = 0;
                // For type rooms the filter swaps sides, mirroring the first pass: TypeCd is
                // passed and BrimenixCd is null, here and in both fetches below. As there, the
                // loop that follows reads kamokuShukeiCdKbnList after this call rather than any
                // returned value, so the call stays first for each room.
                getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, item.TypeCd, null, heyano, 0, false, true);

                // 科目集計マスタの企画グループ番号分、集計データを作成
                foreach (var kamokuShukei in kamokuShukeiCdKbnList)
                {
                    // 集計データを取得
                    var assyukeiGaiDatas = getBuibetsuHeyabetsuKamokubetsuData(
                        LANDANIA_KBN.SHIAGE,
                        NAIGAI_KBN.NASHI,
                        0,
                        SORT_FLAG.SORT00,
                        item.TypeCd,
                        null,
                        heyano,
                        null,
                        kamokuShukei.Code.Value, kamokuShukei.Name.Value, true, true);

                    // 再設定
                    if (assyukeiGaiDatas.Any())
                    {
                        // 内訳明細作成処理（建物・電装）
                        await makeUchiwakeMeisaiData(assyukeiGaiDatas, MAKE_FLAG.MAKE11, "  ", false);
                    }
                }

                // 部使用数の取得
                var assyukeiBesiDatas = getBuibetsuHeyabetsuKamokubetsuData(
                    LANDANIA_KBN.SHIAGE,     // 比率区分
                    NAIGAI_KBN.NASHI,     // 内外訳区分
                    0,                    // 集計区分（0：集計対象科目のみ）
                    SORT_FLAG.SORT10,     // ソート指定
                    item.TypeCd,          // 部位CD
                    null,                 // 改ＣＤ
                    heyano,               // 部屋Ｎｏ
                    null, 0, 0, false, false);                // 科目CD

                // 再設定
                if (assyukeiBesiDatas.Any())
                {
                    // 部使用明細データ作成（建物・電装）
                    makeBeshiMeisaiData(assyukeiBesiDatas, MAKE_FLAG.MAKE11, "  ");

                }
            }

            #endregion
        }
    }
}
