using System;
using System.Globalization;

namespace JALTATOR
{
    /// <summary>
    /// VB互換の文字列関数
    /// </summary>
    public static class VBStrings
    {
        /// <summary>
        /// 数値として評価できるか判定する
        /// </summary>
        public static bool IsNumeric(string str)
        {
            if (str == null) return false;
            double dValue;
            return double.TryParse(str, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dValue);
        }

        /// <summary>
        /// 文字列の左から指定文字数を取得する
        /// </summary>
        public static string Left(string str, int len)
        {
            if (str == null || len <= 0) return "";
            return (len >= str.Length) ? str : str.Substring(0, len);
        }

        /// <summary>
        /// 文字列の右から指定文字数を取得する
        /// </summary>
        public static string Right(string str, int len)
        {
            if (str == null || len <= 0) return "";
            return (len >= str.Length) ? str : str.Substring(str.Length - len);
        }
    }
}
