/*
 * Maps a numeric calculation status to its display text from the Display resources, and treats a
 * missing value as not yet calculated.
 */
using K_FN_CLIENT.Resource;
using System;
using System.Globalization;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    [ValueConversionAttribute(typeof(int?), typeof(string))]
    public class CalcStatusConverter : IValueConverter
    {
        /// <summary>
        /// 計算ステータス(計算処理にも使用する値なので変更するな)
        /// </summary>
        private enum CALC_STATUS
        {
            /// <summary>計算待ち</summary>
            NOT = 0,
            
            /// <summary>計算完了</summary>
            END = 1,

            /// <summary>重複数量確認リストエラー</summary>
            ERROR = 2,

            /// <summary>計算キャンセル</summary>
            CANCEL = 3,

            /// <summary>一式完成系＝計算不要なので未計算のままにしておく</summary>
            TOTAL = 4,
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-int value becomes NOT, so it shows the not-calculated text instead of
            // failing.
            CALC_STATUS sts = (CALC_STATUS)(value as int? ?? (int)CALC_STATUS.NOT);

            // For example, 2 maps to ERROR and returns TXT_ERROE_LIST_CALC.
            switch (sts)
            {
                case CALC_STATUS.NOT:
                    return Display.TXT_NOT_CALC;

                case CALC_STATUS.END:
                    return Display.TXT_END_CALC;

                case CALC_STATUS.ERROR:
                    return Display.TXT_ERROE_LIST_CALC;

                case CALC_STATUS.CANCEL:
                    return Display.TXT_CANCEL_CALC;

                case CALC_STATUS.TOTAL:
                    return Display.TXT_NO_CALC_CHECK_TOTAL_FINISHED;

                default:
                    // Integers outside 0 to 4 are cast to the enum without error and land here, so
                    // 7 shows the fixed message ending in 7.
                    return $"CalcStatusConverter Parameter Error{(int)sts}";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The status is display-only, so edits are never pushed back to the source.
            return Binding.DoNothing;
        }
    }
}
