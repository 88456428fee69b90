/*
 * Builds the room-number choices for a dropdown on the summary report print screen: a blank entry
 * first, then each distinct HEYA_NO from the class's shukeihyoInf rows that passes filters set by
 * the arguments and the comOption settings. The method first turns the optional from/to selections
 * into either a numeric range on BRIMENIX_KOSEI_NO or a string range on TYPE_CD. It then picks a
 * finish-category setting by naigaiType, and that setting decides whether the SHIAGE_KBN range
 * arguments apply. The query is built as deferred LINQ and runs only when the result list is
 * filled, so shukeihyoInf and comOption must be loaded before the call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Markup;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 集計表帳票出力画面：画面クラス
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow, System.Windows.Markup.IComponentConnector
    {

        #region 室名、集計表情報　取得

        /// <summary>
        /// 室CDリスト取得　
        /// </summary>
        /// <param name="landaniaKbn">広縁区分</param>
        /// <param name="typeFlg">タイプ別表示</param>
        /// <param name="naigaiType">内外訳タイプ</param>
        ///  <param name="shiageKbnFrom">仕上区分FROM</param>
        ///   <param name="shiageKbnTo">仕上区分TO</param>
        ///    <param name="brimenixTypeFrom">カイ開始</param>
        ///     <param name="brimenixTypeTo">カイ終了</param>
        /// <returns>室リスト</returns>
        private ObservableCollection<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>> getHeyaList(int landaniaKbn, bool typeFlg, int naigaiType, int? shiageKbnFrom, int? shiageKbnTo, string brimenixTypeFrom = null, string brimenixTypeTo = null)
        {
            // The result list is returned even when no query is built, so callers always get at
            // least the blank entry.
            ObservableCollection<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>> hinList = new ObservableCollection<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>>();
            // Stays null when no branch below assigns a query. That happens when naigaiType is not
            // 1, 2 or 3, when the chosen comOption setting is null, or when the setting is 1 and
            // both shiageKbnFrom and shiageKbnTo are null.
            IEnumerable<int?> list = null;
            // Range bounds for the filters. Only the pair that matches typeFlg is ever filled; the
            // other pair stays null, so its range clause in the queries always passes.
            int? brimenixKoseNoS = null;
            int? brimenixKoseNoE = null;
            string typeCodeS = null;
            string typeCodeE = null;
            // The first entry has a null Code and an empty Name, which puts a blank choice ahead
            // of any room number.
            SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string> nullVm = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>();
            nullVm.Code = null;
            nullVm.Name = string.Empty;
            hinList.Add(nullVm);
            if (!typeFlg)
            {
                //開開始と開終了の開構成Noを取得
                brimenixKoseNoS = string.IsNullOrWhiteSpace(brimenixTypeFrom) ? null : shukeihyoInf.Where(x => x.BRIMENIX_CD_S == brimenixTypeFrom).Select(x => x.BRIMENIX_KOSEI_NO).FirstOrDefault();
                brimenixKoseNoE = string.IsNullOrWhiteSpace(brimenixTypeTo) ? null : shukeihyoInf.Where(x => x.BRIMENIX_CD_S == brimenixTypeTo).Select(x => x.BRIMENIX_KOSEI_NO).FirstOrDefault();
                // When only one bound was found, the other copies it, so the range shrinks to a
                // single value. For example, a From that maps to 3 and a blank To give S = E = 3,
                // which keeps only rows with BRIMENIX_KOSEI_NO 3. When neither bound is found,
                // both stay null and no range is applied.
                brimenixKoseNoS = brimenixKoseNoS ?? brimenixKoseNoE;
                brimenixKoseNoE = brimenixKoseNoE ?? brimenixKoseNoS;
            }
            else
            {
                //タイプ開始とタイプ終了のタイプCDを取得
                typeCodeS = string.IsNullOrWhiteSpace(brimenixTypeFrom) ? null : shukeihyoInf.Where(x => x.HEYA_TYPE_NM == brimenixTypeFrom).Select(x => x.TYPE_CD).FirstOrDefault();
                typeCodeE = string.IsNullOrWhiteSpace(brimenixTypeTo) ? null : shukeihyoInf.Where(x => x.HEYA_TYPE_NM == brimenixTypeTo).Select(x => x.TYPE_CD).FirstOrDefault();
                // The same one-sided completion applies here, so a range from "A02" to nothing
                // becomes "A02" to "A02".
                typeCodeS = typeCodeS ?? typeCodeE;
                typeCodeE = typeCodeE ?? typeCodeS;

            }
            // naigaiType picks which comOption setting governs the finish-category filter: 1 the
            // external one, 2 the internal one and 3 the miscellaneous one.
            int? getShiageKbn = null;
            switch (naigaiType)
            {
                //外部
                case 1:
                    getShiageKbn = comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN;
                    break;
                //内部
                case 2:
                    getShiageKbn = comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN;
                    break;
                //雑
                case 3:
                    getShiageKbn = comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN;
                    break;
                // Any other naigaiType leaves getShiageKbn null, so neither branch below runs and
                // only the blank entry is returned.
                default:
                    break;
            }
            // Only a value of true selects the NAIGAI_KBN and range-bound filter for internal
            // rows; false or null falls to the GG/ZZ exclusion instead.
            bool? getBrimenixShijFlg = comOption.COM_BRIMENIX_SHIJI_FLG;
            // A setting of 1 means the SHIAGE_KBN arguments are applied; any other non-null value
            // skips them (the else-if below). Every query also requires TYPE_BETSU_FLG to equal
            // typeFlg and SAIMOKU_LANDANIA_KBN to equal landaniaKbn.
            if (getShiageKbn.HasValue && getShiageKbn == 1)
            {
                // naigaiType 1 keeps only rows with BRIMENIX_CD_S "GG", and 3 (the final else)
                // keeps only "ZZ". For 2, the filter depends on the flag read above.
                if (naigaiType == 1)
                {
                    //仕上区分FROMが未入力、仕上区分TOが入力あり
                    if (!shiageKbnFrom.HasValue && shiageKbnTo.HasValue)
                    {
                        // Only an upper bound is given: keeps rows with SHIAGE_KBN up to and
                        // including shiageKbnTo.
                        list = shukeihyoInf.Where(item =>
                                                   (item.TYPE_BETSU_FLG == typeFlg &&
                                                  item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                  item.SHIAGE_KBN <= shiageKbnTo) &&
                                                  (item.BRIMENIX_CD_S == "GG"))
                                                  .OrderBy(item => item.HEYA_NO)
                                                  .Select(item => item.HEYA_NO);
                    }
                    //仕上区分FROMが入力あり、仕上区分TOが未入力
                    else if (shiageKbnFrom.HasValue && !shiageKbnTo.HasValue)
                    {
                        // Only a lower bound is given, but the test is equality: a From of 2 keeps
                        // SHIAGE_KBN 2 only, not 2 and above.
                        list = shukeihyoInf.Where(item =>
                                       (item.TYPE_BETSU_FLG == typeFlg &&
                                        item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                        item.SHIAGE_KBN == shiageKbnFrom) &&
                                        (item.BRIMENIX_CD_S == "GG"))
                                        .OrderBy(item => item.HEYA_NO)
                                        .Select(item => item.HEYA_NO);
                    }
                    //仕上区分FROM、仕上区分TOに入力あり
                    else if (shiageKbnFrom.HasValue && shiageKbnTo.HasValue)
                    {
                        // Both bounds form an inclusive range. For example, From 1 and To 3 keep
                        // SHIAGE_KBN 1, 2 and 3; if From is greater than To, nothing matches.
                        list = shukeihyoInf.Where(item =>
                                       (item.TYPE_BETSU_FLG == typeFlg &&
                                        item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                        item.SHIAGE_KBN >= shiageKbnFrom && item.SHIAGE_KBN <= shiageKbnTo) &&
                                        (item.BRIMENIX_CD_S == "GG"))
                                        .OrderBy(item => item.HEYA_NO)
                                       .Select(item => item.HEYA_NO);
                    }
                }
                else if (naigaiType == 2)
                {
                    // With the flag on, internal rows are chosen by NAIGAI_KBN 2 instead of by
                    // excluding GG and ZZ, and the range bounds computed at the top of the method
                    // are applied.
                    if (getBrimenixShijFlg == true)
                    {
                        //仕上区分FROMが未入力、仕上区分TOが入力あり
                        if (!shiageKbnFrom.HasValue && shiageKbnTo.HasValue)
                        {
                            // Besides the SHIAGE_KBN bound, a row needs all of the following.
                            // NAIGAI_KBN must be 2. BRIMENIX_CD_S must be non-null in non-type
                            // mode, or TYPE_CD non-null in type mode. When set, BRIMENIX_KOSEI_NO
                            // must lie in S..E and TYPE_CD must lie in S..E by string.CompareTo.
                            // An unset pair makes its clause true.
                            list = shukeihyoInf.Where(item =>
                                                       (item.TYPE_BETSU_FLG == typeFlg &&
                                                        item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                        item.SHIAGE_KBN <= shiageKbnTo) &&
                                                        item.NAIGAI_KBN == 2 &&
                                                        ((!typeFlg && item.BRIMENIX_CD_S != null) || (typeFlg && item.TYPE_CD != null)) &&
                                                        ((brimenixKoseNoS == null && brimenixKoseNoE == null) ||
                                                        (brimenixKoseNoS <= item.BRIMENIX_KOSEI_NO && brimenixKoseNoE >= item.BRIMENIX_KOSEI_NO)) &&
                                                        ((typeCodeS == null && typeCodeE == null) || (typeCodeS.CompareTo(item.TYPE_CD) <= 0 && typeCodeE.CompareTo(item.TYPE_CD) >= 0))
                                        ).OrderBy(item => item.HEYA_NO)
                                        .Select(item => item.HEYA_NO);
                        }
                        //仕上区分FROMが入力あり、仕上区分TOが未入力
                        else if (shiageKbnFrom.HasValue && !shiageKbnTo.HasValue)
                        {
                            // Same filters as the upper-bound case, except SHIAGE_KBN must equal
                            // shiageKbnFrom.
                            list = shukeihyoInf.Where(item =>
                                                       (item.TYPE_BETSU_FLG == typeFlg &&
                                                        item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                        item.SHIAGE_KBN == shiageKbnFrom) && item.NAIGAI_KBN == 2 &&
                                                        ((!typeFlg && item.BRIMENIX_CD_S != null) || (typeFlg && item.TYPE_CD != null)) &&
                                                        ((brimenixKoseNoS == null && brimenixKoseNoE == null) ||
                                                        (brimenixKoseNoS <= item.BRIMENIX_KOSEI_NO && brimenixKoseNoE >= item.BRIMENIX_KOSEI_NO)) &&
                                                        ((typeCodeS == null && typeCodeE == null) || (typeCodeS.CompareTo(item.TYPE_CD) <= 0 && typeCodeE.CompareTo(item.TYPE_CD) >= 0))
                                        ).OrderBy(item => item.HEYA_NO)
                                        .Select(item => item.HEYA_NO);
                        }
                        //仕上区分FROM、仕上区分TOに入力あり
                        else if (shiageKbnFrom.HasValue && shiageKbnTo.HasValue)
                        {
                            // Same filters, with SHIAGE_KBN inside the inclusive From..To range.
                            list = shukeihyoInf.Where(item =>
                                                       (item.TYPE_BETSU_FLG == typeFlg &&
                                                        item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                        (item.SHIAGE_KBN >= shiageKbnFrom && item.SHIAGE_KBN <= shiageKbnTo)) &&
                                                        item.NAIGAI_KBN == 2 &&
                                                        ((!typeFlg && item.BRIMENIX_CD_S != null) || (typeFlg && item.TYPE_CD != null)) &&
                                                        ((brimenixKoseNoS == null && brimenixKoseNoE == null) ||
                                                        (brimenixKoseNoS <= item.BRIMENIX_KOSEI_NO && brimenixKoseNoE >= item.BRIMENIX_KOSEI_NO)) &&
                                                        ((typeCodeS == null && typeCodeE == null) || (typeCodeS.CompareTo(item.TYPE_CD) <= 0 && typeCodeE.CompareTo(item.TYPE_CD) >= 0))
                                        ).OrderBy(item => item.HEYA_NO)
                                        .Select(item => item.HEYA_NO);
                        }
                    }
                    else
                    {
                        //仕上区分FROMが未入力、仕上区分TOが入力あり
                        if (!shiageKbnFrom.HasValue && shiageKbnTo.HasValue)
                        {
                            // With the flag not true, internal rows are those whose BRIMENIX_CD_S
                            // is neither "GG" nor "ZZ". The range bounds computed at the top are
                            // not used here.
                            list = shukeihyoInf.Where(item =>
                                                       (item.TYPE_BETSU_FLG == typeFlg &&
                                                        item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                        item.SHIAGE_KBN <= shiageKbnTo) &&
                                                        (item.BRIMENIX_CD_S != "GG" &&
                                                        item.BRIMENIX_CD_S != "ZZ")
                                                        ).OrderBy(item => item.HEYA_NO)
                                                        .Select(item => item.HEYA_NO);
                        }
                        //仕上区分FROMが入力あり、仕上区分TOが未入力
                        else if (shiageKbnFrom.HasValue && !shiageKbnTo.HasValue)
                        {
                            // Exact SHIAGE_KBN match, combined with the GG/ZZ exclusion.
                            list = shukeihyoInf.Where(item =>
                                                       (item.TYPE_BETSU_FLG == typeFlg &&
                                                        item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                        item.SHIAGE_KBN == shiageKbnFrom) &&
                                                        (item.BRIMENIX_CD_S != "GG" &&
                                                        item.BRIMENIX_CD_S != "ZZ")
                                                        ).OrderBy(item => item.HEYA_NO)
                                                        .Select(item => item.HEYA_NO);
                        }
                        //仕上区分FROM、仕上区分TOに入力あり
                        else if (shiageKbnFrom.HasValue && shiageKbnTo.HasValue)
                        {
                            // Inclusive SHIAGE_KBN range, combined with the GG/ZZ exclusion.
                            list = shukeihyoInf.Where(item =>
                                                       (item.TYPE_BETSU_FLG == typeFlg &&
                                                        item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                        (item.SHIAGE_KBN >= shiageKbnFrom && item.SHIAGE_KBN <= shiageKbnTo)) &&
                                                        (item.BRIMENIX_CD_S != "GG" &&
                                                        item.BRIMENIX_CD_S != "ZZ")
                                         ).OrderBy(item => item.HEYA_NO)
                                         .Select(item => item.HEYA_NO);
                        }
                    }
                }
                else
                {
                    //仕上区分FROMが未入力、仕上区分TOが入力あり
                    if (!shiageKbnFrom.HasValue && shiageKbnTo.HasValue)
                    {
                        // This is naigaiType 3, since getShiageKbn is non-null only for 1 to 3.
                        // Keeps "ZZ" rows with SHIAGE_KBN up to shiageKbnTo.
                        list = shukeihyoInf.Where(item =>
                                                   (item.TYPE_BETSU_FLG == typeFlg &&
                                                  item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                  item.SHIAGE_KBN <= shiageKbnTo) &&
                                                  (item.BRIMENIX_CD_S == "ZZ"))
                                                  .OrderBy(item => item.HEYA_NO)
                                                  .Select(item => item.HEYA_NO);
                    }
                    //仕上区分FROMが入力あり、仕上区分TOが未入力
                    else if (shiageKbnFrom.HasValue && !shiageKbnTo.HasValue)
                    {
                        // Keeps "ZZ" rows whose SHIAGE_KBN equals shiageKbnFrom.
                        list = shukeihyoInf.Where(item =>
                                                   (item.TYPE_BETSU_FLG == typeFlg &&
                                                    item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                    item.SHIAGE_KBN == shiageKbnFrom) &&
                                                    (item.BRIMENIX_CD_S == "ZZ")
                                                                    ).OrderBy(item => item.HEYA_NO)
                                                                    .Select(item => item.HEYA_NO);
                    }
                    //仕上区分FROM、仕上区分TOに入力あり
                    else if (shiageKbnFrom.HasValue && shiageKbnTo.HasValue)
                    {
                        // Keeps "ZZ" rows inside the inclusive SHIAGE_KBN range.
                        list = shukeihyoInf.Where(item =>
                                                   (item.TYPE_BETSU_FLG == typeFlg &&
                                                    item.SAIMOKU_LANDANIA_KBN == landaniaKbn &&
                                                    (item.SHIAGE_KBN >= shiageKbnFrom && item.SHIAGE_KBN <= shiageKbnTo)) &&
                                                    (item.BRIMENIX_CD_S == "ZZ")
                                                    ).OrderBy(item => item.HEYA_NO)
                                                   .Select(item => item.HEYA_NO);
                    }
                }
            }
            else if (getShiageKbn.HasValue)
            {
                // Here the setting is non-null but not 1, so shiageKbnFrom and shiageKbnTo are
                // ignored. The queries below mirror those above without any SHIAGE_KBN test.
                if (naigaiType == 1)
                {
                    // External: every "GG" row for the given typeFlg and landaniaKbn.
                    list = shukeihyoInf.Where(item =>
                                               (item.TYPE_BETSU_FLG == typeFlg &&
                                              item.SAIMOKU_LANDANIA_KBN == landaniaKbn) &&
                                              (item.BRIMENIX_CD_S == "GG"))
                                              .OrderBy(item => item.HEYA_NO)
                                              .Select(item => item.HEYA_NO);
                }
                else if (naigaiType == 2)
                {
                    // Same split on the flag as in the filtered branch above.
                    if (getBrimenixShijFlg == true)
                    {
                        // Keeps NAIGAI_KBN 2 rows that pass the code-or-type presence check and
                        // the optional BRIMENIX_KOSEI_NO and TYPE_CD ranges.
                        list = shukeihyoInf.Where(item =>
                                                   (item.TYPE_BETSU_FLG == typeFlg &&
                                                    item.SAIMOKU_LANDANIA_KBN == landaniaKbn) &&
                                                    item.NAIGAI_KBN == 2 &&
                                                    ((!typeFlg && item.BRIMENIX_CD_S != null) || (typeFlg && item.TYPE_CD != null)) &&
                                                    ((brimenixKoseNoS == null && brimenixKoseNoE == null) ||
                                                    (brimenixKoseNoS <= item.BRIMENIX_KOSEI_NO && brimenixKoseNoE >= item.BRIMENIX_KOSEI_NO)) &&
                                                    ((typeCodeS == null && typeCodeE == null) || (typeCodeS.CompareTo(item.TYPE_CD) <= 0 && typeCodeE.CompareTo(item.TYPE_CD) >= 0))
                                    ).OrderBy(item => item.HEYA_NO)
                                    .Select(item => item.HEYA_NO);
                    }
                    else
                    {
                        // Keeps rows whose BRIMENIX_CD_S is neither "GG" nor "ZZ"; the range
                        // bounds are not used.
                        list = shukeihyoInf.Where(item =>
                                                   (item.TYPE_BETSU_FLG == typeFlg &&
                                                    item.SAIMOKU_LANDANIA_KBN == landaniaKbn) &&
                                                    (item.BRIMENIX_CD_S != "GG" &&
                                                    item.BRIMENIX_CD_S != "ZZ")
                                                    ).OrderBy(item => item.HEYA_NO)
                                                    .Select(item => item.HEYA_NO);
                    }
                }
                else
                {
                    // naigaiType 3: every "ZZ" row for the given typeFlg and landaniaKbn.
                    list = shukeihyoInf.Where(item =>
                                               (item.TYPE_BETSU_FLG == typeFlg &&
                                              item.SAIMOKU_LANDANIA_KBN == landaniaKbn) &&
                                              (item.BRIMENIX_CD_S == "ZZ"))
                                              .OrderBy(item => item.HEYA_NO)
                                              .Select(item => item.HEYA_NO);
                }
            }
            // The deferred query runs here, during enumeration, against shukeihyoInf as it is at
            // this moment.
            if (list != null)
            {
                // Several rows can share a room number, so Distinct leaves one entry per HEYA_NO.
                foreach (int? aho in list.Distinct())
                {
                    // Each distinct room number becomes its own pair, added after the blank entry.
                    SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string> bakaho = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>();
                    bakaho.Code = aho;
                    // Name is the room number's decimal text, so the dropdown shows the number
                    // itself.
                    bakaho.Name = aho.Value.ToString();
                    hinList.Add(bakaho);
                }
            }
            // Holds the blank entry followed by the matching room numbers, or only the blank entry
            // when no query was built or no row matched.
            return hinList;
        }
        #endregion
    }
}
