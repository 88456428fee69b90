/*
 * Compares a code, given as a string or an int, with the converter parameter and returns a bool
 * for the codes 0 to 6 and 8.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// コード値（0～8）がパラメータと一致するかを判定する
    /// </summary>
    [ValueConversion(typeof(string), typeof(string))]
    public class StringReverseModeifireKeyConverter : IValueConverter
    {
        #region IValueConverter メンバ

        /// <summary>
        /// default data convert
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // For a null value the result is true only when the parameter's ToString returns null.
            // The parameter itself must not be null.
            if (null == value)
            {
                return null == parameter.ToString(); //Key == parameter (null check)
            }

            // Ints are turned into their string form so one switch covers both. The value must be
            // a string or an int for the cast below.
            if (value.GetType() == typeof(int))
            {
                value = value.ToString(); //int to string
            }
            switch ((string)value)
            {
                // Example: value 3 with parameter "3" gives true, and with parameter "5" gives
                // false.
                case "0": return ((string)value) == parameter.ToString(); //Key == parameter
                case "1": return ((string)value) == parameter.ToString(); //Key == parameter
                case "2": return ((string)value) == parameter.ToString(); //Key == parameter
                case "3": return ((string)value) == parameter.ToString(); //Key == parameter
                case "4": return ((string)value) == parameter.ToString(); //Key == parameter
                case "5": return ((string)value) == parameter.ToString(); //Key == parameter
                case "6": return ((string)value) == parameter.ToString(); //Key == parameter
                case "8": return ((string)value) == parameter.ToString(); //Key == parameter
                // Code 7 and any other text return the int 2, not a bool.
                default: return 2; //none
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Writes the parameter itself back to the source.
            return parameter;
        }

        #endregion
    }
}
