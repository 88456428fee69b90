/*
 * Maps a bound flag to a font weight for one-way display.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter {
    /// <summary>
    /// バインドコンバーター(字を太字にするかどうか）
    /// </summary>
    public class BoolToBoldConverter : IValueConverter {

        /// <summary>
        /// Only a boxed true gives Bold; false, null or any non-bool value gives Normal.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {

            //true/false判定
            return value is bool && ((bool)value) ? FontWeights.Bold : FontWeights.Normal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // DoNothing leaves the source untouched.
            return System.Windows.Data.Binding.DoNothing;
        }
    }
}
