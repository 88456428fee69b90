/*
 * Looks up KAMOKU_NM for a code in a bound list of UdtMstKamokuNmInf rows, falling back to a
 * resource text when the name is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.Common.Converter {
    /// <summary>
    /// 科目名のためのコンバーター。
    /// 検索元のプロパティに何かセットしていないとバインディングエラーになる。
    /// </summary>
    public class DisplayTextConverterMstKamokuNmInf999 : DisplayTextConverterBase {
        /// <summary>
        /// 変換実行
        /// </summary>
        /// <param name="value">com 属性値</param>
        /// <returns>科目名</returns>
        public override string ConvertCodeToName(object value) {

            //com&PRO属性値は、string型で戻ります
            int key_code = 0;
            // An unparsable code or a missing source returns empty, not the fallback text.
            if (!UnboxIntValue(value, ref key_code)) {
                return string.Empty;
            }

            //検索対象から検索する
            var source = this.SearchSource as IEnumerable<UdtMstKamokuNmInf>;
            if (source == null) {
                return string.Empty;
            }

            string ret =
                source
                .Where(a => a.KAMOKU_CD_KBN == key_code)
                .Select(a => a.KAMOKU_NM)
                .FirstOrDefault();

            //科目名が取得できない場合
            if (string.IsNullOrEmpty(ret)) {
                // Reached both when no row matches and when the matching row's name is null or
                // empty. For example, code 42 with no matching row shows Display.TXT_KAMOKU_999.
                ret = Display.TXT_KAMOKU_999;
            }

            return ret;
        }
    }
}
