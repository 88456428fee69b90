/*
 * Turns a relative resource path string into a BitmapImage for an Image control by reading the
 * image from the application's resources. Only one-way use is supported, because ConvertBack
 * throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// Image画像の型判別コンバーター
    /// </summary>
    [ValueConversion(typeof(string), typeof(BitmapImage))]
    public class ImagePatternConverter : IValueConverter
    {
        /// <summary>
        /// sourceから使用先に変換
        /// sourceがstrig型の場合はBitmapImage型に変換して返却
        /// </summary>
        /// <param name="value">変換元の値</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var picPath = value as string;
            if (value == null)
            {
                return null;
            }
            else
            {
                // The path is taken as relative, so Application.GetResourceStream resolves it
                // against the application's own resources rather than the file system.
                var _uriPath = new Uri(picPath, UriKind.Relative);
                var stream = System.Windows.Application.GetResourceStream(_uriPath);

                var bitimg = new BitmapImage();
                // StreamSource has to be set between BeginInit and EndInit; EndInit is where the
                // bitmap takes its source from the resource stream.
                bitimg.BeginInit();
                bitimg.StreamSource = stream.Stream;
                bitimg.EndInit();

                return bitimg;
            }

        }
        /// <summary>
        /// target使用先からsourceに変換
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws, so bindings using this converter must not write back.
            throw new NotImplementedException();
        }
    }
}
