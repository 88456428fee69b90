/*
 * Picks the text colour for an area ratio. A decimal value above 1 is drawn red; anything else,
 * including null or a value of another type, is drawn black.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 面積集長 文字色変更コンバータ
    /// </summary>
    [ValueConversion(typeof(Nullable<decimal>),typeof(SolidColorBrush))]
    public class MensekiShuchoForeColorConverter : IValueConverter
    {
        /// <summary>
        /// 1超える場合は赤色でテキストを表示する。
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The as-cast gives null for a boxed double or a string, so such values are always
            // drawn black.
            Nullable<decimal> _value = value as Nullable<decimal>;
            //1超える場合は赤色でテキストを表示する。
            if (_value.HasValue)
            {
                Nullable<decimal> mens = value as Nullable<decimal>;

                // The comparison is strict: 1.00 stays black, while 1.01 turns red.
                if (mens > 1 && mens.HasValue)
                {
                    // A new brush is created on every call rather than shared.
                    return new SolidColorBrush(Colors.Red);
                }
            }

            //それ以外は黒色で表示する。
            return new SolidColorBrush(Colors.Black);

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
