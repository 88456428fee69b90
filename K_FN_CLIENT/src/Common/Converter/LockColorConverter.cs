/*
 * Colours a tree node's text red when the node's USER_NM holds a name, for UdtMokuzaiHeyaTreeInf
 * and UdtKamokuKagamiInf nodes, and black otherwise. ConvertBack throws.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.ViewModel;

namespace K_FN_CLIENT.Common.Converter {
    [ValueConversion(typeof(KUserDataTypeBase), typeof(SolidColorBrush))]
    public class LockColorConverter : IValueConverter {
        public LockColorConverter() {
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            //木材部屋の場合はロック状態であれば色を変更する
            if (value is VmTree<UdtMokuzaiHeyaTreeInf>) {
                VmTree<UdtMokuzaiHeyaTreeInf> ss = value as VmTree<UdtMokuzaiHeyaTreeInf>;
                // A non-empty USER_NM is the only test; a null Tree or an empty name falls through
                // to black.
                if (ss != null && ss.Tree != null && !string.IsNullOrEmpty(ss.Tree.USER_NM)) {
                    return new SolidColorBrush(Colors.Red);
                }
            } else if (value is VmTree<UdtKamokuKagamiInf>) {
                VmTree<UdtKamokuKagamiInf> ss = value as VmTree<UdtKamokuKagamiInf>;
                if (ss != null && ss.Tree != null && !string.IsNullOrEmpty(ss.Tree.USER_NM)) {
                    return new SolidColorBrush(Colors.Red);
                }
            }

            // Reached for null, for other types and for nodes without a name; a new brush is made
            // on every call.
            return new SolidColorBrush(Colors.Black);

        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
