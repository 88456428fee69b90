/*
 * Tests whether a status code equals the converter parameter and returns the answer as a bool. An
 * int value is first turned into its text, so 3 and "3" behave alike. Only the codes 0 to 6 and 8
 * can match; any other code returns false.
 */
using System;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 文字列ーConverter<br />
    /// 工程管理ステータスの背景色を利用するために使用する
    /// </summary>
    [ValueConversion(typeof(string), typeof(string))]
    public class StringReverseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                // A null value compares null with the parameter's text, which is false for any
                // parameter; a null parameter throws instead.
                return (null == parameter.ToString());
            }
            else
            {
                if (value.GetType() == typeof(int))
                {
                    value = value.ToString();
                }
                // The cast throws for values that are neither string nor int, such as a long or
                // decimal.
                switch ((string)value)
                {
                    case "0":
                        return ((string)value == parameter.ToString());
                    case "1":
                        return ((string)value == parameter.ToString());
                    case "2":
                        return ((string)value == parameter.ToString());
                    case "3":
                        return ((string)value == parameter.ToString());
                    case "4":
                        return ((string)value == parameter.ToString());
                    case "5":
                        return ((string)value == parameter.ToString());
                    case "6":
                        return ((string)value == parameter.ToString());
                    case "8":
                        return ((string)value == parameter.ToString());

                    default:
                        return false;
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack returns the parameter itself, whatever the target value.
            return parameter;
        }
    }
}
