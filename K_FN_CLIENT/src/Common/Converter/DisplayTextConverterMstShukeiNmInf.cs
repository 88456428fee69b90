/*
 * Finds the SHUKEI_NM for an int code among SearchSource's UdtMstShukeiNmInf records, comparing
 * against SHUKEI_CD_KBN and taking the first hit. When UnboxIntValue fails, the source has another
 * type, or no record matches, the result is an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter
{
    public class DisplayTextConverterMstShukeiNmInf : DisplayTextConverterBase
    {
        public override string ConvertCodeToName(object value)
        {
            int code = 0;
            if (!UnboxIntValue(value, ref code))
            {
                return string.Empty;
            }

            IEnumerable<UdtMstShukeiNmInf> SearchList = SearchSource as IEnumerable<UdtMstShukeiNmInf>;
            if (SearchList == null)
            {
                return string.Empty;
            }

            string result = SearchList.Where(i => i.SHUKEI_CD_KBN == code).Select(i => i.SHUKEI_NM).DefaultIfEmpty(string.Empty).First();

            return result;

        }
    }
}
