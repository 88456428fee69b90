/*
 * Picks a border brush from bound flags: red when the first flag is true, black otherwise.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>後付フラグ変更時の枠表色用コンバータ</summary>
    public class AppendKoshuConverter : IMultiValueConverter
    {
        /// <summary>
        /// Expects at least two values. A first value that is not a bool, including null or an
        /// unset binding value, counts as not true and yields black.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            //見積もりフラグ
            bool? mitsumoriFlg = values[0] as bool?;

            //後付フラグ
            bool? appendKoshuFlg = values[1] as bool?;

            //見積もりフラグが立っている場合
            if (mitsumoriFlg != null
                && mitsumoriFlg == true) {

                return new SolidColorBrush(Colors.Red);

            }

            return new SolidColorBrush(Colors.Black);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
