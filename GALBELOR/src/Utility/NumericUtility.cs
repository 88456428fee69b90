/*
 * Converts text to int, nullable int and decimal values with fallbacks instead of exceptions, and
 * pulls numbers out of specification and reinforcement strings. The basic parsers accept a value
 * only if it parses and is not above a caller-given ceiling; otherwise they return the caller's
 * default, and the nullable variant also rejects zero. ConvertMeterM, ConvertKeiIntN and
 * ConvertKeiIntNPitch reduce the input to digits first, so their limits and null results come from
 * those parsers.
 */
using System;

namespace GALBELOR.Utility
{
    public static class NumericUtility
    {
        /// <summary>
        ///  文字列を数値に変換、戻り値に数値を指定
        /// </summary>
        /// <param name="val"></param>
        /// <param name="maxVal"></param>
        /// <param name="defVal"></param>
        /// <returns></returns>
        public static int TryPaserIntRetInt(string val, int maxVal, int defVal)
        {
            // Unparsable text or a value above maxVal gives defVal. There is no lower bound, so
            // zero and negatives pass. Example: ("150", 99, 0) gives 0.
            int retInt;

            if (int.TryParse(val, out retInt))
            {
                if (retInt > maxVal)
                {
                    retInt = defVal;
                }
            }
            else
            {
                retInt = defVal;
            }

            return retInt;
        }

        /// <summary>
        ///  文字列を数値に変換、戻り値に数値を指定
        /// </summary>
        /// <param name="val"></param>
        /// <param name="maxVal"></param>
        /// <param name="defVal"></param>
        /// <returns></returns>
        public static int? TryPaserIntRetIntN(string val, int maxVal, int? defVal)
        {
            // Zero also counts as invalid here, so passing null as defVal lets callers tell "no
            // value" apart. Example: ("0", 99, null) gives null.
            int? retInt;
            int ret1;
            decimal ret2;

            if (int.TryParse(val, out ret1))
            {
                retInt = ret1;
                if (retInt > maxVal || retInt == 0)
                {
                    retInt = defVal;
                }
            }
            else if (decimal.TryParse(val, out ret2) && decimal.Truncate(ret2) >= int.MinValue && decimal.Truncate(ret2) <= int.MaxValue)
            {
                // This is the fallback for text such as "12.7", which int.TryParse rejects; the
                // cast drops the fraction to give 12. The range check above keeps the cast from
                // overflowing. Example: "0.5" truncates to 0 and so yields defVal.
                retInt = (int)ret2;
                if (retInt > maxVal || retInt == 0)
                {
                    retInt = defVal;
                }
            }
            else
            {
                retInt = defVal;
            }

            return retInt;
        }

        /// <summary>
        ///  文字列を数値に変換、戻り値に数値を指定
        /// </summary>
        /// <param name="val"></param>
        /// <param name="maxVal"></param>
        /// <param name="defVal"></param>
        /// <returns></returns>
        public static decimal TryPaserDecimalRetDecimal(string val, decimal maxVal, decimal defVal)
        {
            // Only unparsable text or values above maxVal fall back to defVal; zero is kept,
            // unlike TryPaserIntRetIntN.
            decimal retDecimal;

            if (decimal.TryParse(val, out retDecimal))
            {
                if (retDecimal > maxVal)
                {
                    retDecimal = defVal;
                }
            }
            else
            {
                retDecimal = defVal;
            }

            return retDecimal;
        }

        /// <summary>
        ///  文字列を数値に変換
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static int ParseInt(this string val)
        {
            // Because this is an extension method, it can be called as text.ParseInt(). Anything
            // int.TryParse rejects, including null, becomes 0.
            int retInt;

            if (!int.TryParse(val, out retInt))
            {
                retInt = 0;
            }

            return retInt;
        }

        /// <summary>
        ///  文字列を数値に変換
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static decimal ParseDecimal(string val)
        {
            decimal retDecimal;

            if (!decimal.TryParse(val, out retDecimal))
            {
                retDecimal = 0;
            }

            return retDecimal;
        }

        /// <summary>
        ///  ミリ単位の数値をメートル単位に変換
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static decimal ConvertMeter(decimal val)
        {
            // Millimetres become metres rounded to two decimals, with midpoints away from zero.
            // Example: 1234 gives 123.4, rounded to 123, result 1.23; 1235 gives 124, result 1.24.
            decimal retValue = Math.Round(val / 10, MidpointRounding.AwayFromZero) / 100;

            return retValue;
        }

        /// <summary>
        ///  仕様文字列の寸法（ミリ単位）を数値に変換（数字以外は除く）
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static decimal ConvertMeterM(string val)
        {
            // Everything but digits and dots is dropped and the rest is joined, so "260-400"
            // becomes 260400. The number is not scaled. "1.2.3" or values above 999999 yield 0.
            string st = System.Text.RegularExpressions.Regex.Replace(val, @"[^0-9.]", "");

            return TryPaserDecimalRetDecimal(st, 999999M, 0.0M);
        }

        /// <summary>
        ///  配筋文字列を数値に変換三（係数用）
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static int? ConvertKeiIntN(string val)
        {
            int? retInt;
            // "D13" gives 13, while "D10-D13" joins to 1013, which is above 99 and returns null.
            string st = System.Text.RegularExpressions.Regex.Replace(val, @"[^0-9]","");
            if (st.Equals("0"))
            {
                st = "";
            }

            retInt = TryPaserIntRetIntN(st, 99, null);
            return retInt;
        }


        /// <summary>
        ///  複文字列を数値に変換三（配筋＠用）
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static int? ConvertKeiIntNPitch(string val, int sel)
        {
            // sel picks the number to read. 1 reads after the first "D", 2 after the second "D", 3
            // after "@", and 4 and 5 from the first character; if the marker is missing, 1 to 3
            // also start there. Example "D13-D10@200": sel 1 gives 13, sel 2 gives 10, sel 3 gives
            // 200, and sel 4 gives null because "D" is not a digit.
            int? retInt;
            retInt = null;
            string st = "";
            // -1 means nothing to scan. It stays -1 for blank input or an unknown sel, which then
            // returns null.
            int i = -1;
            int checkInt;
            bool getFlg = true;


            if (!string.IsNullOrWhiteSpace(val))
            {
                switch (sel)
                {
                    case 1:
                        if (val.Contains("D"))
                            i = val.IndexOf("D");
                        else
                        {
                            //丸鉄筋の場合、数値先頭から
                            i = 0;
                            getFlg = false;
                        }
                        break;
                    case 2:
                        if (val.Contains("D"))
                        {
                            //2つ目のDを初期値とする
                            i = val.IndexOf("D");
                            i++;
                            // With only one "D", IndexOf returns -1, so no digits are read and
                            // null results.
                            i = val.IndexOf("D", i);
                        }
                        else
                        {
                            //丸鉄筋の場合、数値先頭から
                            i = 0;
                            getFlg = false;
                        }
                        break;
                    case 3:
                        if (val.Contains("@"))
                            i = val.IndexOf("@");
                        else
                        {
                            //丸鉄筋の場合、数値先頭から
                            i = 0;
                            getFlg = false;
                        }
                        break;
                    case 4:
                    case 5:
                        {
                            i = 0;
                            getFlg = false;
                            break;
                        }
                    default:
                        i = -1;
                        break;
                }
            }

            if(i >= 0)
            {
                if (getFlg)
                {
                    i++;
                }

                // Collects the run of consecutive digits from i, stopping at the first non-digit
                // or at the end.
                while (i < val.Length && int.TryParse(val.Substring(i, 1), out checkInt))
                {
                    st = st + val.Substring(i, 1);

                    i++;

                    if (val.Length <= i)
                        break;
                }
            }
            // The ceilings are 99 for sel 1, 2 and 5, 999 for sel 3 and 9 for sel 4. An empty run,
            // zero or a value above the ceiling gives null.
            switch(sel)
            {
                case 1:
                case 2:
                    retInt = TryPaserIntRetIntN(st, 99, null);
                    break;
                case 3:
                    retInt = TryPaserIntRetIntN(st, 999, null);
                    break;
                case 4:
                    retInt = TryPaserIntRetIntN(st, 9, null);
                    break;
                case 5:
                    retInt = TryPaserIntRetIntN(st, 99, null);
                    break;
            }


            return retInt;
        }
    }
}
