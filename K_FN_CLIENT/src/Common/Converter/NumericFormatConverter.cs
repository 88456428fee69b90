/*
 * Formats decimal and int values as numeric strings for WPF bindings and parses edited text back
 * into a nullable decimal. Convert first confirms that the value parses as a number through
 * IsNumeric, then takes the format from the binding parameter or the Format property. The culture
 * argument is not used, so parsing and formatting follow the thread's current culture.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 文字フォーマット変換用コンバータ
    /// </summary>
    public class NumericFormatConverter : IValueConverter
    {
        /// <summary>
        /// 変換フォーマット
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// コンストラクタ。
        /// デフォルトで変換フォーマットを設定います。
        /// </summary>
        public NumericFormatConverter()
        {
            // The default groups thousands and drops decimals, so an int 1234567 is shown as
            // "1,234,567".
            Format = "#,##0";
        }

        /// <summary>
        /// ソース→ターゲット
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="targetType">　変換タイプ。 </param>
        /// <param name="parameter"> フォーマット指定</param>
        /// <param name="culture">カルチャー情報</param>
        public object Convert(object value, Type targetType,
                   object parameter, CultureInfo culture)
        {
            string ret = null;

            // Other numeric types, such as double or long, pass this check but match neither
            // branch below, so null is returned.
            if (value != null && IsNumeric(value))
            {
                // A binding parameter overrides Format; if both are null, the empty format gives
                // the general numeric form.
                string format = (parameter ?? Format ?? string.Empty).ToString();
                if (value is decimal)
                {
                    ret = ((decimal)value).ToString(format);
                }
                if (value is int)
                {
                    ret = ((int)value).ToString(format);
                }
            }
            return ret;
        }

        /// <summary>
        /// 数値判定
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>結果</returns>
        public static bool IsNumeric(object value)
        {
            decimal dummy1;
            // NumberStyles.Any also accepts currency symbols, thousands separators and exponents.
            return decimal.TryParse(value.ToString(), NumberStyles.Any, null, out dummy1);
        }


        /// <summary>
        /// ターゲット→ソース
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="targetType">変換タイプ</param>
        /// <param name="parameter">フォーマット指定</param>
        /// <param name="culture">カルチャー情報</param>
        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            decimal result = 0;
            bool parsed = false;
            if (value != null)
            {
                parsed = decimal.TryParse(value.ToString(), NumberStyles.Any, null, out result);
            }
            // Empty or unparsable text gives null rather than 0.
            return !parsed ? default(decimal?) : result;
        }
    }
}
