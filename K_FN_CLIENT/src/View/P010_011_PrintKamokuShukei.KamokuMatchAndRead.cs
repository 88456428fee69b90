/*
 * Walks source aggregate rows one at a time through kamokuBetsuShukeiSrcReader, looks up each
 * row's counterpart in kamokuBetsuShukeiListDst, and checks whether rows agree on their attributes
 * and on their additional-kikaku rows. readInitSource and readNextSource advance the reader, set
 * isEofSrc, and hand the new row to the key and buffer helpers. queryMatchedDestination then
 * compares currentKamokuBetsuShukeiInfSrc with destination rows; on success it stores the chosen
 * row in currentKamokuBetsuShukeiInfSrcMatched and passes it to appendKamokuMatchBuffer.
 * containKamokuMatchedBuffer searches kamokuMatchBuffer for an entry whose attributes and ordered
 * additional-kikaku list equal a given row's. savePrevValues and isNoChangeFromPrevValue share the
 * prev* fields to detect when the key values change between rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;



using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 科目別集計作成表
    /// </summary>
    public partial class P010_011_PrintKamokuShukei : P010_011_PrintKamokuShukeiFormatBase
    {
        /// <summary>
        /// 科目一致バッファー 作成：科目別集計情報リスト 複数企画
        /// </summary>
        /// <param name="list">科目別集計情報リスト</param>
        /// <param name="info">科目別集計情報</param>
        /// <param name="seqNo">連番</param>
        /// <returns>科目一致バッファー（複数企画）</returns>
        private IList<DObjKamokuShukeiRecordSeteiKikakuInf> makeKamokuMatchBufferFukusuKikaku(
            IEnumerable<UdtKamokuBetsuShukeiPrintInf> list, UdtKamokuBetsuShukeiPrintInf info, int? seqNo)
        {
            // Keeps rows that share the six aggregate codes, SHIAGE_KBN, NAIGAI_KBN, the
            // trailing-trimmed SHIAGE_LIST_CD and the given seqNo. It drops any row whose
            // SAIMOKU_KIKAKU_JUN is exactly 0 and keeps rows where it is null. For example,
            // matching rows with orders 0, 2 and 1 yield two entries, in order 1 then 2. Each
            // entry's name joins the trimmed KIKAKU_NM_JODAN and KIKAKU_NM_GEDAN with one space
            // ("".PadLeft(1)), the same form containKamokuMatchedBuffer compares against.
            return list.Where(x =>
            x.SHUKEI_CD_KBN_1 == info.SHUKEI_CD_KBN_1 &&
            x.SHUKEI_CD_KBN_2 == info.SHUKEI_CD_KBN_2 &&
            x.SHUKEI_CD_KBN_3 == info.SHUKEI_CD_KBN_3 &&
            x.SHUKEI_CD_KBN_4 == info.SHUKEI_CD_KBN_4 &&
            x.SHUKEI_CD_KBN_5 == info.SHUKEI_CD_KBN_5 &&
            x.SHUKEI_CD_KBN_6 == info.SHUKEI_CD_KBN_6 &&
            x.SHIAGE_KBN == info.SHIAGE_KBN &&
            x.NAIGAI_KBN == info.NAIGAI_KBN &&
            trimEnd(x.SHIAGE_LIST_CD) == trimEnd(info.SHIAGE_LIST_CD) &&
            x.SEQ_NO == seqNo &&
            (x.SAIMOKU_KIKAKU_JUN != 0 || x.SAIMOKU_KIKAKU_JUN == null)).OrderBy(x => x.SAIMOKU_KIKAKU_JUN)
            .Select(x =>
            new DObjKamokuShukeiRecordSeteiKikakuInf()
            {
                KikakuCodeKamoku = x.KIKAKU_NM_CD_KBN_KAMOKU,
                KikakuCodeKikaku = x.KIKAKU_NM_CD_KBN_KIKAKU,
                KikakuNm = trimEnd(x.KIKAKU_NM_JODAN) + "".PadLeft(1) + trimEnd(x.KIKAKU_NM_GEDAN),
            }).ToList();
        }

        /// <summary>
        /// 科目一致バッファー含有判定：科目別集計情報 元
        /// </summary>
        /// <param name="info">科目別集計情報</param>
        /// <returns>判定結果：true（含有する）/false (含有しない)</returns>
        private bool containKamokuMatchedBuffer(UdtKamokuBetsuShukeiPrintInf info)
        {
            // Stays false when no buffer entry passes the attribute filter, so an empty
            // kamokuMatchBuffer gives false.
            var isMatch = false;

            // 属性が一致するか?
            foreach (var matched in kamokuMatchBuffer.Where(x =>
            x.ShiageKbn == info.SHIAGE_KBN &&
            x.NaigaiKbn == info.NAIGAI_KBN &&
            trimEnd(x.ShiageListCode) == trimEnd(info.SHIAGE_LIST_CD) &&
            x.BashoCodeKbn == info.BASHO_NM_CD_KBN &&
            trimEnd(x.BashoNm) == trimEnd(info.BASHO_NM) &&
            trimEnd(x.BuiCode) == trimEnd(info.SHIAGE_LIST_BUI_CD) &&
            x.ShiageCodeKamoku == info.SHIAGE_NM_CD_KBN_KAMOKU &&
            x.ShiageCodeShiage == info.SHIAGE_NM_CD_KBN_SHIAGE &&
            x.ShiageNm == trimEnd(info.SHIAGE_NM_JODAN) + "".PadLeft(1) + trimEnd(info.SHIAGE_NM_GEDAN) &&
            x.KikakuCodeKamoku == info.KIKAKU_NM_CD_KBN_KAMOKU &&
            x.KikakuCodeKikaku == info.KIKAKU_NM_CD_KBN_KIKAKU &&
            x.KikakuNm == trimEnd(info.KIKAKU_NM_JODAN) + "".PadLeft(1) + trimEnd(info.KIKAKU_NM_GEDAN) &&
            trimEnd(x.TaniCode) == trimEnd(info.TANI_CD) &&
            trimEnd(x.TateguKigo) == trimEnd(info.TATEGU_KIGO_CD) &&
            trimEnd(x.TateguSunpoMae) == trimEnd(info.TETEGU_SUNPO_MAE) &&
            trimEnd(x.TateguSunpoUshiro) == trimEnd(info.TETEGU_SUNPO_ATO) &&
            // 建具記号がない場合、会コードの明細判定を除外
            ("" == trim(info.TATEGU_KIGO_CD) || trimEnd(x.BrimenixCode) == trimEnd(info.BRIMENIX_CD))).ToList())
            {
                // 付加企画名称を合わせて一致するか
                var listSetBa = makeKamokuMatchBufferFukusuKikaku(kamokuBetsuShukeiListSrc, info, info.SEQ_NO);
                // This is the additional-kikaku list stored with the buffer entry; it is compared
                // position by position with the list built for info.
                var listSetDe = matched.FukusuKikaku;
                // A candidate whose list length differs from info's list is skipped; two empty
                // lists count as equal.
                if (listSetBa.Count < 1 && listSetDe.Count > 0 ||
                    listSetBa.Count > 0 && listSetDe.Count < 1 ||
                    listSetBa.Count != listSetDe.Count)
                {
                    continue;
                }

                // Set to true before the element loop, so two empty lists match without any
                // element comparison.
                isMatch = true;

                for (int i = 0; i < listSetBa.Count; i++)
                {
                    var setBa = listSetBa[i];
                    var setDe = listSetDe[i];

                    // Both codes and the joined name must agree at the same index, so order
                    // matters: lists [A, B] and [B, A] do not match.
                    if (setBa.KikakuCodeKamoku != setDe.KikakuCodeKamoku ||
                        setBa.KikakuCodeKikaku != setDe.KikakuCodeKikaku ||
                        setBa.KikakuNm != setDe.KikakuNm)
                    {
                        isMatch = false;
                        break;
                    }
                }

                // Stops at the first fully matching candidate; otherwise the next candidate is
                // tried, and false is returned if none matches.
                if (isMatch) { break; }
            }

            return isMatch;
        }

        /// <summary>
        /// 前回値保存：科目別集計情報 先
        /// </summary>
        /// <param name="info">科目別集計情報</param>
        private void savePrevValues(UdtKamokuBetsuShukeiPrintInf info, bool exceptOrder)
        {
            // Saves the keys that isNoChangeFromPrevValue reads later; SHIAGE_LIST_CD is stored
            // untrimmed and is trimmed only when compared.
            prevShiageKubun = info.SHIAGE_KBN;
            prevNaigaiKubun = info.NAIGAI_KBN;
            prevShiageListCode = info.SHIAGE_LIST_CD;
            prevTypeBetsuFlg = info.TYPE_BETSU_FLG;
            // With exceptOrder true, prevSaimokuOrder keeps the value from an earlier call, so
            // later order comparisons are still made against that earlier row.
            if (!exceptOrder) { prevSaimokuOrder = info.SAIMOKU_KIKAKU_JUN; }
            prevSeqNo = info.SEQ_NO;
        }

        /// <summary>
        /// 変化なし前回値判定：科目別集計情報 先
        /// </summary>
        /// <param name="info">科目別集計情報</param>
        /// <param name="useSeqNo">順序なし付加企画を通常の順序で連番を用いて判定する場合は true</param>
        /// <param name="chkKikaku">順序なし付加企画を判定する場合は true</param>
        /// <returns>判定結果：true（変化なし）/false（変化あり)</returns>
        private bool isNoChangeFromPrevValue(UdtKamokuBetsuShukeiPrintInf info, bool useSeqNo, bool chkKikaku = false)
        {
            // All four base attributes must equal the saved ones; the list code is compared after
            // trimEnd, so a difference only in trailing padding does not count as a change.
            if (prevShiageKubun == info.SHIAGE_KBN &&
                prevNaigaiKubun == info.NAIGAI_KBN &&
                prevTypeBetsuFlg == info.TYPE_BETSU_FLG &&
                trimEnd(prevShiageListCode) == trimEnd(info.SHIAGE_LIST_CD))
            {
                // This picks the deciding key: the saved SAIMOKU_KIKAKU_JUN when useSeqNo is
                // false, otherwise the saved SEQ_NO. For example, with equal attributes, a saved
                // order of 1, a row order of 2 and useSeqNo false, the result is false (changed).
                if (!useSeqNo)
                {
                    return prevSaimokuOrder == info.SAIMOKU_KIKAKU_JUN;
                }

                return prevSeqNo == info.SEQ_NO;
            }

            // Used when the base attributes differ and chkKikaku is set. A row with a non-zero
            // order and a null SHIAGE_LIST_CD counts as unchanged if it shares the saved SEQ_NO.
            // The null test is exact, so a blank but non-null code does not take this path.
            if (chkKikaku &&
                info.SHIAGE_LIST_CD == null &&
                (info.SAIMOKU_KIKAKU_JUN != 0 || info.SAIMOKU_KIKAKU_JUN == null))
            {
                return prevSeqNo == info.SEQ_NO;
            }

            return false;
        }

        /// <summary>
        /// 初回読込み
        /// </summary>
        private void readInitSource()
        {
            // Runs before the reader is advanced, even when the source turns out to be empty.
            progressToNextPosition();

            // An empty source only sets isEofSrc; keys, flags and buffers are left untouched.
            if (!kamokuBetsuShukeiSrcReader.MoveNext())
            {
                isEofSrc = true;
                return;
            }

            var info = currentKamokuBetsuShukeiInfSrc;

            saveKeyValues(info, false);

            // The flag is cleared only here, on the first row, so updateBashoMeishoFlag starts
            // from false; readNextSource does not reset it.
            hasBashoMeisho = false;
            updateBashoMeishoFlag(info);

            appendShukeiKeyBuffer(info);
        }

        /// <summary>
        /// 次回読込み
        /// </summary>
        private void readNextSource()
        {
            progressToNextPosition();

            // Once nextRowType is SHOKEI, the short-circuit means the reader is not advanced at
            // all. This is treated as end of source, just like reader exhaustion, and both cases
            // go through updateNextRowTypeToShokeiBlank(true).
            if (nextRowType == ROW_CONTROL_TYPE.SHOKEI || !kamokuBetsuShukeiSrcReader.MoveNext())
            {
                isEofSrc = true;
                updateNextRowTypeToShokeiBlank(true);
                return;
            }

            var info = currentKamokuBetsuShukeiInfSrc;

            // Cleared here because an earlier call may have set isEofSrc through the SHOKEI branch
            // while rows still remained.
            isEofSrc = false;
            // Row and page controls are updated from the new row before saveKeyValues and
            // appendShukeiKeyBuffer run; keep this order when changing any of these three calls.
            updateRowPageControls(info);

            saveKeyValues(info, false);

            appendShukeiKeyBuffer(info);
        }

        /// <summary>
        /// 一致先検索
        /// </summary>
        /// <returns>判定結果：一致したら true</returns>
        private bool queryMatchedDestination()
        {
            // A destination candidate must agree with the current source row on every code and on
            // each text field after trimEnd; a null on both sides counts as equal. BRIMENIX_CD is
            // compared only when the source TATEGU_KIGO_CD is non-blank. SEQ_NO and SHIAGE_LIST_CD
            // are not part of this filter.
            var list = kamokuBetsuShukeiListDst.Where(x =>
            x.SHUKEI_CD_KBN_1 == currentKamokuBetsuShukeiInfSrc.SHUKEI_CD_KBN_1 &&
            x.SHUKEI_CD_KBN_2 == currentKamokuBetsuShukeiInfSrc.SHUKEI_CD_KBN_2 &&
            x.SHUKEI_CD_KBN_3 == currentKamokuBetsuShukeiInfSrc.SHUKEI_CD_KBN_3 &&
            x.SHUKEI_CD_KBN_4 == currentKamokuBetsuShukeiInfSrc.SHUKEI_CD_KBN_4 &&
            x.SHUKEI_CD_KBN_5 == currentKamokuBetsuShukeiInfSrc.SHUKEI_CD_KBN_5 &&
            x.SHUKEI_CD_KBN_6 == currentKamokuBetsuShukeiInfSrc.SHUKEI_CD_KBN_6 &&
            x.SHIAGE_KBN == currentKamokuBetsuShukeiInfSrc.SHIAGE_KBN &&
            x.NAIGAI_KBN == currentKamokuBetsuShukeiInfSrc.NAIGAI_KBN &&
            x.BASHO_NM_CD_KBN == currentKamokuBetsuShukeiInfSrc.BASHO_NM_CD_KBN &&
            (x.BASHO_NM != null ? trimEnd(x.BASHO_NM) : null) == (currentKamokuBetsuShukeiInfSrc.BASHO_NM != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.BASHO_NM) : null) &&
            x.SHIAGE_NM_CD_KBN_KAMOKU == currentKamokuBetsuShukeiInfSrc.SHIAGE_NM_CD_KBN_KAMOKU &&
            x.KIKAKU_NM_CD_KBN_KAMOKU == currentKamokuBetsuShukeiInfSrc.KIKAKU_NM_CD_KBN_KAMOKU &&
            (x.KIKAKU_NM_JODAN != null ? trimEnd(x.KIKAKU_NM_JODAN) : null) == (currentKamokuBetsuShukeiInfSrc.KIKAKU_NM_JODAN != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.KIKAKU_NM_JODAN) : null) &&
            (x.KIKAKU_NM_GEDAN != null ? trimEnd(x.KIKAKU_NM_GEDAN) : null) == (currentKamokuBetsuShukeiInfSrc.KIKAKU_NM_GEDAN != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.KIKAKU_NM_GEDAN) : null) &&
            (x.SHIAGE_LIST_BUI_CD != null ? trimEnd(x.SHIAGE_LIST_BUI_CD) : null) == (currentKamokuBetsuShukeiInfSrc.SHIAGE_LIST_BUI_CD != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.SHIAGE_LIST_BUI_CD) : null) &&
            x.SHIAGE_NM_CD_KBN_SHIAGE == currentKamokuBetsuShukeiInfSrc.SHIAGE_NM_CD_KBN_SHIAGE &&
            (x.SHIAGE_NM_JODAN != null ? trimEnd(x.SHIAGE_NM_JODAN) : null) == (currentKamokuBetsuShukeiInfSrc.SHIAGE_NM_JODAN != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.SHIAGE_NM_JODAN) : null) &&
            (x.SHIAGE_NM_GEDAN != null ? trimEnd(x.SHIAGE_NM_GEDAN) : null) == (currentKamokuBetsuShukeiInfSrc.SHIAGE_NM_GEDAN != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.SHIAGE_NM_GEDAN) : null) &&
            (x.TATEGU_KIGO_CD != null ? trimEnd(x.TATEGU_KIGO_CD) : null) == (currentKamokuBetsuShukeiInfSrc.TATEGU_KIGO_CD != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.TATEGU_KIGO_CD) : null) &&
            (x.TETEGU_SUNPO_MAE != null ? trimEnd(x.TETEGU_SUNPO_MAE) : null) == (currentKamokuBetsuShukeiInfSrc.TETEGU_SUNPO_MAE != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.TETEGU_SUNPO_MAE) : null) &&
            (x.TETEGU_SUNPO_ATO != null ? trimEnd(x.TETEGU_SUNPO_ATO) : null) == (currentKamokuBetsuShukeiInfSrc.TETEGU_SUNPO_ATO != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.TETEGU_SUNPO_ATO) : null) &&
            (x.TANI_CD != null ? trimEnd(x.TANI_CD) : null) == (currentKamokuBetsuShukeiInfSrc.TANI_CD != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.TANI_CD) : null) &&
            ("" == trim(currentKamokuBetsuShukeiInfSrc.TATEGU_KIGO_CD) || (x.BRIMENIX_CD != null ? trimEnd(x.BRIMENIX_CD) : null) == (currentKamokuBetsuShukeiInfSrc.BRIMENIX_CD != null ? trimEnd(currentKamokuBetsuShukeiInfSrc.BRIMENIX_CD) : null))).ToList();

            // With no candidate the method returns false, and
            // currentKamokuBetsuShukeiInfSrcMatched keeps its previous value.
            if (list.Count == 0) { return false; }

            // Several candidates trigger the WP010_037 warning; later calls do not show it again
            // while isManyMatchedMessageShown stays true.
            if (list.Count > 1 && !isManyMatchedMessageShown)
            {
                showMessageBox(Resource.Message.WP010_037, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxButton.OK);
                isManyMatchedMessageShown = true;
            }

            var isMatch = true;

            // Built once from the source list for the current row and reused for every candidate.
            var listKikakuSrcMe = queryKikakuFukusu(kamokuBetsuShukeiListSrc, currentKamokuBetsuShukeiInfSrc);
            var formattedBuiTegu = formatBuiTategu(currentKamokuBetsuShukeiInfSrc);
            // Candidates are tried in SAIMOKU order, and the first one that passes every check is
            // accepted.
            foreach (var me in list.OrderBy(x => x.SAIMOKU).ToList())
            {
                // Reset for each candidate so that a failure on an earlier one does not carry
                // over.
                isMatch = true;
                var formattedBuiTeguTg = formatBuiTategu(me);
                if (formattedBuiTegu != formattedBuiTeguTg) { isMatch = false; }

                var listKikakuDstTg = queryKikakuFukusu(kamokuBetsuShukeiListDst, me);
                // A candidate fails when only one side has additional-kikaku rows.
                if (listKikakuSrcMe.Any() != listKikakuDstTg.Any()) { isMatch = false; }

                var enuAKikakuSrcMe = listKikakuSrcMe.GetEnumerator();
                var enuBKikakuDstTg = listKikakuDstTg.GetEnumerator();
                bool nextAKikakuSrcMe = false;
                bool nextBKikakuDstTg = false;
                // Walks both lists in step and compares the joined names at each position; only
                // names are checked here, not codes. The loop stops as soon as either side runs
                // out, and the last MoveNext results then show whether the lengths differ.
                while (true)
                {
                    nextAKikakuSrcMe = enuAKikakuSrcMe.MoveNext();
                    nextBKikakuDstTg = enuBKikakuDstTg.MoveNext();
                    if (!nextAKikakuSrcMe || !nextBKikakuDstTg) { break; }

                    var srcKikaku = enuAKikakuSrcMe.Current;
                    var dstKikaku = enuBKikakuDstTg.Current;
                    if (trimEnd(srcKikaku.KIKAKU_NM_JODAN) + "".PadLeft(1) + trimEnd(srcKikaku.KIKAKU_NM_GEDAN) != trimEnd(dstKikaku.KIKAKU_NM_JODAN) + "".PadLeft(1) + trimEnd(dstKikaku.KIKAKU_NM_GEDAN)) { isMatch = false; }
                }

                // Exactly one side still had an element, so the lengths differ. For example, with
                // 2 source and 3 destination rows, after two comparisons the source MoveNext is
                // false and the destination's is true, so the candidate fails.
                if ((nextAKikakuSrcMe && !nextBKikakuDstTg) || (!nextAKikakuSrcMe && nextBKikakuDstTg)) { isMatch = false; }

                if (isMatch)
                {
                    // Only the accepted candidate is recorded, tagged with the source row's SEQ_NO
                    // rather than its own.
                    appendKamokuMatchBuffer(me, currentKamokuBetsuShukeiInfSrc.SEQ_NO);
                    currentKamokuBetsuShukeiInfSrcMatched = me;
                    break;
                }
            }

            // After the loop this holds the last candidate's result, so it is true only when the
            // loop ended on a match.
            return isMatch;
        }

        /// <summary>
        /// 科目別集計情報リスト：付加企画リスト作成
        /// </summary>
        /// <param name="list">科目別集計情報リスト</param>
        /// <param name="info">科目別集計情報</param>
        /// <returns>科目別集計情報リスト：付加企画リスト</returns>
        private IList<UdtKamokuBetsuShukeiPrintInf> queryKikakuFukusu(IEnumerable<UdtKamokuBetsuShukeiPrintInf> list, UdtKamokuBetsuShukeiPrintInf info)
        {
            // Unlike makeKamokuMatchBufferFukusuKikaku, this filters only on the six aggregate
            // codes, SEQ_NO and a non-zero order, ignoring SHIAGE_KBN, NAIGAI_KBN and the list
            // code. It sorts by SAIMOKU and then by SAIMOKU_KIKAKU_JUN; queryMatchedDestination
            // depends on this order for its position-by-position name comparison.
            return list.Where(x =>
            x.SHUKEI_CD_KBN_1 == info.SHUKEI_CD_KBN_1 &&
            x.SHUKEI_CD_KBN_2 == info.SHUKEI_CD_KBN_2 &&
            x.SHUKEI_CD_KBN_3 == info.SHUKEI_CD_KBN_3 &&
            x.SHUKEI_CD_KBN_4 == info.SHUKEI_CD_KBN_4 &&
            x.SHUKEI_CD_KBN_5 == info.SHUKEI_CD_KBN_5 &&
            x.SHUKEI_CD_KBN_6 == info.SHUKEI_CD_KBN_6 &&
            x.SEQ_NO == info.SEQ_NO &&
            (x.SAIMOKU_KIKAKU_JUN != 0 || x.SAIMOKU_KIKAKU_JUN == null)).OrderBy(x => x.SAIMOKU).ThenBy(x => x.SAIMOKU_KIKAKU_JUN).ToList();
        }
    }
}
