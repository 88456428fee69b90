/*
 * Shows a name for one code, resolved against one of two bound lists. Codes below 11 look up
 * NAIGAI_NM in NaigaiList, and codes of 11 or more look up SHIAGE_KBN_NM in a SearchSource of
 * UdtMstShiageKbnNmInf rows.
 */
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;
using System.Windows;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 内外 仕上げ区分名のためのコンバーター。
    /// 検索元のプロパティに何かセットしていないとバインディングエラーになる。
    /// </summary>
    public class DisplayTextConverterMstNaigaiShiageKbnNmInf : DisplayTextConverterBase
    {
        /// <summary>
        /// 区分が11未満の場合の検索対象（内外名）
        /// </summary>
        public IEnumerable<UdtMstNaigaiNmInf> NaigaiList {
            // Backed by NaigaiListProperty so that it can be bound just like SearchSource.
            get { return (IEnumerable<UdtMstNaigaiNmInf>)this.GetValue(NaigaiListProperty); }
            set { this.SetValue(NaigaiListProperty, value); }
        }
        public static readonly DependencyProperty NaigaiListProperty =
            DependencyProperty.Register("NaigaiList", typeof(IEnumerable<UdtMstNaigaiNmInf>), typeof(DisplayTextConverterMstNaigaiShiageKbnNmInf));

        /// <summary>
        /// 変換実行
        /// </summary>
        /// <param name="value">com 属性値</param>
        /// <returns>名称</returns>
        public override string ConvertCodeToName(object value)
        {
            //com&PRO属性値は、string型で戻ります
            int kbn = 0;
            if (!UnboxIntValue(value, ref kbn))
            {
                return string.Empty;
            }

            //検索対象から検索する
            var shiageSource = this.SearchSource as IEnumerable<UdtMstShiageKbnNmInf>;
            // Both lists must be set even though each code uses only one; if either is missing,
            // every code shows empty.
            if (shiageSource == null || NaigaiList == null)
            {
                return string.Empty;
            }

            // Example: 5, 0 or a negative code uses NaigaiList, while 11 and 12 use shiageSource.
            // Each returns the first match, or empty when nothing matches.
            if (kbn < 11)
            {
                //11未満は内外なのでNaigaiListを使う
                return
                    NaigaiList
                    .Where(i => i.NAIGAI_KBN == kbn)
                    .Select(i => i.NAIGAI_NM)
                    .DefaultIfEmpty(string.Empty)
                    .First();
            }
            //11以上は仕上区分なので検索対象から検索した値で良い
            return
                shiageSource
                .Where(i => i.SHIAGE_KBN == kbn)
                .Select(i => i.SHIAGE_KBN_NM)
                .DefaultIfEmpty(string.Empty)
                .First();
        }
    }
}
