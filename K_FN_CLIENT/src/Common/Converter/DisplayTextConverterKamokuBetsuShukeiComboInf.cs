/*
 * Looks up a display name for an integer code among the combo rows held in SearchSource. When
 * SearchType is true the code is matched against KAMOKU_CD_KBN and HYOJI_KAMOKU is returned; when
 * it is false the code is matched against SHUKEI_CD_KBN and HYOJI_SHUKEI is returned. A code
 * UnboxIntValue cannot read, a source of another type, a null SearchType or a code with no
 * matching row each give an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;
using System.Windows;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 科目別集計ビューで使用するデータコンバータ（コード値から表示テキスト化）
    /// true：科目名取得
    /// false集計名取得
    /// </summary>
    public class DisplayTextConverterKamokuBetsuShukeiComboInf : DisplayTextConverterBase
    {
        /// <summary>デフォルト表示 に データコンバータ</summary>
        public override string ConvertCodeToName(object value)
        {
            int listKey = 0;
            //数値判定
            IEnumerable<UdtKamokuBetsuShukeiComboInf> source = null;
            if (!UnboxIntValue(value, ref listKey)) return string.Empty;
            // The as-cast yields null for a source of any other type, and the is-test on null is
            // false, so only a sequence of these rows gets past this line.
            if (!((source = SearchSource as IEnumerable<UdtKamokuBetsuShukeiComboInf>) is IEnumerable<UdtKamokuBetsuShukeiComboInf>)) return string.Empty;

            if (SearchType != null)
            {
                //科目名取得
                if (SearchType.Value)
                {
                    // When several rows share the code, the first in source order wins; a matching
                    // row whose name is null returns null, because DefaultIfEmpty only steps in
                    // when nothing matches.
                    return source.Where((i) => i.KAMOKU_CD_KBN == listKey)
                                 .Select((i) => i.HYOJI_KAMOKU)
                                 .DefaultIfEmpty(string.Empty).First();
                }
                //集計名取得
                return source.Where((i) => i.SHUKEI_CD_KBN == listKey)
                             .Select((i) => i.HYOJI_SHUKEI)
                             .DefaultIfEmpty(string.Empty).First();
            }
            return string.Empty;
        }

        //true：科目名取得　　false：集計名取得
        public bool? SearchType
        {
            get { return (bool?)GetValue(SearchTypeProperty); }
            set { SetValue(SearchTypeProperty, value); }
        }
        public static readonly DependencyProperty SearchTypeProperty =
            DependencyProperty.Register("SearchType", typeof(bool?), typeof(DisplayTextConverterKamokuBetsuShukeiComboInf), new PropertyMetadata());
    }
}
