namespace SOLRADOR.Extention.TextBoxExtent
{
    using System.Windows;

    /// <summary>
    /// テキストボックスの入力制限（バイト長での桁数判定・数値のみ入力）を表す添付プロパティです。
    /// </summary>
    public class TextBoxBehavior
    {
        /// <summary>
        /// 最大入力桁数をバイト長で判定するかどうかの添付プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty LengthAsByteProperty =
            DependencyProperty.RegisterAttached("LengthAsByte", typeof(bool), typeof(TextBoxBehavior), new PropertyMetadata(false));

        /// <summary>
        /// 最大入力桁数をバイト長で判定するかどうかを取得します。
        /// </summary>
        /// <param name="obj">値の取得対象の依存関係オブジェクト。</param>
        /// <returns>バイト長で判定するかどうか。</returns>
        public static bool GetLengthAsByte(DependencyObject obj)
        {
            return (bool)obj.GetValue(LengthAsByteProperty);
        }

        /// <summary>
        /// 最大入力桁数をバイト長で判定するかどうかを設定します。
        /// </summary>
        /// <param name="obj">値の設定対象の依存関係オブジェクト。</param>
        /// <param name="value">バイト長で判定するかどうか。</param>
        public static void SetLengthAsByte(DependencyObject obj, bool value)
        {
            obj.SetValue(LengthAsByteProperty, value);
        }

        /// <summary>
        /// 数値のみ入力可能かどうかの添付プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty AllowOnlyNumericProperty =
            DependencyProperty.RegisterAttached("AllowOnlyNumeric", typeof(bool), typeof(TextBoxBehavior), new PropertyMetadata(false));

        /// <summary>
        /// 数値のみ入力可能かどうかを取得します。
        /// </summary>
        /// <param name="obj">値の取得対象の依存関係オブジェクト。</param>
        /// <returns>数値のみ入力可能かどうか。</returns>
        public static bool GetAllowOnlyNumeric(DependencyObject obj)
        {
            return (bool)obj.GetValue(AllowOnlyNumericProperty);
        }

        /// <summary>
        /// 数値のみ入力可能かどうかを設定します。
        /// </summary>
        /// <param name="obj">値の設定対象の依存関係オブジェクト。</param>
        /// <param name="value">数値のみ入力可能かどうか。</param>
        public static void SetAllowOnlyNumeric(DependencyObject obj, bool value)
        {
            obj.SetValue(AllowOnlyNumericProperty, value);
        }
    }
}
