/*
 * Converts values between their database form and their on-screen form: areas are divided by a
 * configured rate and rounded to two decimals, and construction item codes switch between a letter
 * and a two-digit number in second place, so "1A" and "110" convert into each other.
 */
using System;
using System.Windows;

using ZENRARIA.Utility;

namespace K_BH_CLIENT.Utility
{
    /// <summary>
    /// 値を変換する処理を集約したクラス
    /// </summary>
    public static class ChangeValueUtility
    {
        /// <summary>
        /// DBの面積からテキストボックスに表示する値に変換する
        /// </summary>
        /// <param name="area">DBの面積</param>
        /// <returns>テキストボックスに表示するＭ＾２表記の面積</returns>
        public static decimal? ChangeArea(decimal? area)
        {
            decimal? retData = null;

            if (area != null)
            {
                // The rate comes from the Values resource and is parsed with the current culture
                // on every call, so a missing or non-numeric entry throws here, and a zero rate
                // throws DivideByZeroException.
                decimal? changeArea = area / decimal.Parse(Resource.Values.CHANGE_AREA_RATE);

                // 小数点第３位を四捨五入（端数処理は全て四捨五入を使用する）
                retData = CommonUtility.EffectiveDigit(changeArea, 2, CommonUtility.EFFECTIVE_TYPE.ROUND);
            }

            return retData;
        }


        /// <summary>
        /// データベースの工事目種コードから、画面にて表示する工事目種コードに変換する
        /// </summary>
        /// <param name="shumokuCd">工事目種コード（データベース）</param>
        /// <returns>工事目種コード（画面）</returns>
        public static string DbToTextShumokuCode(string shumokuCd)
        {
            string retData = string.Empty;

            // The short-circuit order matters: Substring(1, 1) only runs once the trimmed code is
            // known to have at least two characters.
            if (string.IsNullOrWhiteSpace(shumokuCd) || shumokuCd.Trim().Length == 1
                || char.IsNumber(Convert.ToChar(shumokuCd.Trim().Substring(1, 1))))
            {
                // nullか工事目種コードが1桁だったらそのまま

                if (string.IsNullOrWhiteSpace(shumokuCd) == true)
                {
                    retData = string.Empty;
                }
                else
                {
                    retData = shumokuCd.TrimStart().TrimEnd();
                }
                
            }
            else
            {
                // 2桁目がアルファベットだった場合は、ASCIIコードから55引いた値に変換する
                retData = shumokuCd.Trim().Substring(0, 1)
                    + ((Convert.ToChar(shumokuCd.Trim().Substring(1, 1).ToUpper()) - 55)).ToString();
            }

            // For " 1a" the letter branch trims to "1a", upper-cases 'a' to 'A' (code 65) and
            // returns "1" + "10", that is "110", while " 12 " comes back as "12".
            return retData;
        }


        /// <summary>
        /// 画面で表示する工事目種コードから、データベースの工事目種コードに変換する
        /// </summary>
        /// <param name="shumokuCd">工事目種コード（画面）</param>
        /// <returns>工事目種コード（データベース）</returns>
        public static string TextToDbShumokuCode(string shumokuCd)
        {
            string retData = string.Empty;

            // nullの場合は空白を返す
            if (shumokuCd == null)
            {
                return retData;
            }

            // Codes of up to two characters after trimming are returned exactly as given,
            // untrimmed.
            if (shumokuCd.Trim().Length <= 2)
            {
                retData = shumokuCd;
            }
            else
            {
                int shumokuInt = 0;
                
                // 2桁目が数字だった場合は、55足してアルファベットにする
                if (int.TryParse(shumokuCd.Trim().Substring(1, 2), out shumokuInt))
                {
                    retData = shumokuCd.Trim().Substring(0, 1)
                        + (Convert.ToChar(shumokuInt + 55)).ToString();
                }
                else
                {
                    retData = shumokuCd.Trim().Substring(0, 1);
                }
            }

            return retData;
        }
    }
}
