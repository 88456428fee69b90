/*
 * Looks up SHUMOKU_NM for a code in a bound list of UdtMstShumokuNmInf rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter {
    /// <summary>
    /// 種目名のためのコンバーター。
    /// 検索元のプロパティに何かセットしていないとバインディングエラーになる。
    /// </summary>
    public class DisplayTextConverterMstShumokuNmInf : DisplayTextConverterBase {
        /// <summary>
        /// 変換実行
        /// </summary>
        /// <param name="value">com 属性値</param>
        /// <returns>種目名</returns>
        public override string ConvertCodeToName(object value) {

            //com&PRO属性値は、string型で戻ります
            int key_code = 0;
            // Codes arrive as int, int? or a numeric string; anything else, or a missing source,
            // shows empty.
            if (!UnboxIntValue(value, ref key_code)) {
                return string.Empty;
            }

            //検索対象から検索する
            var source = this.SearchSource as IEnumerable<UdtMstShumokuNmInf>;
            if (source == null) {
                return string.Empty;
            }

            // The first row with a matching SHUMOKU_CD_KBN wins. No match gives empty; for
            // example, code "7" absent from the list shows nothing.
            return
                source
                .Where(i => i.SHUMOKU_CD_KBN == key_code)
                .Select(i => i.SHUMOKU_NM)
                .DefaultIfEmpty(string.Empty)
                .First();
        }
    }
}
