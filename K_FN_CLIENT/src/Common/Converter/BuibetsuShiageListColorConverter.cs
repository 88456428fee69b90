/*
 * Picks a row background brush for a DataGrid from a D010_MASTER_SHUBETSU value, giving each of
 * the three handled members one fixed RGB colour and every other input no brush.
 */
using SOLREMEX.ViewEnum;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 室別見積リスト用のDataGridの色設定用Converter
    /// </summary>
    [ValueConversionAttribute(typeof(int?), typeof(SolidColorBrush))]
    public class BuibetsuShiageListColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values that are not a D010_MASTER_SHUBETSU, including null, skip the switch and fall
            // through to the null return.
            if(value is D010_MASTER_SHUBETSU shubetsu)
            {
                switch (shubetsu)
                {
                    case D010_MASTER_SHUBETSU.NORMAL:
                        //室別見積リスト：通常室行の色
                        return new SolidColorBrush(Color.FromRgb(224, 224, 255));

                    case D010_MASTER_SHUBETSU.JIIN:
                        //室別見積リスト：事務所棟行の色
                        return new SolidColorBrush(Color.FromRgb(255, 255, 192));

                    case D010_MASTER_SHUBETSU.OTHER:
                        //室別見積リスト：その他行の色
                        return new SolidColorBrush(Color.FromRgb(255, 244, 244));
                }
            }

            // Null is also returned for enum members without a case, so such rows get no brush
            // from this converter.
            return null; 
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing stops a two-way binding from writing anything back to the source.
            return Binding.DoNothing;
        }
    }
}
