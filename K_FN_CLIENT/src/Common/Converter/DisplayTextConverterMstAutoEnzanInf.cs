/*
 * Looks up the ENZAN_SHIKI text for an AUTO_ENZAN_NO in a bound list of UdtMstAutoEnzanInf rows.
 */
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 自動演算名のためのコンバーター。
    /// 検索元のプロパティに何かセットしていないとバインディングエラーになる。
    /// </summary>
    public class DisplayTextConverterMstAutoEnzanInf : DisplayTextConverterBase
    {
        /// <summary>
        /// 変換実行
        /// </summary>
        /// <param name="value">部材情報のにある自動演算No</param>
        /// <returns>自動演算式</returns>
        public override string ConvertCodeToName(object value)
        {
            //xxxInfoから取れるAUTO_ENZAN_NOは、string型です
            int key_code = 0;

            // An unparsable number, such as "" or "x", shows nothing.
            if (!UnboxIntValue(value, ref key_code))
            {
                return string.Empty;
            }

            //検索対象から検索する
            var source = this.SearchSource as IEnumerable<UdtMstAutoEnzanInf>;

            if (source == null)
            {
                return string.Empty;
            }

            // Takes the first row with a matching number, so duplicate numbers show the earliest
            // row in list order.
            var rec = source.FirstOrDefault(x => x.AUTO_ENZAN_NO == key_code);

            if (rec == null)
            {
                return string.Empty;
            }

            // A null ENZAN_SHIKI is returned as null rather than empty.
            return rec.ENZAN_SHIKI;
        }
    }
}
