/*
 * Builds breakdown-detail output rows from the per-subject totals in kamokubetsuShukeiData. It
 * first loads the finish list and renumbers its combined-parent rows. It then groups the totals by
 * six total codes plus the type flag, and keeps only groups whose key is registered in
 * uchiwakeMeisaiDic. Each kept group is split by inside/outside class, finish class and SAIMOKU,
 * and each piece gets header lines, a detail row, child or spec rows, and optional subtotals. The
 * key1/key2 arrays and several flags passed by ref carry hierarchy and header state between the
 * append helpers, which fill uchiwakeMeisaiList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;
using SOLREMEX.DataObject.UserDataType;

using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 地積調査標準様式出力(内訳明細)の処理クラス
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 仕上リストを取得し、科目別集計データから内訳明細を作成します
        /// </summary>
        /// <returns>処理結果コード true:正常終了　false:異常終了</returns>
        private async Task<bool> makeKamokubetsuShukeiMeisai()
        {
            // 内訳キー作成処理
            Func<StringBuilder, UdtKamokuBetsuShukeiInf, StringBuilder> createUchiwakeKey = (sb, ks) =>
            {
                // The builder is reused for every group, so it must be emptied before the new key
                // is built.
                sb.Clear();
                // Reads the properties named SHUKEI_KEY_BASE plus 1 to 6 through GetProperty,
                // formats each value with Space2Zero at length 3, and appends them in order; with
                // three characters each the key is 18 characters, or 19 with the type flag.
                foreach (int dec in Enumerable.Range(1, 6))
                {
                    string a = CompassUtility.Space2Zero(CompassUtility.GetProperty(ks, SHUKEI_KEY_BASE + dec).Item2, 3);
                    sb.Append(a);
                }

                // Returns the same instance it was given, so the caller keeps working on one
                // builder.
                return sb;
            };

            StringBuilder uchiwakeKey = new StringBuilder(22);
            int? naigaiKbn = 0;
            int? shumokuCdKbn = 0;
            int? kamokuCdKbn = 0;
            int? shukeiCdKbn = 0;
            // In key1, element 0 holds the hierarchy level, elements 1 to 8 hold the per-level
            // codes from the master, and elements 13 and 14 hold the two population counts that
            // enable subtotal and header resets.
            int[] key1 = new int[15];
            int[] key2 = new int[15];
            // Passed by ref to the header helpers, which may clear it once they have written their
            // key.
            bool keyResetFlg = true;
            int kaisoKey = 0;
            int seqNo = 0;
            // -1 means no previous value, so the first real finish or inside/outside class always
            // counts as a change.
            int shiageKbn = -1;
            int naigaiKbnOld = -1;
            // Resetting to KEY_NASHI makes the next large-part line be written again.
            var daibuiKey = KEY_NASHI;
            // Carried across subgroups; it is set after child or spec output and read again when
            // the next detail row is written.
            bool kikakuFlg = false;
            string daiBuiNmOut = string.Empty;
            bool daibuiOutFlg = false;
            bool naibuGaibuOutFlg = false;
            bool shiageKbnOutFlg = false;

            // A null result ends the whole build with false, before any rows are produced.
            this.shiageListOriginal = await DataLoader.GetShiageListInf(this.wsQuery, SHIAGE_LIST_SHORI_KBN.UCHIWAKE, null, '1');
            if (this.shiageListOriginal == null)
            {
                return false;
            }

            // Keeps only combined rows with branch number 1, ordered by part code and then finish
            // code.
            this.shiageList = this.shiageListOriginal.Where((a) => { return a.KETSUGO_FLG == true && a.EDA_NO == 1; })
                                .OrderBy(a => a.BUI_CD_KBN)
                                .ThenBy(a => a.SHIAGE_CD);

            int idx = 0;

            foreach (UdtShiageListInf a in this.shiageList)
            {
                if (a.BUI_CD_KBN != null && a.BUI_CD_KBN != 0)
                {
                    // A null or zero part code gets three spaces instead of a formatted code.
                    a.UPDATE_CD = CompassUtility.Space2Zero(a.BUI_CD_KBN, 3);
                }
                else
                {
                    a.UPDATE_CD = "   ";
                }

                a.SHIAGE_CD = CompassUtility.Space2Zero(this.trimEnd(a.SHIAGE_CD), 10);
                // SHITEI_COLOR is overwritten with a running index 0, 1, 2 in the sorted order.
                a.SHITEI_COLOR = idx++;
            }

            // 集計単位でグループ化して、内訳明細書取得
            IList<UdtKamokuBetsuShukeiInf> itm = this.kamokubetsuShukeiData;
            // The anonymous-type key compares all seven members by value, so rows share a group
            // only when every code and the type flag match.
            foreach (var grp in
                from a in itm
                group a by new
                {
                      a.SHUKEI_CD_KBN_1, a.SHUKEI_CD_KBN_2, a.SHUKEI_CD_KBN_3
                    , a.SHUKEI_CD_KBN_4, a.SHUKEI_CD_KBN_5, a.SHUKEI_CD_KBN_6, a.TYPE_BETSU_FLG
                }
            )
            {
                // 内訳キー作成
                uchiwakeKey = createUchiwakeKey(uchiwakeKey, grp.First());

                // 種別別比較フラグ付加
                if (this.vmCompassExport.DataOutputType == 3)
                {
                    // Only output type 3 separates groups by type, through a trailing "1" or "0".
                    uchiwakeKey.Append(grp.First().TYPE_BETSU_FLG == true ? "1" : "0");
                }

                // マスタ登録がある場合のみ出力する。
                if (this.uchiwakeMeisaiDic.TryGetValue(uchiwakeKey.ToString(), out var uchiwakeMst))
                {
                    shumokuCdKbn = grp.First().SHUMOKU_CD_KBN;                  // 集計_コード区分_種目
                    kamokuCdKbn = grp.First().KAMOKU_CD_KBN;                    // 集計_コード区分_科目
                    shukeiCdKbn = grp.First().SHUKEI_CD_KBN;                    // 集計_コード区分_集計

                    // KAISO_CD1 becomes the level held in key1[0]; the D1 to D8 values fill the
                    // level slots.
                    key1[0] = (int)uchiwakeMst.KAISO_CD1;
                    key1[1] = (int)uchiwakeMst.D1_KAISO1;
                    key1[2] = (int)uchiwakeMst.D2_KAISO1;
                    key1[3] = (int)uchiwakeMst.D3_KAISO1;
                    key1[4] = (int)uchiwakeMst.D4_KAISO1;
                    key1[5] = (int)uchiwakeMst.D5_KAISO1;
                    key1[6] = (int)uchiwakeMst.D6_KAISO1;
                    key1[7] = (int)uchiwakeMst.D7_KAISO1;
                    key1[8] = (int)uchiwakeMst.D8_KAISO1;
                    key1[13] = (int)uchiwakeMst.JINKO_SURYO1; // KEY3人口数1
                    key1[14] = (int)uchiwakeMst.JINKO_SURYO2; // KEY４人口数2

                    // The master entry in the dictionary is changed in place, so later lookups of
                    // the same key see this level.
                    uchiwakeMst.SHITA_KAISO = key1[0] + 1;              // 参照階層

                    // Any value other than "S", including null, is forced to "M" with the subtotal
                    // prefix.
                    if (uchiwakeMst.SHITA_DATA_SHUBETSU != "S")
                    {
                        uchiwakeMst.SHITA_DATA_SHUBETSU = "M";
                        uchiwakeMst.KEI_HYOGEN_MAE = SHOKEI_BEFORE;
                    }

                    // Reads the code at the master's own level; for example, KAISO_CD1 of 3 takes
                    // D3_KAISO1 from key1[3].
                    if (key1[key1[0]] != kaisoKey)
                    {
                        kaisoKey = key1[key1[0]];
                    }

                    keyResetFlg = true;                             // キー再設定フラグ列ON
                    // After this, key1[0] equals the SHITA_KAISO just stored, one level below the
                    // master.
                    key1[0]++;                                      // キー項目保存階層

                    // 見出し情報の設定
                    // 大部名称をセット
                    this.isMaxMeisaiOver = false;
                    this.msgBuiNm = grp.First().BUI_NM;
                    seqNo = 0;
                    // Resetting to -1 stops the first subgroup of a new group from writing a
                    // subtotal for the previous group.
                    naigaiKbnOld = -1;

                    // 内外別小計で再グループ化
                    foreach (var gg in
                        from b in grp
                        group b by new { b.NAIGAI_KBN, b.SHIAGE_KBN, b.SAIMOKU }
                    )
                    {
                        bool tateguSkipFlg = false;
                        // The loop handles the first kept row as the detail row (FIRST_MEISAI),
                        // then the next row in FIRST_KIKAKU, and always stops after that second
                        // row.
                        STATE state = STATE.FIRST_MEISAI;

                        // 規格順0の明細行
                        IEnumerable<UdtKamokuBetsuShukeiInf> meisaiData = gg.ToArray().Where(a => a.SAIMOKU_KIKAKU_JUN == 0);
                        // Spec rows belong to the first order-0 item only up to the OUTPUT_JUN of
                        // the second order-0 row in group order; for example, order-0 rows at 10
                        // and 40 give a limit of 40, and a single order-0 row gives no limit.
                        int outputrange = meisaiData.Count() <= 1 ? int.MaxValue : (int)meisaiData.ElementAt(1).OUTPUT_JUN;

                        foreach (UdtKamokuBetsuShukeiInf e in gg.ToArray().OrderBy(a => a.OUTPUT_JUN))
                        {
                            // 建具本体数量0の明細を出力しない場合
                            if (this.vmCompassExport.TateguHontai0Out == false)
                            {
                                // A fittings body row whose chosen quantity is null or zero is
                                // skipped, and so is every spec row after it until the next
                                // order-0 row. OutputSu 1 selects HENKANGO_SU; any other value
                                // selects HENKANGO_SU_2.
                                if (e.SAIMOKU_KIKAKU_JUN == 0)
                                {
                                    decimal? su = this.vmCompassExport.OutputSu == 1 ? e.HENKANGO_SU : e.HENKANGO_SU_2;
                                    if (e.SAIMOKU_BUI_CD == BUI_CODE_TAT)
                                    {
                                        if (!su.HasValue || su.Value == 0)
                                        {
                                            tateguSkipFlg = true;
                                            continue;
                                        }
                                    }

                                    tateguSkipFlg = false;
                                }
                                else if (tateguSkipFlg)
                                {
                                    continue;
                                }
                            }

                            if (state == STATE.FIRST_MEISAI)
                            {
                                naigaiKbn = e.NAIGAI_KBN_SHUKEI;                       // 集計_内外区分
                                // The spec flag survives only when it was already set and this row
                                // is spec order 1; otherwise it is cleared.
                                if (kikakuFlg && e.SAIMOKU_KIKAKU_JUN == 1)
                                {
                                }
                                else
                                {
                                    kikakuFlg = false;
                                }

                                // When the inside/outside class changes and key1[13] is nonzero,
                                // the previous class gets its subtotal if one existed and the
                                // option is on. Finish class and large-part state are then reset
                                // so their headers repeat.
                                if (naigaiKbnOld != naigaiKbn && key1[13] != 0)
                                {
                                    if (this.vmCompassExport.NaiGaiKeiOut == true && naigaiKbnOld != -1)
                                    {
                                        this.appendNaigaiKei(key1, key2, shumokuCdKbn, kamokuCdKbn, shukeiCdKbn, naigaiKbnOld);
                                    }

                                    shiageKbn = -1;
                                    daibuiKey = KEY_NASHI;
                                }

                                naibuGaibuOutFlg = false;                                    // 見出し行出力状態初期値
                                // Updates naigaiKbnOld and reports through naibuGaibuOutFlg
                                // whether a heading line was written.
                                this.appendNaibuGaibu(key1, key2, ref naigaiKbnOld,
                                    naigaiKbn, ref keyResetFlg, shumokuCdKbn, kamokuCdKbn, shukeiCdKbn, ref naibuGaibuOutFlg);

                                shiageKbnOutFlg = false;
                                // A null finish class counts as 0 here.
                                if (shiageKbn != (e.SHIAGE_KBN_SHUKEI ?? 0) &&
                                    key1[14] != 0)
                                {
                                    daibuiKey = KEY_NASHI;
                                }

                                this.appendShiageKbn(key1, key2, ref shiageKbn,
                                    e.SHIAGE_KBN_SHUKEI, ref keyResetFlg, shumokuCdKbn, kamokuCdKbn, shukeiCdKbn, naigaiKbn, naibuGaibuOutFlg, ref shiageKbnOutFlg);

                                daibuiOutFlg = false;
                                if (this.vmCompassExport.DaiBuiMeishoInsert == true)
                                {
                                    string daiBuiCd = CompassUtility.Space2Zero(e.DAI_BUI_CD_KBN, 3);
                                    // The large-part line is written only when the first three
                                    // characters of the formatted code are all digits.
                                    if (char.IsDigit(daiBuiCd[0]) && char.IsDigit(daiBuiCd[1]) && char.IsDigit(daiBuiCd[2]))
                                    {
                                        string daiBuiNm = e.DAI_BUI_NM == null ? string.Empty : e.DAI_BUI_NM.Trim();
                                        // Keeps its last value when the option is off or the code
                                        // is not numeric, and that value is still passed to the
                                        // detail record.
                                        daiBuiNmOut = daiBuiNm;

                                        this.appendDaibuiLine(key1, key2,
                                            ref daibuiKey, daiBuiCd, daiBuiNmOut, ref keyResetFlg, shumokuCdKbn, kamokuCdKbn, shukeiCdKbn, naigaiKbn, naibuGaibuOutFlg || shiageKbnOutFlg, ref daibuiOutFlg);
                                    }
                                }

                                // A blank line follows an inside/outside heading only when neither
                                // a large-part nor a finish-class line came after it.
                                if (daibuiOutFlg == false && naibuGaibuOutFlg == true && shiageKbnOutFlg == false)
                                {
                                    this.appendBlankLine(key1, key2, shumokuCdKbn, kamokuCdKbn, shukeiCdKbn);
                                }

                                // prepKey must run before setMeisaiKey so the record takes the
                                // current key state.
                                this.prepKey(key1, key2);

                                // 内訳明細用出力項目フィールド値にセット
                                UdtUchiwakeMeisai outp = this.setMeisaiKey(key1, key2);
                                outp = this.appendMeisaiRecord(
                                    outp, e, SHORI_SHUBETSU.MEISAI, shumokuCdKbn, kamokuCdKbn, shukeiCdKbn,
                                    e.NAIGAI_KBN, daiBuiNmOut, false, ref kikakuFlg, meisaiData);

                                seqNo = e.SEQ_NO ?? 0;

                                // 結合親の場合は子明細を出力
                                if (e.KETSUGO_FLG == true && e.SHIAGE_LIST_EDA_NO == 1)
                                {
                                    bool childflg = false;
                                    if (this.shiageList.Any())
                                    {
                                        this.appendChildMeisaiRecord(outp,
                                            e, SHORI_SHUBETSU.KETSUGO_KO_MEISAI, key1, key2, ref childflg);
                                    }

                                    if (childflg == true)
                                    {
                                        kikakuFlg = true;
                                    }
                                    else
                                    {
                                        this.uchiwakeMeisaiList.Add(outp); // リストにデータを格納
                                        this.debugOut(outp);
                                    }
                                }
                                else
                                {
                                    this.uchiwakeMeisaiList.Add(outp); // リストにデータを格納
                                    this.debugOut(outp);
                                }

                                state = STATE.FIRST_KIKAKU;
                            }
                            else if (state == STATE.FIRST_KIKAKU)
                            {
                                // Spec rows with order above 0 that fall below the limit are
                                // written in spec order by the helper. The break then leaves the
                                // remaining rows of this subgroup unvisited.
                                if (e.SAIMOKU_KIKAKU_JUN != 0)
                                {
                                    // 規格行を規格順に出力
                                    IOrderedEnumerable<UdtKamokuBetsuShukeiInf> kikakuData = gg.ToArray()
                                        .Where(a => a.SAIMOKU_KIKAKU_JUN > 0)
                                        .Where(a => a.OUTPUT_JUN < outputrange)
                                        .OrderBy(a => a.SAIMOKU_KIKAKU_JUN);
                                    this.appendChildMeisaiKikaku(e, key1, key2, shumokuCdKbn, kamokuCdKbn, shukeiCdKbn, ref kikakuFlg, kikakuData);
                                    break;
                                }

                                // When the second row is another order-0 row, it is not written;
                                // the flag is set and the subgroup ends.
                                state = STATE.AFTER_SECOND;
                                kikakuFlg = true;
                                break;
                            }
                        }
                    }

                    // Writes the subtotal for the last inside/outside class of the group, whatever
                    // key1[13] holds.
                    if (this.vmCompassExport.NaiGaiKeiOut == true)
                    {
                        this.appendNaigaiKei(key1, key2, shumokuCdKbn, kamokuCdKbn, shukeiCdKbn, naigaiKbn);
                    }

                    shiageKbn = -1;                                   // 内外別小計直前の詳細行で内外小計区切り行出力状態をリセット
                    daibuiKey = KEY_NASHI;
                }
            }

            // Runs once after all groups, only when KikakuJodanFlag is set.
            if (this.KikakuJodanFlag == true)
            {
                this.outputKikakuJodan();
            }

            return true;
        }
    }
}
