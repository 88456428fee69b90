/*
 * 仕上表(J010)の室リストのチェック列で使うコンバータ(リソースキー "ToMarkChar")。
 * チェック値をマーク文字「○」にし、表示用データ(DISP_DATA)の文字列はそのまま表示する。
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter {
    /// <summary>
    /// バインドコンバーター(チェック値をマーク文字に変換する)
    /// </summary>
    public class ToMarkCharConverter : IValueConverter {

        //チェックありのマーク文字
        private const string MARK_CHAR = "○";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            //チェック値の場合
            if (value is bool) {
                return (bool)value ? MARK_CHAR : string.Empty;
            }
            //表示用データの場合
            return value == null ? string.Empty : value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return value;
        }
    }
}
