/*
 * Resolves an int code to its HANYO_NM by scanning SearchSource as UdtMstHanyoNmInf records,
 * reading the bound value through the base class's UnboxIntValue. An unreadable code, a source of
 * another type, or no match yields an empty string; the first match wins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter
{
    public class DisplayTextConverterMstHanyoNmInf : DisplayTextConverterBase
    {
        public override string ConvertCodeToName(object value)
        {
            int code = 0;
            if (!UnboxIntValue(value, ref code))
            {
                return string.Empty;
            }

            IEnumerable<UdtMstHanyoNmInf> SearchList = SearchSource as IEnumerable<UdtMstHanyoNmInf>;
            if (SearchList == null)
            {
                return string.Empty;
            }

            string result = SearchList.Where(i => i.HANYO_MEISHO_KBN == code).Select(i => i.HANYO_NM).DefaultIfEmpty(string.Empty).First();

            return result;
        }
    }
}
