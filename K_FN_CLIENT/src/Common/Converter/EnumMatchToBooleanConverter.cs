using System;
using System.Windows;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// EnumとBooleanを相互変換するコンバータ
    /// </summary>
    public class EnumMatchToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// sourceはEnum型、targetはBool型
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ToConvert(IsMatch(value, parameter));
        }
        
        /// <summary>
        /// targetはEnum型、sourceはBool型
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || parameter == null || !(parameter is Enum)) return Binding.DoNothing;
            if (FromConvert(value) && parameter.GetType() == targetType) return parameter;
            return Binding.DoNothing;
        }

        /// <summary>
        /// EnumとBooleanを比較する
        /// </summary>
        /// <param name="value"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        protected virtual bool IsMatch(object value, object parameter)
        {
            if (value == null || !(value is Enum) ||
                parameter == null || !(parameter is Enum)) return false;
            return value.GetType() == parameter.GetType() && (int)value == (int)parameter;
        }

        /// <summary>
        /// boolとobjectの値を相互変換する場合にオーバーライドする
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        protected virtual object ToConvert(bool condition)
        {
            return condition;
        }
        /// <summary>
        /// boolとobjectの値を相互変換する場合にオーバーライドする
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected virtual bool FromConvert(object value)
        {
            return value is bool && (bool)value;
        }
    }
}
