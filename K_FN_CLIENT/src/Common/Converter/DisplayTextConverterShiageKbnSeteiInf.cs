/*
 * Maps an int code to SHIAGE_KBN_NM by searching SearchSource's UdtShiageKbnSeteiInf records for
 * the first matching SHIAGE_KBN. A value UnboxIntValue cannot read, a source of another type, or
 * an unknown code leaves the display empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter
{
    public class DisplayTextConverterShiageKbnSeteiInf : DisplayTextConverterBase
    {
        public override string ConvertCodeToName(object value)
        {
            int code = 0;
            if (!UnboxIntValue(value, ref code))
            {
                return string.Empty;
            }


            IEnumerable<UdtShiageKbnSeteiInf> SearchList = SearchSource as IEnumerable<UdtShiageKbnSeteiInf>;
            if (SearchList == null)
            {
                return string.Empty;
            }

            string result = SearchList.Where(i => i.SHIAGE_KBN == code).Select(i => i.SHIAGE_KBN_NM).DefaultIfEmpty(string.Empty).First();

            return result;
        }
    }
}
