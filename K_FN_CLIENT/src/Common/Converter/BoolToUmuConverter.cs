/*
 * Converts two ways between bool-like values and the integer codes 0 and 1. ResultNullAtNull
 * chooses whether null passes through as null or becomes the 0/false default.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter {
    /// <summary>
    /// bool型を「0:無/1:有」形式に変換するコンバータ
    /// </summary>
    public class BoolToUmuConverter : IValueConverter{

        //コード値「無」
        private const int CODE_VALUE_MU = 0;

        //コード値「有」
        private const int CODE_VALUE_YU = 1;

        //ソース値がNULLの場合、変換結果をNullにするならtrue/0にするならfalse
        private bool _ResultNullAtNull = true;
        /// <summary>
        /// Defaults to true. When set to false, null maps to 0 on Convert and to false on
        /// ConvertBack.
        /// </summary>
        public bool ResultNullAtNull {
            get { return _ResultNullAtNull; }
            set { this._ResultNullAtNull = value; }
        }

        /// <summary>
        /// Any type other than bool or string, such as an int 1, returns 0.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //ソース値がNullの場合
            if(value == null){
                if (ResultNullAtNull) {
                    //結果もNullを返す
                    return null;
                }
                else {
                    //0を返す
                    return CODE_VALUE_MU;
                }
            }

            //bool型の場合
            if (value is bool) {
                // A boxed bool? that has a value arrives as a plain bool, so this branch handles
                // it: true becomes 1 and false becomes 0.
                var boolValue = (bool)value;
                if (boolValue) {
                    return CODE_VALUE_YU;
                }
                return CODE_VALUE_MU;
            }

            //Nullableのbool型の場合
            if (value is Nullable<bool>) {
                var boolValue = (Nullable<bool>)value;
                if (boolValue == true) {
                    return CODE_VALUE_YU;
                }
                return CODE_VALUE_MU;
            }

            //文字列の場合
            if (value is string) {
                bool boolValue;
                // bool.TryParse ignores case and surrounding spaces, so "TRUE" or " true " gives
                // 1. Text such as "yes" or "1" fails to parse and gives 0.
                bool isSuccess = bool.TryParse((string)value, out boolValue);
                //変換に失敗した場合は「無」
                if(!isSuccess){
                    boolValue = false;
                }
                if (boolValue) {
                    return CODE_VALUE_YU;
                }
                return CODE_VALUE_MU;
            }

            //上記以外の場合
            return CODE_VALUE_MU;
        }

        /// <summary>
        /// コード値(0:無/1:有)をbool型へ返還する
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //ソース値がNullの場合
            if(value == null){
                if (ResultNullAtNull) {
                    //結果もNullを返す
                    return null;
                }
                else {
                    //falseを返す
                    return false;
                }
            }

            //int型の場合
            if (value is int) {
                // Only an int of exactly 1 is true; 0, 2 or -1 give false. A long or decimal 1 is
                // not an int, skips this test and ends as false.
                return ((int)value == CODE_VALUE_YU);
            }

            //Nullableのint型の場合
            if (value is Nullable<int>) {
                var intValue = (Nullable<int>)value;
                return (intValue == CODE_VALUE_YU);
            }

            //文字列の場合
            if (value is string) {
                int intValue;
                // int.TryParse allows surrounding spaces, so " 1 " gives true. "abc" or "" falls
                // back to 0 and gives false.
                var isSuccess = int.TryParse((string)value, out intValue);
                //変換に失敗した場合は「0」
                if(!isSuccess){
                    intValue = 0;
                }
                return (intValue == CODE_VALUE_YU);
            }

            //上記以外の場合
            return false;
        }
    }
}
