/*
 * Joins the upper and lower names from two bound values into one display string.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter{
    /// <summary>
    /// 上段・下段名称の連結
    /// </summary>
    public class ConcatJogedanMeishoConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Any count other than exactly two values returns null.
            if (values != null && values.Length == 2) {

                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                //上段側
                if (values[0] != null && values[0] is string) {
                    builder.Append((string)values[0]);
                }
                //下段側
                if (values[1] != null && values[1] is string) {
                    builder.Append((string)values[1]);
                }

                return builder.ToString();
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            // One-way only.
            return null;
        }
    }
}
