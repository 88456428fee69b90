/*
 * Replaces one-letter symbols in a finish-schedule formula with formatted numbers.
 * ReplaceHeyaSunpoKigo maps an upper-case symbol to one field of a single room record, choosing
 * the field for E, F and H by GAIBU_KEIJO_TYPE. It returns the number as a string with two or
 * three decimals, or null when there is no value. ReplaceHeyaKeijyoKigo maps a lower-case symbol a
 * to x to the matching HEN_ side of the first shape record in a collection. Both methods are
 * static and share no state, so they can be called in any order.
 */
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using System.Linq;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 仕上表の計算式変えるメソッドのクラス
    /// </summary>
    public partial class ShiageLandania
    {
        /// <summary>
        /// 仕上表の計算式変えるメソッド
        /// </summary>
        /// <param name="shiki">変更したい変数</param>
        /// <param name="shiageRoom">部屋情報</param>
        /// <param name="kobaiKeisu">勾配係数の桁数</param>
        /// <param name="isJidoEnzan">自動演算でしようするかどうか</param>
        /// <returns>計算式</returns>
        public static string ReplaceHeyaSunpoKigo(string shiki, UdtShiageHeyaInf shiageRoom, int kobaiKeisu, bool isJidoEnzan = false)
        {
            // Two decimals unless a three-digit slope coefficient or the HABAKI branch below
            // switches to three.
            string format = "0.00";
            // Stays null for any symbol the switch does not match, so an unknown symbol returns
            // null.
            decimal? result = null;

            if (shiageRoom == null)
            {
                return null;
            }

            // Each upper-case symbol selects one room field; E, F and H also branch on
            // GAIBU_KEIJO_TYPE, and symbols are case sensitive.
            switch (shiki)
            {
                case "A":
                    // With isJidoEnzan set, a missing value becomes 0 and is returned as "0.00"
                    // instead of null; the same pattern repeats for the fields below.
                    result = isJidoEnzan ? shiageRoom.MAX_SUNPO_X ?? 0 : shiageRoom.MAX_SUNPO_X;
                    break;
                case "B":
                    result = isJidoEnzan ? shiageRoom.MAX_SUNPO_Y ?? 0 : shiageRoom.MAX_SUNPO_Y;
                    break;
                case "C":
                    result = isJidoEnzan ? shiageRoom.ZOGEN_SUNPO_X ?? 0 : shiageRoom.ZOGEN_SUNPO_X;
                    break;
                case "D":
                    result = isJidoEnzan ? shiageRoom.ZOGEN_SUNPO_Y ?? 0 : shiageRoom.ZOGEN_SUNPO_Y;
                    break;
                case "E":
                    // A null shape type counts as 0 and so takes the default branch, the TENJO
                    // value.
                    switch (shiageRoom.GAIBU_KEIJO_TYPE ?? 0)
                    {
                        case 6:
                        case 8:
                        case 9:
                            result = isJidoEnzan ? shiageRoom.KOUBAI_KEISU ?? 0 : shiageRoom.KOUBAI_KEISU;
                            // Only a digit count of exactly 3 widens the output; for example
                            // 1.4142 gives "1.414" here and "1.41" otherwise.
                            if (kobaiKeisu == 3)
                            {
                                format = "0.000";
                            }
                            break;
                        case 7:
                            // Type 7 has no E value; this null is returned even when isJidoEnzan
                            // is set.
                            result = null;
                            break;
                        case 10:
                            result = isJidoEnzan ? shiageRoom.SOKUMEN_MENSEKI ?? 0 : shiageRoom.SOKUMEN_MENSEKI;
                            break;
                        default:
                            result = isJidoEnzan ? shiageRoom.TENJO ?? 0 : shiageRoom.TENJO;
                            break;
                    }
                    break;
                case "F":
                    switch (shiageRoom.GAIBU_KEIJO_TYPE ?? 0)
                    {
                        case 4:
                        case 5:
                        case 6:
                        case 9:
                        case 10:
                            // These types have no F value, and the null is kept regardless of
                            // isJidoEnzan.
                            result = null;
                            break;
                        case 8:
                            result = isJidoEnzan ? shiageRoom.KOUBAI_KEISU_F ?? 0 : shiageRoom.KOUBAI_KEISU_F;
                            if (kobaiKeisu == 3)
                            {
                                format = "0.000";
                            }
                            break;
                        default:
                            // A present HABAKI is divided by 1000 and shown with three decimals,
                            // so 150 becomes 0.15 and "0.150"; a missing one becomes 0 only with
                            // isJidoEnzan.
                            result = shiageRoom.HABAKI != null ? shiageRoom.HABAKI / 1000 : isJidoEnzan ? shiageRoom.HABAKI ?? 0 : shiageRoom.HABAKI;
                            format = "0.000";
                            break;
                    }
                    break;
                case "H":
                    switch (shiageRoom.GAIBU_KEIJO_TYPE ?? 0)
                    {
                        // H has a value only for shape type 10; every other type, including a null
                        // type, yields null.
                        case 10:
                            result = isJidoEnzan ? shiageRoom.TAKASA ?? 0 : shiageRoom.TAKASA;
                            break;
                        default:
                            result = null;
                            break;
                    }
                    break;
                case "S":
                    result = isJidoEnzan ? shiageRoom.YUKA_MENSEKI ?? 0 : shiageRoom.YUKA_MENSEKI;
                    break;
                case "L":
                    result = isJidoEnzan ? shiageRoom.SHUCHO ?? 0 : shiageRoom.SHUCHO;
                    break;
                case "M":
                    result = isJidoEnzan ? shiageRoom.KABE_MENSEKI_HABAKI_GEN ?? 0 : shiageRoom.KABE_MENSEKI_HABAKI_GEN;
                    break;
                case "N":
                    result = isJidoEnzan ? shiageRoom.KABE_MENSEKI ?? 0 : shiageRoom.KABE_MENSEKI;
                    break;
            }

            // Null here covers a null field without isJidoEnzan, a shape-type branch that forces
            // null, and an unmatched symbol.
            if (result == null)
            {
                return null;
            }
            else
            {
                // ToString with a custom format rounds to the format's number of decimals and uses
                // the current culture's decimal separator.
                return ((decimal)result).ToString(format);
            }
        }

        /// <summary>
        /// 仕上表の計算式変えるメソッド
        /// </summary>
        /// <param name="shiki">変更したい変数</param>
        /// <param name="heyaKeijo">部屋情報</param>
        /// <returns>計算式</returns>
        public static string ReplaceHeyaKeijyoKigo(string shiki, IEnumerable<UdtHeyaKeijoInf> heyaKeijo)
        {
            string result = null;
            // A null or empty collection returns null before any symbol lookup.
            if (heyaKeijo == null || !heyaKeijo.Any())
            {
                return null;
            }

            decimal? numresult = null;

            // Only lower-case a to x match; anything else leaves numresult null.
            switch (shiki)
            {
                case "a":
                    // Only the first record is read; any further records in the collection are
                    // ignored.
                    numresult = heyaKeijo.FirstOrDefault().HEN_A;
                    break;
                case "b":
                    numresult = heyaKeijo.FirstOrDefault().HEN_B;
                    break;
                case "c":
                    numresult = heyaKeijo.FirstOrDefault().HEN_C;
                    break;
                case "d":
                    numresult = heyaKeijo.FirstOrDefault().HEN_D;
                    break;
                case "e":
                    numresult = heyaKeijo.FirstOrDefault().HEN_E;
                    break;
                case "f":
                    numresult = heyaKeijo.FirstOrDefault().HEN_F;
                    break;
                case "g":
                    numresult = heyaKeijo.FirstOrDefault().HEN_G;
                    break;
                case "h":
                    numresult = heyaKeijo.FirstOrDefault().HEN_H;
                    break;
                case "i":
                    numresult = heyaKeijo.FirstOrDefault().HEN_I;
                    break;
                case "j":
                    numresult = heyaKeijo.FirstOrDefault().HEN_J;
                    break;
                case "k":
                    numresult = heyaKeijo.FirstOrDefault().HEN_K;
                    break;
                case "l":
                    numresult = heyaKeijo.FirstOrDefault().HEN_L;
                    break;
                case "m":
                    numresult = heyaKeijo.FirstOrDefault().HEN_M;
                    break;
                case "n":
                    numresult = heyaKeijo.FirstOrDefault().HEN_N;
                    break;
                case "o":
                    numresult = heyaKeijo.FirstOrDefault().HEN_O;
                    break;
                case "p":
                    numresult = heyaKeijo.FirstOrDefault().HEN_P;
                    break;
                case "q":
                    numresult = heyaKeijo.FirstOrDefault().HEN_Q;
                    break;
                case "r":
                    numresult = heyaKeijo.FirstOrDefault().HEN_R;
                    break;
                case "s":
                    numresult = heyaKeijo.FirstOrDefault().HEN_S;
                    break;
                case "t":
                    numresult = heyaKeijo.FirstOrDefault().HEN_T;
                    break;
                case "u":
                    numresult = heyaKeijo.FirstOrDefault().HEN_U;
                    break;
                case "v":
                    numresult = heyaKeijo.FirstOrDefault().HEN_V;
                    break;
                case "w":
                    numresult = heyaKeijo.FirstOrDefault().HEN_W;
                    break;
                case "x":
                    numresult = heyaKeijo.FirstOrDefault().HEN_X;
                    break;
            }

            // A zero side length is treated the same as a missing one.
            if (numresult == 0 && numresult != null)
            {
                numresult = null;
            }

            // The null case goes through Nullable ToString, so a missing, zero or unknown side
            // gives a string with no digits rather than null; only an empty or null collection
            // returns null. A value such as 2.5 gives "2.50".
            result = numresult == null ? numresult.ToString() : ((decimal)numresult).ToString("0.00");

            return result;
        }
    }
}
