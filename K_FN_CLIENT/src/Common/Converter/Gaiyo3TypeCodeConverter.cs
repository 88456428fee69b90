/*
 * Converts a two-character type code between its string form in the source and an integer for the
 * editor. Convert trims and parses strings, or passes ints through. ConvertBack formats numbers
 * through formatCode into exactly two characters, so " 7" becomes 7 and goes back as " 7". Input
 * that cannot be read becomes null in both directions.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 概要3タイプ区分のコンバータ
    /// strタイプとint?タイプ間で相互変換を行う
    /// </summary>
    [ValueConversion(typeof(string), typeof(int?))]
    public class Gaiyo3TypeCodeConverter : IValueConverter
    {
        /// <summary>
        /// ソースから使用先に変換
        /// sourceがstring型の場合はint?に変換して返却
        /// </summary>
        /// <param name="value">変換元の値</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            if (value is int)
            {
                return (int)value;
            }
            if (value is int?)
            {
                return ((int?)value).Value;
            }
            if (value is string)
            {
                // The padded form produced by formatCode, such as " 7", is trimmed to "7" here
                // before parsing.
                string str = ((string)value).Trim();

                int result;
                if (Int32.TryParse(str, out result))
                {
                    return result;
                }
            }
            // Non-numeric strings such as "AB", and values of any other type, end here as null.
            return null;
        }
        /// <summary>
        /// 使用先からソースに変換
        /// targetがint?型の場合はstringに変換して返却
        /// </summary>
        /// <param name="value">変換元の値</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        /// <remarks>
        /// intの場合は変換メソッドの呼び出し箇所でcodeの文字列長まで
        /// 判定してしまっているが、変換テストとしてはこの方が網羅できると考え入れておく
        /// ※文字長テストでのエラーはバインディングで発生するため、ここでは処理しない
        /// </remarks>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int converted;
            if (value != null)
            {
                //コード値の場合は文字列に変換
                if (value is int)
                {
                    return formatCode((int)value);
                }
                if (value is int?)
                {
                    return formatCode(((int?)value).Value);
                }
                // Numeric strings are accepted as well as ints, so "123" is formatted the same way
                // as 123.
                if (value is string && Int32.TryParse((string)value, out converted))
                {
                    return formatCode(converted);
                }
            }
            return null;
        }

        /// <summary>
        /// コードを文字列化する
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string formatCode(int code)
        {
            string conv = code.ToString();
            // Longer numbers are cut to their first two characters, so 123 becomes "12" and -45
            // becomes "-4".
            if (conv.Length > 2)
            {
                conv = conv.Substring(0, 2);
            }

            if (conv.Length < 2)
            {
                // Shorter results are padded on the left with a space, so 7 becomes " 7"; every
                // non-null result has length two.
                conv = conv.PadLeft(2, ' ');
            }
            return conv;
        }
    }
}
