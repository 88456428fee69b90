/*
 * Formats quantity differences and the part/fitting column for the per-kamoku summary printout,
 * and runs the state machine that picks the next row kind (MEISAI, KIKAKU_ONLY, SHOKEI, BLANK,
 * NAIGAI_KUBUN, SHIAGE_KUBUN or BASHO). updateRowPageControls compares each record with saved keys
 * (summary codes 2–6, SEQ_NO, SAIMOKU, the saved divisions and saveTypeBetsuFlg) to set
 * isBreakPage and queue a row. It uses shukeiCheck and the small updateNextRowType helpers for
 * this. nextRowMiesaiKikaku then advances reading by moving processMode from SRC_ALIVED (source
 * records) to DST_SERACH (destination records matched to the last source keys) to DST_REMAIN
 * (leftover destination records). The methods share instance state such as nextRowType,
 * isShokeiRow, isBlankRow, hasBashoMeisho and the suryo1/suryo2 accumulators, so the order of
 * calls decides what prints.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;

// BIZ_ICHI_020 MOD 2163 S
namespace K_FN_CLIENT.View {
    /// <summary>
    /// 科目別集計（印刷ロジック）
    /// </summary>
    public partial class P010_011_PrintKamokuShukei : P010_011_PrintKamokuShukeiFormatBase {

        #region 数量の差分値を印字用文字列に整形する。
        /// <summary>
        /// 数量の差分値を印字用文字列に整形する。
        /// </summary>
        /// <param name="srcSuryo">比較対象数量</param>
        /// <param name="dstSuryo">数量</param>
        /// <returns>編集後文字列</returns>
        private string formatSuryoDiff(decimal? srcSuryo, decimal? dstSuryo) {
            // When both values exist, the result is the current text, then a mark, then the
            // compared text. The current text is dropped when the values are equal. For example,
            // src 5 and dst 3 give "3"+UP+"5", while src 3 and dst 3 give only the formatted 3
            // with no mark.
            if (srcSuryo.HasValue && dstSuryo.HasValue) {
                string strSrcSuryo = formatSuryo(srcSuryo);
                string strSrcSuryoMark = string.Empty;
                // The mark is judged from the compared side: UP when the compared quantity exceeds
                // the current one, DOWN when it is smaller.
                if (srcSuryo.Value > dstSuryo.Value) {
                    strSrcSuryoMark = K_FN_CLIENT.Resource.Print.PRT_LBL_UP;
                }
                if (srcSuryo.Value < dstSuryo.Value) {
                    strSrcSuryoMark = K_FN_CLIENT.Resource.Print.PRT_LBL_DOWN;
                }
                string strDstSuryo = formatSuryo(dstSuryo);
                if (srcSuryo.Value == dstSuryo.Value) {
                    strDstSuryo = string.Empty;
                }
                return strDstSuryo + strSrcSuryoMark + strSrcSuryo;
            }

            // When only the current quantity exists, the missing compared value prints as a
            // formatted zero after DOWN. For example, dst 4 gives "4"+DOWN+"0".
            if (dstSuryo.HasValue) {
                string strSrcSuryoZero = formatSuryo(0);
                string strSrcSuryoDown = K_FN_CLIENT.Resource.Print.PRT_LBL_DOWN;
                string strDstSuryo = formatSuryo(dstSuryo);
                return strDstSuryo + strSrcSuryoDown + strSrcSuryoZero;
            }
            // When only the compared quantity exists, the current side prints as a formatted zero,
            // followed by UP and the compared value.
            if (srcSuryo.HasValue) {
                string strSrcSuryo = formatSuryo(srcSuryo);
                string strSrcSuryoUp = K_FN_CLIENT.Resource.Print.PRT_LBL_UP;
                string strDstSuryoZero = formatSuryo(0);
                return strDstSuryoZero + strSrcSuryoUp + strSrcSuryo;
            }
            // When neither value exists, nothing is printed for the difference.
            return string.Empty;
        }
        #endregion

        #region 物件情報の建具記号位置を設定する。
        /// <summary>
        /// 物件情報の建具記号位置を設定する。
        /// </summary>
        /// <param name="info">科目別集計情報データ</param>
        /// <returns>編集後文字列</returns>
        private string formatBuiTategu(UdtKamokuBetsuShukeiPrintInf info) {
            // A SAIMOKU_BUI_CD equal to "TAF" leaves the column empty, even if a fitting symbol or
            // part name is present.
            if (info.SAIMOKU_BUI_CD == "TAF") {
                return string.Empty;
            }
            // The fitting symbol, trimmed at the end, takes priority. BUI_NM is used only when the
            // symbol is null or empty after trimming.
            string tateguKigo = trimEnd(info.TATEGU_KIGO_CD);
            if (!string.IsNullOrEmpty(tateguKigo)) {
                return formatTateguKigo(tateguKigo);
            }
            return trimEnd(info.BUI_NM);
        }
        #endregion

        #region 加工数量を印字する行かどうかを判定する。
        /// <summary>
        /// 加工数量を印字する行かどうかを判定する。
        /// </summary>
        /// <param name="currentList">現在の科目別集計情報データ</param>
        /// <param name="current">科目別集計情報データ</param>
        /// <returns>加工数量を印字必要な場合のみ、true</returns>

        private bool isAddSuryoKako(IList<UdtKamokuBetsuShukeiPrintInf> currentList, UdtKamokuBetsuShukeiPrintInf current) {
            // In SRC_ALIVED mode a true result also raises isShokeiRow as a side effect, so the
            // later row selection queues a subtotal row. The other mode leaves isShokeiRow
            // untouched.
            bool ret = false;
            if (processMode == PROCESS_MODE.SRC_ALIVED) {
                // This looks for another header record (SAIMOKU_KIKAKU_JUN 0) that shares summary
                // codes 2–6, SAIMOKU and both summary divisions. The reference check item !=
                // current keeps the record from matching itself.
                if (
                    currentList
                    .Any(
                            item => 
                                item != current &&
                                item.SAIMOKU_KIKAKU_JUN == 0 &&
                                item.SHUKEI_CD_KBN_2 == current.SHUKEI_CD_KBN_2 &&
                                item.SHUKEI_CD_KBN_3 == current.SHUKEI_CD_KBN_3 &&
                                item.SHUKEI_CD_KBN_4 == current.SHUKEI_CD_KBN_4 &&
                                item.SHUKEI_CD_KBN_5 == current.SHUKEI_CD_KBN_5 &&
                                item.SHUKEI_CD_KBN_6 == current.SHUKEI_CD_KBN_6 &&
                                item.SAIMOKU == current.SAIMOKU &&
                                item.SHIAGE_KBN_SHUKEI == current.SHIAGE_KBN_SHUKEI &&
                                item.NAIGAI_KBN_SHUKEI == current.NAIGAI_KBN_SHUKEI
                        )
                    ) {
                    ret = true;
                    this.isShokeiRow = true;
                }
                else if (EasyqueryDestination(current)) {
                    ret = true;
                    this.isShokeiRow = true;
                }
            }
            else {
                // Outside SRC_ALIVED, the first test looks for another header record with the same
                // SEQ_NO whose DIFFED_FLG is not true; a null flag counts as not true.
                ret = currentList
                        .Any(
                            item =>
                                item != current &&
                                item.SAIMOKU_KIKAKU_JUN == 0 &&
                                item.SEQ_NO == current.SEQ_NO &&
                                item.DIFFED_FLG != true
                        );
                // The second test runs only when the list holds more than one record. It matches
                // on SAIMOKU and the raw SHIAGE_KBN and NAIGAI_KBN, not on the summary divisions.
                if (!ret && currentList.Count() > 1) {
                    ret = currentList
                        .Any(
                            item =>
                                item != current &&
                                item.SAIMOKU == current.SAIMOKU &&
                                item.SHIAGE_KBN == current.SHIAGE_KBN &&
                                item.NAIGAI_KBN == current.NAIGAI_KBN &&
                                item.SAIMOKU_KIKAKU_JUN == 0
                        );
                }
            }
            return ret;
        }
        #endregion

        /// 本番情報に対する集計データのチェック後処理を実行する。
        private bool shukeiCheck(UdtKamokuBetsuShukeiPrintInf info) {
            // Returns true when a division with its summary flag set moves to a new nonzero value,
            // and sets the matching changed flag. A null or zero division never counts as a
            // change, and the changed flags are only raised here, never cleared.
            bool isUpdated = false;

            if (info.NAIGAI_SHUKEI_FLG == true && info.NAIGAI_KBN_SHUKEI != this.saveNaigaiKubun) {
                // A new inside/outside division resets saveShiageKubun to 0. The finish check
                // below then compares against zero, so any nonzero finish division in the same
                // record also registers as changed.
                if ((info.NAIGAI_KBN_SHUKEI ?? 0) != 0) {
                    isNaigaiKubunChanged = true;
                    this.saveShiageKubun = 0;
                    isUpdated = true;
                }
            }
            if ((info.SHIAGE_SHUKEI_FLG == true && info.SHIAGE_KBN_SHUKEI != this.saveShiageKubun) ) {
                if ((info.SHIAGE_KBN_SHUKEI ?? 0) != 0) {
                    isShiageKubunChanged = true;
                    isUpdated = true;
                }
            }
            return isUpdated;
        }

        /// 物件欄追加情報のフラグ判定処理を実行する。
        private void updateBashoMeishoFlag(UdtKamokuBetsuShukeiPrintInf info) {
            // This only raises the flag. A blank name, after trimming, leaves any earlier true
            // value in place.
            if (!string.IsNullOrEmpty(trim(info.BASHO_NM))) {
                hasBashoMeisho = true;
            }
        }

        // BIZ_ICHI_010 ADD S
        /// 現在集計情報を保持する領域のステータスを見て、次行の印字対象を特定する。
        private void updateNextRowTypeToNaigaiShiage() {
            // An inside/outside change takes precedence over a finish change. If neither flag is
            // set, nextRowType keeps its previous value.
            if (isNaigaiKubunChanged) {
                nextRowType = ROW_CONTROL_TYPE.NAIGAI_KUBUN;
            }
            else if (isShiageKubunChanged) {
                nextRowType = ROW_CONTROL_TYPE.SHIAGE_KUBUN;
            }
        }
        // BIZ_ICHI_010 ADD E

        /// 現在集計情報を保持する領域のステータスを見て、次行の印字対象を特定する。
        private void updateNextRowTypeToMeisaiKikaku(UdtKamokuBetsuShukeiPrintInf info) {
            // A header record (order 0) prints as a detail row; any other order prints the spec
            // line alone.
            if (info.SAIMOKU_KIKAKU_JUN == 0) {
                nextRowType = ROW_CONTROL_TYPE.MEISAI;
            }
            else {
                nextRowType = ROW_CONTROL_TYPE.KIKAKU_ONLY;
            }
        }

        // BIZ_ICHI_010 ADD S
        /// <summary>
        /// 現在集計情報を保持する領域のステータスを見て、次行の印字対象を物件名とする。
        /// </summary>
        /// <param name="immediate">即時移行する。</param>
        private void updateNextRowTypeToBasho(bool immediate = false) {
            // Without a place name nothing changes. With immediate the BASHO row is forced over
            // any queued type. Otherwise BASHO only replaces a queued MEISAI or KIKAKU_ONLY, so a
            // queued SHOKEI, BLANK or division row still prints first.
            if (hasBashoMeisho) {
                if (immediate == true) {
                    nextRowType = ROW_CONTROL_TYPE.BASHO;
                    return; // 処理分岐なのをやめる。
                }
                // 前の処理で、印字がなかった場合は、物件行の印字を行う。
                if (nextRowType == ROW_CONTROL_TYPE.MEISAI || nextRowType == ROW_CONTROL_TYPE.KIKAKU_ONLY) {
                    nextRowType = ROW_CONTROL_TYPE.BASHO;
                }
            }
        }
        // BIZ_ICHI_010 ADD E


        /// <summary>
        /// 現在集計情報を保持する領域のステータスを見て、次行の印字対象を消化空白行から選定する。
        /// </summary>
        /// <param name="suryoClear">true:数量もクリアする（デフォルトfalse）</param>
        private void updateNextRowTypeToShokeiBlank(bool suryoClear = false) {
            // The default is a blank row. A pending subtotal overrides it and clears isBlankRow
            // again.
            this.isBlankRow = true;
            if (isShokeiRow) {
                this.nextRowType = ROW_CONTROL_TYPE.SHOKEI;
                this.isBlankRow = false;
            }
            else {
                this.nextRowType = ROW_CONTROL_TYPE.BLANK;
                // The quantity accumulators are zeroed only when comparison is on, no subtotal is
                // pending, and the caller passes suryoClear.
                if (compareFlag) {
                    if (suryoClear) {
                        suryo1 = 0;
                        suryo2 = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 改ページ、帳票制御情報の特定などの処理を行う
        /// （データ行、集計行、空白行の表示、非表示判断に合わせた処理）
        /// </summary>
        /// <param name="info">科目別集計情報データ</param>
        private void updateRowPageControls(UdtKamokuBetsuShukeiPrintInf info) {

            // BIZ_ICHI_010 MOD S
            if (this.nextRowType != ROW_CONTROL_TYPE.BASHO) {
                // The place-name flag is refreshed from this record only when a BASHO row is not
                // already queued.
                updateBashoMeishoFlag(info);
            }
            // BIZ_ICHI_010 MOD E

            // BIZ_MIY2 ADD S
            bool isKokutai = false;
            // A page break is due when any summary code 2–6 differs from the saved one. Outside
            // the KOKUTAI program, a change of TYPE_BETSU_FLG also counts.
            if (programKubun == KAMOKU_SHUKEI_PROGRAM_KBN.KOKUTAI) {
                isKokutai = (saveShukeiCode2 != info.SHUKEI_CD_KBN_2 || saveShukeiCode3 != info.SHUKEI_CD_KBN_3 ||
                             saveShukeiCode4 != info.SHUKEI_CD_KBN_4 || saveShukeiCode5 != info.SHUKEI_CD_KBN_5 ||
                             saveShukeiCode6 != info.SHUKEI_CD_KBN_6);
                // BIZ_GARASU 2235 ADD_START
            } else {
                isKokutai = (saveShukeiCode2 != info.SHUKEI_CD_KBN_2 || saveShukeiCode3 != info.SHUKEI_CD_KBN_3 ||
                             saveShukeiCode4 != info.SHUKEI_CD_KBN_4 || saveShukeiCode5 != info.SHUKEI_CD_KBN_5 ||
                             saveShukeiCode6 != info.SHUKEI_CD_KBN_6 || saveTypeBetsuFlg != info.TYPE_BETSU_FLG);

                // When TYPE_BETSU_FLG flips, the report title is reselected from
                // KamokuShukeiTypeKbn (1 or 2) together with the new flag. Any other
                // KamokuShukeiTypeKbn value leaves printReportName unchanged.
                if (saveTypeBetsuFlg != info.TYPE_BETSU_FLG) {
                    if (info.TYPE_BETSU_FLG == false) {
                        if (ChohyoOutInf.KamokuShukeiTypeKbn == 1) {
                            printReportName = K_FN_CLIENT.Resource.Print.PRT_LBL_KAIBETSU_KAMOKUBETSU_SHUKEI;
                        }
                        if (ChohyoOutInf.KamokuShukeiTypeKbn == 2) {
                            printReportName = K_FN_CLIENT.Resource.Print.PRT_LBL_KAMOKUBETSU_KAIBETSU_SHUKEI;
                        }
                    }
                    else {
                        if (ChohyoOutInf.KamokuShukeiTypeKbn == 1) {
                            printReportName = K_FN_CLIENT.Resource.Print.PRT_LBL_TYPEBETSU_KAMOKUBETSU_SHUKEI;
                        }
                        if (ChohyoOutInf.KamokuShukeiTypeKbn == 2) {
                            printReportName = K_FN_CLIENT.Resource.Print.PRT_LBL_KAMOKUBETSU_TYPEBETSU_SHUKEI;
                        }
                    }
                }
                // BIZ_GARASU 2235 ADD_END
            }
            // BIZ_MIY2 ADD E

            // 内外集計のフラグ制御
            bool isChanged = false;
            // A key change needs both SEQ_NO and SAIMOKU to differ, or either summary division to
            // differ from the saved one, with null read as 0. For example, a new SAIMOKU with the
            // same SEQ_NO and the same divisions is not a change.
            if (
                (saveSeqNo != info.SEQ_NO && saveSaimoku != info.SAIMOKU) ||
                saveNaigaiKubun != (info.NAIGAI_KBN_SHUKEI ?? 0) ||
                saveShiageKubun != (info.SHIAGE_KBN_SHUKEI ?? 0)
                ) {
                isChanged = true;
            }

            // On a page break the saved divisions are reset to 0, so shukeiCheck sees any nonzero
            // division of the first record as a change.
            if (isKokutai) {
                saveNaigaiKubun = 0;
                saveShiageKubun = 0;
                isBreakPage = true; // 改ページ
            }
            else {
                isBreakPage = false;
            }

            bool isNaigaiShiage = false;
            // Bizint_002_BIZ_GARASU_910 Add_S
            var isAddShukei = false;
            // On a break or key change, the record just before this one in kamokuBetsuShukeiList
            // is checked with EasyqueryDestination. prevInfo stays null for the first record, or
            // when IndexOf returns -1. A true result skips the break handling below.
            if (isKokutai || isChanged) {
                var crtIndex = this.kamokuBetsuShukeiList.IndexOf(info);
                UdtKamokuBetsuShukeiPrintInf prevInfo = null;
                if (crtIndex > 0) {
                    prevInfo = this.kamokuBetsuShukeiList[crtIndex - 1];
                }

                isAddShukei = EasyqueryDestination(prevInfo);
            }

            // && binds tighter than ||, so this reads (break and not isAddShukei) or (changed and
            // not isAddShukei).
            if (isBreakPage && !isAddShukei || isChanged && !isAddShukei) {
            // Bizint_002_BIZ_GARASU_910 Add_E

                // 最後に印字可能な状態になる。
                // 次行の印字内容は次行回で印字内容が加算されないため、ここで初期化する
                // BIZ_20181003 MOD 科目量出力できなくなる、不具合に対応する。
                if (isShokeiRow) {                      // 消化行の出力だと、科目量を印字する必要ない。
                    isShokeiRow = false;
                    isNaigaiShiage = shukeiCheck(info);  // 2170 Add
                    nextRowType = ROW_CONTROL_TYPE.SHOKEI;
                }
                else {
                    // With no subtotal pending, the quantities are reset for the new group and a
                    // blank row is requested. Then either the division row or the detail/spec row
                    // is queued.
                    suryo1 = 0;
                    suryo2 = 0;
                    isBlankRow = true;

                    isNaigaiShiage = shukeiCheck(info);  // 2170 Add
                    if (isNaigaiShiage) {
                        updateNextRowTypeToNaigaiShiage();
                    }
                    else {
                        // 消化行 → 内外集計行 → 空白行 → [特定] 科目行 or 見積・計画・予算と特殊行。
                        updateNextRowTypeToMeisaiKikaku(info);
                    }
                }
                // BIZ_20181003 MOD E
            } else {

                // 個々の空白行は、　前の行の表示状態による。
                // 消化行 or　空白・集計・科目行のいずれか
                isNaigaiShiage = shukeiCheck(info);  // 2170 Add
                // With no break and no key change, a division change still queues a blank row
                // followed by the division row.
                if (isNaigaiShiage) {
                    this.isBlankRow = true;

                    updateNextRowTypeToNaigaiShiage();
                } else {
                    // 内外集計判定抜けで消化行になる場合は、消化行が空白行かは、これまでの集計内容次第だ
                    if ((info.NAIGAI_KBN_SHUKEI ?? 0) == saveNaigaiKubun &&
                        (info.SHIAGE_KBN_SHUKEI ?? 0) == saveShiageKubun &&
                         ( info.SAIMOKU < 99998 &&
                            info.SAIMOKU_KIKAKU_JUN == 0
                        )) {
                        // If both divisions match the saved ones, SAIMOKU is below 99998 and the
                        // record is a header, a subtotal is marked pending. Otherwise a header
                        // record gets a blank row and a spec record does not.
                        isShokeiRow = true;
                    } else if (info.SAIMOKU_KIKAKU_JUN == 0) {
                        this.isBlankRow = true;
                    } else {
                        this.isBlankRow = false;
                    }

                    // 消化行 → 内外集計行 → 空白行 → 科目行 or 見積・計画・予算と特殊行。
                    updateNextRowTypeToMeisaiKikaku(info);
                }
            }

            // 存在条件から、少し早い段階で行種別の設定ができる。
            updateNextRowTypeToBasho(); // 物件行の制御 // BIZ_ICHI_010 ADD

        }

        /// <summary>
        /// 次行の情報を科目見積計画金額行に限定して読み込む
        /// </summary>
        /// <param name="current">科目別集計情報データ</param>
        /// <param name="prev">科目別集計情報データ</param>
        /// <param name="isKikakuRow">科目見積計画金額行かどうか</param>
        private void nextRowMiesaiKikaku(
            UdtKamokuBetsuShukeiPrintInf current,
            UdtKamokuBetsuShukeiPrintInf prev,
            bool isKikakuRow)
        {

            // すでに印字済みのキー情報を保持する
            // 科目コードのみに使う
            saveKeyValues(current, isKikakuRow);

            // BIZ_20181210 キーの実情はこうなる。
            var saveShukeiCode1Work = saveShukeiCode1;
            // The saved keys are copied into locals right after saveKeyValues stores them for
            // current. These copies are what queryDestination receives below.
            var saveShukeiCode2Work = saveShukeiCode2;
            var saveShukeiCode3Work = saveShukeiCode3;
            var saveShukeiCode4Work = saveShukeiCode4;
            var saveShukeiCode5Work = saveShukeiCode5;
            var saveShukeiCode6Work = saveShukeiCode6;
            var saveTypeBetsuFlgWork = saveTypeBetsuFlg;


            // processMode decides which list is read next. SRC_ALIVED reads source records,
            // DST_SERACH reads destination records matched to the last source keys, and DST_REMAIN
            // reads the leftover destination records once the source has ended.
            switch (processMode)
            {
                case PROCESS_MODE.SRC_ALIVED:
                    // 対象行の次、行印字対象と比較用データになる行を読み込む
                    readNextSource();
                    // The end of the source sets the overall end flag. The leftover branch further
                    // down can set it back to false.
                    if (isEofSrc)
                    {
                        isEof = true;
                    }
                    // With comparison off, only the source is read and no destination lookup
                    // happens.
                    if (compareFlag == false)
                    {
                        break;
                    }

                    // キー変化検知
                    if (isBreakPage == false && isEof == false &&
                        (saveSaimoku == current.SAIMOKU && saveSeqNo == current.SEQ_NO)
                        )
                    {
                        // This is reached when there is no page break, no end of data, and both
                        // SAIMOKU and SEQ_NO still equal the saved values. The destination lookup
                        // is then put off to a later record.
                        break;
                    }

                    // 最後の集計情報を再読み込みする
                    // （先に、集計情報を出力し、次にデータ情報を出力するため）
                    queryDestination(
                       saveShukeiCode1Work,
                       saveShukeiCode2Work,
                       saveShukeiCode3Work,
                       saveShukeiCode4Work,
                       saveShukeiCode5Work,
                       saveShukeiCode6Work,
                       saveTypeBetsuFlgWork,
                       current, isBreakPage, isEof);
                    // When destination matches exist, the mode switches to DST_SERACH so the
                    // following calls read them.
                    if (isEofDst == false)
                    {
                        // A queued SHOKEI becomes MEISAI when EasyqueryDestination holds for
                        // current.
                        if (this.nextRowType == ROW_CONTROL_TYPE.SHOKEI)
                        {
                            if (EasyqueryDestination(current))
                            {
                                this.nextRowType = ROW_CONTROL_TYPE.MEISAI;
                            }
                        }

                        processMode = PROCESS_MODE.DST_SERACH;

                        // Unless a subtotal is still queued, the first destination record decides
                        // the lead row: a division row, a detail row or a place row.
                        if (this.nextRowType != ROW_CONTROL_TYPE.SHOKEI)
                        {
                            nextRowType = ROW_CONTROL_TYPE.NAIGAI_KUBUN;
                            var newCurrent = currentKamokuBetsuShukeiInf;


                            bool isNaigaiShiage = shukeiCheck(newCurrent);  // 2170 Add
                            if (isNaigaiShiage) {
                                updateNextRowTypeToNaigaiShiage();
                            } else {
                                // BIZ_ICHI_010 ADD S
                                if (hasBashoMeisho && string.IsNullOrEmpty(trim(newCurrent.BASHO_NM))) {
                                    // A place flag left from earlier records is cleared when the
                                    // destination record has no place name, and a detail row is
                                    // queued in its place.
                                    hasBashoMeisho = false;
                                    nextRowType = ROW_CONTROL_TYPE.MEISAI;
                                }
                                // BIZ_ICHI_010 ADD E

                                if (currentKamokuBetsuSukeiInfDstSaimoku.HasValue)
                                {

                                    // A detail row is forced when the queried destination list has
                                    // more than one record and another header record shares
                                    // SAIMOKU, SHIAGE_KBN and NAIGAI_KBN with the new one. This is
                                    // checked only when currentKamokuBetsuSukeiInfDstSaimoku has a
                                    // value.
                                    bool shukeiCount = false;
                                    if (kamokuBetsuShukeiListDstQueried.Count() > 1)
                                    {
                                        // ここの条件が極端に変化している可能性が有る
                                         shukeiCount = kamokuBetsuShukeiListDstQueried.Any(item =>
                                                             item != newCurrent &&
                                                             item.SAIMOKU == newCurrent.SAIMOKU &&
                                                             item.SHIAGE_KBN == newCurrent.SHIAGE_KBN &&
                                                             item.NAIGAI_KBN == newCurrent.NAIGAI_KBN &&
                                                             item.SAIMOKU_KIKAKU_JUN == 0 
                                                         );
                                    }

                                    if (shukeiCount == true)
                                    {
                                        nextRowType = ROW_CONTROL_TYPE.MEISAI;
                                    }
                                }

                                // ここで印字データを模索し、存在すればここで処理が分岐する。
                                updateNextRowTypeToBasho(true); // 物件行の制御
                            }
                        }

                        // 科目見積金額行の場合は、科目集計行を印字し、
                        //その後、改ページして、科目見積計画金額行を印字を行う動作に変化させるための条件分岐
                        if (!isKikakuRow)
                        {
                            // 次に読み込むデータが科目データの場合
                            if (prev != null)
                            {
                                // For a non-spec row, the unit name of prev is kept in
                                // saveTaniMeisho, provided prev is given.
                                saveTaniMeisho = prev.TANI_NM;
                            }
                            isBlankRow = false;
                        }

                        // 改ページの制御を断ち切る
                        isBreakPage = false;
                    }
                    else
                    {

                        // With no destination match and the source ended, the leftover destination
                        // range is queried.
                        if (isEofSrc)
                        {

                            queryDestinationRemain();
                            if (isEofDst == false)
                            {
                                // らんげ検索だと、印字データが残るため、
                                // 残りの印字を行う
                                processMode = PROCESS_MODE.DST_REMAIN;
                                // Leftover records start with a blank row, unless the first one
                                // brings a division change or a place row.
                                nextRowType = ROW_CONTROL_TYPE.BLANK;
                                var newCurrent = currentKamokuBetsuShukeiInf;
                                bool isNaigaiShiage = shukeiCheck(newCurrent);  // 2170 Add
                                if (isNaigaiShiage) {
                                    updateNextRowTypeToNaigaiShiage();
                                } else {
                                    // Easyquery　SEQ_NOの仕様による処理の違い
                                    updateNextRowTypeToBasho(true); // 物件行の制御
                                }


                                // The page break is forced, and the end flag set above is cleared
                                // so that reading continues in DST_REMAIN.
                                isBreakPage = true;
                                // BIZ_20181130 無限ループになるので必要、理由は、Easyquery二回目の処理
                                // 区分によって、続くか、終わるかをキー情報を変化させることで制御しているため。
                                isEof = false;
                            }
                        }
                    }

                    break;

                case PROCESS_MODE.DST_SERACH:

                    readNextDestination();
                    // When the matched records run out, the next step depends on the source. If it
                    // has ended, the leftover range is tried; if not, reading goes back to the
                    // next source record.
                    if (isEofDst)
                    {
                        // Easyqueryの結果存在しない場合の処理
                        if (isEofSrc)
                        {
                            //もう一巡
                            queryDestinationRemain();
                            if (isEofDst == false)
                            {
                                // らんげ検索だと、印字データが残るため、
                                // 残りの印字を行う
                                processMode = PROCESS_MODE.DST_REMAIN;
                                nextRowType = ROW_CONTROL_TYPE.BLANK;

                                var newCurrent = currentKamokuBetsuShukeiInf;
                                bool isNaigaiShiage = shukeiCheck(newCurrent);  // 2170 Add
                                if (isNaigaiShiage) {
                                    updateNextRowTypeToNaigaiShiage();
                                } else {
                                    // Easyquery　SEQ_NOの仕様による処理の違い
                                    updateNextRowTypeToBasho(true); // 物件行の制御
                                }


                                isBreakPage = true;

                                // BIZ_20181130 無限ループになるので必要、理由は、Easyquery二回目の処理
                                // 区分によって、続くか、終わるかをキー情報を変化させることで制御しているため。
                                isEof = false;

                                // The saved divisions are reset so the first leftover record is
                                // compared against zero in shukeiCheck.
                                saveNaigaiKubun = 0;
                                saveShiageKubun = 0;
                            }
                        } else {
                            // Easyqueryの結果存在する場合の処理
                            var newCurrent = currentKamokuBetsuShukeiInfSrc;
                            // The next source record is held in currentKamokuBetsuShukeiInfSrc,
                            // and its place name is registered here.
                            if (newCurrent != null ) {
                                updateBashoMeishoFlag(newCurrent);
                            }


                            compareState = COMPARE_STATE.HAS_BOTH;

                            // 階層パターンでは、積算再合層が変化した場合は、改ページが必要になる。
                            if (current.SHUKEI_SAIKASO_NM != newCurrent.SHUKEI_SAIKASO_NM)
                            {
                                // A different SHUKEI_SAIKASO_NM between current and the next
                                // source record forces a page break and keeps the mode at
                                // DST_SERACH. Otherwise reading returns to SRC_ALIVED with MEISAI
                                // queued, unless a SHOKEI is already queued.
                                isBreakPage = true;
                            }
                            else
                            {

                                // Easyqueryが指定されて、消化でも行印字が抑制記されるのはここ
                                if (this.nextRowType != ROW_CONTROL_TYPE.SHOKEI)
                                {
                                    nextRowType = ROW_CONTROL_TYPE.MEISAI;
                                }

                                isBreakPage = false;
                                processMode = PROCESS_MODE.SRC_ALIVED;
                            }
    
                            // In both cases the pending subtotal and the saved divisions are
                            // cleared before the next source record is handled.
                            isShokeiRow = false; // 消化行を出す条件ない
                            saveNaigaiKubun = 0;
                            saveShiageKubun = 0;
                        }
                    }
                    break;

                // Easyqueryによるレコードの重複要素の可能性を見る必要がなくなった。
                // break, newObjectによって、対等にレンジを取れるようになった
                case PROCESS_MODE.DST_REMAIN:

                    // Leftover records are read one per call. When they run out, isEof is set and
                    // the subtotal and division state is reset, which ends the printout.
                    readNextDestinationRemain();

                    if (isEofDst)
                    {
                        // 空白行の出力で、半角抑制行、消化行の場合は差異はなくなる。
                        compareState = COMPARE_STATE.HAS_BOTH; // Upd

                        // 終了を判定するか。
                        isBreakPage = false;
                        isShokeiRow = false; // 消化行を出す条件ない
                        isEof = true;

                        saveNaigaiKubun = 0;
                        saveShiageKubun = 0;
                    }
                    break;
            }
        }

        // VPNL格納し直し分
        internal override void atPageFormatStart() {
            // A page that starts just after the matched destination records ran out returns
            // reading to SRC_ALIVED. It restores nextRowType and the kamoku code from their
            // backups and zeroes both quantities.
            if (processMode == PROCESS_MODE.DST_SERACH && isEofDst) {

                processMode = PROCESS_MODE.SRC_ALIVED;
                nextRowType = backupNextRowType;

                saveKamokuCode = backupKamokuCode;

                suryo1 = 0;
                suryo2 = 0;

            }
        }
    }
}
