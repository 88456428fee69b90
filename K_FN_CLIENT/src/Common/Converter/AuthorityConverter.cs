/*
 * Combines four bound flags into one mark for a permission grid. Convert reads each value as text
 * and returns the TXT_MARU display string when a flag combination passes; otherwise it returns
 * null, so the cell stays blank. The converter parameter picks which combinations count, and
 * ConvertBack returns an empty array.
 */
using System;
using System.Windows;
using System.Windows.Data;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// IMultiValueConverter: 権限がある場合に○を表示する
    /// </summary>
    public class AuthorityConverter : IMultiValueConverter
    {

        public object Convert(object[] value, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            string result = null;

            // The parameter and all four values are read with ToString, so a null entry, a missing
            // parameter or fewer than four values raises an exception. A flag counts only when its
            // text is exactly True.
            string parameterString = parameter.ToString();
            string viewString = value[0].ToString();
            string checkString = value[1].ToString();
            string lockString = value[2].ToString();
            string etcString = value[3].ToString();
            // With parameter 1 the lock flag does not matter: view plus the fourth flag is enough,
            // e.g. True, False, False, True gives the mark.
            if (parameterString == "1")
            {
                if (viewString == "True" && lockString == "True" && etcString == "True")
                {
                    result = Resource.Display.TXT_MARU;
                }
                else if (viewString == "True" && etcString == "True")
                {
                    result = Resource.Display.TXT_MARU;
                }
            }else{
                if (viewString == "True" && lockString == "True" && etcString == "True")
                {
                    //参照・変更権限あり
                    result = Resource.Display.TXT_MARU;
                }
                else if (checkString == "True" && lockString == "True")
                {
                    //確認権限あり
                    result = Resource.Display.TXT_MARU;
                }
            }
            return result;
        }
        public object[] ConvertBack(object value, Type[] type, object parameter, System.Globalization.CultureInfo culture)
        {
            return new string[0];
        }
    }
}
