/*
 * Looks up a display name for a numeric code in the list held by the base class's SearchSource,
 * reading it as UdtMstBuiNmInf records. ConvertCodeToName first turns the bound value into an int
 * through its own valueToInt helper, then returns the BUI_NM of the first record whose BUI_CD_KBN
 * equals it. A value that cannot be read as an int, a source of another type, or no match gives an
 * empty string. ConvertBack hands text back unchanged, with null becoming empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter
{
    class DisplayTextConverterMstBuiNmInf : DisplayTextConverterBase, IValueConverter
    {
        public override string ConvertCodeToName(object value)
        {
            int code = 0;
            if (!valueToInt(value, ref code))
            {
                return string.Empty;
            }

            IEnumerable<UdtMstBuiNmInf> SearchList = SearchSource as IEnumerable<UdtMstBuiNmInf>;
            if (SearchList == null)
            {
                return string.Empty;
            }

            // DefaultIfEmpty keeps First from throwing when nothing matches; with duplicate codes
            // the earliest record wins.
            string result = SearchList.Where(i => i.BUI_CD_KBN == code).Select(i => i.BUI_NM).DefaultIfEmpty(string.Empty).First();
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string stringData = value as string;

            if (String.IsNullOrEmpty(stringData))
            {
                return string.Empty;
            }

            return stringData;
        }


        /// <summary>
        /// オブジェクトを数値に変換します。
        /// </summary>
        /// <param name="value">変換対象</param>
        /// <param name="result">変換できた場合は値、そうでない場合は 0 が返ります。</param>
        /// <returns>変換に成功した場合は true。</returns>
        private bool valueToInt(object value, ref int result)
        {
            if (value == null)
            {
                return false;
            }

            // int 型
            if (value is int)
            {
                result = (int)value;
                return true;
            }

            // int? 型
            if (value is int?)
            {
                int? convert = (int?)value;
                if (!convert.HasValue)
                {
                    return false;
                }
                result = convert.Value;
                return true;
            }

            // decimal 型
            if (value is decimal)
            {
                decimal convert = (decimal)value;
                // Decimal.ToInt32 drops the fraction, so 3.9m becomes code 3; a decimal outside
                // the int range throws OverflowException.
                result = Decimal.ToInt32(convert);
                return true;
            }

            // decimal? 型
            if (value is decimal?)
            {
                decimal? convert = value as decimal?;
                if (convert.HasValue)
                {
                    result = Decimal.ToInt32(convert.Value);
                    return true;
                }
            }

            // string 型
            if (value is string)
            {
                int convert;
                string stringValue = (string)value;
                if (string.IsNullOrEmpty(stringValue))
                {
                    return false;
                }

                // Only plain integer text converts, e.g. "12" gives 12, while "1.5" or "abc" fail
                // and leave result as the caller passed it.
                if (!int.TryParse(stringValue, out convert))
                {
                    return false;
                }
                else
                {
                    result = convert;
                }
                return true;
            }

            // Any other type, such as long or double, counts as not convertible.
            return false;
        }
    }
}
