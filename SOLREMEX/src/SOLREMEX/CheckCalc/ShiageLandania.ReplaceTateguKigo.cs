/*
 * Resolves a fixture symbol inside a finish quantity formula into a numeric string, either one
 * dimension or a whole opening quantity. ReplaceTateguKigo first derives a fallback finish class
 * for the room, then branches on whether the formula contains a colon. The symbol:suffix form
 * returns a single width or height in metres. A bare symbol returns an area or length chosen by
 * the fixture's shape type code, together with either the classification from QueryListBuiBunrui
 * or the unit code taniCd. Failures are appended to the shared errorSrt list and leave the result
 * null, while the readable formula of a computed quantity is handed back through the ref
 * tateguKonkyo.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 仕上拡大値計算共通処理　メソッド実装
    /// </summary>
    public partial class ShiageLandania
    {

        /// <summary>
        /// 建具計算式読替
        /// </summary>
        /// <param name="shiki">計算式文字列</param>
        /// <param name="tateguHontai">建具マスタ.建具本体情報</param>
        /// <param name="tateguKonkyo">本体根拠より計算</param>
        /// <param name="sunpoFlg">ture:寸法記号使用あり false:寸法記号使用なし</param>
        /// <param name="errorSrt">エラーリスト</param>
        /// <param name="shiageRoom">採寸詳細情報</param>
        /// <param name="buiCategoryRangeInf">部位集計分類範囲情報</param>
        /// <param name="buiCdKbn">部位コード内容区分</param>
        /// <param name="tateguKeisan">建具計算符号</param>
        /// <param name="fixturesQuantitySubtractMethod">入数相殺方式</param>
        /// <param name="tateguZogenCalcKbn">「0:本体数量計算で使用しない 1:する」</param>
        /// <param name="tateguSunopShosuKbn">建具寸法記号表示小数区分</param>
        /// <param name="taniCd">部位コード</param>
        /// <param name="callKbn">TRUE:仕上面積計算時 申請書出力時</param>
        /// <param name="comOption">コンオプ情報</param>
        public static string ReplaceTateguKigo(string shiki, System.Collections.Generic.IEnumerable<UdtTateguHontaiInf> tateguHontai, ref string tateguKonkyo, ref bool sunpoFlg, System.Collections.Generic.List<L010_CAL_ERROR> errorSrt, UdtShiageHeyaInf shiageRoom, System.Collections.Generic.Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI,DObjBuiShukeiCodeRange> buiCategoryRangeInf, int? buiCdKbn, int tateguKeisan, int fixturesQuantitySubtractMethod, int tateguZogenCalcKbn, int tateguSunopShosuKbn, string taniCd, CALL_KBN? callKbn, UdtMstComOptionInf comOption)
        {
            // calType is the method's result; it stays null after each error this method reports
            // itself and in the shape-13 "H" case, so callers can tell an unresolved reference
            // from a computed zero.
            string calType = null;
            string sunpo = null;
            // Shift_JIS byte counts are used to tell one half-width character (1 byte) from a
            // full-width one (2 bytes) when the suffix after the colon is checked.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            UdtTateguHontaiInf tateguwk = null;
            System.Collections.Generic.List<UdtTateguHontaiInf> tateguHontaiWk = new System.Collections.Generic.List<UdtTateguHontaiInf>();

            // heyaShiageKbn is only filled when the room has no SHIAGE_KBN; it then stands in as
            // the room side of the comparison used to pick among several fixture rows that share
            // one symbol.
            int? heyaShiageKbn = null;
            if (shiageRoom.SHIAGE_KBN == null)
            {
                string brimenixSort = shiageRoom.BRIMENIX_CD_S;
                int? naigaiKbn;
                // The room's BRIMENIX_CD_S picks the class passed on: "GG" gives 1, "ZZ" gives 3,
                // and any other value, including null, gives 2.
                if (brimenixSort == "GG")
                {
                    naigaiKbn = 1;
                }
                else if (brimenixSort == "ZZ")
                {
                    naigaiKbn = 3;
                }
                else
                {
                    naigaiKbn = 2;
                }
                // The third argument is null because there is no fixture row here; the matching
                // lambdas below pass the row itself.
                heyaShiageKbn = GetShiageShukeiKbnKijun(naigaiKbn, comOption, null);
            }

            // Reset on every call, so the ref flag is true only after a symbol:suffix formula
            // whose suffix passed the character checks.
            sunpoFlg = false;
            // A colon marks the symbol:suffix form, for example "D1:W", which returns a single
            // dimension rather than a computed quantity.
            if (shiki.IndexOf(":") >= 0)
            {
                // More than one colon, as in "D1:W:H", is rejected with TATEGU_SUNPOU_KIGO_ERRO.
                if (CheckCommon.CountChar(shiki, ':') == 1)
                {
                    // Everything after the colon is the suffix: for "D1:W" it is "W", and for
                    // "D1:" it is empty.
                    sunpo = shiki.Substring(shiki.IndexOf(":") + 1);

                    // An empty suffix counts 0 bytes and a full-width letter counts 2, so both go
                    // to the suffix error below.
                    if (enc.GetByteCount(sunpo) == 1)
                    {
                        // The fixture is looked up only when this check returns true; otherwise
                        // the suffix error is recorded.
                        if (CheckCommon.NotTateguSunpoKigo(sunpo))
                        {
                            // A null fixture collection is treated as empty here, so a missing
                            // master leads to the not-found error rather than an exception; the
                            // symbol compared is the text before the colon.
                            tateguHontaiWk = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(tateguHontai ?? System.Linq.Enumerable.Empty<UdtTateguHontaiInf>(), x => x.TATEGU_KIGO_CD == shiki.Substring(0, shiki.IndexOf(":"))));
                            if (System.Linq.Enumerable.Count(tateguHontaiWk) > 1)
                            {
                                // With several rows for one symbol, the first one wins whose
                                // finish class (its SHIAGE_KBN, or one derived from its
                                // NAIGAI_KBN) equals the room's class (SHIAGE_KBN, or
                                // heyaShiageKbn when that is null).
                                tateguwk = System.Linq.Enumerable.Where(tateguHontai, x => x.TATEGU_KIGO_CD == shiki.Substring(0, shiki.IndexOf(":")) && (x.SHIAGE_KBN ?? GetShiageShukeiKbnKijun(x.NAIGAI_KBN, comOption, x)) == (shiageRoom.SHIAGE_KBN ?? heyaShiageKbn)).FirstOrDefault();
                                if (tateguwk == null)
                                {
                                    // No row matched the room's class, so the first row carrying
                                    // the symbol is used.
                                    tateguwk = System.Linq.Enumerable.FirstOrDefault(tateguHontaiWk);
                                }
                            }
                            else
                            {
                                // Exactly one match is used as is; no match leaves tateguwk null.
                                tateguwk = System.Linq.Enumerable.FirstOrDefault(tateguHontaiWk);
                            }

                            // Set before the lookup result is checked, so the flag is true even
                            // when the symbol is then reported as unknown.
                            sunpoFlg = true;
                            // Unknown symbol: TATEGU_KIGO_ERROR is added and null returned.
                            if (tateguwk == null)
                            {
                                errorSrt.Add(L010_CAL_ERROR.TATEGU_KIGO_ERROR);
                                calType = null;
                            }
                            else
                            {
                                // Case matters: upper-case W and H read the main width and height,
                                // while lower-case w and h read the ZOGEN_ values. A missing main
                                // dimension becomes 0, but a missing ZOGEN_ dimension is an error.
                                switch (sunpo)
                                {
                                    case "W":
                                        // Converts millimetres to metres, passing 2 as the
                                        // EffectiveDigit digit count; a null HABA yields the text
                                        // for 0.
                                        calType = CommonUtility.EffectiveDigit((tateguwk.HABA ?? 0) / 1000, 2).ToString();
                                        break;
                                    case "H":
                                        // Shape type 13 gives no height through this suffix. The
                                        // result stays null, and an error is added only when
                                        // TAKASA actually holds a value, so a null TAKASA returns
                                        // null without any error.
                                        if (tateguwk.TATEGU_KEIJO_TYPE_CD == 13)
                                        {
                                            if (tateguwk.TAKASA != null)
                                            {
                                                errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPO_KEIJO_ERROR);
                                            }
                                        }
                                        else
                                        {
                                            calType = CommonUtility.EffectiveDigit((tateguwk.TAKASA ?? 0) / 1000, 2).ToString();
                                        }
                                        break;
                                    case "w":
                                        if (tateguwk.ZOGEN_HABA == null)
                                        {
                                            // Unlike W, a null ZOGEN_HABA is not treated as 0: the
                                            // error is added and the result stays null.
                                            errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPO_ZOUGEN_HABA_ERROR);
                                        }
                                        else
                                        {
                                            calType = CommonUtility.EffectiveDigit((tateguwk.ZOGEN_HABA ?? 0) / 1000, 2).ToString();
                                        }
                                        break;
                                    // Same rule as "w", applied to ZOGEN_TAKASA.
                                    case "h":
                                        if (tateguwk.ZOGEN_TAKASA == null)
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPO_ZOUGEN_TAKASA_ERROR);
                                        }
                                        else
                                        {
                                            calType = CommonUtility.EffectiveDigit((tateguwk.ZOGEN_TAKASA ?? 0) / 1000, 2).ToString();
                                        }
                                        break;
                                    // Any other single-byte suffix that passed the check, for
                                    // example "X", is reported as a bad suffix.
                                    default:
                                        errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPOU_KIGO_ERRO);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // The suffix character check failed.
                            errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPOU_KIGO_ERRO);
                            calType = null;
                        }
                    }
                    else
                    {
                        // The suffix is not exactly one Shift_JIS byte.
                        errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPOU_KIGO_ERRO);
                        calType = null;
                    }
                }
                else
                {
                    errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPOU_KIGO_ERRO);
                    calType = null;
                }
            }
            else
            {
                // Bare symbol form: with no fixture collection, tateguwk stays null and the
                // not-found handling below applies.
                if (tateguHontai != null)
                {
                    // The whole formula must equal TATEGU_KIGO_CD exactly and case-sensitively, so
                    // surrounding spaces would prevent a match.
                    tateguHontaiWk = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(tateguHontai, x => x.TATEGU_KIGO_CD == shiki));

                    if (System.Linq.Enumerable.Count(tateguHontaiWk) > 1)
                    {
                        // Same tie-break as in the suffix path: prefer the row whose finish class
                        // equals the room's, otherwise take the first.
                        tateguwk = System.Linq.Enumerable.Where(tateguHontai, x => x.TATEGU_KIGO_CD == shiki && (x.SHIAGE_KBN ?? GetShiageShukeiKbnKijun(x.NAIGAI_KBN, comOption, x)) == (shiageRoom.SHIAGE_KBN ?? heyaShiageKbn)).FirstOrDefault();
                        if (tateguwk == null)
                        {
                            tateguwk = System.Linq.Enumerable.FirstOrDefault(tateguHontaiWk);
                        }
                    }
                    else
                    {
                        tateguwk = System.Linq.Enumerable.FirstOrDefault(tateguHontaiWk);
                    }
                }

                if (tateguwk == null)
                {
                    // A missing fixture is reported only when callKbn is null or CHK. For other
                    // callers, null is returned silently and tateguKonkyo keeps whatever the
                    // caller passed in.
                    if (callKbn == null || callKbn == CALL_KBN.CHK)
                    {
                        errorSrt.Add(L010_CAL_ERROR.TATEGU_KIGO_ERROR);
                        calType = null;
                    }
                }
                else
                {
                    // The *Meter values are metres used in the arithmetic, and the *Henkan strings
                    // are their display forms used to build tateguKonkyo. habakiHenkan holds the
                    // formatted width (habaMeter), while habakiHenkahn holds the room's HABAKI.
                    decimal? habaMeter;
                    decimal? takasaMeter;
                    decimal? zogenHabaMeter;
                    decimal? zogenTakasaMeter;
                    decimal? habaki;
                    string habakiHenkan;
                    string takasaHenkan;
                    string zogenHabaHenkan;
                    string zogenTakasaHenkan;
                    string habakiHenkahn;
                    // A tateguSunopShosuKbn of 3 passes 3 as the EffectiveDigit digit count, and
                    // any other value passes 2; the two branches differ only in that argument.
                    if (tateguSunopShosuKbn == 3)
                    {
                        // Here a null dimension stays null after division, unlike the suffix path,
                        // which coalesces it to 0; the null then propagates through the lifted
                        // decimal? arithmetic below.
                        habaMeter = CommonUtility.EffectiveDigit(tateguwk.HABA / 1000, 3);
                        takasaMeter = CommonUtility.EffectiveDigit(tateguwk.TAKASA / 1000, 3);
                        zogenHabaMeter = CommonUtility.EffectiveDigit(tateguwk.ZOGEN_HABA / 1000, 3);
                        zogenTakasaMeter = CommonUtility.EffectiveDigit(tateguwk.ZOGEN_TAKASA / 1000, 3);
                        // HABAKI is in millimetres and defaults to 0, so habaki is never null and
                        // the HABAKI deduction below vanishes when the room has none set.
                        var tmpHabaki = shiageRoom.HABAKI ?? 0;
                        habaki = tmpHabaki;
                        // The "0.###" format drops trailing zeros, so 2.00 prints as "2" and 1.80
                        // as "1.8". A null value becomes an empty string, which leaves gaps such
                        // as "1.8*2-*" in the formula text.
                        habakiHenkan = (habaMeter == null) ? string.Empty : habaMeter.Value.ToString("0.###");
                        takasaHenkan = (takasaMeter == null) ? string.Empty : takasaMeter.Value.ToString("0.###");
                        zogenHabaHenkan = (zogenHabaMeter == null) ? string.Empty : zogenHabaMeter.Value.ToString("0.###");
                        zogenTakasaHenkan = (zogenTakasaMeter == null) ? string.Empty : zogenTakasaMeter.Value.ToString("0.###");
                        // HABAKI is written with no decimals, so 100 prints as "100" and appears
                        // in the formula text as "(100/1000)".
                        habakiHenkahn = (habaki == null) ? string.Empty : habaki.Value.ToString("0");
                    }
                    else
                    {
                        habaMeter = CommonUtility.EffectiveDigit(tateguwk.HABA / 1000, 2);
                        takasaMeter = CommonUtility.EffectiveDigit(tateguwk.TAKASA / 1000, 2);
                        zogenHabaMeter = CommonUtility.EffectiveDigit(tateguwk.ZOGEN_HABA / 1000, 2);
                        zogenTakasaMeter = CommonUtility.EffectiveDigit(tateguwk.ZOGEN_TAKASA / 1000, 2);
                        var tmpHabaki = shiageRoom.HABAKI ?? 0;
                        habaki = tmpHabaki;
                        habakiHenkan = (habaMeter == null) ? string.Empty : habaMeter.Value.ToString("0.###");
                        takasaHenkan = (takasaMeter == null) ? string.Empty : takasaMeter.Value.ToString("0.###");
                        zogenHabaHenkan = (zogenHabaMeter == null) ? string.Empty : zogenHabaMeter.Value.ToString("0.###");
                        zogenTakasaHenkan = (zogenTakasaMeter == null) ? string.Empty : zogenTakasaMeter.Value.ToString("0.###");
                        habakiHenkahn = (habaki == null) ? string.Empty : habaki.Value.ToString("0");
                    }

                    // calValue stays null whenever an operand its formula needs is null, because
                    // decimal? arithmetic propagates null; the final step turns that into "0".
                    // tateguKonkyo is assigned only on this found-fixture path.
                    decimal? calValue = null;
                    // The classification returned here selects the formula when
                    // fixturesQuantitySubtractMethod is 1.
                    FnCommonConstant.BUI_SHUKEI_BUNRUI tateguKeijoType = QueryListBuiBunrui(buiCategoryRangeInf, buiCdKbn, errorSrt);
                    // Method 1 chooses formulas from that classification. Any other value ignores
                    // it and switches on taniCd instead, where "01" gives a width-based value and
                    // "02" an area-based one.
                    if (fixturesQuantitySubtractMethod == 1)
                    {
                        // The shape type code fixes how the ZOGEN_ rectangle (w by h) combines
                        // with the main one (W by H): subtracted from W*H for 1 to 8, W*(H-h)+w*h
                        // for 9 and 11, (W-w)*H+w*h for 10 and 12, and W squared times 3.14 for
                        // 13.
                        switch (tateguwk.TATEGU_KEIJO_TYPE_CD)
                        {
                            case 2:
                            case 3:
                            case 6:
                            case 7:
                            case 8:
                                switch (tateguKeijoType)
                                {
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.YUKA_YANE:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.TENJO:
                                        // Example: W 1.8, H 2, w 0.9 and h 0.5 give 3.6 - 0.45 =
                                        // 3.15, with the text "1.8*2-0.9*0.5".
                                        calValue = (habaMeter * takasaMeter) - (zogenHabaMeter * zogenTakasaMeter);
                                        tateguKonkyo = (habakiHenkan + "*" + takasaHenkan + "-" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        break;
                                    // For these length classes, types 2, 3, 6, 7 and 8 count only
                                    // the width, with no ZOGEN_ deduction.
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.HABAKI_SHUCHO:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.MAWARI_FUCHI:
                                        calValue = habaMeter;
                                        tateguKonkyo = (habakiHenkan);
                                        break;
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.KABE:
                                        // When HABAKI_KETSUJO_FLG is true, the room's HABAKI
                                        // height is removed from H; a null flag counts as false.
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            // Example: W 1.8, H 2, HABAKI 100, w 0.9 and h 0.5
                                            // give 1.8*(2-0.1) - 0.45 = 3.42 - 0.45 = 2.97.
                                            calValue = (habaMeter * (takasaMeter - (habaki / 1000))) - (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-(" + habakiHenkahn + "/1000))-(" + zogenHabaHenkan + "*" + zogenTakasaHenkan + ")");
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * takasaMeter) - (zogenHabaMeter * zogenTakasaMeter);
                                            // Same value as the floor and ceiling case, but the
                                            // text is bracketed, as in "(1.8*2)-(0.9*0.5)".
                                            tateguKonkyo = ("(" + habakiHenkan + "*" + takasaHenkan + ")-(" + zogenHabaHenkan + "*" + zogenTakasaHenkan + ")");
                                        }
                                        break;
                                    // Any other classification contributes 0, with the text "0".
                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            // Types 1, 4 and 5 also compute W*H minus w*h, but their length
                            // classes subtract the ZOGEN_ width as well.
                            case 1:
                            case 4:
                            case 5:
                                switch (tateguKeijoType)
                                {
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.YUKA_YANE:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.TENJO:
                                        calValue = (habaMeter * takasaMeter) - (zogenHabaMeter * zogenTakasaMeter);
                                        tateguKonkyo = habakiHenkan + "*" + takasaHenkan + "-" + zogenHabaHenkan + "*" + zogenTakasaHenkan;
                                        break;
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.HABAKI_SHUCHO:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.MAWARI_FUCHI:
                                        // Example: W 1.8 and w 0.9 give 0.9.
                                        calValue = habaMeter - zogenHabaMeter;
                                        tateguKonkyo = (habakiHenkan + "-" + zogenHabaHenkan);
                                        break;
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.KABE:
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            // A tateguKeisan of 0 removes HABAKI only from the
                                            // main height. Any other value also removes it from h,
                                            // which adds w*HABAKI back: with W 1.8, H 2, w 0.9, h
                                            // 0.5 and HABAKI 100, the result moves from 2.97 to
                                            // 3.42 - 0.9*0.4 = 3.06.
                                            if (tateguKeisan == 0)
                                            {
                                                calValue = (habaMeter * (takasaMeter - (habaki / 1000))) - (zogenHabaMeter * zogenTakasaMeter);
                                                tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-(" + habakiHenkahn + "/1000))-" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                            }
                                            else
                                            {
                                                calValue = (habaMeter * (takasaMeter - (habaki / 1000))) - (zogenHabaMeter * (zogenTakasaMeter - (habaki / 1000)));
                                                tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-(" + habakiHenkahn + "/1000))-" + zogenHabaHenkan + "*(" + zogenTakasaHenkan + "-(" + habakiHenkahn + "/1000))");
                                            }
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * takasaMeter) - (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*" + takasaHenkan + "-" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }
                                        break;
                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            // Type 9 uses W*(H-h) + w*h, which keeps the ZOGEN_ rectangle instead
                            // of subtracting it.
                            case 9:
                                switch (tateguKeijoType)
                                {
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.YUKA_YANE:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.TENJO:
                                        // Example: W 1.8, H 2, w 0.9 and h 0.5 give 1.8*1.5 + 0.45
                                        // = 3.15.
                                        calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * zogenTakasaMeter);
                                        tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        break;
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.HABAKI_SHUCHO:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.MAWARI_FUCHI:
                                        {
                                            // For type 9, the length classes count only the ZOGEN_
                                            // width.
                                            calValue = zogenHabaMeter;
                                            tateguKonkyo = (zogenHabaHenkan);
                                            break;
                                        }
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.KABE:
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            // HABAKI is removed only from the h term: with HABAKI
                                            // 100 this gives 1.8*1.5 + 0.9*(0.5-0.1) = 2.7 + 0.36
                                            // = 3.06.
                                            calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * (zogenTakasaMeter - (habaki / 1000)));
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*(" + zogenTakasaHenkan + "-(" + habakiHenkahn + "/1000))");
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }
                                        break;
                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            // Types 10 and 12 use (W-w)*H + w*h.
                            case 10:
                            case 12:
                                {
                                    switch (tateguKeijoType)
                                    {
                                        case FnCommonConstant.BUI_SHUKEI_BUNRUI.YUKA_YANE:
                                        case FnCommonConstant.BUI_SHUKEI_BUNRUI.TENJO:
                                            // Example: (1.8-0.9)*2 + 0.9*0.5 = 1.8 + 0.45 = 2.25.
                                            calValue = (((habaMeter - zogenHabaMeter) * takasaMeter) + (zogenHabaMeter * zogenTakasaMeter));
                                            tateguKonkyo = ("(" + habakiHenkan + "-" + zogenHabaHenkan + ")*" + takasaHenkan + "+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                            break;
                                        case FnCommonConstant.BUI_SHUKEI_BUNRUI.HABAKI_SHUCHO:
                                        case FnCommonConstant.BUI_SHUKEI_BUNRUI.MAWARI_FUCHI:
                                            calValue = (habaMeter - zogenHabaMeter);
                                            tateguKonkyo = (habakiHenkan + "-" + zogenHabaHenkan);
                                            break;
                                        case FnCommonConstant.BUI_SHUKEI_BUNRUI.KABE:
                                            if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                            {
                                                // A tateguKeisan of 0 deducts HABAKI across both
                                                // widths, (W-w)*HABAKI plus w*HABAKI, which together
                                                // equal W*HABAKI; any other value deducts it only
                                                // from W-w. With HABAKI 100, the result is 2.25 -
                                                // 0.09 - 0.09 = 2.07 in the first case and 2.25 -
                                                // 0.09 = 2.16 in the second.
                                                if (tateguKeisan == 0)
                                                {
                                                    calValue = ((habaMeter - zogenHabaMeter) * takasaMeter) + (zogenHabaMeter * zogenTakasaMeter) - ((habaMeter - zogenHabaMeter) * (habaki / 1000)) - (zogenHabaMeter * (habaki / 1000));
                                                    tateguKonkyo = ("(" + habakiHenkan + "-" + zogenHabaHenkan + ")*" + takasaHenkan + "+" + zogenHabaHenkan + "*" + zogenTakasaHenkan + "-(" + habakiHenkan + "-" + zogenHabaHenkan + ")*(" + habakiHenkahn + "/1000)-(" + zogenHabaHenkan + "*(" + habakiHenkahn + "/1000))");
                                                }
                                                else
                                                {
                                                    calValue = ((habaMeter - zogenHabaMeter) * takasaMeter) + (zogenHabaMeter * zogenTakasaMeter) - ((habaMeter - zogenHabaMeter) * (habaki / 1000));
                                                    tateguKonkyo = ("(" + habakiHenkan + "-" + zogenHabaHenkan + ")*" + takasaHenkan + "+" + zogenHabaHenkan + "*" + zogenTakasaHenkan + "-(" + habakiHenkan + "-" + zogenHabaHenkan + ")*(" + habakiHenkahn + "/1000)");
                                                }
                                            }
                                            else
                                            {
                                                calValue = (((habaMeter - zogenHabaMeter) * takasaMeter) + (zogenHabaMeter * zogenTakasaMeter));
                                                tateguKonkyo = ("(" + habakiHenkan + "-" + zogenHabaHenkan + ")*" + takasaHenkan + "+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                            }
                                            break;
                                        default:
                                            calValue = 0;
                                            tateguKonkyo = 0.ToString();
                                            break;
                                    }

                                    break;
                                }

                            // The area terms for type 11 match type 9, but its length classes
                            // count the full width W.
                            case 11:
                                switch (tateguKeijoType)
                                {
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.YUKA_YANE:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.TENJO:
                                        calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * zogenTakasaMeter);
                                        tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        break;
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.HABAKI_SHUCHO:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.MAWARI_FUCHI:
                                        {
                                            calValue = habaMeter;
                                            tateguKonkyo = (habakiHenkan);
                                            break;
                                        }
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.KABE:
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            // With the flag set, W*HABAKI is subtracted once from
                                            // the whole: 3.15 - 1.8*0.1 = 2.97.
                                            calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * zogenTakasaMeter) - (habaMeter * (habaki / 1000));
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*" + zogenTakasaHenkan + "-(" + habakiHenkan + "*(" + habakiHenkahn + "/1000))");
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }
                                        break;
                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            // Type 13 ignores H and the ZOGEN_ values and computes W*W*3.14; for
                            // example, 1.8*1.8*3.14 = 10.1736, shown as "1.8^2*3.14".
                            case 13:
                                {
                                    calValue = (habaMeter * habaMeter * 3.14M);
                                    tateguKonkyo = (habakiHenkan + "^2*3.14");

                                    // The two length classes zero the result; every other
                                    // classification keeps the area, including those that give 0
                                    // for the other types.
                                    if (tateguKeijoType == FnCommonConstant.BUI_SHUKEI_BUNRUI.MAWARI_FUCHI || tateguKeijoType == FnCommonConstant.BUI_SHUKEI_BUNRUI.HABAKI_SHUCHO)
                                    {
                                        calValue = 0;
                                        tateguKonkyo = (0.ToString());
                                    }
                                }

                                break;

                            // Any other shape type code uses the plain rectangle W*H, with no
                            // ZOGEN_ terms.
                            default:
                                switch (tateguKeijoType)
                                {
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.YUKA_YANE:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.TENJO:
                                        calValue = (habaMeter * takasaMeter);
                                        tateguKonkyo = (habakiHenkan + "*" + takasaHenkan);
                                        break;
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.HABAKI_SHUCHO:
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.MAWARI_FUCHI:
                                        calValue = habaMeter;
                                        tateguKonkyo = (habakiHenkan);
                                        break;
                                    case FnCommonConstant.BUI_SHUKEI_BUNRUI.KABE:
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            // Only HABAKI is deducted: 1.8*(2-0.1) = 3.42.
                                            calValue = habaMeter * (takasaMeter - (habaki / 1000));
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-(" + habakiHenkahn + "/1000))");
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * takasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*" + takasaHenkan);
                                        }
                                        break;
                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;
                        }
                    }
                    else
                    {
                        // Same shape groups as above, but keyed by the trimmed taniCd; a null
                        // taniCd becomes empty and falls to each group's default, which gives 0
                        // except for type 13.
                        switch (tateguwk.TATEGU_KEIJO_TYPE_CD)
                        {
                            case 2:
                            case 3:
                            case 6:
                            case 7:
                            case 8:
                                switch ((taniCd ?? string.Empty).Trim())
                                {
                                    // Code "01" takes the width-only value, as in the method-1
                                    // length classes.
                                    case "01":
                                        calValue = habaMeter;
                                        tateguKonkyo = (habakiHenkan);
                                        break;

                                    case "02":
                                        // Code "02" reuses the wall formulas, including the
                                        // HABAKI_KETSUJO_FLG deduction; this branch has no
                                        // separate floor or ceiling variant.
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            calValue = (habaMeter * (takasaMeter - (habaki / 1000))) - (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-(" + habakiHenkahn + "/1000))-" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * takasaMeter) - (zogenHabaMeter * zogenTakasaMeter);

                                            tateguKonkyo = (habakiHenkan + "*" + takasaHenkan + "-" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }

                                        break;

                                    // Any other unit code yields 0, with the text "0".
                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            case 1:
                            case 4:
                            case 5:
                                // For types 1, 4 and 5, code "01" subtracts the ZOGEN_ width, as
                                // in their method-1 length classes.
                                switch ((taniCd ?? string.Empty).Trim())
                                {
                                    case "01":
                                        calValue = habaMeter - zogenHabaMeter;
                                        tateguKonkyo = (habakiHenkan + "-" + zogenHabaHenkan);
                                        break;

                                    case "02":
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            // These expressions are arranged differently from the
                                            // method-1 wall case but give the same value. W*H -
                                            // w*h - (W-w)*HABAKI - w*HABAKI equals W*(H-HABAKI) -
                                            // w*h, and dropping the last term gives W*(H-HABAKI) -
                                            // w*(h-HABAKI).
                                            if (tateguKeisan == 0)
                                            {
                                                calValue = (habaMeter * takasaMeter) - (zogenHabaMeter * zogenTakasaMeter) - ((habaMeter - zogenHabaMeter) * (habaki / 1000)) - (zogenHabaMeter * (habaki / 1000));
                                                tateguKonkyo = (habakiHenkan + "*" + takasaHenkan + "-" + zogenHabaHenkan + "*" + zogenTakasaHenkan + "-((" + habakiHenkan + "-" + zogenHabaHenkan + ")*(" + habakiHenkahn + "/1000))-(" + zogenHabaHenkan + "*(" + habakiHenkahn + "/1000))");
                                            }
                                            else
                                            {
                                                calValue = (habaMeter * takasaMeter) - (zogenHabaMeter * zogenTakasaMeter) - ((habaMeter - zogenHabaMeter) * (habaki / 1000));
                                                tateguKonkyo = (habakiHenkan + "*" + takasaHenkan + "-" + zogenHabaHenkan + "*" + zogenTakasaHenkan + "-((" + habakiHenkan + "-" + zogenHabaHenkan + ")*(" + habakiHenkahn + "/1000))");
                                            }
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * takasaMeter) - (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*" + takasaHenkan + "-" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }
                                        break;

                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            case 9:
                                switch ((taniCd ?? string.Empty).Trim())
                                {
                                    case "01":
                                        // Code "01" counts only the ZOGEN_ width for type 9, as
                                        // its length classes do above.
                                        calValue = zogenHabaMeter;
                                        tateguKonkyo = zogenHabaHenkan;
                                        break;

                                    case "02":
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * (zogenTakasaMeter - (habaki / 1000)));
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*(" + zogenTakasaHenkan + "-(" + habakiHenkahn + "/1000))");
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }

                                        break;

                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            case 10:
                            case 12:
                                switch ((taniCd ?? string.Empty).Trim())
                                {
                                    case "01":
                                        calValue = habaMeter - zogenHabaMeter;
                                        tateguKonkyo = (habakiHenkan + "-" + zogenHabaHenkan);
                                        break;

                                    case "02":
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            // The condition is written as != 0 here, but the
                                            // pairing matches the method-1 branch: a non-zero
                                            // tateguKeisan deducts HABAKI only from W-w.
                                            if (tateguKeisan != 0)
                                            {
                                                calValue = ((habaMeter - zogenHabaMeter) * takasaMeter) + (zogenHabaMeter * zogenTakasaMeter) - ((habaMeter - zogenHabaMeter) * (habaki / 1000));
                                                tateguKonkyo = ("(" + habakiHenkan + "-" + zogenHabaHenkan + ")*" + takasaHenkan + "+" + zogenHabaHenkan + "*" + zogenTakasaHenkan + "-(" + habakiHenkan + "-" + zogenHabaHenkan + ")*(" + habakiHenkahn + "/1000)");
                                            }
                                            else
                                            {
                                                calValue = ((habaMeter - zogenHabaMeter) * takasaMeter) + (zogenHabaMeter * zogenTakasaMeter) - ((habaMeter - zogenHabaMeter) * (habaki / 1000)) - (zogenHabaMeter * (habaki / 1000));
                                                tateguKonkyo = ("(" + habakiHenkan + "-" + zogenHabaHenkan + ")*" + takasaHenkan + "+" + zogenHabaHenkan + "*" + zogenTakasaHenkan + "-(" + habakiHenkan + "-" + zogenHabaHenkan + ")*(" + habakiHenkahn + "/1000)-(" + zogenHabaHenkan + "*(" + habakiHenkahn + "/1000))");
                                            }
                                        }
                                        else
                                        {
                                            calValue = (habaMeter - zogenHabaMeter) * takasaMeter + (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = ("(" + habakiHenkan + "-" + zogenHabaHenkan + ")*" + takasaHenkan + "+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }

                                        break;

                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            case 11:

                                // For type 11, "01" gives W, and "02" gives the type-9 area, less
                                // W*HABAKI when the flag is set.
                                switch ((taniCd ?? string.Empty).Trim())
                                {
                                    case "01":
                                        calValue = habaMeter;
                                        tateguKonkyo = (habakiHenkan);
                                        break;

                                    case "02":
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * zogenTakasaMeter) - (habaMeter * (habaki / 1000));
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*" + zogenTakasaHenkan + "-(" + habakiHenkan + "*(" + habakiHenkahn + "/1000))");
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * (takasaMeter - zogenTakasaMeter)) + (zogenHabaMeter * zogenTakasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-" + zogenTakasaHenkan + ")+" + zogenHabaHenkan + "*" + zogenTakasaHenkan);
                                        }

                                        break;

                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;

                            case 13:
                                {
                                    calValue = (habaMeter * habaMeter * (3.14M));
                                    tateguKonkyo = (habakiHenkan + "^2*3.14");

                                    // Only "01" zeroes the circle; "02" and any other code, even
                                    // an empty one, keep W*W*3.14, whereas unknown codes give 0
                                    // for the other types.
                                    if ((taniCd ?? string.Empty).Trim() == "01")
                                    {
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                    }
                                }

                                break;

                            default:

                                switch ((taniCd ?? string.Empty).Trim())
                                {
                                    case "01":
                                        {
                                            calValue = habaMeter;
                                            tateguKonkyo = (habakiHenkan);
                                        }
                                        break;
                                    // Code "02" gives W*H for other types, less W*HABAKI when the
                                    // flag is set.
                                    case "02":
                                        if (((tateguwk.HABAKI_KETSUJO_FLG ?? false) == true))
                                        {
                                            calValue = (habaMeter * (takasaMeter - (habaki / 1000)));
                                            tateguKonkyo = (habakiHenkan + "*(" + takasaHenkan + "-(" + habakiHenkahn + "/1000))");
                                        }
                                        else
                                        {
                                            calValue = (habaMeter * takasaMeter);
                                            tateguKonkyo = (habakiHenkan + "*" + takasaHenkan);
                                        }
                                        break;

                                    default:
                                        calValue = 0;
                                        tateguKonkyo = 0.ToString();
                                        break;
                                }

                                break;
                        }
                    }

                    // A null calValue, for example from a null ZOGEN_ value in a formula that uses
                    // it, becomes 0. "0.###" then rounds to at most three decimals, so 10.1736
                    // prints as "10.174".
                    var calculationResult = calValue ?? 0;
                    calType = calculationResult.ToString("0.###");

                    // When tateguZogenCalcKbn is 0, results of 0.5 or less, negatives included,
                    // are returned as "0": 0.45 gives "0", while 2.97 stays "2.97". tateguKonkyo
                    // still holds the formula behind the unzeroed value.
                    if (tateguZogenCalcKbn == 0)
                    {
                        if (calValue <= 0.5M)
                        {
                            calValue = 0;
                            calType = 0.ToString();
                        }
                    }
                }
            }

            // Returns null on the error and not-found paths, a metre value for the suffix form, or
            // the formatted quantity for a bare symbol.
            return calType;
        }
    }
}
