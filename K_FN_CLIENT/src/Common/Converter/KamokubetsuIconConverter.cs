/*
 * Picks a tree icon for a node of the subject tree. The constructor loads one BitmapImage per
 * level key from the application resources, and Convert chooses among them from the node's
 * children and level. Nodes whose Children is null get key 99, nodes with no KAISO_KBN get key 0,
 * and the rest use their KAISO_KBN value as the key.
 */
using ZENRARIA.DataObject.Base;
using K_FN_CLIENT.Resource;
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 科目別のアイコンコンバータ
    /// KUserDataTypeBaseとBitmapImageで相互変換を行う
    /// </summary>
    [ValueConversion(typeof(KUserDataTypeBase), typeof(BitmapImage))]
    public class KamokubetsuIconConverter : IValueConverter
    {
        /// <summary>
        /// Maps a level key to its icon; it is filled only in the constructor and only read by
        /// Convert.
        /// </summary>
        private Dictionary<int, BitmapImage> _kamoku_icons = new Dictionary<int, BitmapImage>();
        public KamokubetsuIconConverter()
        {
            // Keys 2 to 5 load the same file, but each key gets its own BitmapImage instance.
            RegisterIcon(0, Files.MOKUZAI_ICON_ALL);//木材（全て表示）
            RegisterIcon(1, Files.MOKUZAI_ICON_SHIAGE_KBN);//木材区分（集計）
            RegisterIcon(2, Files.MOKUZAI_ICON_BRIMENIX);//木材階
            RegisterIcon(3, Files.MOKUZAI_ICON_BRIMENIX);//木材階
            RegisterIcon(4, Files.MOKUZAI_ICON_BRIMENIX);//木材階
            RegisterIcon(5, Files.MOKUZAI_ICON_BRIMENIX);//木材階
            RegisterIcon(99, Files.MOKUZAI_ICON_HEYA);//木材（部屋集計用）
        }

        /// <summary>
        /// Assigning through the indexer replaces any icon already stored under the same key
        /// instead of throwing.
        /// </summary>
        private void RegisterIcon(int key, string path)
        {
            Uri _uriPath = new Uri(path, UriKind.Relative);
            var stream = System.Windows.Application.GetResourceStream(_uriPath);
            var bitImage = new BitmapImage();
            bitImage.BeginInit();
            bitImage.StreamSource = stream.Stream;
            bitImage.EndInit();
            _kamoku_icons[key] = bitImage;
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;
            BitmapImage image = null;
            // Any value other than a VmTree of UdtKamokuKagamiInf gets no icon and returns null.
            if (value is ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtKamokuKagamiInf>)
            {
                var tree = value as ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtKamokuKagamiInf>;
                if (tree != null)
                {
                    if (tree.Children == null)
                    {
                        _kamoku_icons.TryGetValue(99, out image);//部屋の場合
                    }
                    else
                    {
                        if (tree.Tree.KAISO_KBN == null)
                        {
                            _kamoku_icons.TryGetValue(0, out image);//科目（全て表示）
                        }
                        else
                        {
                            // A level with no registered key, such as 6, leaves image null through
                            // TryGetValue, so no icon is shown.
                            _kamoku_icons.TryGetValue(tree.Tree.KAISO_KBN.Value, out image);
                        }
                    }
                }
            }
            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throws, so the icon binding must stay one-way.
            throw new NotImplementedException();
        }
    }
}
