/*
 * Converts a number to true when it is strictly less than the converter parameter, which is read
 * with double.Parse under the current culture. For example, value 2 with parameter "3" gives true,
 * and with "2" gives false.
 */
using System;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// Less Than コンバータ・クラス
    /// </summary>
    public class IsLessThanConverter : IValueConverter
    {
        #region IValueConverter メンバ

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //変換先
            double _num = System.Convert.ToDouble(value);

            //比較対象
            double _com = double.Parse(parameter as string);

            return _num < _com;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
