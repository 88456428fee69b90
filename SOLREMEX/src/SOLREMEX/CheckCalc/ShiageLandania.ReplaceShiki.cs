/*
 * Checks an expression string and turns every symbol in it into a number, building five parallel
 * renderings of the same expression for the caller. ReplaceShiki first rejects '=' and unequal
 * parenthesis counts, then splits the string into tokens with CheckCommon.shikiDisassembly. It
 * walks the tokens once. Each symbol is resolved through room-dimension, memory-property,
 * room-shape, memory, shot, column or fixture lookups, and operators and parentheses are checked
 * against their neighbours. The five token lists stay aligned index by index and are joined into
 * the ref outputs at the end. Failures are appended to errorSrt and the method returns 1, but
 * later tokens are still processed.
 */
namespace SOLREMEX.CheckCalc
{
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.ViewEnum;
    using ZENRARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;

    public partial class ShiageLandania
    {
        /// <summary>
        /// Returns 0 when every token resolved and passed its placement checks, and 1 otherwise,
        /// with one or more cause codes appended to errorSrt. The five ref strings are written only
        /// if the two up-front checks pass. The joined tokens are appended to whatever the caller
        /// passed in rather than replacing it.
        /// </summary>
        public static int ReplaceShiki(
            string shiki,
            ref string shikiResult,
            ref string shikiSuchiResult,
            ref string shikiSuchiKigoSun,
            ref string shikiShikiKigoSuchi,
            ref string minusShiki,
            int kobaiKeisu,
            List<L010_CAL_ERROR> errorSrt,
            UdtShiageHeyaInf shiageRoom,
            Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiCategoryRangeInf,
            int tateguKeisan,
            int? buiCdKbn,
            int fixturesQuantitySubtractMethod,
            int tateguZogenCalcKbn,
            int tateguSunopShosuKbn,
            string taniCd,
            UdtMstComOptionInf comOption,
            bool minusFlg = false,
            List<VmCodeNamePair<string, decimal>> memoryKigoList = null,
            IEnumerable<UdtShotZahyoInf> shotZahyoInf = null,
            IEnumerable<UdtHeyaKeijoInf> heyaKeijo = null,
            IEnumerable<UdtMemoryBukenInf> memoryBuken = null,
            IEnumerable<UdtHashiraGataInf> hasira = null,
            IEnumerable<UdtTateguHontaiInf> tateguHontaiInf = null,
            CALL_KBN? callKbn = default(CALL_KBN?))
        {
            // Once set to 1 this is never reset, and later steps test it. After the first failure,
            // the neighbour checks at 312, 428 and 477 are skipped for every later token.
            int result = 0;
            string tateguResult = null;
            string tateguSuchiResult = null;
            bool codeFlg = false;
            // Ends up fully numeric, with each symbol replaced by its value, and is joined into
            // shikiResult.
            var workShiki = new List<string>();
            // Holds the value for most symbols, but a fixture symbol keeps its typed text here.
            // Joined into shikiSuchiResult.
            List<string> shikiSuchiCopy = new List<string>();
            // Holds what shikiSuchiCopy held just before the substitution, followed by "[value]".
            // Joined into shikiSuchiKigoSun.
            List<string> shikiSuchiSunCopy = new List<string>();
            // Holds the typed token followed by "[value]". A fixture symbol without codeFlg is
            // bracketed with tateguSuchiResult instead. Joined into shikiShikiKigoSuchi.
            List<string> shikiShikiSuchiCopy = new List<string>();
            // Holds the value for most symbols. A fixture symbol without codeFlg gets
            // tateguSuchiResult, or 1 or 0 depending on the preceding operator (see 332). Joined
            // into minusShiki.
            List<string> shikiMinusSuchiCopy = new List<string>();
            // Shift_JIS byte counts sort the tokens. A count of 1 is one single-byte character. A
            // count of 2 is one double-byte character or two single-byte ones. Anything longer
            // goes straight to fixture lookup at 383.
            Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");

            // A null expression is treated as empty. memoryBuken is defaulted so the loop at 93
            // and the lookup at 138 can enumerate it without a null check.
            shiki = shiki ?? string.Empty;
            memoryBuken = memoryBuken ?? Enumerable.Empty<UdtMemoryBukenInf>();

            // 「=」が含まれている場合はエラー
            if (shiki.IndexOf("=") >= 0)
            {
                // Both early returns leave every ref output untouched.
                errorSrt.Add(L010_CAL_ERROR.EQUAL_ERROR);
                return 1;
            }

            // 「(」と「)」の数が一致しない場合はエラー
            if (CheckCommon.CountChar(shiki, '(') != CheckCommon.CountChar(shiki, ')'))
            {
                // Only the two counts are compared here; their order is not checked.
                errorSrt.Add(L010_CAL_ERROR.PARE_KIGO_ERROR);
                return 1;
            }

            // 文字列分解
            workShiki = CheckCommon.shikiDisassembly(shiki);

            // 先頭がゼロで小数点が続かない最初の要素に「..」を付加
            for (int i = 0; i < workShiki.Count; i++)
            {
                // Example: "05" becomes "05..", while "0.5" and "0" (length 1) are left as they
                // are. The break means only the first matching token is changed. This runs before
                // the copies are taken, so all five outputs carry it.
                if (workShiki[i] != null && workShiki[i].Length > 1 && workShiki[i].Substring(0, 1) == Convert.ToString(0) && workShiki[i].Substring(1, 1) != ".")
                {
                    workShiki[i] = workShiki[i] + "..";
                    break;
                }
            }

            // Each rendering is a separate list so position i can be rewritten independently in
            // each. No token is ever inserted or removed, so index i refers to the same token in
            // all five lists.
            shikiSuchiCopy = CommonUtility.DeepCopy(workShiki);
            shikiSuchiSunCopy = CommonUtility.DeepCopy(workShiki);
            shikiShikiSuchiCopy = CommonUtility.DeepCopy(workShiki);
            shikiMinusSuchiCopy = CommonUtility.DeepCopy(workShiki);
            // Marks positions resolved as fixture symbols. It is read for the previous token at
            // 495 and 554, where workShiki[i-1] already holds the replacement text rather than the
            // typed symbol.
            var isTateguCode = Enumerable.Repeat(false, workShiki.Count).ToList();

            // Wraps each memory property record once. The same collection is passed to
            // CalcMemoryShiki for every memory symbol in the expression.
            var memoryList = new ObservableCollection<VmMemoryBukenInf>();
            foreach (var r in memoryBuken)
            {
                memoryList.Add(new VmMemoryBukenInf() { MemoryBukenInf = r });
            }

            for (int i = 0; i < workShiki.Count; i++)
            {
                // Tokens accepted by CheckAlphaCharacter are symbols to resolve. Everything else
                // falls to the operator and parenthesis rules at 489.
                if (CheckCommon.CheckAlphaCharacter(workShiki[i]) == 0)
                {
                    // For a one-character single-byte symbol, an uppercase letter is tried as a
                    // room dimension and then as a memory property. Any other character is tried
                    // as a room shape.
                    if (sjisEnc.GetByteCount(workShiki[i]) == 1)
                    {
                        if (CheckCommon.IsUpperAlpha((workShiki[i])[0]))
                        {
                            // 部屋寸法記号変換
                            if (CheckCommon.CheckHeyaSunpouKigo(workShiki[i]))
                            {
                                tateguResult = null;
                                tateguResult = ReplaceHeyaSunpoKigo(workShiki[i], shiageRoom, kobaiKeisu, false);
                                // An empty result or exactly "0" counts as unresolved.
                                if (!string.IsNullOrEmpty(tateguResult) && tateguResult != "0")
                                {
                                    // The order matters: shikiSuchiSunCopy reads shikiSuchiCopy[i]
                                    // before it is overwritten, so it still holds the typed token.
                                    // A token X resolving to "2.40" gives "X[2.40]" in both
                                    // bracketed copies and "2.40" in the other three.
                                    shikiShikiSuchiCopy[i] = workShiki[i] + "[" + tateguResult + "]";
                                    shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + tateguResult + "]";
                                    shikiSuchiCopy[i] = tateguResult;
                                    shikiMinusSuchiCopy[i] = tateguResult;
                                    workShiki[i] = tateguResult;
                                }
                                else
                                {
                                    // When called for SHUKEI_KUBUN, an unresolved dimension
                                    // becomes 0.00 with no error.
                                    if (callKbn == CALL_KBN.SHUKEI_KUBUN)
                                    {
                                        shikiShikiSuchiCopy[i] = workShiki[i] + "[" + "0.00" + "]";
                                        shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + "0.00" + "]";
                                        shikiSuchiCopy[i] = "0.00";
                                        shikiMinusSuchiCopy[i] = "0.00";
                                        workShiki[i] = "0.00";
                                    }
                                    else
                                    {
                                        errorSrt.Add(L010_CAL_ERROR.HEYA_SUNPO_ERROR);
                                        result = 1;
                                    }
                                }
                            }
                            else
                            {
                                // Exact match on MEMORY_KIGO. If nothing matches, the token is
                                // reported as MEMORY_SHIKI_KIGO_ERROR.
                                var memoryData = memoryBuken.FirstOrDefault(x => x.MEMORY_KIGO == workShiki[i]);
                                if (memoryData != null)
                                {
                                    // The value is the stored KEISAN_KEI formatted to two
                                    // decimals, e.g. 12.3 becomes "12.30". It is captured before
                                    // CalcMemoryShiki runs, whose return only decides whether this
                                    // text is substituted.
                                    var memoryResult = string.Format("{0:0.00}", memoryData.KEISAN_KEI);
                                    if (!string.IsNullOrEmpty(memoryResult))
                                    {
                                        // A fresh empty list is passed on each call. On a return
                                        // of 1 the token is left as typed in all five lists.
                                        if (CalcMemoryShiki(memoryList, new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>(), heyaKeijo, shiageRoom, kobaiKeisu, shotZahyoInf, memoryData, errorSrt) == 1)
                                        {
                                            result = 1;
                                        }
                                        else
                                        {
                                            shikiShikiSuchiCopy[i] = workShiki[i] + "[" + memoryResult + "]";
                                            shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + memoryResult + "]";
                                            shikiSuchiCopy[i] = memoryResult;
                                            shikiMinusSuchiCopy[i] = memoryResult;
                                            workShiki[i] = memoryResult;
                                        }
                                    }
                                    else
                                    {
                                        errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR);
                                        result = 1;
                                    }
                                }
                                else
                                {
                                    errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR);
                                    result = 1;
                                }
                            }
                        }
                        else
                        { // 部屋形状記号変換
                            tateguResult = null;
                            // A non-uppercase single-byte character is resolved against heyaKeijo.
                            // An empty result or "0" is reported as HEYA_KEIJYO_ERROR, with no
                            // SHUKEI_KUBUN exemption.
                            tateguResult = ReplaceHeyaKeijyoKigo(workShiki[i], heyaKeijo);
                            if (!string.IsNullOrEmpty(tateguResult) && tateguResult != "0")
                            {
                                shikiShikiSuchiCopy[i] = workShiki[i] + "[" + tateguResult + "]";
                                shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + tateguResult + "]";
                                shikiSuchiCopy[i] = tateguResult;
                                shikiMinusSuchiCopy[i] = tateguResult;
                                workShiki[i] = tateguResult;
                            }
                            else
                            {
                                errorSrt.Add(L010_CAL_ERROR.HEYA_KEIJYO_ERROR);
                                result = 1;
                            }
                        }
                    }
                    else if (sjisEnc.GetByteCount(workShiki[i]) == 2)
                    {
                        // Holds the failure code from whichever of the memory, shot or column
                        // attempts ran, so at most one code. It is used only at 366, after fixture
                        // lookup also fails without adding an error of its own.
                        var errorList = new List<L010_CAL_ERROR>();
                        bool errflg = false;
                        if (CheckCommon.CheckMemoryKigo(workShiki[i]))
                        {
                            IEnumerable<decimal> memoryKigoTmp = null;
                            if (memoryKigoList != null && memoryKigoList.Count > 0)
                            {
                                // The first pair whose Code equals the token supplies the value.
                                // It is converted with plain ToString, so unlike column values it
                                // is not forced to two decimals.
                                memoryKigoTmp = memoryKigoList.Where(x => x.Code == workShiki[i]).Select(x => x.Name);
                            }

                            decimal? memoryKigoStr = (memoryKigoTmp == null || memoryKigoTmp.Count() == 0) ?
                                (decimal?)null : memoryKigoTmp.FirstOrDefault();
                            if (memoryKigoStr != null)
                            {
                                shikiShikiSuchiCopy[i] = workShiki[i] + "[" + memoryKigoStr + "]";
                                shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + memoryKigoStr + "]";
                                shikiSuchiCopy[i] = memoryKigoStr.ToString();
                                shikiMinusSuchiCopy[i] = memoryKigoStr.ToString();
                                workShiki[i] = memoryKigoStr.ToString();
                            }
                            else
                            {
                                errflg = true;
                                errorList.Add(L010_CAL_ERROR.MEMORY_KIGO_ERROR);
                            }
                        }
                        else if (CheckCommon.NotShotKigo(workShiki[i]))
                        {
                            // ショット記号変換
                            decimal? shotKigo = shotZahyoInf.Where(x => x.KIGO_NO == workShiki[i]).Select(x => x.HEN_NAGASA).FirstOrDefault();
                            // FirstOrDefault over decimal? yields null when no KIGO_NO matches,
                            // which leads to SHOT_ERROR.
                            if ((shotKigo) != null)
                            {
                                shikiShikiSuchiCopy[i] = workShiki[i] + "[" + shotKigo + "]";
                                shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + shotKigo + "]";
                                shikiSuchiCopy[i] = shotKigo.ToString();
                                shikiMinusSuchiCopy[i] = shotKigo.ToString();
                                workShiki[i] = shotKigo.ToString();
                            }
                            else
                            {
                                errflg = true;
                                errorList.Add(L010_CAL_ERROR.SHOT_ERROR);
                            }
                        }
                        else if (CheckCommon.ChkHashiraGataKigo(workShiki[i]))
                        {   //柱型記号
                            var shuchoKigo = hasira.Where(x => x.HASHIRA_KATA_KIGO == workShiki[i]).Select(x => x.SHUCHO).FirstOrDefault();
                            if (shuchoKigo != null)
                            {
                                // The SHUCHO value is formatted to two decimals, e.g. 3.5 becomes
                                // "3.50", in all five lists.
                                shikiShikiSuchiCopy[i] = workShiki[i] + "[" + string.Format("{0:0.00}", shuchoKigo) + "]";
                                shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + string.Format("{0:0.00}", shuchoKigo) + "]";
                                shikiSuchiCopy[i] = string.Format("{0:0.00}", shuchoKigo);
                                shikiMinusSuchiCopy[i] = string.Format("{0:0.00}", shuchoKigo);
                                workShiki[i] = string.Format("{0:0.00}", shuchoKigo);
                            }
                            else
                            {
                                errflg = true;
                                errorList.Add(L010_CAL_ERROR.HASHIRAGATA_ERROR);
                            }
                        }
                        else
                        {
                            // The token is not a memory, shot or column symbol, so nothing is
                            // added to errorList and the later fallback code is TATEGU_KIGO_ERROR.
                            errflg = true;
                        }

                        if (errflg)
                        {
                            // If CheckSuchi accepts the token's first character, fixture lookup is
                            // not tried and TATEGU_KIGO_ERROR is recorded.
                            if (CheckCommon.CheckSuchi(workShiki[i].Substring(0, 1)))
                            {
                                errorSrt.Add(L010_CAL_ERROR.TATEGU_KIGO_ERROR);
                                result = 1;
                            }
                            else
                            {
                                // Snapshots the error count to tell whether ReplaceTateguKigo
                                // appended its own error. A ":" in the token selects
                                // TATEGU_SUNPO_ERROR instead of the operator error when the
                                // following token is wrong.
                                var wkErrCountBegin = errorSrt.Count;
                                var shuukeiEveryKIND = workShiki[i].IndexOf(":") >= 0;

                                // 建具記号変換
                                tateguResult = null;
                                tateguSuchiResult = null;
                                // Returns the replacement text, or null when unresolved. It also
                                // sets tateguSuchiResult and codeFlg through ref, and those two
                                // decide how the five lists are filled below.
                                tateguResult = ReplaceTateguKigo(workShiki[i], tateguHontaiInf, ref tateguSuchiResult, ref codeFlg, errorSrt, shiageRoom, buiCategoryRangeInf, buiCdKbn, tateguKeisan, fixturesQuantitySubtractMethod, tateguZogenCalcKbn, tateguSunopShosuKbn, taniCd, callKbn, comOption);

                                if (tateguResult != null)
                                {
                                    isTateguCode[i] = true;

                                    // With codeFlg set, tateguResult goes into both bracketed
                                    // copies and into the minus copy. In every branch
                                    // shikiSuchiCopy keeps the typed fixture symbol.
                                    if (codeFlg)
                                    {
                                        shikiShikiSuchiCopy[i] = workShiki[i] + "[" + tateguResult + "]";
                                        shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + tateguResult + "]";
                                        shikiSuchiCopy[i] = workShiki[i];
                                        workShiki[i] = tateguResult;
                                        shikiMinusSuchiCopy[i] = tateguResult;
                                    }
                                    else if (i + 1 < Enumerable.Count(workShiki))
                                    {
                                        // Without codeFlg, the following token must be
                                        // single-byte. Otherwise TATEGU_SUNPO_ERROR is recorded
                                        // and the four copies keep the typed token.
                                        if (sjisEnc.GetByteCount(workShiki[i + 1]) == 1)
                                        {
                                            shikiShikiSuchiCopy[i] = workShiki[i] + "[" + tateguSuchiResult + "]";
                                            shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + tateguResult + "]";
                                            shikiSuchiCopy[i] = workShiki[i];
                                            shikiMinusSuchiCopy[i] = tateguSuchiResult;
                                            workShiki[i] = tateguResult;
                                            isTateguCode[i] = true;
                                        }
                                        else
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPO_ERROR);
                                            result = 1;
                                        }
                                    }
                                    else
                                    {
                                        shikiShikiSuchiCopy[i] = workShiki[i] + "[" + tateguSuchiResult + "]";
                                        shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + tateguResult + "]";
                                        shikiSuchiCopy[i] = workShiki[i];
                                        workShiki[i] = tateguResult;
                                        isTateguCode[i] = true;
                                    }

                                    // A resolved fixture must be the last token or be followed by
                                    // a single-byte operator or ")".
                                    if (result != 1)
                                    {
                                        if (i + 1 < Enumerable.Count(workShiki))
                                        {
                                            if ((sjisEnc.GetByteCount(workShiki[i + 1]) != 1 || !(CheckCommon.CheckKigo(workShiki[i + 1]) || workShiki[i + 1] == ")")))
                                            {
                                                if (shuukeiEveryKIND)
                                                {
                                                    errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPO_ERROR);
                                                }
                                                else
                                                {
                                                    errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                                }

                                                result = 1;
                                            }
                                        }
                                    }

                                    // Worked example: for tokens "10", "/", X the minus copy reads
                                    // "10/1", so the divisor is not zero. For "10", "+", X it
                                    // reads "10+0". As the first token it is "0". After "(" or any
                                    // non-operator, it keeps the value set above.
                                    if (!codeFlg)
                                    {
                                        if (i - 1 >= 0)
                                        {
                                            if (sjisEnc.GetByteCount(workShiki[i - 1]) == 1 && CheckCommon.CheckKigo(workShiki[i - 1]))
                                            {
                                                if (workShiki[i - 1] == "/")
                                                {
                                                    shikiMinusSuchiCopy[i] = 1.ToString();
                                                }
                                                else
                                                {
                                                    shikiMinusSuchiCopy[i] = 0.ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            shikiMinusSuchiCopy[i] = 0.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // When called for SHUKEI_KUBUN, an unresolved fixture becomes
                                    // 0.00 with no error.
                                    if (callKbn == CALL_KBN.SHUKEI_KUBUN)
                                    {
                                        shikiShikiSuchiCopy[i] = workShiki[i] + "[" + "0.00" + "]";
                                        shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + "0.00" + "]";
                                        shikiSuchiCopy[i] = "0.00";
                                        shikiMinusSuchiCopy[i] = "0.00";
                                        workShiki[i] = "0.00";
                                    }
                                    else if (wkErrCountBegin == errorSrt.Count)
                                    {
                                        if (errorList.Count > 0)
                                        {
                                            errorSrt.Add(errorList[0]);
                                        }
                                        else
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.TATEGU_KIGO_ERROR);
                                        }

                                        result = 1;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Symbols longer than two Shift_JIS bytes go straight to fixture lookup.
                        // The handling matches the two-byte fallback, but there is no SHUKEI_KUBUN
                        // zero substitution and no earlier lookup code to prefer.
                        var wkErrCountBegin = errorSrt.Count;
                        var shuukeiEveryKIND = workShiki[i].IndexOf(":") >= 0;

                        // 建具記号変換
                        tateguResult = null;
                        tateguSuchiResult = null;
                        tateguResult = ReplaceTateguKigo(workShiki[i], tateguHontaiInf, ref tateguSuchiResult, ref codeFlg, errorSrt, shiageRoom, buiCategoryRangeInf, buiCdKbn, tateguKeisan, fixturesQuantitySubtractMethod, tateguZogenCalcKbn, tateguSunopShosuKbn, taniCd, callKbn, comOption);

                        if (tateguResult != null)
                        {
                            isTateguCode[i] = true;

                            if (codeFlg)
                            {
                                shikiShikiSuchiCopy[i] = workShiki[i] + "[" + tateguResult + "]";
                                shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + tateguResult + "]";
                                shikiSuchiCopy[i] = workShiki[i];
                                workShiki[i] = tateguResult;
                                shikiMinusSuchiCopy[i] = tateguResult;
                            }
                            else if (i + 1 < Enumerable.Count(workShiki))
                            {
                                if (sjisEnc.GetByteCount(workShiki[i + 1]) == 1)
                                {
                                    shikiShikiSuchiCopy[i] = workShiki[i] + "[" + tateguSuchiResult + "]";
                                    shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + tateguResult + "]";
                                    shikiSuchiCopy[i] = workShiki[i];
                                    shikiMinusSuchiCopy[i] = tateguSuchiResult;
                                    workShiki[i] = tateguResult;
                                }
                                else
                                {
                                    errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPO_ERROR);
                                    result = 1;
                                }
                            }
                            else
                            {
                                shikiShikiSuchiCopy[i] = workShiki[i] + "[" + tateguSuchiResult + "]";
                                shikiSuchiSunCopy[i] = shikiSuchiCopy[i] + "[" + tateguResult + "]";
                                shikiSuchiCopy[i] = workShiki[i];
                                // For a fixture that is the last token, this branch also copies
                                // tateguSuchiResult into the minus copy.
                                shikiMinusSuchiCopy[i] = tateguSuchiResult;
                                workShiki[i] = tateguResult;
                            }

                            if (result != 1)
                            {
                                if (i + 1 < Enumerable.Count(workShiki))
                                {
                                    if ((sjisEnc.GetByteCount(workShiki[i + 1]) != 1 || !(CheckCommon.CheckKigo(workShiki[i + 1]) || workShiki[i + 1] == ")")))
                                    {
                                        if (shuukeiEveryKIND)
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.TATEGU_SUNPO_ERROR);
                                        }
                                        else
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                        }

                                        result = 1;
                                    }
                                }
                            }

                            if (!codeFlg)
                            {
                                if (i - 1 >= 0)
                                {
                                    if (sjisEnc.GetByteCount(workShiki[i - 1]) == 1 && CheckCommon.CheckKigo(workShiki[i - 1]))
                                    {
                                        if (workShiki[i - 1] == "/")
                                        {
                                            shikiMinusSuchiCopy[i] = 1.ToString();
                                        }
                                        else
                                        {
                                            shikiMinusSuchiCopy[i] = 0.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    shikiMinusSuchiCopy[i] = 0.ToString();
                                }
                            }
                        }
                        else if (wkErrCountBegin == errorSrt.Count)
                        {
                            errorSrt.Add(L010_CAL_ERROR.TATEGU_KIGO_ERROR);
                            result = 1;
                        }
                    }

                    // Applies to every symbol token, resolved or not: the following token must be
                    // a single-byte operator or ")". For fixture symbols this repeats the earlier
                    // check, and it adds nothing when that check passed.
                    if (result != 1)
                    {
                        if (i + 1 < Enumerable.Count(workShiki))
                        {
                            if ((sjisEnc.GetByteCount(workShiki[i + 1]) != 1 || !(CheckCommon.CheckKigo(workShiki[i + 1]) || workShiki[i + 1] == ")")))
                            {
                                errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                result = 1;
                            }
                        }
                    }
                }
                else if (sjisEnc.GetByteCount(workShiki[i]) == 1 && !CheckCommon.CheckSuchi(workShiki[i]))
                {
                    if (CheckCommon.CheckKigo(workShiki[i]))
                    {
                        if (i - 1 >= 0)
                        {
                            // An operator may not follow another operator or "(". Example: "*"
                            // then "+" is rejected. A fixture position is exempt because its slot
                            // now holds replacement text.
                            if (!isTateguCode[i - 1] && CheckCommon.CheckKigo(workShiki[i - 1]))
                            {
                                errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                result = 1;
                            }
                            else if (workShiki[i - 1] == "(")
                            {
                                errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                result = 1;
                            }
                        }

                        // An operator may not be followed by another operator or by ")", and may
                        // not end the expression.
                        if (i + 1 < Enumerable.Count(workShiki))
                        {
                            if (CheckCommon.CheckKigo(workShiki[i + 1]))
                            {
                                errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                result = 1;
                            }
                            else if (workShiki[i + 1] == ")")
                            {
                                errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                result = 1;
                            }
                        }
                        else
                        {
                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                            result = 1;
                        }
                    }
                    else if (workShiki[i] == "(".ToString())
                    {
                        // "(" is checked only at index 0. There it must be followed by a token
                        // that is neither an operator nor ")". At other positions it passes
                        // unchecked.
                        if (i - 1 < 0)
                        {
                            if (i + 1 < Enumerable.Count(workShiki))
                            {
                                if (CheckCommon.CheckKigo(workShiki[i + 1]))
                                {
                                    errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                    result = 1;
                                }
                                else if (workShiki[i + 1] == ")")
                                {
                                    errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                    result = 1;
                                }
                            }
                            else
                            {
                                errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                result = 1;
                            }
                        }
                    }
                    else if (workShiki[i] == ")".ToString())
                    {
                        // ")" may not start the expression or follow "(". It also may not follow
                        // an operator, unless that position was a fixture symbol.
                        if (i - 1 >= 0)
                        {
                            if (!isTateguCode[i - 1] && CheckCommon.CheckKigo(workShiki[i - 1]))
                            {
                                errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                result = 1;
                            }
                            else if (workShiki[i - 1] == "(")
                            {
                                errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                result = 1;
                            }
                        }
                        else
                        {
                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                            result = 1;
                        }
                    }
                    else
                    {
                        // Any other single-byte character that is neither a number nor a known
                        // operator or parenthesis is reported as SHIKI_KIGO_ERROR.
                        errorSrt.Add(L010_CAL_ERROR.SHIKI_KIGO_ERROR);
                        result = 1;
                    }
                }
            }

            // Joins the five lists index by index with no separator, appending to each incoming
            // ref value. A caller passing null gets just the joined text, because concatenating
            // null yields the other operand.
            for (int i = 0; i < Enumerable.Count(workShiki); i++)
            {
                shikiResult = shikiResult + workShiki[i];
                shikiSuchiResult = shikiSuchiResult + shikiSuchiCopy[i];
                shikiSuchiKigoSun = shikiSuchiKigoSun + shikiSuchiSunCopy[i];
                shikiShikiKigoSuchi = shikiShikiKigoSuchi + shikiShikiSuchiCopy[i];
                minusShiki = minusShiki + shikiMinusSuchiCopy[i];
            }

            return result;
        }
    }
}
