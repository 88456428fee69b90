/*
 * Maps a stored print type to a pair of radio-style flags and back. The converter parameter says
 * which flag a binding stands for: true pairs with type 1 and false with type 2. ConvertBack
 * writes that type when its flag is set, or null when it is cleared.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 印刷ON/OFF変換コンバータ
    /// </summary>
    [ValueConversion(typeof(int?), typeof(bool?))]
    public class PrintOrderChohyoIntToBoolConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Model -> ViewModel
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null type checks only the binding that has no parameter.
            if (value == null)
            {
                if (parameter == null)
                {
                    return true;
                }
                return false;
            }
            int chohyoType = 0;
            if (!Int32.TryParse(value.ToString(), out chohyoType))
            {
                return false;
            }
            if (parameter == null)
            {
                return false;
            }
            // Only the type belonging to the other flag clears this one; any other parseable
            // number, e.g. 3, leaves both flags true. A parameter that is not true or false text
            // throws.
            if (bool.Parse(parameter.ToString()) == false && chohyoType == 1)
            {
                return false;
            }
            if (bool.Parse(parameter.ToString()) == true && chohyoType == 2)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// ViewModel -> Model
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value or text other than true or false throws here.
            var val = bool.Parse(value.ToString());
            if (val == true)
            {
                if (parameter != null && bool.Parse(parameter.ToString()) == true)
                {
                    return 1;
                }
                else if (parameter != null && bool.Parse(parameter.ToString()) == false)
                {
                    return 2;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }
    }
}
