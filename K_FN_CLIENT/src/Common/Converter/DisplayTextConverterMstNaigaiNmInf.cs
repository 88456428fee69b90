/*
 * Looks up NAIGAI_NM for a NAIGAI_KBN code in a bound list of UdtMstNaigaiNmInf rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter {
    /// <summary>
    /// 内外名のためのコンバーター。
    /// 検索元のプロパティに何かセットしていないとバインディングエラーになる。
    /// </summary>
    public class DisplayTextConverterMstNaigaiNmInf : DisplayTextConverterBase {
        /// <summary>
        /// 変換実行
        /// </summary>
        /// <param name="value">com 属性値</param>
        /// <returns>内外名</returns>
        public override string ConvertCodeToName(object value) {

            //com&PRO属性値は、string型で戻ります
            int kbn = 0;
            // A null, empty or non-numeric code, or a missing source, gives an empty string.
            if (!UnboxIntValue(value, ref kbn)) {
                return string.Empty;
            }

            //検索対象から検索する
            var source = this.SearchSource as IEnumerable<UdtMstNaigaiNmInf>;
            if (source == null) {
                return string.Empty;
            }

            // The first matching row wins. No match gives empty, while a matching row with a null
            // name gives null.
            return
                source
                .Where(i => i.NAIGAI_KBN == kbn)
                .Select(i => i.NAIGAI_NM)
                .DefaultIfEmpty(string.Empty)
                .First();
        }
    }
}
