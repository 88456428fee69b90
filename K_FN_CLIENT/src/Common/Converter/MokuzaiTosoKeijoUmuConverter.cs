/*
 * Reports whether a coating field holds text. A non-empty string gives true, while null, an empty
 * string or a value of any other type gives false; a string of spaces counts as text.
 */
using System;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 塗装系情報のプロパティを検査して値をセットされているものがあるかを判定するコンバータ
    /// </summary>
    [ValueConversion(typeof(string), typeof(bool))]
    public class MokuzaiTosoKeijoUmuConverter : IValueConverter
    {
        #region IValueConverter メンバ
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strVal = value as string;

            if (!string.IsNullOrEmpty(strVal))
            {
                return true;
            }

            return false;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns null, so nothing is written back to the source.
            return null;
        }
        #endregion
    }
}
