/*
 * Looks up HEYA_TYPE_NM for a code in a bound list of UdtMstHeyaTypeNmInf rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter {
    /// <summary>
    /// 部屋タイプ名のためのコンバーター。
    /// 検索元のプロパティに何かセットしていないとバインディングエラーになる。
    /// </summary>
    public class DisplayTextConverterMstHeyaTypeNmInf : DisplayTextConverterBase {
        /// <summary>
        /// 変換実行
        /// </summary>
        /// <param name="value">com 属性値</param>
        /// <returns>部屋タイプ名</returns>
        public override string ConvertCodeToName(object value) {

            //com&PRO属性値は、string型で戻ります
            int key_code = 0;
            // A null, empty or non-numeric code gives an empty string.
            if (!UnboxIntValue(value, ref key_code)) {
                return string.Empty;
            }

            //検索対象から検索する
            var source = this.SearchSource as IEnumerable<UdtMstHeyaTypeNmInf>;
            // A missing source, or a source of another element type, also gives an empty string.
            if (source == null) {
                return string.Empty;
            }

            // The first row whose HEYA_TYPE_CD_KBN equals the code wins. With no match,
            // DefaultIfEmpty yields empty; for example, code "3" with no row 3 shows nothing.
            return
                source
                .Where(i => i.HEYA_TYPE_CD_KBN == key_code)
                .Select(i => i.HEYA_TYPE_NM)
                .DefaultIfEmpty(string.Empty)
                .First();
        }
    }
}
