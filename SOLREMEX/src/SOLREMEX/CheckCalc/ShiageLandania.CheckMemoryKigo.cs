/*
 * Validates a memory symbol string: its first character is a digit that picks an instruction kind,
 * and that kind decides whether a formula or an automatic calculation number must be present. The
 * remaining characters are then checked by CheckCommon.CheckMemoryKigo. Each failed check appends
 * a code to the caller's errorSrt list, so one call can add two codes. The method returns 1 if any
 * check failed and 0 otherwise.
 */
using System.Collections.Generic;
using SOLREMEX.ViewEnum;

namespace SOLREMEX.CheckCalc
{
    public partial class ShiageLandania
    {

        public static int CheckMemoryKigo(string memoryKigo, string siki, int? autoEnzanNo, List<L010_CAL_ERROR> errorSrt)
        {
            int result = 0;
            //数値チェック（記号が無い場合は番号として）
            int tmp = 0;
            // memoryKigo must hold at least one character, because Substring(0, 1) throws
            // otherwise; a first character that is not a digit goes to the else branch.
            if (int.TryParse(memoryKigo.Substring(0, 1), out tmp))
            {
                switch (tmp)
                {
                    // This only checks that both parentheses appear somewhere in siki, so "(a"
                    // fails while ")a(" passes.
                    case 0:
                        //付属記号：数式があること
                        if ((siki == null) || (siki.IndexOf("(") < 0) || (siki.IndexOf(")") < 0))
                        {
                            errorSrt.Add(L010_CAL_ERROR.ZOGEN_SIKI_PAPE);
                            result = 1;
                        }
                        break;
                    case 1:
                        //   番号：自動計算番号があること
                        if (autoEnzanNo == null)
                        {
                            errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIZI_AUTO_ERROR);
                            result = 1;
                        }
                        break;
                    // Either input is enough here; a siki that is only whitespace counts as
                    // missing, unlike in case 0, which only searches for parentheses.
                    case 2:
                        //   削除：自動計算番号か数式があること
                        if (string.IsNullOrWhiteSpace(siki) && autoEnzanNo == null)
                        {
                            errorSrt.Add(L010_CAL_ERROR.ZOGEN_SHIKI_ERROR);
                            result = 1;
                        }
                        else
                        {
                            result = 0;
                        }
                        break;
                    case 3:
                        //   検索結果：自動計算番号があること
                        if (autoEnzanNo == null)
                        {
                            errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIZI_AUTO_ERROR);
                            result = 1;
                        }
                        break;
                    default:
                        //対象外の指示番号
                        errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIZI_ERROR);
                        result = 1;
                        break;
                }

                //判定（記号）
                if (!CheckCommon.CheckMemoryKigo(memoryKigo.Substring(1)))
                {
                    // The symbol check runs even when the digit check failed, so "9" followed by
                    // an invalid symbol adds both MEMORY_SHIZI_ERROR and MEMORY_KIGO_ERROR.
                    errorSrt.Add(L010_CAL_ERROR.MEMORY_KIGO_ERROR);
                    result = 1;
                }
            }
            else
            {
                errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIZI_ERROR);
                result = 1;
            }


            return result;
        }
    }
}
