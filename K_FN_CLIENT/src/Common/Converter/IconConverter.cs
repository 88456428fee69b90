/*
 * Picks the open or closed folder icon for a tree node. The constructor loads both bitmaps once
 * from application resources into a dictionary keyed by bool. Convert then reads the node's
 * IsSelected flag to choose between them, so every node shares the same two BitmapImage objects.
 * ConvertBack is not supported.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// ファイルツリーで使用するフォルダ開閉アイコンのコンバータ
    /// </summary>
    [ValueConversion(typeof(bool), typeof(BitmapImage))]
    public class IconConverter : IValueConverter
    {
        // アイコンプール
        private Dictionary<bool, BitmapImage> _icons = new Dictionary<bool, BitmapImage>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IconConverter()
        {
            // アイコンを格納
            RegisterIcon(false, Resource.Files.BUKEN_ICON_CLOSE);
            RegisterIcon(true, Resource.Files.BUKEN_ICON_OPEN);
        }


        /// <summary>
        /// アイコンビットマップの格納（プール）
        /// </summary>
        /// <param name="key"></param>
        /// <param name="path"></param>
        private void RegisterIcon(bool key, string path)
        {

            Uri uri = new Uri(path, UriKind.Relative);

            // アイコンコレクションに登録
            System.Windows.Resources.StreamResourceInfo info = Application.GetResourceStream(uri);
            BitmapImage icon = new BitmapImage();
            // A BitmapImage's properties are set between BeginInit and EndInit, as the type
            // requires.
            icon.BeginInit();
            icon.StreamSource = info.Stream;
            icon.EndInit();

            _icons[key] = icon;

        }

        /// <summary>
        /// コンバートする
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            BitmapImage image = null;

            // Values of any other type, including VmTree nodes of other element types, return null
            // and show no icon.
            if (value is VmTree<VmTreeData>)
            {
                VmTree<VmTreeData> vm = (VmTree<VmTreeData>)value;
                if (vm != null)
                {
                    // The icon follows IsSelected, not an expanded flag: a selected node gets the
                    // open icon, and an unselected one gets the closed icon.
                    _icons.TryGetValue(vm.IsSelected, out image);
                }
            }

            return image;
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
