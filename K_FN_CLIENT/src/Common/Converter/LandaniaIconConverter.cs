/*
 * Supplies the tree icon for a node. The constructor loads each icon image once from the
 * application's resources into two tables keyed by hierarchy level. Convert picks the table by the
 * node's type and looks up the node's DATA_KAISO value. UdtMokuzaiHeyaTreeInf nodes use the
 * H100_DATA_KAISO_TYPE levels, and UdtShiageHeyaTreeInf nodes use the G100_DATA_KAISO_KBN levels.
 * Unknown node types or levels give null, and ConvertBack throws.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.ViewModel;

namespace K_FN_CLIENT.Common.Converter {
    [ValueConversion(typeof(KUserDataTypeBase), typeof(BitmapImage))]
    public class LandaniaIconConverter : IValueConverter {
        /// <summary>
        /// Icons for UdtMokuzaiHeyaTreeInf nodes, keyed by the int value of H100_DATA_KAISO_TYPE.
        /// </summary>
        Dictionary<int, BitmapImage> _mokuzai_icons = new Dictionary<int, BitmapImage>();
        /// <summary>
        /// Icons for UdtShiageHeyaTreeInf nodes, keyed by the int value of G100_DATA_KAISO_KBN.
        /// </summary>
        Dictionary<int, BitmapImage> _shiage_icons = new Dictionary<int, BitmapImage>();

        /// <summary>
        /// All images are built here, so every resource path must resolve when the converter is
        /// created; every later Convert call shares the same image instances.
        /// </summary>
        public LandaniaIconConverter() {
            RegisterIcon(H100_DATA_KAISO_TYPE.All, Resource.Files.MOKUZAI_ICON_ALL);
            RegisterIcon(H100_DATA_KAISO_TYPE.TypeGroup, Resource.Files.MOKUZAI_ICON_SHIAGE_KBN);
            RegisterIcon(H100_DATA_KAISO_TYPE.Brimenix, Resource.Files.MOKUZAI_ICON_BRIMENIX);
            RegisterIcon(H100_DATA_KAISO_TYPE.Heya, Resource.Files.MOKUZAI_ICON_HEYA);
            RegisterIcon(G100_DATA_KAISO_KBN.All, Resource.Files.MOKUZAI_ICON_ALL);
            RegisterIcon(G100_DATA_KAISO_KBN.TypeGroup, Resource.Files.MOKUZAI_ICON_SHIAGE_KBN);
            RegisterIcon(G100_DATA_KAISO_KBN.Brimenix, Resource.Files.MOKUZAI_ICON_BRIMENIX);
            RegisterIcon(G100_DATA_KAISO_KBN.Heya, Resource.Files.MOKUZAI_ICON_HEYA);
        }

        private void RegisterIcon(H100_DATA_KAISO_TYPE key, string path) {
            var imageUri = new Uri(path, UriKind.Relative);
            // The relative URI is resolved against the application's packaged resources.
            StreamResourceInfo info = Application.GetResourceStream(imageUri);

            BitmapImage allIconImage = new BitmapImage();
            allIconImage.BeginInit();
            allIconImage.StreamSource = info.Stream;
            allIconImage.EndInit();

            // The indexer overwrites, so registering a key twice keeps the later image instead of
            // throwing.
            this._mokuzai_icons[(int)key] = allIconImage;
        }

        private void RegisterIcon(G100_DATA_KAISO_KBN key, string path) {
            var imageUri = new Uri(path, UriKind.Relative);
            StreamResourceInfo info = Application.GetResourceStream(imageUri);

            BitmapImage allIconImage = new BitmapImage();
            allIconImage.BeginInit();
            allIconImage.StreamSource = info.Stream;
            allIconImage.EndInit();

            this._shiage_icons[(int)key] = allIconImage;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {

            if (value == null) {
                return null;
            }

            // Stays null when the value is neither tree type. The two checks below are separate,
            // but a value can match only one of them.
            BitmapImage ret = null;

            //木材部屋の場合
            if (value is VmTree<UdtMokuzaiHeyaTreeInf>) {
                VmTree<UdtMokuzaiHeyaTreeInf> ss = value as VmTree<UdtMokuzaiHeyaTreeInf>;
                if (ss != null) {
                    // The enum keys were cast to int at registration, so a node matches when
                    // DATA_KAISO holds the same number; a miss leaves ret null.
                    this._mokuzai_icons.TryGetValue(ss.Tree.DATA_KAISO.Value, out ret);
                }
            }

            //仕上げ部屋の場合
            if (value is VmTree<UdtShiageHeyaTreeInf>) {
                VmTree<UdtShiageHeyaTreeInf> ss = value as VmTree<UdtShiageHeyaTreeInf>;
                if (ss != null) {
                    this._shiage_icons.TryGetValue(ss.Tree.DATA_KAISO.Value, out ret);
                }
            }

            return ret;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
