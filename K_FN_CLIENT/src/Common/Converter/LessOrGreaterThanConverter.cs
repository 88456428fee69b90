/*
 * Compares a bound value with the converter parameter as numbers of the type named by ParseType,
 * which may be int, decimal or double. It returns true when the value is less than the parameter,
 * or greater when IsLessThen is false. Convert picks the matching TryParse and passes it to
 * compare, which reads both sides through parse. An unset or unknown ParseType, or either side
 * that cannot be read, gives false.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// Less Than / Greater Than コンバータ
    /// </summary>
    public class LessOrGreaterThanConverter : DependencyObject, IValueConverter
    {
        public static readonly DependencyProperty ParseTypeProperty = DependencyProperty.Register(
            "ParseType",
            typeof(Type),
            typeof(LessOrGreaterThanConverter),
            new PropertyMetadata()
        );

        /// <summary>
        /// Defaults to true, so without a setting the converter tests for less-than.
        /// </summary>
        public static readonly DependencyProperty IsLessThenProperty = DependencyProperty.Register(
            "IsLessThen",
            typeof(bool),
            typeof(LessOrGreaterThanConverter),
            new PropertyMetadata(true)
        );

        public Type ParseType
        {
            set { SetValue(ParseTypeProperty, value); }
            get { return (Type)GetValue(ParseTypeProperty); }
        }

        public bool IsLessThen
        {
            set { SetValue(IsLessThenProperty, value); }
            get { return (bool)GetValue(IsLessThenProperty); }
        }

        #region IValueConverter メンバ
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ParseType has no default value, so it must be set; until then every comparison gives
            // false.
            if (ParseType == null)
            {
                return false;
            }

            if (ParseType == typeof(int))
            {
                // The initial 0 is only a placeholder for the out value when parsing fails.
                return compare(value, parameter, 0,
                    (string val, out int result) =>int.TryParse(val, out result)
                );
            }

            if (ParseType == typeof(decimal))
            {
                return compare(value, parameter, 0m, (string val, out decimal result) => decimal.TryParse(val, out result));
            }

            if (ParseType == typeof(double))
            {
                return compare(value, parameter, 0d, (string val, out double result) => double.TryParse(val, out result));
            }
            //異常出力
            return false;
        }

            private bool compare<T>(object value, object parameter, T initValue, TryParseDelegate<T> tryParse)
            where T:struct,  IComparable<T>
        {
            T _num;
            T _com;

            //変換元
            //変換出来なかったらfalse
            if (!parse(value, out _num, initValue, tryParse)){ return false; }

            //比較対象
            //比較出来なかったらfalse
            if (!parse(parameter, out _com, initValue, tryParse)) { return false; }

            // Equal values give 0, which is false in both directions. For example, int value 5
            // against parameter "10" gives a negative result, so the answer is true when
            // IsLessThen is true.
            int ret = _num.CompareTo(_com);

            return (IsLessThen) ? (ret < 0) : (ret > 0);
        }

        private bool parse<T>(object value,out T result,T initValue, TryParseDelegate<T> tryParse)where T : struct
        {
            // result is given initValue first so the out parameter is assigned on every failing
            // path.
            result = initValue;

            if (value is string)
            {
                T temp;
                // Strings go through the given TryParse under the current culture, so the decimal
                // separator that is accepted depends on the locale.
                if (!tryParse(value as string, out temp)){ return false; }
                result = temp;
                return true;
            }
            else if (value is T?)
            {
                // A boxed T passes the nullable test, so values that are already of the parsed
                // type are read here without any parsing.
                T? _val = value as T?;
                if (!_val.HasValue) { return false; }

                result = (T)value;
                return true;
            }
            else if (value is T)
            {
                result = (T)value;
                return true;
            }
            // Null, and boxed numbers of another type, end here; an int value with ParseType
            // double therefore gives false.
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        #endregion
        /// <summary>
        /// Matches the shape of int.TryParse, decimal.TryParse and double.TryParse, which lets
        /// compare and parse stay generic.
        /// </summary>
        internal delegate bool TryParseDelegate<T>(string value, out T result);
    }
}
