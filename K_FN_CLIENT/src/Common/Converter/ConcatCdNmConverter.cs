/*
 * Joins a code and a name into one string, padding the code with spaces so the name starts at the
 * width given by the converter parameter.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// コードと名称を結合して文字列に戻す
    /// </summary>
    public class ConcatCdNmConverter : IMultiValueConverter
    {
        public object Convert(object[] value, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            string result = value[0] == null ? "" : value[0].ToString(); //コード
            string userCdnm = value[1] == null ? "" : value[1].ToString(); //名称
            int sprateNum = int.Parse((string)parameter);
            string addStr = "";


            // The padding is the parameter minus the code length, e.g. parameter 6 with code AB
            // adds four spaces. A code as long as the width or longer adds none.
            sprateNum = sprateNum - result.Length;

            for (int i = sprateNum; 0 < i; i--)
            {
                addStr += " ";
            }

            result = string.Format("{0}{1}{2}", result, addStr, userCdnm);

            return result;
        }

        public object[] ConvertBack(object value, Type[] type, object parameter, System.Globalization.CultureInfo culture)
        {
            return new string[0];
        }
    }
}
