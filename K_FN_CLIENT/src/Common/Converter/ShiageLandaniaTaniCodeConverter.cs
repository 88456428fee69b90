/*
 * Converts a code between its stored text and an int for editing, and pads the text back to at
 * least two digits on the way back.
 */
using System;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    public class ShiageLandaniaTaniCodeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            string silValue = value as string;
            if (silValue != null)
            {
                int n;
                bool isNummeric = int.TryParse(silValue, out n);
                // "07" gives 7; text that is not an integer, such as "A1", gives null.
                return isNummeric ? n : (int?) null;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            int? num = value as int?;
            string silValue = value as string;

            if (num != null)
            {
                var str1 = num.ToString();
                // 7 becomes "07"; PadLeft never shortens, so 123 stays "123".
                str1 = str1.PadLeft(2, '0');
                return str1;
            }
            if (silValue != null)
            {
                // Text coming back is padded without a number check, so "5" becomes "05" and "x"
                // becomes "0x".
                silValue = silValue.PadLeft(2, '0');
                return silValue;
            }
            return null;
        }
    }

}
