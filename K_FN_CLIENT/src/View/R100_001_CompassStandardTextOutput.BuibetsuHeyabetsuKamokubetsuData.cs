/*
 * Builds the row list for the per-part, per-room, per-subject report, starting from
 * CommonUtility.DeepCopy of the buiHeyaShukeiList field and editing those copied rows in place. It
 * can trim leading zeros from finish codes, then narrows the rows by each given condition and by
 * two class fields. Next it gives rows that share part-category and finish codes with a composite
 * row that composite row's SAIMOKU, and orders the rows by the chosen SORT_FLAG. In most sort
 * modes, a group led by a composite row then has every row after its first marked with
 * BASHO_NM_CD_KBN = 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZENRARIA.Utility;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        #region DataGrap

        /// <summary>
        /// 部位、部屋別集計データの取得
        /// </summary>
        /// <param name="landania">疊敷使い/疊敷じゃないか</param>
        /// <param name="naigai">0：内部造作 1：外部造作</param>
        /// <param name="categoryKbn">造作伏カテゴリ区分</param>
        /// <param name="sort">出力文字列のソートフラグ</param>
        /// <param name="typeCd">タイプ</param>
        /// <param name="brimenixCd">階CD</param>
        /// <param name="heyaNo">部屋番号</param>
        /// <param name="daibuiCdKbn">大部位CD区分</param>
        /// <param name="isKamoku">科目指定しているか</param>
        /// <param name="isShukei">集計指定しているか</param>
        private IEnumerable<UdtBuiBetsuHeyaShukeiInf> getBuibetsuHeyabetsuKamokubetsuData(LANDANIA_KBN landania, FnCommonConstant.NAIGAI_KBN? naigai, int? categoryKbn, SORT_FLAG? sort, string typeCd, string brimenixCd, int? heyaNo, int? daibuiCdKbn, int kamokuCd, int shukeiCdKbn, bool isKamoku, bool isShukei)
        {
            // Every later step writes row properties (finish code, SAIMOKU, BASHO_NM_CD_KBN), so
            // all work is done on what DeepCopy returns and not on buiHeyaShukeiList itself.
            var retList = CommonUtility.DeepCopy<IEnumerable<UdtBuiBetsuHeyaShukeiInf>>(buiHeyaShukeiList);

            // 出力文字列のソートを変更
            if (this.wsKamokubetsuOption.ShiageSortJun == 2)
            {
                // Trimming runs before filtering and sorting, so every later match and ordering on
                // SHIAGE_LIST_SHIAGE_CD sees the trimmed text. Example: padded codes "009" and
                // "010" sort with "009" first, but once trimmed to "9" and "10" the string
                // ordering puts "10" first.
                foreach (var item in retList)
                {
                    // A null code is replaced with an empty string first, so TrimStart is never
                    // called on null.
                    item.SHIAGE_LIST_SHIAGE_CD = (item.SHIAGE_LIST_SHIAGE_CD ?? string.Empty).TrimStart('0');
                }
            }
            // 絞込み指定した情報を残す
            // 畳敷使いしているか
            retList = retList.Where(a => a.LANDANIA_KBN == (int)landania);
            // The LANDANIA_KBN filter above is always applied. Each filter chains a further
            // deferred Where, so none of them runs until the sequence is enumerated. A null
            // argument, or a null or blank string, skips its filter.
            if (naigai != null)
            {
                // 内部造作、外部造作
                retList = retList.Where(a => a.NAIGAI_KBN == (int)naigai);
            }

            // 造作伏カテゴリ
            if (categoryKbn != null && categoryKbn != 0)
            {
                // For categoryKbn, zero counts the same as null and applies no filter.
                retList = retList.Where(a => a.CATEGORY_KBN == categoryKbn);
            }

            // タイプ
            if (!string.IsNullOrWhiteSpace(typeCd))
            {
                retList = retList.Where(a => a.TYPE_CD == typeCd);
            }

            // 階
            if (!string.IsNullOrWhiteSpace(brimenixCd))
            {
                retList = retList.Where(a => a.BRIMENIX_CD == brimenixCd);
            }

            // 部屋番号
            if (heyaNo != null)
            {
                // Unlike categoryKbn and daibuiCdKbn, a room number of 0 is still used as a
                // filter; only null skips it.
                retList = retList.Where(a => a.HEYA_NO == heyaNo);
            }

            // 大部位CD区分
            if (daibuiCdKbn != null && daibuiCdKbn != 0)
            {
                // As with categoryKbn, zero here means no filter on the large-part code.
                retList = retList.Where(a => a.DAI_BUI_CD_KBN == daibuiCdKbn);
            }

            // 科目
            if (isKamoku)
            {
                // kamokuCd is only compared when isKamoku is true, so its value is otherwise
                // ignored; shukeiCdKbn and isShukei below follow the same pattern.
                retList = retList.Where(a => a.KAMOKU_CD_KBN == kamokuCd);
            }

            // 集計
            if (isShukei)
            {
                retList = retList.Where(a => a.SHUKEI_CD_KBN == shukeiCdKbn);
            }

            // 造作情報で仕上区分の出力指定をしているか
            if (shiageKbnOutputFlag)
            {
                // shiageKbnOutputFlag and shiageKbnCd are class fields, not parameters, so this
                // filter depends on state set before the call.
                retList = retList.Where(a => a.SHIAGE_KBN == shiageKbnCd);
            }

            // AB112232-1-3(1)造作名(上段、下段)が合成・異種間になったときは、[部位CD区分][仕上コード]が同じ合成行の上段または、下段を取ってきて
            // 幕役物以外を空白で返す
            #region "造作名(上段、下段)が合成・異種間の非表示 部材/科目/コンバーターで[部位CD区分][仕上コード]が同じ合成行の上段1行目以外は空白で返す"

            foreach (UdtBuiBetsuHeyaShukeiInf item in retList.Where(x => x.GOSEI_FLG == true))
            {
                // Matches every remaining row with the same part-category code and finish code,
                // whether composite or not, including the composite row itself. Example: composite
                // row A with part category 1, finish "12", SAIMOKU 5 and plain row B with the same
                // codes and SAIMOKU 9; B's SAIMOKU becomes 5, so A and B sit together under any
                // SAIMOKU-keyed sort and fall in one group below. If several composite rows share
                // the codes with different SAIMOKU, the last one enumerated wins.
                var retItemList = retList.Where(x => x.SHIAGE_LIST_BUI_CD_KBN == item.SHIAGE_LIST_BUI_CD_KBN &&
                                                     x.SHIAGE_LIST_SHIAGE_CD == item.SHIAGE_LIST_SHIAGE_CD);

                // 幕扱いは元と同じ値になっているため 最モクは元と同じ値を入れておく
                foreach (UdtBuiBetsuHeyaShukeiInf retItem in retItemList)
                {
                    // Writing SAIMOKU while the outer and inner deferred queries are being
                    // enumerated does not change which rows they yield, because neither condition
                    // tests SAIMOKU.
                    retItem.SAIMOKU = item.SAIMOKU;
                }
            }
            #endregion
            // ソート
            switch (sort)
            {
                // A null sort, or any value without a case here, leaves the filtered rows
                // unordered by this method and unmarked.
                case SORT_FLAG.SORT00: // 出力文字列整理順序通り
                    // OrderBy and ThenBy are stable, so rows with equal keys keep the order of the
                    // copied list.
                    retList = retList.OrderBy(a => a.SAIMOKU)
                                     .ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
                                     .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
                                     .ThenBy(a => a.EDA_NO);
                    // The group key repeats the leading sort keys without EDA_NO, and GroupBy
                    // keeps each group's rows in the sorted order, so g.First() is the group's
                    // lowest EDA_NO row.
                    if (retList.Any(a => a.GOSEI_FLG == true))
                    {
                        // 合成ありのとき
                        foreach (var g in retList.GroupBy(a => new { a.SAIMOKU, a.SHIAGE_LIST_BUI_CD_KBN, a.SHIAGE_LIST_SHIAGE_CD }))
                        {
                            // 最才区分
                            bool IsSaimoku = false;
                            // Only groups led by a composite row are marked; a group whose first
                            // row is not composite is left unchanged even if later rows are
                            // composite.
                            if (g.First().GOSEI_FLG == true)
                            {
                                IsSaimoku = true;
                                // IsSaimoku is true only for the first row, which flips it to
                                // false and keeps its BASHO_NM_CD_KBN; every following row gets 2.
                                // In a group of three rows led by a composite row, rows two and
                                // three are set to 2.
                                foreach (var item in g)
                                {
                                    // 造作１行目以外
                                    if (IsSaimoku != true)
                                    {
                                        item.BASHO_NM_CD_KBN = 2;
                                    }
                                    else
                                    {
                                        IsSaimoku = false;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case SORT_FLAG.SORT01: // 階・部屋・出力文字列整理順序通り
                    // This mode neither sorts nor groups by SHIAGE_LIST_BUI_CD_KBN, so rows in one
                    // room with the same SAIMOKU and finish code but different part categories
                    // form one group, and only its first row keeps its BASHO_NM_CD_KBN.
                    retList = retList.OrderBy(a => a.BRIMENIX_CD)
                                     .ThenBy(a => a.HEYA_NO)
                                     .ThenBy(a => a.SAIMOKU)
                                     .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
                                     .ThenBy(a => a.EDA_NO);
                    if (retList.Any(a => a.GOSEI_FLG == true))
                    {
                        foreach (var g in retList.GroupBy(a => new { a.BRIMENIX_CD, a.HEYA_NO, a.SAIMOKU, a.SHIAGE_LIST_SHIAGE_CD }))
                        {
                            bool IsSaimoku = false;
                            // Same marking rule as SORT00, applied per floor, room, SAIMOKU and
                            // finish code.
                            if (g.First().GOSEI_FLG == true)
                            {
                                IsSaimoku = true;
                                foreach (var item in g)
                                {
                                    if (IsSaimoku != true)
                                    {
                                        item.BASHO_NM_CD_KBN = 2;
                                    }
                                    else
                                    {
                                        IsSaimoku = false;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case SORT_FLAG.SORT02: // 建具記号
                    // SORT02 orders by SAIMOKU and then by fitting symbol, with no grouping step
                    // afterwards.
                    retList = retList.OrderBy(a => a.SAIMOKU)
                        .ThenBy(a => a.TATEGU_KIGO_CD);

                    // SORT02, SORT03, SORT05 and SORT06 only write a console message when
                    // composite rows are present; they never set BASHO_NM_CD_KBN.
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        Console.WriteLine("getBuibetsuHeyabetsuKamokubetsuData(SORT02)...合成あり、結合ありデータあり");
                    }

                    break;
                case SORT_FLAG.SORT03: // 集計種類・上葉材欄
                    // Sorted by the subject and tally codes, then by the upper and lower finish
                    // names.
                    retList = retList.OrderBy(a => a.KAMOKU_CD_KBN)
                                     .ThenBy(a => a.SHUKEI_CD_KBN)
                                     .ThenBy(a => a.SHIAGE_NM_JODAN)
                                     .ThenBy(a => a.SHIAGE_NM_GEDAN);
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        Console.WriteLine("getBuibetsuHeyabetsuKamokubetsuData(SORT03)...合成あり、結合ありデータあり");
                    }

                    break;
                case SORT_FLAG.SORT04: // 階・部屋・造作伏カテゴリー・仕上区分・造作伏シアライ優先順位
                    // CATEGORY_KBN leads both the ordering and the group key, so rows from
                    // different categories never share a group, even when their floor, room and
                    // codes are equal.
                    retList = retList.OrderBy(a => a.CATEGORY_KBN)
                                    .ThenBy(a => a.BRIMENIX_CD)
                                    .ThenBy(a => a.HEYA_NO)
                                    .ThenBy(a => a.SAIMOKU)
                                    .ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
                                    .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
                                    .ThenBy(a => a.EDA_NO);
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        foreach (var g in retList.GroupBy(a => new { a.CATEGORY_KBN, a.BRIMENIX_CD, a.HEYA_NO, a.SAIMOKU, a.SHIAGE_LIST_BUI_CD_KBN, a.SHIAGE_LIST_SHIAGE_CD }))
                        {
                            bool IsSaimoku = false;

                            // Same marking rule as SORT00, now within each category, floor and
                            // room.
                            if (g.First().GOSEI_FLG == true)
                            {
                                IsSaimoku = true;
                                foreach (var item in g)
                                {
                                    if (IsSaimoku != true)
                                    {
                                        item.BASHO_NM_CD_KBN = 2;
                                    }
                                    else
                                    {
                                        IsSaimoku = false;
                                    }
                                }
                            }
                        }
                    }

                    break;
                case SORT_FLAG.SORT05: // 出力文字列整理順序通り
                    // Only SAIMOKU orders the rows; ties keep the copied list's order.
                    retList = retList.OrderBy(a => a.SAIMOKU);
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        Console.WriteLine("getBuibetsuHeyabetsuKamokubetsuData(SORT05)...合成あり、結合ありデータあり");
                    }

                    break;
                case SORT_FLAG.SORT06: // 集計種類・出力文字列整理順序通り
                    // Rows are ordered by subject code first, then SAIMOKU, with no grouping or
                    // marking.
                    retList = retList.OrderBy(a => a.KAMOKU_CD_KBN)
                                     .ThenBy(a => a.SAIMOKU);
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        Console.WriteLine("getBuibetsuHeyabetsuKamokubetsuData(SORT06)...合成あり、結合ありデータあり");
                    }
                    break;
                case SORT_FLAG.SORT07: // タイプ・階・部屋・出力文字列整理順序通り
                    // TYPE_CD leads the ordering and the group key, so the first-row rule restarts
                    // for each type, floor and room.
                    retList = retList.OrderBy(a => a.TYPE_CD)
                                     .ThenBy(a => a.BRIMENIX_CD)
                                     .ThenBy(a => a.HEYA_NO)
                                     .ThenBy(a => a.SAIMOKU)
                                     .ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
                                     .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
                                     .ThenBy(a => a.EDA_NO);
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        foreach (var g in retList.GroupBy(a => new { a.TYPE_CD, a.BRIMENIX_CD, a.HEYA_NO, a.SAIMOKU, a.SHIAGE_LIST_BUI_CD_KBN, a.SHIAGE_LIST_SHIAGE_CD }))
                        {
                            bool IsSaimoku = false;
                            if (g.First().GOSEI_FLG == true)
                            {
                                IsSaimoku = true;
                                foreach (var item in g)
                                {
                                    if (IsSaimoku != true)
                                    {
                                        item.BASHO_NM_CD_KBN = 2;
                                    }
                                    else
                                    {
                                        IsSaimoku = false;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case SORT_FLAG.SORT08: // 造作伏カテゴリー・出力文字列整理順序通り・大部位CD区分
                    // DAI_BUI_CD_KBN sorts after EDA_NO and is absent from the group key, so it
                    // only breaks ties and never splits a group.
                    retList = retList.OrderBy(a => a.CATEGORY_KBN)
                                    .ThenBy(a => a.SAIMOKU)
                                    .ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
                                    .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
                                    .ThenBy(a => a.EDA_NO)
                                    .ThenBy(a => a.DAI_BUI_CD_KBN);
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        foreach (var g in retList.GroupBy(a => new { a.CATEGORY_KBN, a.SAIMOKU, a.SHIAGE_LIST_BUI_CD_KBN, a.SHIAGE_LIST_SHIAGE_CD }))
                        {
                            bool IsSaimoku = false;
                            if (g.First().GOSEI_FLG == true)
                            {
                                IsSaimoku = true;
                                foreach (var item in g)
                                {
                                    if (IsSaimoku != true)
                                    {
                                        item.BASHO_NM_CD_KBN = 2;
                                    }
                                    else
                                    {
                                        IsSaimoku = false;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case SORT_FLAG.SORT09: // 出力文字列整理順序通り・大部位CD区分
                    // Same as SORT08 without the category, so one group can span categories when
                    // SAIMOKU and both codes match.
                    retList = retList.OrderBy(a => a.SAIMOKU)
                                    .ThenBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
                                    .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
                                    .ThenBy(a => a.EDA_NO)
                                    .ThenBy(a => a.DAI_BUI_CD_KBN);
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        foreach (var g in retList.GroupBy(a => new { a.SAIMOKU, a.SHIAGE_LIST_BUI_CD_KBN, a.SHIAGE_LIST_SHIAGE_CD }))
                        {
                            bool IsSaimoku = false;
                            if (g.First().GOSEI_FLG == true)
                            {
                                IsSaimoku = true;
                                foreach (var item in g)
                                {
                                    if (IsSaimoku != true)
                                    {
                                        item.BASHO_NM_CD_KBN = 2;
                                    }
                                    else
                                    {
                                        IsSaimoku = false;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case SORT_FLAG.SORT10: // 出力文字列整理順序通り・上葉材欄
                    // Only part category, finish code and branch number set the order, so a group
                    // here spans every floor, room and SAIMOKU with the same two codes, and only
                    // its lowest EDA_NO row keeps its BASHO_NM_CD_KBN when that row is composite.
                    retList = retList.OrderBy(a => a.SHIAGE_LIST_BUI_CD_KBN)
                                    .ThenBy(a => a.SHIAGE_LIST_SHIAGE_CD)
                                    .ThenBy(a => a.EDA_NO);
                    if (retList.Where(a => a.GOSEI_FLG == true).Any())
                    {
                        foreach (var g in retList.GroupBy(a => new { a.SHIAGE_LIST_BUI_CD_KBN, a.SHIAGE_LIST_SHIAGE_CD }))
                        {
                            bool IsSaimoku = false;
                            var IsSaimokuKbn = g.First().GOSEI_FLG;
                            // A null GOSEI_FLG is treated as not composite, as the == true tests
                            // in the other cases already treat it.
                            if (IsSaimokuKbn != null && g.First().GOSEI_FLG == true)
                            {
                                IsSaimoku = true;
                                foreach (var item in g)
                                {
                                    if (IsSaimoku != true)
                                    {
                                        item.BASHO_NM_CD_KBN = 2;
                                    }
                                    else
                                    {
                                        IsSaimoku = false;
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
            // The returned value is a deferred query, so the filters and the ordering run again
            // each time the caller enumerates it.
            return retList;
        }

        #endregion
    }
}
