/*
 * Chooses between two bound strings by a bound flag. When there are three values and the first is
 * a bool, false yields the second value and true yields the third; any other count or shape yields
 * an empty string. ConvertBack returns null.
 */
using System;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows;

namespace K_FN_CLIENT.Common.Converter
{
    public class BrimenixTypeCodeConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string retString = string.Empty;
            //最低一つは返す
            if (values.Length == 3)
            {
                // Every entry must be null or of its expected type; a wrong type anywhere keeps
                // the empty string.
                if (values[0] == null || values[0] is bool?)
                {
                    if (values[1] == null || values[1] is string)
                    {
                        if (values[2] == null || values[2] is string)
                        {

                            bool? check = values[0] == null ? null : values[0] as bool?;
                            string kaisetiSil = values[1] == null ? null : values[1] as string;
                            string shiageKaisetiSil = values[2] == null ? null : values[2] as string;
                            if (check != null)
                            {
                                // The chosen entry is returned as it is, so a null second or third
                                // value gives null rather than an empty string.
                                retString = (!check.GetValueOrDefault() && check != null) ? kaisetiSil : shiageKaisetiSil;
                            }
                        }
                    }
                }

            }

            return retString;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
