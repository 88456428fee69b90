/*
 * Converts between an integer stored in thousandths and a decimal in whole units for WPF bindings.
 * Convert divides by 1000, and ConvertBack parses the text, multiplies it by 1000 and returns an
 * int. ConvertBack returns null when the input is null, cannot be parsed, or falls outside the int
 * range.
 */
using System;
using System.Windows.Data;
using System.Diagnostics.CodeAnalysis;

using TELMETIA.Constant;

using ZENRARIA.Constant;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;

namespace K_BH_CLIENT.Common.Converter
{
    /// <summary>
    /// int型(1000倍単位)とdecimal型(1倍単位)とのConverter
    /// </summary>
    [ValueConversion(typeof(int?), typeof(string))]
    public class IntMilliDecMeterConverter : IValueConverter
    {
        /// <summary>
        /// 変換を行う
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null source value stays null, so an empty binding shows nothing instead of
            // throwing on the int cast below.
            if (value == null)
            {
                return null;
            }

            // int型をdecimal型へ変換
            return (int)value / 1000.0M;
        }

        /// <summary>
        /// 逆変換を行う
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // decimal型に変換できない場合は逆変換を行わない
            decimal decimalNum;
            // The text comes from value.ToString() and is parsed with the current culture rather
            // than the culture argument; input such as "abc" returns null.
            if (!decimal.TryParse(value.ToString(), out decimalNum))
            {
                return null;
            }

            // decimal型をint型へ変換
            var result = decimalNum * 1000;
            int intNum;
            // When the product is not a whole number (for example 1.2345 gives 1234.5), TryParse
            // fails and the rounding path below runs instead.
            if (!int.TryParse(result.ToString("G0"), out intNum))
            {
                // This guards the int range before rounding: 3000000 gives 3,000,000,000, which is
                // above int.MaxValue, so null is returned.
                if (result > int.MaxValue || result < int.MinValue)
                {
                    return null;
                }
                // The product passes through CommonUtility.EffectiveDigit with 0 digits and the
                // ROUND type, and the resulting text is parsed as the int.
                result = CommonUtility.EffectiveDigit(result, 0, CommonUtility.EFFECTIVE_TYPE.ROUND).Value;
                return int.Parse(result.ToString());
            }

            return intNum;
        }
    }
}
