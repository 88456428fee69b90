/*
 * Resolves a unit code to its TANI_NM by scanning SearchSource as UdtMstTaniInf records. Unlike
 * the numeric lookups, the bound value must already be a string and is compared exactly, so an int
 * code gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter
{
    public class DisplayTextConverterMstTaniInf : DisplayTextConverterBase
    {
        public override string ConvertCodeToName(object value)
        {
            if (value == null || !(value is string))
            {
                return string.Empty;
            }

            string code = (string)value;

            IEnumerable<UdtMstTaniInf> SearchList = SearchSource as IEnumerable<UdtMstTaniInf>;
            if (SearchList == null)
            {
                return string.Empty;
            }

            string result = SearchList.Where(i => i.TANI_CD == code).Select(i => i.TANI_NM).DefaultIfEmpty(string.Empty).First();
            return result;
        }
    }
}
