/*
 * Picks the next row to print from the destination list of summary rows
 * (kamokuBetsuShukeiListDst). The query methods build a filtered, ordered copy in
 * kamokuBetsuShukeiListDstQueried and open kamokuBetsuShukeiDstReader over it. Each stops on the
 * first undiffed detail row and saves that row's key and previous values. The readNext methods
 * keep advancing that same enumerator, so a query method must run before its read method, and
 * isEofDst reports whether a row was found. The Remain pair works over the whole unfiltered list,
 * and the rest of the file builds the cross-reference note and strips a configured leading symbol
 * from names.
 */
namespace K_FN_CLIENT.View
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using GrapeCity.Win.MultiRow;
    using K_FN_CLIENT.Properties;
    using K_FN_CLIENT.Resource;
    using SOLREMEX.DataObject.DObject;
    using System.Collections;
    using SOLREMEX.DataObject.UserDataType;

    /// <summary>
    /// P010_011_PrintKamokuShukei の概要の説明です
    /// </summary>
    public partial class P010_011_PrintKamokuShukei : P010_011_PrintKamokuShukeiFormatBase
    {
        #region << 比較出力済みかを判定する >>
        /// <summary>
        /// 未出力の同一科目別データが存在するか判定し、
        /// 存在する場合は次行の表示を行う。
        /// </summary>
        /// <param name="shukeiCode1">集計コード区分1</param>
        /// <param name="shukeiCode2">集計コード区分2</param>
        /// <param name="shukeiCode3">集計コード区分3</param>
        /// <param name="shukeiCode4">集計コード区分4</param>
        /// <param name="shukeiCode5">集計コード区分5</param>
        /// <param name="shukeiCode6">集計コード区分6</param>
        /// <param name="typeBetsuFlg">種別別フラグ</param>
        /// <param name="current">科目別集計情報</param>
        private void queryDestination(int? shukeiCode1, int? shukeiCode2, int? shukeiCode3, int? shukeiCode4, int? shukeiCode5, int? shukeiCode6, bool? typeBetsuFlg, UdtKamokuBetsuShukeiPrintInf current, bool isBreakPage, bool isEof)
        {
            // Keeps rows that match all six summary codes and the type flag, drops KETSUGO_FLG
            // rows, and also requires the current SAIMOKU plus the current row's
            // SHUKEI_SAIKASO_NM, SHIAGE_KBN and NAIGAI_KBN, ordered by OUTPUT_JUN. A null code
            // matches only a null code, because lifted == on int? treats two nulls as equal.
            this.kamokuBetsuShukeiListDstQueried = this.kamokuBetsuShukeiListDst.Where(x => x.SHUKEI_CD_KBN_1 == shukeiCode1 &&
                      x.SHUKEI_CD_KBN_2 == shukeiCode2 &&
                      x.SHUKEI_CD_KBN_3 == shukeiCode3 &&
                      x.SHUKEI_CD_KBN_4 == shukeiCode4 &&
                      x.SHUKEI_CD_KBN_5 == shukeiCode5 &&
                      x.SHUKEI_CD_KBN_6 == shukeiCode6 &&
                      x.TYPE_BETSU_FLG == typeBetsuFlg &&
                      x.KETSUGO_FLG != true &&
                      x.SAIMOKU == this.currentKamokuBetsuSukeiInfDstSaimoku &&
                      x.SHUKEI_SAIKASO_NM == current.SHUKEI_SAIKASO_NM &&
                      x.SHIAGE_KBN == current.SHIAGE_KBN &&
                      x.NAIGAI_KBN == current.NAIGAI_KBN).OrderBy(x => x.OUTPUT_JUN).ToList();

            // This check reads the instance fields isBreakPage and isEof, while the check near the
            // end of the method reads the parameters of the same names, so the two tests can
            // disagree.
            if (this.isBreakPage || this.isEof)
            {
                IList<UdtKamokuBetsuShukeiPrintInf> remainKamokuBetsuShukeiListDstQueried = new List<UdtKamokuBetsuShukeiPrintInf>();

                // Builds a wider set for a page break or end: the same six codes and type flag, no
                // KETSUGO_FLG, and only rows whose DIFFED_FLG is not true, regardless of SAIMOKU,
                // name, finish or inside/outside values.
                remainKamokuBetsuShukeiListDstQueried
                = this.kamokuBetsuShukeiListDst.Where(x => x.SHUKEI_CD_KBN_1 == shukeiCode1 &&
                      x.SHUKEI_CD_KBN_2 == shukeiCode2 &&
                      x.SHUKEI_CD_KBN_3 == shukeiCode3 &&
                      x.SHUKEI_CD_KBN_4 == shukeiCode4 &&
                      x.SHUKEI_CD_KBN_5 == shukeiCode5 &&
                      x.SHUKEI_CD_KBN_6 == shukeiCode6 &&
                      x.TYPE_BETSU_FLG == typeBetsuFlg &&
                      x.KETSUGO_FLG != true &&
                      x.DIFFED_FLG != true).OrderBy(x => x.OUTPUT_JUN).ToList();

                if (remainKamokuBetsuShukeiListDstQueried.Count >= 1)
                {
                    // 科目別集計リンクを順次参照
                    foreach (UdtKamokuBetsuShukeiPrintInf item in remainKamokuBetsuShukeiListDstQueried)
                    {
                        // Only rows not already in the narrow list are appended, and they go after
                        // it, so the narrow matches are read first and the extra rows follow in
                        // OUTPUT_JUN order.
                        if (this.kamokuBetsuShukeiListDstQueried.IndexOf(item) == -1)
                        {
                            if (item.DIFFED_FLG != true)
                            {
                                if (item.SAIMOKU_KIKAKU_JUN != 0)
                                {
                                    // A row with a non-zero SAIMOKU_KIKAKU_JUN is appended only
                                    // when the remaining set also holds a row with the same SEQ_NO
                                    // and SAIMOKU_KIKAKU_JUN 0. For example, a row with SEQ_NO 7
                                    // and SAIMOKU_KIKAKU_JUN 2 is skipped if the SEQ_NO 7 row with
                                    // SAIMOKU_KIKAKU_JUN 0 is already diffed.
                                    if (!remainKamokuBetsuShukeiListDstQueried.Where(x => x.SEQ_NO == item.SEQ_NO && x.SAIMOKU_KIKAKU_JUN == 0).Any())
                                    {
                                        continue;
                                    }
                                }

                                this.kamokuBetsuShukeiListDstQueried.Add(item);
                            }
                        }
                    }
                }
            }

            // The enumerator is kept in a field so that readNextDestination continues from the row
            // where this method stops.
            this.kamokuBetsuShukeiDstReader = this.kamokuBetsuShukeiListDstQueried.GetEnumerator();

            while (this.kamokuBetsuShukeiDstReader.MoveNext())
            {
                // The row is read through currentKamokuBetsuShukeiInfDst after each MoveNext, not
                // through a loop variable.
                UdtKamokuBetsuShukeiPrintInf newKamokuBetsuShukeiInfDst = this.currentKamokuBetsuShukeiInfDst;

                // 科目明細
                if (newKamokuBetsuShukeiInfDst.SAIMOKU_KIKAKU_JUN == 0 && newKamokuBetsuShukeiInfDst.DIFFED_FLG != true)
                {
                    // 最迭名称がブレイクした場合は処理終了
                    if (newKamokuBetsuShukeiInfDst.SHUKEI_SAIKASO_NM != current.SHUKEI_SAIKASO_NM)
                    {
                        // Returning on a name break leaves isEofDst and the backup fields
                        // untouched, although the queried list and the reader have already been
                        // replaced.
                        return;
                    }

                    // ブレイク用退避データを退避する
                    this.backupNextRowType = this.nextRowType;
                    // The previous row type and code are backed up before savePrevValues and
                    // saveKeyValues overwrite the current state, so a later break can use them.
                    this.backupKamokuCode = this.saveKamokuCode;

                    this.savePrevValues(newKamokuBetsuShukeiInfDst, false);
                    this.saveKeyValues(newKamokuBetsuShukeiInfDst, false);
                    this.updateBashoMeishoFlag(newKamokuBetsuShukeiInfDst);

                    // False marks that a printable row was found, and the enumerator stays
                    // positioned on that row for the next read.
                    this.isEofDst = false;

                    // 未出力データありの場合は処理終了
                    return;
                }
            }

            // This point is reached only when no row in the list is an undiffed detail row with
            // SAIMOKU_KIKAKU_JUN 0.
            this.isEofDst = true;

            // ページ処理または、処理終了時はこの位置で科目別集計を再チェックしてみる
            if (isBreakPage || isEof)
            {
                // isEofDst was set just above, so this inner test always holds here, and the
                // fallback runs whenever the break or end parameter is true.
                if (this.isEofDst)
                {
                    // Retries with the broadest filter, which checks only the codes, the type flag
                    // and KETSUGO_FLG.
                    queryDestinationAll(shukeiCode1, shukeiCode2, shukeiCode3, shukeiCode4, shukeiCode5, shukeiCode6, typeBetsuFlg, current, isBreakPage, isEof);
                }
            }
        }

        /// <summary>
        /// 未出力の同一科目別データが存在するか判定し、
        /// 存在する場合は次行の表示を行う。
        /// </summary>
        /// <param name="shukeiCode1">集計コード区分1</param>
        /// <param name="shukeiCode2">集計コード区分2</param>
        /// <param name="shukeiCode3">集計コード区分3</param>
        /// <param name="shukeiCode4">集計コード区分4</param>
        /// <param name="shukeiCode5">集計コード区分5</param>
        /// <param name="shukeiCode6">集計コード区分6</param>
        /// <param name="typeBetsuFlg">種別別フラグ</param>
        /// <param name="current">科目別集計情報</param>
        private void queryDestinationAll(int? shukeiCode1, int? shukeiCode2, int? shukeiCode3, int? shukeiCode4, int? shukeiCode5, int? shukeiCode6, bool? typeBetsuFlg, UdtKamokuBetsuShukeiPrintInf current, bool isBreakPage, bool isEof)
        {
            // Drops the SAIMOKU, name, finish, inside/outside and DIFFED_FLG conditions; the loop
            // below still skips diffed rows and rows with a non-zero SAIMOKU_KIKAKU_JUN.
            this.kamokuBetsuShukeiListDstQueried = this.kamokuBetsuShukeiListDst.Where(x => x.SHUKEI_CD_KBN_1 == shukeiCode1 &&
                      x.SHUKEI_CD_KBN_2 == shukeiCode2 &&
                      x.SHUKEI_CD_KBN_3 == shukeiCode3 &&
                      x.SHUKEI_CD_KBN_4 == shukeiCode4 &&
                      x.SHUKEI_CD_KBN_5 == shukeiCode5 &&
                      x.SHUKEI_CD_KBN_6 == shukeiCode6 &&
                      x.TYPE_BETSU_FLG == typeBetsuFlg &&
                      x.KETSUGO_FLG != true).OrderBy(x => x.OUTPUT_JUN).ToList();

            // Replaces the reader opened by queryDestination, so later reads walk this broader
            // list.
            this.kamokuBetsuShukeiDstReader = this.kamokuBetsuShukeiListDstQueried.GetEnumerator();

            while (this.kamokuBetsuShukeiDstReader.MoveNext())
            {
                UdtKamokuBetsuShukeiPrintInf newKamokuBetsuShukeiInfDst = this.currentKamokuBetsuShukeiInfDst;

                // 科目明細
                if (newKamokuBetsuShukeiInfDst.SAIMOKU_KIKAKU_JUN == 0 && newKamokuBetsuShukeiInfDst.DIFFED_FLG != true)
                {
                    // 最迭名称がブレイクした場合は処理終了
                    if (newKamokuBetsuShukeiInfDst.SHUKEI_SAIKASO_NM != current.SHUKEI_SAIKASO_NM)
                    {
                        // On a name break, or when nothing qualifies, isEofDst is not reset, so it
                        // stays true as queryDestination set it before the call.
                        return;
                    }

                    // ブレイク用退避データを退避する
                    this.backupNextRowType = this.nextRowType;
                    this.backupKamokuCode = this.saveKamokuCode;

                    this.savePrevValues(newKamokuBetsuShukeiInfDst, false);
                    this.saveKeyValues(newKamokuBetsuShukeiInfDst, false);
                    this.updateBashoMeishoFlag(newKamokuBetsuShukeiInfDst);

                    this.isEofDst = false;

                    // 未出力データありの場合は処理終了
                    return;
                }
            }
        }

        #endregion

        #region << 次の科目別集計の読込みを行う >>

        /// <summary>
        /// 次の科目別集計の読込みを行う
        /// </summary>
        private void readNextDestination()
        {
            // Continues the enumerator opened by the last query method, so one of them must have
            // run first.
            while (this.kamokuBetsuShukeiDstReader.MoveNext())
            {
                // 科目別集計(現在行データ)を取得
                UdtKamokuBetsuShukeiPrintInf newKamokuBetsuShukeiInfDst = this.currentKamokuBetsuShukeiInfDst;
                bool existsNextData = false;
                // A row with a non-zero SAIMOKU_KIKAKU_JUN is shown at once through
                // updateRowPageControls, without changing isEofDst or the saved previous values.
                if (newKamokuBetsuShukeiInfDst.SAIMOKU_KIKAKU_JUN == 0)
                {
                    if (newKamokuBetsuShukeiInfDst.DIFFED_FLG != true)
                    {
                        existsNextData = true;
                    }
                    else
                    {
                        // A diffed detail row still counts when isNoChangeFromPrevValue, called
                        // with true, accepts it; otherwise the loop moves on to the next row.
                        if (this.isNoChangeFromPrevValue(newKamokuBetsuShukeiInfDst, true))
                        {
                            existsNextData = true;
                        }
                    }
                }
                else
                {
                    this.updateRowPageControls(newKamokuBetsuShukeiInfDst);
                    return;
                }

                if (existsNextData)
                {
                    // Marks that a row was found, then saves its values with true before its page
                    // data is updated.
                    this.isEofDst = false;

                    // 前回値の退避
                    this.savePrevValues(newKamokuBetsuShukeiInfDst, true);

                    // 該当ページの科目別集計ページデータを取得
                    this.updateRowPageControls(newKamokuBetsuShukeiInfDst);

                    return;
                }
            }

            // All rows are used up, so the end is marked and the next row type is switched to the
            // blank summary form.
            this.isEofDst = true;

            // 未出方の明細データがない場合はクリアする
            // ・未出力の科目別集計データ = null
            // ・未出力の明細データ = nullの場合
            // ・集計者名、集計者住所、お願い文1、お願い文2が無い場合は空行を表示する
            this.updateNextRowTypeToShokeiBlank(false);
        }

        #endregion

        #region << 比較出力済みかを判定する(処理終了判定用) >>

        /// <summary>
        /// 未出力の同一科目別データが存在するか判定し、
        /// 存在する場合は次行の表示を行う。
        /// </summary>
        private void queryDestinationRemain()
        {
            // Covers the whole list with no filter, sorted by the six codes, the type flag and
            // OUTPUT_JUN so that rows of one key group sit together; nulls sort before values
            // under the default comparer.
            this.kamokuBetsuShukeiListDstQueried = this.kamokuBetsuShukeiListDst.OrderBy(x => x.SHUKEI_CD_KBN_1)
                                                    .ThenBy(x => x.SHUKEI_CD_KBN_2)
                                                    .ThenBy(x => x.SHUKEI_CD_KBN_3)
                                                    .ThenBy(x => x.SHUKEI_CD_KBN_4)
                                                    .ThenBy(x => x.SHUKEI_CD_KBN_5)
                                                    .ThenBy(x => x.SHUKEI_CD_KBN_6)
                                                    .ThenBy(x => x.TYPE_BETSU_FLG)
                                                    .ThenBy(x => x.OUTPUT_JUN).ToList();


            this.kamokuBetsuShukeiDstReader = this.kamokuBetsuShukeiListDstQueried.GetEnumerator();

            while (this.kamokuBetsuShukeiDstReader.MoveNext())
            {
                UdtKamokuBetsuShukeiPrintInf newKamokuBetsuShukeiInfDst = this.currentKamokuBetsuShukeiInfDst;

                // A row qualifies when it is an undiffed detail row, or a diffed one that
                // isNoChangeFromPrevValue accepts, and containShukeiKeyBuffer returns false for
                // it.
                bool existsNextData = false;
                // Rows with a non-zero SAIMOKU_KIKAKU_JUN never set existsNextData here, so this
                // pass steps over them.
                if (newKamokuBetsuShukeiInfDst.SAIMOKU_KIKAKU_JUN == 0)
                {
                    if (newKamokuBetsuShukeiInfDst.DIFFED_FLG != true)
                    {
                        existsNextData = true;
                    }
                    else
                    {
                        // Passes false here, whereas readNextDestination passes true.
                        if (isNoChangeFromPrevValue(newKamokuBetsuShukeiInfDst, false))
                        {
                            existsNextData = true;
                        }
                    }
                }

                // 科目明細
                if (existsNextData && !this.containShukeiKeyBuffer(newKamokuBetsuShukeiInfDst))
                {
                    // ブレイク用退避データを退避する
                    this.backupNextRowType = this.nextRowType;
                    this.backupKamokuCode = this.saveKamokuCode;


                    this.savePrevValues(newKamokuBetsuShukeiInfDst, false);
                    this.saveKeyValues(newKamokuBetsuShukeiInfDst, false);
                    this.updateBashoMeishoFlag(newKamokuBetsuShukeiInfDst);

                    this.isEofDst = false;

                    // 未出力データありの場合は処理終了
                    return;
                }
            }

            // Unlike the read methods, this sets no blank row type when the list runs out.
            this.isEofDst = true;
        }

        /// <summary>
        /// 次の科目別集計の読込みを行う  	
        /// </summary>
        private void readNextDestinationRemain()
        {
            // Advances the reader opened by queryDestinationRemain.
            while (this.kamokuBetsuShukeiDstReader.MoveNext())
            {
                // 科目別集計(現在行データ)を取得
                UdtKamokuBetsuShukeiPrintInf newKamokuBetsuShukeiInfDst = this.currentKamokuBetsuShukeiInfDst;

                bool existsNextData = false;
                if (newKamokuBetsuShukeiInfDst.SAIMOKU_KIKAKU_JUN == 0)
                {
                    if (newKamokuBetsuShukeiInfDst.DIFFED_FLG != true)
                    {
                        existsNextData = true;
                    }
                    else
                    {
                        if (isNoChangeFromPrevValue(newKamokuBetsuShukeiInfDst, false))
                        {
                            existsNextData = true;
                        }
                    }
                }
                else
                {
                    // Rows with a non-zero SAIMOKU_KIKAKU_JUN are skipped unless the
                    // three-argument isNoChangeFromPrevValue accepts them; an accepted one is
                    // shown without touching isEofDst.
                    if (!isNoChangeFromPrevValue(newKamokuBetsuShukeiInfDst, false, true))
                    {
                        continue;
                    }

                    this.updateRowPageControls(newKamokuBetsuShukeiInfDst);
                    return;
                }

                // Detail rows pass the same tests as in queryDestinationRemain, including the
                // containShukeiKeyBuffer check.
                if (existsNextData && !this.containShukeiKeyBuffer(newKamokuBetsuShukeiInfDst))
                {
                    this.isEofDst = false;

                    // 前回値の退避
                    this.savePrevValues(newKamokuBetsuShukeiInfDst, false);

                    // 該当ページの科目別集計ページデータを取得
                    this.updateRowPageControls(newKamokuBetsuShukeiInfDst);

                    return;
                }
            }

            this.isEofDst = true;

            // 未出方の明細データがない場合はクリアする
            // ・未出力の科目別集計データ = null
            // ・未出力の明細データ = nullの場合
            // ・集計者名、集計者住所、お願い文1、お願い文2が無い場合は空行を表示する
            this.updateNextRowTypeToShokeiBlank(false);
        }

        #endregion

        #region << 帳票出力データから内外訳を取得する >>

        /// <summary>
        /// 帳票出力データから内外訳を取得する
        /// </summary>
        /// <param name="current">科目別集計情報</param>
        /// <returns>内外訳文字列</returns>
        private string getShukeiKanrentukeBiko(UdtKamokuBetsuShukeiPrintInf current)
        {
            #region FUNCTION

            // Returns the first entry whose BuiCdKbn, formatted to three digits, followed by
            // ShiageCd equals the trimmed SHIAGE_LIST_CD, and whose ShiageKbn equals SHIAGE_KBN
            // (null becomes 0). For a numeric BuiCdKbn of 5 and a ShiageCd of "12" the key is
            // "00512". A null collection yields null.
            Func<IEnumerable<DObjBuiKamokuShukeiInf>, DObjBuiKamokuShukeiInf> getShukeiKanrenBuiKamokuShukeiInf = delegate(IEnumerable<DObjBuiKamokuShukeiInf> info)
            {
                return info == null ? null : info.Where(x => (string.Format("{0:000}", x.BuiCdKbn) + x.ShiageCd) == (current.SHIAGE_LIST_CD ?? string.Empty).Trim()
                                                          && x.ShiageKbn == (current.SHIAGE_KBN ?? 0)).FirstOrDefault();
            };

            DObjBuiKamokuShukeiInf buiKamokuShukeiInfo = getShukeiKanrenBuiKamokuShukeiInf(ChohyoOutInf.BuiKamokuShukeiInf);
            DObjBuiKamokuShukeiInf buiKamokuShukeiTypeInfo = getShukeiKanrenBuiKamokuShukeiInf(ChohyoOutInf.BuiKamokuShukeiTypeInf);

            if (buiKamokuShukeiInfo != null && buiKamokuShukeiTypeInfo != null)
            {
                return string.Format("{0}P{1}-{2}　P{3}-{4}", Resource.Print.PRT_LBL_UCHI_KBN, buiKamokuShukeiInfo.PageNo, buiKamokuShukeiInfo.ColumnPos, buiKamokuShukeiTypeInfo.PageNo, buiKamokuShukeiTypeInfo.ColumnPos);
            }

            Func<DObjBuiKamokuShukeiInf, string> getByUchiKbn = delegate(DObjBuiKamokuShukeiInf info)
            {
                // The class's substring helper takes characters 0 to 7 and 9 to 12 of Naigai and
                // joins them, leaving out the character at index 8.
                string naigai1 = substring(info.Naigai, 0, 8);
                string naigai2 = substring(info.Naigai, 9, 4);
                return string.Format("{0}{1} {2}{3} {4}{5}", naigai1, naigai2, info.PageNo, Resource.Print.PRT_LBL_PAGE, info.ColumnPos, Resource.Print.PRT_LBL_RETSU_ME);
            };

            // With only one match, the ordinary collection takes priority over the type
            // collection; with no match the result is an empty string.
            if (buiKamokuShukeiInfo != null)
            {
                return getByUchiKbn(buiKamokuShukeiInfo);
            }
            else if (buiKamokuShukeiTypeInfo != null)
            {
                return getByUchiKbn(buiKamokuShukeiTypeInfo);
            }

            return string.Empty;

            #endregion
        }

        #endregion

        #region << 名称、規格から記号を除外する >>

        /// <summary>
        /// 名称から記号を除外する
        /// </summary>
        /// <param name="value">名称</param>
        /// <returns>名称</returns>
        private string cutKigoFromShiageMeisho(string value)
        {
            // Strips the leading symbol configured for names, but only while the matching setting
            // flag is on.
            return this.cutKigoFromMeisho(Settings.Default.COMPASS_MEISHO_SHIJI
                            , Settings.Default.COMPASS_MEISHO_KIGO
                            , value);
        }

        /// <summary>
        /// 規格から記号を除外する
        /// </summary>
        /// <param name="value">名称</param>
        /// <returns>名称</returns>
        private string cutKigoFromKikakuMeisho(string value)
        {
            return this.cutKigoFromMeisho(Settings.Default.COMPASS_KIKAKU_SHIJI
                            , Settings.Default.COMPASS_KIKAKU_KIGO
                            , value);
        }

        /// <summary>
        /// 記号を除外する
        /// </summary>
        /// <param name="appConfigFlag">設定ファイルに記載されている記号を除外する機能の設定。</param>
        /// <param name="appConfigKigo">設定ファイルに記載されている記号。</param>
        /// <param name="value">除外する対象となる文字列。</param>
        /// <returns>記号が除外された文字列。</returns>
        private string cutKigoFromMeisho(bool appConfigFlag, string appConfigKigo, string value)
        {
            // value must not be null while appConfigFlag is true, since StartsWith is called on
            // it. For example, with the symbol "#", the value "#ABC" gives "ABC", and a value
            // equal to the symbol gives an empty string.
            if (appConfigFlag && value.StartsWith(appConfigKigo))
            {
                if (appConfigKigo.Length < value.Length)
                {
                    return value.Substring(appConfigKigo.Length);
                }

                return string.Empty;
            }

            // When the flag is off or the value lacks the symbol, the value is returned unchanged.
            return value;
        }

        #endregion
    }
}
