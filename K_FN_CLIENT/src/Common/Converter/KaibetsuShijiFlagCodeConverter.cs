/*
 * Converts between a boolean instruction flag and its integer code, where false is 0 and true is
 * 1. Convert accepts a bool or a string that bool.TryParse can read. ConvertBack accepts an int or
 * a numeric string. In both directions, null or unreadable input gives null.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 階別指示フラグとコードのコンバータ
    /// boolとint?タイプ間で相互変換を行う
    /// </summary>
    [ValueConversion(typeof(bool?), typeof(int?))]
    public class KaibetsuShijiFlagCodeConverter : IValueConverter
    {
        #region コード値定義
        /// <summary>false値の定義（0）</summary>
        private const int FALSE_VALUE = 0;

        /// <summary>true値の定義（1）</summary>
        private const int TRUE_VALUE = 1;
        #endregion

        /// <summary>
        /// sourceから使用先に値を変換する
        /// sourceがbool型の場合はint?で返却
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (value is bool)
                {
                    return flagToCode((bool)value);
                }
                if (value is bool?)
                {
                    return flagToCode(((bool?)value).Value);
                }
                bool converted;
                // bool.TryParse ignores case and surrounding whitespace, so "True" and " false "
                // both convert, while "1" or "yes" end as null.
                if (value is string && bool.TryParse((string)value, out converted))
                {
                    return flagToCode(converted);
                }
            }
            return null;
        }

        /// <summary>
        /// boolをコード値に変換する
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        private int? flagToCode(bool flag)
        {
            // The result is typed int? to match the int? target that ValueConversion declares,
            // although it always holds 0 or 1.
            int? value = flag ? TRUE_VALUE : FALSE_VALUE;
            return value;
        }

        /// <summary>
        /// 使用先からソースに値を変換する
        /// targetがint?型の場合はboolで返却
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int converted;
            if (value != null)
            {
                //コード値の場合はboolに変換
                if (value is int)
                {
                    return codeToFlag((int)value);
                }
                if (value is int?)
                {
                    return codeToFlag(((int?)value).Value);
                }
                // Numeric strings such as "1" or "0" are accepted here, whereas Convert takes only
                // "true" or "false" text.
                if (value is string && Int32.TryParse((string)value, out converted))
                {
                    return codeToFlag(converted);
                }
            }
            // Null, non-numeric strings and values of any other type all give null instead of a
            // flag.
            return null;
        }

        /// <summary>
        /// コード値をboolに変換する
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool codeToFlag(int code)
        {
            // Only 0 maps to false; every other code, including 2 or -1, is treated as true, so a
            // code of 2 comes back as 1 after a round trip.
            return code == FALSE_VALUE ? false : true;
        }
    }
}
