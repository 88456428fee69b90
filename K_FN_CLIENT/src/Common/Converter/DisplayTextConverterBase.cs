/*
 * Base for one-way converters that turn a bound code into a display name. Convert hands the value
 * to the subclass's ConvertCodeToName, which looks it up in SearchSource. UnboxIntValue and
 * UnboxDecimalValue first turn an int, a decimal, their nullable forms or a numeric string into a
 * number. Deriving from DependencyObject lets SearchSource be a dependency property, so a binding
 * can supply the lookup list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter {
    /// <summary>
    /// コードから名称を引くためのコンバーターの基底クラス。
    /// 検索元のプロパティに何かセットしていないとバインディングエラーになる。
    /// </summary>
    public abstract class DisplayTextConverterBase : DependencyObject, IValueConverter {

        /// <summary>
        /// 検索対象
        /// </summary>
        public System.Collections.IEnumerable SearchSource {
            // Stored in SearchSourceProperty rather than a field so that a binding can set it.
            // Subclasses cast it to their own element type and treat any other type as missing.
            get { return (System.Collections.IEnumerable)this.GetValue(SearchSourceProperty); }
            set { this.SetValue(SearchSourceProperty, value); }
        }

        /// <summary>
        /// コードから名称に変換する
        /// </summary>
        /// <param name="value">コード値</param>
        /// <returns>名称</returns>
        public abstract string ConvertCodeToName(object value);

        /// <summary>
        /// 検索対象を保持する依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty SearchSourceProperty =
            DependencyProperty.Register("SearchSource", typeof(System.Collections.IEnumerable), typeof(DisplayTextConverterBase));

        /// <summary>
        /// 変換実行
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>変換後の値</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // The parameter and culture are not used; all the logic lives in the subclass.
            return ConvertCodeToName(value);
        }

        /// <summary>
        /// 逆変換は行わない
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Returning DoNothing keeps a two-way binding from writing back to the source.
            return System.Windows.Data.Binding.DoNothing;
        }

        /// <summary>
        /// int? / int / string型の値をintに変換する共通ロジック
        /// </summary>
        /// <param name="value">変換するオブジェクト</param>
        /// <param name="result">変換後のintの値を格納する先</param>
        /// <returns>true:変換できた/false:変換できなかった</returns>
        protected bool UnboxIntValue(object value, ref int result) {

            // On every false return, result keeps the caller's initial value.
            if (value == null) {
                return false;
            }

            // A boxed int? that has a value is a plain int here, so this branch takes it.
            if (value is int) {
                result = (int)value;
                return true;
            }

            if (value is Nullable<int>) {
                Nullable<int> nullableValue = (Nullable<int>)value;
                if (!nullableValue.HasValue) {
                    return false;
                }
                result = nullableValue.Value;
                return true;
            }

            //ワークに登録した項目の場合はstring型になっている
            if (value is string) {
                int intValue;
                string strValue = (string)value;
                // Parsing uses the current culture with integer style. "12" gives 12 and " 12 "
                // also parses, while "", "1.5" or a number outside the int range returns false.
                if (string.IsNullOrEmpty(strValue) || !int.TryParse(strValue, out intValue)) {
                    return false;
                }
                result = intValue;
                return true;
            }

            return false;
        }

        /// <summary>
        /// decimal? / decimal / string型の値をdecimalに変換する共通ロジック
        /// </summary>
        /// <param name="value">変換するオブジェクト</param>
        /// <param name="result">変換後のdecimalの値を格納する先</param>
        /// <returns>true:変換できた/false:変換できなかった</returns>
        protected bool UnboxDecimalValue(object value, ref decimal result) {

            if (value == null) {
                return false;
            }

            // Follows the same pattern as UnboxIntValue, for decimals.
            if (value is decimal) {
                result = (decimal)value;
                return true;
            }

            if (value is Nullable<decimal>) {
                Nullable<decimal> nullableValue = (Nullable<decimal>)value;
                if (!nullableValue.HasValue) {
                    return false;
                }
                result = nullableValue.Value;
                return true;
            }

            //ワークに登録した項目の場合はstring型になっている
            if (value is string) {
                decimal intValue;
                string strValue = (string)value;
                // decimal.TryParse uses the current culture's number format. So "1.5" parses as
                // 1.5 where the decimal separator is a dot, and "1,000" parses as 1000 where the
                // comma groups thousands.
                if (string.IsNullOrEmpty(strValue) || !decimal.TryParse(strValue, out intValue)) {
                    return false;
                }
                result = intValue;
                return true;
            }

            return false;
        }
    }
}
