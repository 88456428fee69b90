/*
 * Formats text for fixed-width fields. LeftB, MidB and PadRightB cut and pad by Shift_JIS byte
 * count without keeping half of a double-byte character. ConvertKigo reduces a drawing symbol to a
 * member number through steps keyed by the category code buiKbn: take the part after a colon, drop
 * the floor prefix, cut to the member letter, remove it, strip non-half-width characters, and
 * truncate to 8 bytes. ConvertKei and ConvertKeiPitch format numbers from reinforcement text
 * through TryPaserIntRetString as right-aligned strings.
 */
using System;
using System.Text;

using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

namespace GALBELOR.Utility
{
    public static class StringUtility
    {
        /// <summary>
        /// 左から指定文字数取得(byte対応)
        /// </summary>
        /// <param name="val"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string LeftB(this string val, int len)
        {
            // Text within len bytes is returned whole; otherwise MidB cuts from byte 1. Example:
            // "AあB" is 4 bytes, so len 2 gives "A".
            string retVal;
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift_jis"); 
            byte[] vals = enc.GetBytes(val);

            if (vals.Length <= len)
            {
                retVal = val;
            }
            else
            {
                retVal = MidB(val, 1, len);
            }
            return retVal;
        }

        /// <summary>
        /// 指定したbyte数の文字列を作成
        /// </summary>
        /// <param name="val"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string PadRightB(this string val, int len)
        {
            // If LeftB dropped half a character, the missing byte is filled with a space. Example:
            // "AあB" with len 2 gives "A" plus one space.
            string retVal = "";
            string padVal = "";
            retVal = LeftB(val,len);
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift_jis");
            byte[] vals = enc.GetBytes(retVal);
            if (vals.Length < len)
            {
                padVal = padVal.PadRight(len - vals.Length);
                retVal += padVal;
            }
            return retVal;
        }

        /// <summary>
        /// 指定位置から指定文字数取得(byte対応)
        /// </summary>
        /// <param name="val"></param>
        /// <param name="start"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string MidB(this string val, int start, int len)
        {
            // start is a 1-based byte position. Bytes past the end are clipped, and a start beyond
            // the byte length gives "".
            string retVal;
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift_jis"); 
            byte[] vals = enc.GetBytes(val);

            if (vals.Length < start)
            {
                retVal = "";
            }
            else
            {
                if(vals.Length < start - 1 + len)
                {
                    len = vals.Length - (start - 1);
                }
                // Mono の shift_jis は途中で切れた全角の後に '\0' を付けるため除く
                retVal = enc.GetString(vals, start - 1, len).TrimEnd('\0');
                // Decoding the first start bytes locates the character in val that holds the start
                // byte. If it differs from the first decoded character, the slice began inside a
                // double-byte character, and that fragment is removed. Example: "AあB" from byte 3
                // for 2 bytes leaves "B".
                string val2 = enc.GetString(vals, 0, start).TrimEnd('\0');
                char c2 = val[val2.Length - 1];
                if (!retVal.Equals("") && !(c2.Equals(retVal[0])))
                {
                    retVal = retVal.Substring(1);
                }

                // The same check is made at the end. If the decoded last character differs from
                // the last character of val the slice covers, the slice ended mid-character, and
                // the fragment is removed.
                val2 = enc.GetString(vals, 0, start - 1 + len).TrimEnd('\0');
                char c = val[val2.Length - 1];
                if (retVal != "" && !(c == retVal[retVal.Length - 1]))
                {
                    retVal = retVal.Substring(0, retVal.Length - 1);
                }
            }

            return retVal;
        }

        /// <summary>
        /// 指定した文字列の前から指定した文字列部分を削除する
        /// </summary>
        /// <param name="val"></param>
        /// <param name="repVal"></param>
        /// <returns></returns>
        public static string RemoveLeft(string val, string repVal)
        {
            // Replace is limited to the first repVal.Length characters, so repVal is removed only
            // as a prefix. Example: ("FG12", "FG") gives "12", while "2FG" is unchanged. The
            // length check keeps that range inside val.
            string retVal = "";
            StringBuilder sb =
               new StringBuilder(val);
            if (val.Length >= repVal.Length)
            {
                sb.Replace(repVal, "", 0, repVal.Length);
                retVal = sb.ToString();
            }
            else
            {
                retVal = val;
            }

            return retVal;
        }

        /// <summary>
        /// 指定した文字列部分を削除する
        /// 【記号】上記レイヤに".表層杭伏図"が中心を示す＋が2個以上が記載されており
        /// 全角文字が入る
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string RemoveTwoBytesCode(string val)
        {
            string retVal = "";
            // Only '!' to '~' and half-width katakana survive. Spaces and full-width characters
            // go, so "C１-2" becomes "C-2".
            Regex re = new Regex(@"[^!-~｡-ﾟ]");  // 半角文字のみ
            retVal = re.Replace(val, "");

            return retVal;
        }

        /// <summary>
        /// 文字列を変換し、結果をログへ
        /// </summary>
        /// <param name="val"></param>
        /// <param name="buiKbn"></param>
        /// <param name="logflg"></param>
        /// <param name="ifc"></param>
        /// <returns></returns>
        public static string ConvertKigoOutLog(string val, string buiKbn, bool logflg, string ifc)
        {
            // A warning is added only when logflg is set and the conversion changed the text.
            string retVal = "";
            //文字列変換
            retVal = ConvertKigo(val, buiKbn);

            //ログ出力
            if (logflg)
            {
                if (!val.Equals(retVal))
                {
                    string popstr = string.Format(Properties.Resources.WA002_001, ifc, val, retVal);
                    LogUtility.AddMsgList("W", popstr);
                }
            }


            return retVal;
        }

        /// <summary>
        /// 文字列変換
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string ConvertKigo(string val, string buiKbn)
        {
            string retVal = "";
            string checkStr = val;

            //記号先頭【記号】
            if (0 <= (val.IndexOf(":")))
            {
                //記号が複数取得した場合配置のみ取り出す
                string[] sliceArray = val.Split(':');
                // With a colon, only the text after the first colon up to the next space is used.
                // Example: "X:2FG1 Y" gives "2FG1".
                string sliceString = sliceArray[1];
                string[] kigoArray = sliceString.Split(' ');

                //新記号
                val = kigoArray[0];

            }


            //記号変換
            switch (buiKbn)
            {
                case "21"://柱
                case "22"://間柱
                case "23"://束
                case "31"://大梁
                case "32"://小梁
                case "33"://胴差
                case "34"://根太
                    //階の切り出し
                    if (0 <= val.IndexOf("FL"))
                    {
                        // The text is split at the first "FL" only, so "2FLC1" becomes "C1".
                        string[] tmp = val.Split(new String[] { "FL" }, 2, StringSplitOptions.None);
                        val = tmp[1];
                    }
                    break;
                default:
                    break;
            }


            switch (buiKbn)
            {
                // For columns, the text is cut to start at the first "C" unless it contains "SC"
                // or that "C" is the last character. Example: "1C3" gives "C3".
                case "21"://柱
                case "22"://間柱
                case "23"://束
                    //部材取り出し

                    if (!val.Contains("SC") &&
                        (0 <= val.IndexOf("C")) && (val.Length - "C".Length != val.IndexOf("C")))
                    {
                        //上記レイヤ記号"○SCφ260-400"のような文字列の場合はそのまま使用("有コロ柱C")
                        val = val.Substring(val.IndexOf("C"));
                    }
                    break;
                // For every beam code, FG, FB, G and B are tried in that order, and the first that
                // has text after it sets the cut; text with "CG" or "CB" is left alone. So code
                // "33" with "FG6" keeps "FG6", and its RemoveLeft of "G" then changes nothing.
                case "31"://大梁
                case "32"://小梁
                case "33"://胴差
                case "34"://根太
                    //部材取り出し
                    if ((!val.Contains("CG")) && (!val.Contains("CB")))
                    {
                        if ((0 <= val.IndexOf("FG")) && (val.Length - "FG".Length != val.IndexOf("FG")))
                        {
                            //FG
                            val = val.Substring(val.IndexOf("FG"));
                        }
                        else if ((0 <= val.IndexOf("FB")) && (val.Length - "FB".Length != val.IndexOf("FB")))
                        {
                            //FB
                            val = val.Substring(val.IndexOf("FB"));
                        }
                        else if ((0 <= val.IndexOf("G")) && (val.Length - "G".Length != val.IndexOf("G")))
                        {
                            //G
                            val = val.Substring(val.IndexOf("G"));
                        }
                        else if ((0 <= val.IndexOf("B")) && (val.Length - "B".Length != val.IndexOf("B")))
                        {
                            //B
                            val = val.Substring(val.IndexOf("B"));
                        }

                        //上記レイヤ記号"○2FG6-400"のような文字列の場合はそのまま使用
                        break;
                    }
                    break;

            }

            switch (buiKbn)
            {
                // Each code removes its prefix only if the text starts with it; unknown codes
                // remove every hyphen instead. Example: code "31" with "2FLFG12-1" becomes
                // "FG12-1", then "12-1".
                case "11"://地盤面
                case "12"://土台
                    retVal = RemoveLeft(val, "F");
                    break;
                case "21"://柱
                case "22"://間柱
                case "23"://束
                    retVal = RemoveLeft(val, "C");
                    break;
                case "31"://大梁
                    retVal = RemoveLeft(val, "FG");
                    break;
                case "32"://小梁
                    retVal = RemoveLeft(val, "FB");
                    break;
                case "33"://胴差
                    retVal = RemoveLeft(val, "G");
                    break;
                case "34"://根太
                    retVal = RemoveLeft(val, "B");
                    break;
                case "41"://筋かい
                case "43"://合板間柱
                    retVal = RemoveLeft(val, "S");
                    break;
                case "42"://面格子
                    retVal = RemoveLeft(val, "FS");
                    break;
                case "51"://窓
                case "52"://出入口
                case "53"://非耐力間柱
                case "54"://下地補強材
                    retVal = RemoveLeft(val, "W");
                    break;
                case "61"://金物
                    retVal = RemoveLeft(val, "K");
                    break;
                case "71"://垂壁
                    retVal = RemoveLeft(val, "P");
                    break;
                case "81"://方立壁
                    retVal = RemoveLeft(val, "P");
                    break;

                default: retVal = val.Replace("-", string.Empty);
                    break;
            }
            retVal = RemoveTwoBytesCode(retVal);

            // If nothing remains, the raw input without spaces and colons is stripped and used
            // instead.
            if (string.IsNullOrEmpty(retVal))
            {
                checkStr = checkStr.Replace(" ", string.Empty);
                checkStr = checkStr.Replace(":", string.Empty);

                retVal = RemoveTwoBytesCode(checkStr);
            }
            // Only single-byte characters remain, so this keeps at most 8 characters.
            retVal = LeftB(retVal, 8);

            return retVal;
        }

        /// <summary>
        ///  配筋文字列を文字列に変換二（配筋用）
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string ConvertKei(string val)
        {
            // Example: "D13" gives "13", "D6" gives " 6", and "D100" or "0" give two spaces.
            string retVal = val.Replace("D", "");
            if (retVal.Equals("0"))
            {
                retVal = "";
            }
            retVal = TryPaserIntRetString(retVal, 99, 2);
            return retVal;
        }

        /// <summary>
        ///  配筋文字列を文字列に変換三（配筋＠用）
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string ConvertKeiPitch(string val, int sel)
        {
            // The same number as ConvertKeiIntNPitch is read for each sel, but it is returned
            // right-aligned, 3 wide for sel 3, 1 for sel 4 and 2 otherwise, with blanks when it is
            // missing, zero or too large. Example: "D13@50" with sel 3 gives " 50". An unknown sel
            // gives "".
            string st = "";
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

            if (i >= 0)
            {
                if (getFlg)
                {
                    i++;
                }

                while (i < val.Length && int.TryParse(val.Substring(i, 1), out checkInt))
                {
                    st = st + val.Substring(i, 1);

                    i++;

                    if (val.Length <= i)
                        break;
                }
            }
            switch (sel)
            {
                case 1:
                case 2:
                    st = TryPaserIntRetString(st, 99, 2);
                    break;
                case 3:
                    st = TryPaserIntRetString(st, 999, 3);
                    break;
                case 4:
                    st = TryPaserIntRetString(st, 9, 1);
                    break;
                case 5:
                    st = TryPaserIntRetString(st, 99, 2);
                    break;
            }

            return st;
        }

        /// <summary>
        ///  壁選択文字列を文字列に変換
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string ConvertHaikinType(string val)
        {
            // Converting to half-width first lets full-width katakana match too. When both words
            // appear, the "S" check wins, and text with neither gives "W".
            string retVal = "W";
            val = StrConvHalf(val);
            if (val.Contains("ｼﾝｸﾞﾙ"))
            {
                retVal = "S";
            }
            else if (val.Contains("ﾁﾄﾞﾘ"))
            {
                retVal = "T";
            }

            return retVal;
        }

        /// <summary>
        ///  文字列を文字列に変換
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string TryPaserIntRetString(string val, int maxVal, int spaceLength)
        {
            // One trailing dot is removed, so "12." parses. Empty text is skipped because IndexOf
            // with start -1 would throw.
            if (val != "")
                if ((val.IndexOf(".", val.Length - 1, 1) == val.Length - 1))
                    val = val.Substring(0, val.Length - 1);


            string retString;
            int retInt;
            // The original text is padded, not the number, so "07" stays "07" and longer text is
            // not cut. Zero, values above maxVal and unparsable text give spaceLength spaces.
            if (int.TryParse(val, out retInt))
            {
                if (retInt > maxVal || retInt == 0)
                {
                    retString = string.Format("{0," + spaceLength.ToString() + "}", "");//value = "" 
                }
                else
                {
                    retString = string.Format("{0," + spaceLength.ToString() + "}", val);
                }
            }
            else
            {
                retString = string.Format("{0," + spaceLength.ToString() + "}", "");//value = ""
            }
            return retString;

        }

        /// <summary>
        ///  文字列を文字列に変換
        /// </summary>
        /// <param name="val"></param>
        /// <param name="maxVal"></param>
        /// <param name="spaceLength"></param>
        /// <returns></returns>
        public static string TryPaserDecimalRetString(string val, decimal maxVal, int spaceLength)
        {
            // Unlike in TryPaserIntRetString, the parse here is decimal, and "1.50" is output as
            // given.
            if (val != "")
                if ((val.IndexOf(".", val.Length - 1, 1) == val.Length - 1))
                    val = val.Substring(0, val.Length - 1);

            string retString;
            decimal retDecimal;
            if (decimal.TryParse(val, out retDecimal))
            {
                if (retDecimal > maxVal || retDecimal == 0)
                {
                    retString = string.Format("{0," + spaceLength.ToString() + "}", "");//value = "" 
                }
                else
                {
                    retString = string.Format("{0," + spaceLength.ToString() + "}", val);
                }
            }
            else
            {
                retString = string.Format("{0," + spaceLength.ToString() + "}", "");//value = ""
            }
            return retString;

        }

        /// <summary>
        ///  文字列比較（右から左用）
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        /// <returns></returns>
        public static bool MatchString(string val1, string val2)
        {
            bool ret;
            // This is true when val1 starts with val2, including an empty val2. IndexOf(string)
            // compares using the current culture.
            if (val1.IndexOf(val2) == 0)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }

            return ret;

        }

        /// <summary>
        ///  半角文字を全角文字に変換
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string StrConvFull(string val)
        {
            string str = "";

            // Visual Basic StrConv with locale ID 1041 widens half-width characters.
            str = Strings.StrConv(val, VbStrConv.Wide, 1041);

            return str;
        }

        /// <summary>
        ///  全角文字を半角文字に変換
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string StrConvHalf(string val)
        {
            string str = "";

            str = Strings.StrConv(val, VbStrConv.Narrow, 1041);

            return str;
        }
        
    }
}
