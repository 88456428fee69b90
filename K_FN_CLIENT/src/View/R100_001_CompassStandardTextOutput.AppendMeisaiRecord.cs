/*
 * Fills one breakdown-statement detail record from a per-subject estimate summary row and returns
 * it. The record is filled in order: record kind, codes, list codes, finish name, part code and
 * name, spec text, units, unit price, remarks, and finally quantity and decimal places. The
 * passed-in UdtUchiwakeMeisai is changed in place, and that same instance is returned. The choices
 * along the way depend on the processing kind and on the shared export settings vmCompassExport
 * and wsKamokubetsuOption, plus the unit master taniList. Quantity comes from the local sumSu or
 * from the conversion fields, then is rounded through prepMarume, and sibling rows in
 * kamokubetsuShukeiList can be added to it.
 */
namespace K_FN_CLIENT.View
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using K_FN_CLIENT.Utility;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject.WebService;
    using ZENRARIA.Utility;

    /// <summary>
    /// コンパスデータ出力 外部テキスト保存クラス
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 内訳書データを1件生成する
        /// </summary>
        /// <param name="meisai">内訳書データインスタンス</param>
        /// <param name="kamokuShukei">科目別見積集計データ</param>
        /// <param name="shori">処理種別（詳細参照）</param>
        /// <param name="shumoku">科目別見積集計データ.細目大分類順</param>
        /// <param name="kamoku">科目別見積集計データ.細目中分類順</param>
        /// <param name="shukei">科目別見積集計データ.細目小分類順</param>
        /// <param name="naigai">科目別見積集計データ.内外区分</param>
        /// <param name="daibuiNm">科目別見積集計データ.大部位名称</param>
        /// <param name="kikakuUezume">科目別見積集計データ.規格名称整形区分</param>
        /// <param name="outKflg">工務店分Flag.True:あり False:なし</param>
        /// <param name="kamokubetsuShukeiList">科目別見積集計データ（詳細参照）</param>
        /// <returns>内訳書データインスタンス</returns>
        private UdtUchiwakeMeisai appendMeisaiRecord(
            UdtUchiwakeMeisai meisai,
            UdtKamokuBetsuShukeiInf kamokuShukei,
            SHORI_SHUBETSU shori,
            int? shumoku,
            int? kamoku,
            int? shukei,
            int? naigai,
            string daibuiNm,
            bool kikakuUezume,
            ref bool outKflg,
            IEnumerable<UdtKamokuBetsuShukeiInf> kamokubetsuShukeiList = null)
        {
            // Picks one of four quantity fields, with null read as 0. The raw SU or SU_2 is used
            // only when DataOutputType is 1, the data kind is 1 or OPTION_KBN_21, and HENKAN_KEISU
            // is exactly 1. Every other case uses the converted HENKANGO_SU or HENKANGO_SU_2.
            // OutputSu 1 selects the first field of the pair, and any other value selects the _2
            // field. Example: DataOutputType 1, kind 1, coefficient 1, OutputSu 2 and SU_2 null
            // gives 0.
            decimal sumSu(UdtKamokuBetsuShukeiInf ks)
            {
                // 換算区分が乗ずる換算区分の時の計算
                if (vmCompassExport.DataOutputType == 1 &&
                   (ks.DATA_SHUBETSU_KBN == 1 || ks.DATA_SHUBETSU_KBN == OPTION_KBN_21) &&
                    ks.HENKAN_KEISU == 1)
                {
                    if (vmCompassExport.OutputSu == 1)
                    {
                        return ks.SU ?? 0;
                    }
                    else
                    {
                        return ks.SU_2 ?? 0;
                    }
                }
                else
                {
                    if (vmCompassExport.OutputSu == 1)
                    {
                        return ks.HENKANGO_SU ?? 0;
                    }
                    else
                    {
                        return ks.HENKANGO_SU_2 ?? 0;
                    }
                }
            }

            // データ種別
            meisai.DATA_SHUBETSU = shori == SHORI_SHUBETSU.MEISAI ? "M" : "B";

            //型名 入力区分
            meisai.RECORD_ZOKUSEI = kamokuShukei.SAIMOKU_KIKAKU_JUN != 0 && vmCompassExport.KikakuComment == true ? "C" : "M";

            // 種目コード区分
            meisai.SHUMOKU_CD_KBN = shumoku;

            // 科目コード
            meisai.KAMOKU_CD = CompassUtility.Space2Zero(kamoku, 3);

            // 集計コード区分
            meisai.SHUKEI_CD_KBN = shukei;

            // 内外区分
            meisai.NAIGAI_KBN = convertNaigaiKbn(naigai);
            // A null part code is matched as empty, so it falls to the default branch. For the
            // five listed part codes, {0:D13} of 0 writes thirteen zeros into both list codes.
            // Every other part code writes the trimmed finish list code, passed to Space2Zero with
            // width 13, into both fields.
            switch ((kamokuShukei.SAIMOKU_BUI_CD ?? string.Empty))
            {
                // 部分塗装図面項目以外で見積書・内訳書用仕上リストCD設定
                case BUI_CODE_TAT:
                case BUI_CODE_TAF:
                case BUI_CODE_TAP:
                case BUI_CODE_MOK:
                case BUI_CODE_MOT:
                    meisai.SHIAGE_LIST_CO = string.Format("{0:D13}", 0);    // 仕上リストコード
                    meisai.LIST_CD = string.Format("{0:D13}", 0);           // リストコード
                    break;
                default:
                    meisai.SHIAGE_LIST_CO = CompassUtility.Space2Zero((kamokuShukei.SHIAGE_LIST_CD ?? string.Empty).Trim(), 13);   // 仕上リストコード
                    meisai.LIST_CD = CompassUtility.Space2Zero((kamokuShukei.SHIAGE_LIST_CD ?? string.Empty).Trim(), 13);          // リストコード
                    break;
            }

            // 仕上名称区分
            meisai.SHIAGE_NM_CD_KBN = kamokuShukei.SHIAGE_NM_CD_KBN_SHIAGE;

            // 摘要名称区分
            meisai.TEKIYO_CD_KBN = kamokuShukei.KIKAKU_NM_CD_KBN_KIKAKU;

            // 各単位
            meisai.TANI1 = meisai.TANI2 = meisai.TANI3 = meisai.TANI4 = kamokuShukei.TANI_NM;

            // 計表現前
            meisai.KEI_HYOGEN_MAE = shori == SHORI_SHUBETSU.KIKAKU_FUKUSU ? string.Empty : kamokuShukei.BASHO_NM;

            // 名称上下2分割
            var sikiNm = (kamokuShukei.SHIAGE_NM_JODAN ?? string.Empty).Length > 0 ? CompassUtility.PadRight(kamokuShukei.SHIAGE_NM_JODAN, MEISHO_HALF_BYTES, ' ') : string.Empty;
            // The upper finish name is padded to MEISHO_HALF_BYTES only when it is non-empty.
            // Splitting at that same width then keeps the upper name in the first piece and the
            // lower name after it. An empty upper name adds no padding, so the lower name stands
            // alone.
            sikiNm = sikiNm + (kamokuShukei.SHIAGE_NM_GEDAN ?? string.Empty);
            var buff = CompassUtility.SplitString(sikiNm, MEISHO_HALF_BYTES);

            // buff[0] is read in both branches, so SplitString must return at least one element
            // here. Only the first two pieces are used. A single piece goes to the lower line, and
            // the upper line is set to an empty string.
            if (buff.Count > 1)
            {
                meisai.MEISHO_UE = buff[0];
                meisai.MEISHO_SHITA = buff[1];
            }
            else
            {
                meisai.MEISHO_UE = string.Empty;
                meisai.MEISHO_SHITA = buff[0];
            }

            // 選択された出力モードによって内容を変える
            switch (shori)
            {
                // For combined child details and multiple-spec output, the part code is cleared
                // and the part name set to null, whatever the row's part code is.
                case SHORI_SHUBETSU.KETSUGO_KO_MEISAI:
                case SHORI_SHUBETSU.KIKAKU_FUKUSU:
                    meisai.BUI_CD = string.Empty;
                    meisai.BUI_NM = null;
                    break;
                default:
                    switch (kamokuShukei.SAIMOKU_BUI_CD ?? string.Empty)
                    {
                        case BUI_CODE_TAT:
                        case BUI_CODE_TAF:
                        case BUI_CODE_TAP:
                            // The part code is TALBERA_BUI_CODE only when ShaBetsuControl equals
                            // OPTION_CODE_TALBERA; otherwise an empty string is passed to
                            // Space2Zero with width 3. The part name is the end-trimmed fitting
                            // symbol code. When TatKigoHenkan is true, underscores become hyphens,
                            // so "A_1" becomes "A-1".
                            meisai.BUI_CD = CompassUtility.Space2Zero((vmCompassExport.ShaBetsuControl == OPTION_CODE_TALBERA ? TALBERA_BUI_CODE : string.Empty).Trim(), 3);
                            var builangeName = (wsKamokubetsuOption.TatKigoHenkan == true) ? trimEnd(kamokuShukei.TATEGU_KIGO_CD).Replace("_", "-") : trimEnd(kamokuShukei.TATEGU_KIGO_CD);
                            meisai.BUI_NM = string.IsNullOrEmpty(builangeName) ? null : builangeName;
                            break;
                        case BUI_CODE_MOK:
                        case BUI_CODE_MOT:
                            meisai.BUI_CD = string.Empty;
                            meisai.BUI_NM = null;
                            break;
                        default:
                            meisai.BUI_CD = CompassUtility.Space2Zero((kamokuShukei.SAIMOKU_BUI_CD ?? string.Empty).Trim(), 3);
                            meisai.BUI_NM = string.IsNullOrEmpty(kamokuShukei.BUI_NM) ? null : kamokuShukei.BUI_NM.TrimEnd();

                            // When DaiBuiMeishoInsert is on and the large-part name is not blank,
                            // an end-trimmed large-part name equal to the part name blanks the
                            // part name to an empty string rather than null.
                            if (vmCompassExport.DaiBuiMeishoInsert == true)
                            {
                                if (!string.IsNullOrWhiteSpace(daibuiNm))
                                {
                                    if (trimEnd(daibuiNm) == meisai.BUI_NM)
                                    {
                                        meisai.BUI_NM = string.Empty;
                                    }
                                }
                            }

                            // With BuiNmOutKbn 1, subject codes at or below BuiOutputKamoku lose
                            // both part code and part name. A null kamoku makes the lifted
                            // comparison false, so the part is kept.
                            if (wsKamokubetsuOption.BuiNmOutKbn == 1)
                            {
                                if (kamoku <= wsKamokubetsuOption.BuiOutputKamoku)
                                {
                                    meisai.BUI_CD = string.Empty;
                                    meisai.BUI_NM = null;
                                }
                            }

                            break;
                    }

                    break;
            }

            // 規格名称
            sikiNm = (kamokuShukei.KIKAKU_NM_JODAN ?? string.Empty).Length > 0 ? CompassUtility.PadRight(kamokuShukei.KIKAKU_NM_JODAN, MEISHO_HALF_BYTES, ' ') : string.Empty;
            sikiNm = sikiNm + (kamokuShukei.KIKAKU_NM_GEDAN ?? string.Empty);

            // 摘要名称
            var tekiNm = trimEnd(sikiNm);

            // The data kind decides whether the spec text is rebuilt. When it is, the text becomes
            // the first MEISHO_HALF_BYTES piece of the joined spec name followed by the
            // end-trimmed size text TETEGU_SUNPO_MAE. This happens only if the whole trimmed spec
            // text differs from that size text. Kind 0 and unlisted kinds keep the text unchanged.
            switch (kamokuShukei.DATA_SHUBETSU_KBN)
            {
                case 0:     // 通常の処理
                    break;

                case 1:     // 本体部位
                    // Kind 1 is rebuilt only for a non-spec row (SAIMOKU_KIKAKU_JUN 0) with
                    // TatHontaiKikaku set. Both checks break out of the switch early.
                    if (kamokuShukei.SAIMOKU_KIKAKU_JUN != 0)
                    {
                        break;
                    }

                    if (wsKamokubetsuOption.TatHontaiKikaku != true)
                    {
                        break;
                    }

                    sikiNm = CompassUtility.SplitString(sikiNm, MEISHO_HALF_BYTES).First();

                    if (tekiNm != (kamokuShukei.TETEGU_SUNPO_MAE ?? string.Empty).TrimEnd())
                    {
                        tekiNm = sikiNm + trimEnd(kamokuShukei.TETEGU_SUNPO_MAE);
                    }

                    break;
                case 2: // 工事部位
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    // Kinds 2 to 8 are rebuilt only when the row's unit code equals the code of
                    // the unit named "式" in taniList, and TatMawariKikaku is set.
                    if (kamokuShukei.TANI_CD != taniList.Where(a => a.TANI_NM == "式").FirstOrDefault().TANI_CD)
                    {
                        break;
                    }

                    if (wsKamokubetsuOption.TatMawariKikaku != true)
                    {
                        break;
                    }

                    sikiNm = CompassUtility.SplitString(sikiNm, MEISHO_HALF_BYTES).First();

                    if (tekiNm != (kamokuShukei.TETEGU_SUNPO_MAE ?? string.Empty).TrimEnd())
                    {
                        tekiNm = sikiNm + trimEnd(kamokuShukei.TETEGU_SUNPO_MAE);
                    }

                    break;

                case 31:        // 木工事部位

                    // Kind 31 is rebuilt only when the row's unit is flagged
                    // MOKUZAI_HONTAI_SBT_FLG in taniList and MokKikaku is set.
                    if (taniList.Where(a => a.MOKUZAI_HONTAI_SBT_FLG == true && a.TANI_CD == kamokuShukei.TANI_CD).Any() == true)
                    {
                        if (wsKamokubetsuOption.MokKikaku == true)
                        {
                            sikiNm = CompassUtility.SplitString(sikiNm, MEISHO_HALF_BYTES).First();

                            if (tekiNm != (kamokuShukei.TETEGU_SUNPO_MAE ?? string.Empty).TrimEnd())
                            {
                                tekiNm = sikiNm + trimEnd(kamokuShukei.TETEGU_SUNPO_MAE);
                            }
                        }
                    }

                    break;

                case 32:

                    // Kind 32 uses the same rebuild, gated by the MOKUZAI_TOSO_SBT_FLG unit flag
                    // and the MokTosoKikaku option.
                    if (taniList.Where(a => a.MOKUZAI_TOSO_SBT_FLG == true && a.TANI_CD == kamokuShukei.TANI_CD).Any() == true)
                    {
                        if (wsKamokubetsuOption.MokTosoKikaku == true)
                        {
                            sikiNm = CompassUtility.SplitString(sikiNm, MEISHO_HALF_BYTES).First();

                            if (tekiNm != (kamokuShukei.TETEGU_SUNPO_MAE ?? string.Empty).TrimEnd())
                            {
                                tekiNm = sikiNm + trimEnd(kamokuShukei.TETEGU_SUNPO_MAE);
                            }
                        }
                    }

                    break;
                default:        // 明細
                    break;
            }

            // 摘要名称上下2分割
            buff = CompassUtility.SplitString(tekiNm, MEISHO_HALF_BYTES);

            // With two or more pieces, a second piece that is non-blank after trimming gives an
            // upper and lower line. If the second piece is blank, only the first piece goes to the
            // lower line and the upper is null. A single piece goes to the upper line when
            // kikakuUezume is true, otherwise to the lower line. An empty piece becomes null.
            if (buff.Count > 1)
            {
                if (!string.IsNullOrEmpty(trim(buff[1])))
                {
                    meisai.TEKIYO_UE = buff[0];
                    meisai.TEKIYO_SHITA = buff[1];
                }
                else
                {
                    meisai.TEKIYO_UE = null;
                    meisai.TEKIYO_SHITA = string.IsNullOrEmpty(buff[0]) ? null : buff[0];
                }
            }
            else
            {
                if (kikakuUezume == true)
                {
                    meisai.TEKIYO_UE = string.IsNullOrEmpty(buff[0]) ? null : buff[0];
                    meisai.TEKIYO_SHITA = null;
                }
                else
                {
                    meisai.TEKIYO_UE = null;
                    meisai.TEKIYO_SHITA = string.IsNullOrEmpty(buff[0]) ? null : buff[0];
                }
            }

            // メーカーコード#1
            if (kamokuShukei.SAIMOKU_KIKAKU_JUN == 0)
            {
                // MulTopoﾘｽﾄ出力機能対応
                meisai.GYOSHA_CD1 = 0;
            }
            else
            {
                // MulTopoﾘｽﾄ出力機能対応
                meisai.GYOSHA_CD1 = -1;
            }

            // 明細タイプ
            meisai.MEISAI_TYPE = prepMeisaiType(meisai);

            // 単位コード1～4
            int tani;
            // The trimmed unit code is parsed and then incremented, so "05" becomes 6. A blank or
            // non-numeric code gives 1 instead. The same value goes into all four unit-code slots.
            if (string.IsNullOrWhiteSpace(kamokuShukei.TANI_CD) || !int.TryParse(trim(kamokuShukei.TANI_CD), out tani))
            {
                tani = 1;
            }
            else
            {
                tani++;
            }

            meisai.TANI_CD1 = meisai.TANI_CD2 = meisai.TANI_CD3 = meisai.TANI_CD4 = tani;

            // 単価
            meisai.TANKA1 = meisai.TANKA2 = meisai.TANKA3 = meisai.TANKA4 = kamokuShukei.TANKA;

            // 備考
            meisai.BIKO_SHITA = kamokuShukei.BIKO;
            // BIKO_SHITA first holds the whole remark. It is then replaced by the first piece that
            // CommonUtility.SplitString cuts at 20, when that call returns any piece.
            var bikoBuff = CommonUtility.SplitString(kamokuShukei.BIKO ?? string.Empty, 20);

            if (bikoBuff.Any())
            {
                meisai.BIKO_SHITA = bikoBuff[0];
            }

            // 数量算出
            decimal suryo = 0;
            // MEISAI takes its quantity from sumSu. Combined child details use the conversion
            // coefficient, with 0 or null becoming 1, so 2.5 stays 2.5. Multiple-spec output takes
            // the converted quantity chosen by OutputSu. Any other kind keeps 0.
            switch (shori)
            {
                case SHORI_SHUBETSU.MEISAI:
                    suryo = sumSu(kamokuShukei);
                    break;
                case SHORI_SHUBETSU.KETSUGO_KO_MEISAI:
                    suryo = kamokuShukei.HENKAN_KEISU == 0 || !kamokuShukei.HENKAN_KEISU.HasValue ? 1 : kamokuShukei.HENKAN_KEISU.Value;
                    break;
                case SHORI_SHUBETSU.KIKAKU_FUKUSU:
                    if (vmCompassExport.OutputSu == 1)
                    {
                        suryo = kamokuShukei.HENKANGO_SU ?? 0;
                    }
                    else
                    {
                        suryo = kamokuShukei.HENKANGO_SU_2 ?? 0;
                    }

                    break;
            }

            // prepMarume is called on the quantity with argument 4 for the MOK and MOT part codes
            // and 3 for all others, before any sibling rows are added.
            if ((kamokuShukei.SAIMOKU_BUI_CD == BUI_CODE_MOK || kamokuShukei.SAIMOKU_BUI_CD == BUI_CODE_MOT))
            {
                prepMarume(ref suryo, 4);
            }
            else
            {
                prepMarume(ref suryo, 3);
            }

            // The list is used only when it has more than one element. The first element is
            // skipped. Each later element's sumSu quantity is rounded with the same per-part-code
            // argument and then added, whatever the processing kind. Count() and the foreach each
            // enumerate the sequence.
            if (kamokubetsuShukeiList != null && kamokubetsuShukeiList.Count() > 1)
            {
                bool firstFlag = true;

                foreach (var kamokubetsuShukeiData in kamokubetsuShukeiList)
                {
                    if (firstFlag == true)
                    {
                        firstFlag = false;
                        continue;
                    }

                    var suryoData = sumSu(kamokubetsuShukeiData);

                    if (kamokubetsuShukeiData.SAIMOKU_BUI_CD == BUI_CODE_MOK || kamokubetsuShukeiData.SAIMOKU_BUI_CD == BUI_CODE_MOT)
                    {
                        prepMarume(ref suryoData, 4);
                    }
                    else
                    {
                        prepMarume(ref suryoData, 3);
                    }

                    suryo = suryo + suryoData;
                }
            }

            int decimalPoint;

            // Spec rows (SAIMOKU_KIKAKU_JUN non-zero) get 0 decimal places, and their summed
            // quantity is left as it is. For non-spec rows, MOK and MOT get 3 places with no
            // further rounding.
            if (kamokuShukei.SAIMOKU_KIKAKU_JUN == 0)
            {
                if (kamokuShukei.SAIMOKU_BUI_CD == BUI_CODE_MOK || kamokuShukei.SAIMOKU_BUI_CD == BUI_CODE_MOT)
                {
                    decimalPoint = 3;
                }
                else
                {
                    // UCHIWAKE_SU_HASU_KBN of the row's unit is passed to prepMarume, with 0 when
                    // no unit matches. prepMarume rounds the summed quantity again, and its return
                    // value becomes the decimal places.
                    decimalPoint = taniList.Where(a => a.TANI_CD == kamokuShukei.TANI_CD).FirstOrDefault()?.UCHIWAKE_SU_HASU_KBN ?? 0;

                    decimalPoint = prepMarume(ref suryo, decimalPoint);
                }
            }
            else
            {
                decimalPoint = 0;
            }

            // The same quantity and decimal-place count are written into all four slots, matching
            // the four unit and price slots set above.
            meisai.UCHI_SURYO1 = meisai.UCHI_SURYO2 = meisai.UCHI_SURYO3 = meisai.UCHI_SURYO4 = suryo;
            meisai.SHOSU_HYOGEN1 = meisai.SHOSU_HYOGEN2 = meisai.SHOSU_HYOGEN3 = meisai.SHOSU_HYOGEN4 = decimalPoint;

            // Returns the same instance that came in as meisai, now filled.
            return meisai;
        }
    }
}
