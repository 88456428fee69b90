/*
 * Reads one field from a list of UdtHashiraGataInf items. The converter parameter names both the
 * item and the field, as two digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter
{
    internal class ShiageLandaniaNakanukiConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not such a list is treated as an empty list, so the result is an
            // empty string.
            IEnumerable<UdtHashiraGataInf> items = value as IEnumerable<UdtHashiraGataInf> ?? Enumerable.Empty<UdtHashiraGataInf>();
            UdtHashiraGataInf[] hashiraGata = items.ToArray();
            if (hashiraGata != null)
            {
                // The first character is the item index, so only items 0 to 9 can be addressed; an
                // index past the end returns an empty string.
                int index = int.Parse((parameter as string)[0].ToString());
                if (hashiraGata.Count() > index)
                {
                    int landania = int.Parse((parameter as string)[1].ToString());
                    // A second digit of 0 gives SHUCHO_KIGO, 1 gives MENSEKI and any other digit
                    // gives SHUCHO; for example, "21" returns item 2's MENSEKI.
                    if (landania == 0)
                    {
                        return hashiraGata[index].SHUCHO_KIGO;
                    }
                    else if (landania == 1)
                    {
                        return hashiraGata[index].MENSEKI;
                    }
                    else
                    {
                        return hashiraGata[index].SHUCHO;
                    }
                }
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
