/*
 * Converts an integer code into a finish name by taking the SHIAGE_KBN_NM of the first row in
 * SearchSource whose SHIAGE_KBN equals it. It gives an empty string when the code cannot be
 * unboxed, when the source is another type, or when nothing matches.
 */
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CLIENT.Common.Converter
{
    public class DisplayTextConverterMstShiageKbnNmInf : DisplayTextConverterBase
    {
        /// <summary>デフォルト表示 に データコンバータ</summary>
        public override string ConvertCodeToName(object value)
        {
            int listKey = 0;
            //数値判定
            if (!UnboxIntValue(value, ref listKey)) return string.Empty;
            if (!(SearchSource is IEnumerable<UdtMstShiageKbnNmInf>)) return string.Empty;
            return ((IEnumerable<UdtMstShiageKbnNmInf>)SearchSource)
                .Where((i) => i.SHIAGE_KBN == listKey)
                .Select((i) => i.SHIAGE_KBN_NM)
                .DefaultIfEmpty(string.Empty).First();
        }
    }
}
