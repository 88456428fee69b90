/*
 * Turns a bool flag, or its "True"/"False" text, into one of two display labels from the Display
 * resources, using a two-entry table filled in the constructor. Convert only reads the table, and
 * ConvertBack always leaves the source untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 表示を入れ替えます。
    /// </summary>
    [ValueConversion(typeof(string), typeof(string))]
    public class DisplayTextConverterBrimenixType : IValueConverter
    {
        /// <summary>
        /// Keyed by bool.TrueString and bool.FalseString, so bool input and string input share the
        /// same lookup.
        /// </summary>
        private Dictionary<string, string> convertText = new Dictionary<string, string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DisplayTextConverterBrimenixType()
        {
            convertText.Add(bool.FalseString, Display.TXT_KAIBETSU);
            convertText.Add(bool.TrueString, Display.TXT_TYPEBETSU);
        }


        /// <summary>
        /// 表示→編集
        /// </summary>
        /// <param name="value">指定bool?値</param>
        /// <param name="targetType">変換タイプ</param>
        /// <param name="parameter">変換パラメータ</param>
        /// <param name="culture">カルチャ情報</param>
        /// <returns>結果</returns>
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Stays empty for null or for any value that is neither a bool nor a string.
            string retVal = string.Empty;

            if (value != null && value is bool?)
            {

                bool? check = value == null ? default(bool?) : value as bool?;

                if (check != null)
                {
                    // bool?.ToString gives "True" or "False", which match the table keys, so a
                    // bool always finds its label.
                    convertText.TryGetValue(check.ToString(), out retVal);
                }
            }
            else if (value != null && value is string)
            {
                string str = value as string;
                if (str != null)
                {
                    // The match is exact and case-sensitive, so "true" misses; TryGetValue then
                    // sets retVal to null, and null is returned instead of the empty string.
                    convertText.TryGetValue(str, out retVal);
                }
            }

            return retVal;
        }


        /// <summary>
        /// 編集→表示
        /// </summary>
        /// <param name="value">変換元の値：ここでは使用しない</param>
        /// <param name="targetType">変換先の指定タイプ：ここでは使用しない</param>
        /// <param name="parameter">コンバートパラメータ：ここでは使用しない</param>
        /// <param name="culture">カルチャ情報：ここでは使用しない</param>
        /// <returns>Binding.DoNothing を返します。</returns>
        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {

            //ニーズとしては変換後の値から編集可能としたいので変換しない。
            return Binding.DoNothing;
        }
    }
}
