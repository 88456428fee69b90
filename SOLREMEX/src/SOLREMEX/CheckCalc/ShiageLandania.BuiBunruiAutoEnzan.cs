/*
 * Classifies a part code into a totalling category by matching it against configured code ranges.
 * It also checks an automatic calculation formula for a finished room and expands it. The two
 * classifier methods scan the category dictionary in its enumeration order and skip the
 * ZATSU_SONOTA entry, which they also return when nothing matches; the list variant tests a third
 * range and records a warning. ReplaceAutoEnzan looks up a formula, splits it into tokens and
 * checks each token. It replaces room dimension symbols with text from ReplaceHeyaSunpoKigo and
 * appends the rebuilt formula to the caller's string. Errors pile up in the caller's errorSrt
 * list, and a return value of 1 flags failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Constant;

namespace SOLREMEX.CheckCalc
{
    public partial class ShiageLandania
    {
        /// <summary>
        /// Returns the first key whose range 1 or range 2 contains buiCode, in dictionary
        /// enumeration order, so overlapping ranges resolve to whichever entry comes first; for
        /// example, with range 1 set to 100..199, code 150 returns that entry's key.
        /// </summary>
        public static FnCommonConstant.BUI_SHUKEI_BUNRUI
                QueryBuiShukeiBunrui(Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiShukeiConditions,
                                     int? buiCode)
        {
            // A null code skips the scan entirely and falls through to ZATSU_SONOTA.
            if (buiCode != null)
            {
                foreach (var buiShukeiKbn in buiShukeiConditions)
                {
                    // ZATSU_SONOTA is the fallback result, so its own ranges are never tested.
                    if (buiShukeiKbn.Key == FnCommonConstant.BUI_SHUKEI_BUNRUI.ZATSU_SONOTA)
                    {
                        continue;
                    }

                    // A range takes part only when both its start and end are set, and its bounds
                    // are inclusive, so code 199 matches 100..199; the entry is skipped only when
                    // neither range contains the code.
                    if (!(buiShukeiKbn.Value.Code1Start != null && buiShukeiKbn.Value.Code1End != null &&
                            buiShukeiKbn.Value.Code1Start <= buiCode && buiCode <= buiShukeiKbn.Value.Code1End)
                      &&
                            !(buiShukeiKbn.Value.Code2Start != null && buiShukeiKbn.Value.Code2End != null &&
                             buiShukeiKbn.Value.Code2Start <= buiCode && buiCode <= buiShukeiKbn.Value.Code2End))
                    {
                        continue;
                    }

                    return buiShukeiKbn.Key;
                }
            }

            // Reached for a null code, an empty dictionary or a code outside every range.
            return FnCommonConstant.BUI_SHUKEI_BUNRUI.ZATSU_SONOTA;
        }

        /// <summary>
        /// Same scan as QueryBuiShukeiBunrui, but it also tests a third range and reports an
        /// unmatched code through errorSrt.
        /// </summary>
        public static FnCommonConstant.BUI_SHUKEI_BUNRUI
           QueryListBuiBunrui(Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiShukeiConditions,
                                int? buiCode, List<L010_CAL_ERROR> errorSrt)
        {
            if (buiCode != null)
            {
                foreach (var buiShukeiKbn in buiShukeiConditions)
                {
                    if (buiShukeiKbn.Key == FnCommonConstant.BUI_SHUKEI_BUNRUI.ZATSU_SONOTA)
                    {
                        continue;
                    }

                    if (!(buiShukeiKbn.Value.Code1Start != null && buiShukeiKbn.Value.Code1End != null &&
                            buiShukeiKbn.Value.Code1Start <= buiCode && buiCode <= buiShukeiKbn.Value.Code1End)
                      &&
                            !(buiShukeiKbn.Value.Code2Start != null && buiShukeiKbn.Value.Code2End != null &&
                             buiShukeiKbn.Value.Code2Start <= buiCode && buiCode <= buiShukeiKbn.Value.Code2End)
                      &&
                            !(buiShukeiKbn.Value.Code3Start != null && buiShukeiKbn.Value.Code3End != null &&
                             buiShukeiKbn.Value.Code3Start <= buiCode && buiCode <= buiShukeiKbn.Value.Code3End)
                      )
                    {
                        continue;
                    }

                    return buiShukeiKbn.Key;
                }
            }
            // Added on every call that ends without a match, including a null buiCode, so repeated
            // calls can leave several identical warnings in the caller's list.
            errorSrt.Add(L010_CAL_ERROR.GEN_BUI_NOT_REGIST_WORNING);
            return FnCommonConstant.BUI_SHUKEI_BUNRUI.ZATSU_SONOTA;
        }

        /// <summary>
        /// Returns 0 on success and 1 on any failure; errors are appended to errorSrt, and the
        /// rebuilt formula is appended to retAutoShiki, which is not cleared first.
        /// </summary>
        public static int
                ReplaceAutoEnzan(int?                                autoEnzanNo,
                                 UdtShiageHeyaInf                    shiageRoom,
                                 IEnumerable<UdtMstAutoEnzanInf>     autoEnzanInf,
                                 Int32                               kobaiKeisu,
                                 List<L010_CAL_ERROR>                errorSrt,
                                 ref String                          retAutoShiki,
                                 Boolean                             forMemoryKigo)
        {
            Int32 retStatus = 0;
            String erroString     = null;
            List<String> autoShikiChar = new List<string>();

            // Shift_JIS byte counts are used below so that a count of 1 marks a token made of
            // exactly one half-width character; full-width characters and longer tokens give 2 or
            // more.
            var st1 = Encoding.GetEncoding("Shift_JIS");

            // A room with no external shape type is matched as type 0, and the first row with that
            // type and formula number wins.
            var autoShiki1 = (from x in autoEnzanInf
                              where x.GAIBU_KEIJO_TYPE == (shiageRoom.GAIBU_KEIJO_TYPE ?? 0) && x.AUTO_ENZAN_NO == autoEnzanNo
                              select x.ENZAN_SHIKI).FirstOrDefault();

            // Without a formula the token list stays empty, so retAutoShiki is left unchanged by
            // the rebuild below.
            if (autoShiki1 == null)
            {
                errorSrt.Add(L010_CAL_ERROR.AUTO_ENZAN_ERROR);
                retStatus = 1;
            }
            else
            {
                // Compares counts of the first character of each bracket constant; an imbalance
                // returns at once, before the rebuild, so retAutoShiki is not touched.
                if (CheckCommon.CountChar(autoShiki1, CheckCalcConstant.GenPareKigoOpen[0]) !=
                                              CheckCommon.CountChar(autoShiki1, CheckCalcConstant.GenPareKigoClose[0]))
                {
                    errorSrt.Add(L010_CAL_ERROR.PARE_KIGO_ERROR);
                    return 1;
                }

                // Each token is then checked and possibly replaced in place; the loop keeps going
                // after an error so that every problem in the formula is recorded.
                autoShikiChar = CheckCommon.shikiDisassembly(autoShiki1);

                for (var i = 0; i < autoShikiChar.Count; i++)
                {
                    // A token for which CheckAlphaCharacter returns 0 must be a single half-width
                    // upper-case letter that CheckHeyaSunpouKigo accepts as a room dimension
                    // symbol; every other case is an error.
                    if (CheckCommon.CheckAlphaCharacter(autoShikiChar[i]) == 0)
                    {
                        if (st1.GetByteCount(autoShikiChar[i]) == 1)
                        {
                            if (CheckCommon.IsUpperAlpha(autoShikiChar[i][0]))
                            {
                                if (CheckCommon.CheckHeyaSunpouKigo(autoShikiChar[i]))
                                {
                                    erroString = null;

                                    // The symbol becomes the text returned by
                                    // ReplaceHeyaSunpoKigo, which also receives kobaiKeisu and
                                    // forMemoryKigo; a null or empty result is an error and leaves
                                    // the symbol in the token list.
                                    erroString = ReplaceHeyaSunpoKigo(autoShikiChar[i],
                                                                      shiageRoom,
                                                                      kobaiKeisu,
                                                                      forMemoryKigo);

                                    if (!string.IsNullOrEmpty(erroString))
                                    {
                                        autoShikiChar[i] = erroString;
                                    }
                                    else
                                    {
                                        errorSrt.Add(L010_CAL_ERROR.AUTO_ENZAN_HEYA_SUNPO_ERROR);
                                        retStatus = 1;
                                    }
                                }
                                else
                                {
                                    errorSrt.Add(L010_CAL_ERROR.AUTO_ENZAN_HEYA_SUNPO_ERROR);
                                    retStatus = 1;
                                }
                            }
                            else
                            {
                                errorSrt.Add(L010_CAL_ERROR.AUTO_ENZAN_SHIKI_ERROR);
                                retStatus = 1;
                            }
                        }
                        else
                        {
                            errorSrt.Add(L010_CAL_ERROR.AUTO_ENZAN_SHIKI_ERROR);
                            retStatus = 1;
                        }
                    }
                    else if (st1.GetByteCount(autoShikiChar[i]) ==  1 &&
                             !CheckCommon.CheckSuchi(autoShikiChar[i]))
                    {
                        // A non-numeric single-byte token must be an operator or a bracket,
                        // otherwise it reaches the final AUTO_ENZAN_SHIKI_ERROR; numeric tokens
                        // and multi-byte tokens pass through unchanged.
                        if (CheckCommon.CheckKigo(autoShikiChar[i]))
                        {
                            // The previous token is examined only from index 2 on; when it is
                            // neither an operator nor an opening bracket, continue skips the
                            // following-token check, so that check runs only at index 0 or 1 or
                            // after an error here.
                            if (i - 1 > 0)
                            {
                                if (CheckCommon.CheckKigo(autoShikiChar[i - 1]))
                                {
                                    errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                    retStatus = 1;
                                }
                                else
                                {
                                    if (autoShikiChar[i - 1] == CheckCalcConstant.GenPareKigoOpen)
                                    {
                                        errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                        retStatus = 1;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                            }

                            // An operator followed by another operator or by a closing bracket is
                            // rejected.
                            if (i + 1 < autoShikiChar.Count())
                            {
                                if (CheckCommon.CheckKigo(autoShikiChar[i + 1]))
                                {
                                    errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                    retStatus = 1;
                                }
                                else
                                {
                                    if (autoShikiChar[i + 1] == CheckCalcConstant.GenPareKigoClose)
                                    {
                                        errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                        retStatus = 1;
                                    }
                                }
                            }
                        }
                        else if (autoShikiChar[i] == CheckCalcConstant.GenPareKigoOpen.ToString())
                        {

                            // Checked only at index 0 or 1: a following operator or closing
                            // bracket is an error, so an empty bracket pair at the start is
                            // rejected, while opening brackets further on are not checked.
                            if (i - 1 <= 0)
                            {
                                if (i + 1 < autoShikiChar.Count())
                                {
                                    if (CheckCommon.CheckKigo(autoShikiChar[i + 1]))
                                    {
                                        errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                        retStatus = 1;
                                    }
                                    else
                                    {
                                        if (autoShikiChar[i + 1] == CheckCalcConstant.GenPareKigoClose)
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                            retStatus = 1;
                                        }
                                    }
                                }
                            }

                        }
                        else if (autoShikiChar[i] == CheckCalcConstant.GenPareKigoClose.ToString())
                        {
                            // From index 2 on, a closing bracket directly after an operator or an
                            // opening bracket is an error; otherwise continue skips the
                            // following-token test.
                            if (i - 1 > 0)
                            {
                                if (CheckCommon.CheckKigo(autoShikiChar[i - 1]))
                                {
                                    errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                    retStatus = 1;
                                }
                                else
                                {
                                    if (autoShikiChar[i - 1] == CheckCalcConstant.GenPareKigoOpen)
                                    {
                                        errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                        retStatus = 1;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                            }

                            // Reached only at index 0 or 1 or after a previous-token error, and
                            // rejects a CheckKigo token right after the bracket.
                            if (i + 1 < autoShikiChar.Count() &&
                               CheckCommon.CheckKigo(autoShikiChar[i + 1]))
                            {
                                {
                                    errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                                    retStatus = 1;
                                }
                            }
                        }
                        else
                        {
                            // Any other single half-width non-numeric character, neither operator
                            // nor bracket, makes the formula invalid.
                            errorSrt.Add(L010_CAL_ERROR.AUTO_ENZAN_SHIKI_ERROR);
                            retStatus = 1;
                        }
                    }
                }
            }

            // 式の再構築
            for (var i = 0; i < autoShikiChar.Count; i++)
            {
                // Runs even when retStatus is 1, so the output holds the symbols that were
                // replaced alongside those that failed.
                retAutoShiki = retAutoShiki + autoShikiChar[i];
            }

            // The formula text has already been appended to retAutoShiki, so callers should check
            // this status before using it.
            return retStatus;
        }
    }
}
