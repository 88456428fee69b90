/*
 * A right-aligned numeric TextBox that keeps its Text and a nullable decimal Value in step.
 * OnTextChanged carries text edits into Value. OnValueChanged carries Value back to Text only when
 * the text does not already parse to that value, which stops the two from rewriting each other.
 * Typed input is screened for number characters, and invalid text on focus loss shows a tooltip
 * and keeps focus. The static Refresh re-reads bound values for every box that
 * KLogicalTree.FindAll returns.
 */
namespace RALVELOR
{
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BRATEFEN.Utility;

    /// <summary>TextBox を拡張したコントロールクラスです。</summary>
    public class KNumTextBox : TextBox
    {
        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        public KNumTextBox()
        {
            InputMethod.SetIsInputMethodSuspended(this, true);
            this.TextAlignment = System.Windows.TextAlignment.Right;
            this.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
        }

        /// <summary>
        /// <see cref="Value"/> を表す<see cref="DependencyProperty"/>
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(decimal?), typeof(KNumTextBox),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        /// <summary>入力された数値を取得または設定する（未入力・数値以外は null）</summary>
        public decimal? Value
        {
            get { return (decimal?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// 表示中の全ての KNumTextBox の値をバインド元の値で更新し、入力文字列に反映します。
        /// </summary>
        public static void Refresh()
        {
            foreach (var textBox in KLogicalTree.FindAll<KNumTextBox>())
            {
                // Boxes without a binding have no binding expression and skip the update. Text is
                // then rewritten from Value unconditionally, even when it already parses to the
                // same number.
                System.Windows.Data.BindingOperations.GetBindingExpression(textBox, ValueProperty)?.UpdateTarget();
                var value = textBox.Value;
                textBox.Text = value.HasValue ? value.Value.ToString() : string.Empty;
            }
        }

        /// <summary>値の変更を入力文字列に反映します。</summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (KNumTextBox)d;
            decimal current;
            var newValue = (decimal?)e.NewValue;
            // Parsable text is replaced only when its number differs from the new value;
            // unparsable text is replaced only by a non-null value. So "1.0" is kept when Value
            // becomes 1, and a half-typed "-" is kept when OnTextChanged sets Value to null.
            if (decimal.TryParse(textBox.Text, out current) ? newValue != current : newValue != null)
            {
                textBox.Text = newValue.HasValue ? newValue.Value.ToString() : string.Empty;
            }
        }

        /// <summary>入力文字列の変更を値に反映します。</summary>
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            decimal val;
            // Any text that decimal.TryParse rejects under the current culture, including empty
            // text, sets Value to null.
            this.Value = decimal.TryParse(this.Text, out val) ? val : (decimal?)null;
        }
        /// <summary>
        /// フォーカスが外れる前にイベントが起こります。
        /// </summary>
        /// <param name="e">
        /// イベントデータを格納している<see cref="KeyboardFocusChangedEventArgs"/>
        /// </param>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (!CheckValue())
            {
                if(System.Threading.Thread.CurrentThread.CurrentCulture.Name == "ja-JP" )
                {
                     this.ToolTip = new System.Windows.Controls.ToolTip
                     {
                         Content = "数値を入力して下さい。"
                     };
                }
                else
                {
                    this.ToolTip = new System.Windows.Controls.ToolTip
                    {
                        Content = "Please enter a numeric value ."
                    };
                }
                // Handling the preview event cancels the focus change until the text parses or is
                // cleared.
                e.Handled = true;
            }
            else
            {
                this.ToolTip = null;
            }
            base.OnPreviewLostKeyboardFocus(e);
        }
        /// <summary>
        /// 入力値をチェックします
        /// </summary>
        /// <returns>
        /// true = 入力値が正しい
        /// faluse = 入力値が間違っている
        /// </returns>
        public bool CheckValue()
        {
            bool result = true;
            // Empty text is valid; anything else must parse as a decimal under the current
            // culture's rules.
            if (!string.IsNullOrEmpty(this.Text))
            {
                decimal val = 0;
                if(!decimal.TryParse(this.Text, out val))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// TextComposition イベントを発生させようとする
        /// </summary>
        /// <param name="e">
        /// イベントデータを格納している<see cref="TextCompositionEventArgs"/>
        /// </param>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (!this.isAllowed(e.Text))
            {
                e.Handled = true;
            }
            base.OnPreviewTextInput(e);
        }
        /// <summary>
        /// 文字列チェックを行います。
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        /// <returns>
        /// <para>true : 許可</para>
        /// <para>false : 不許可</para>
        /// </returns>
        private bool isAllowed(string value)
        {
            bool result = true;
            var reg = new Regex(@"[0-9]|,|\.|-");
            // A composition passes when it contains at least one digit, comma, period or minus
            // sign anywhere, not only when every character is one of these.
            if (!reg.IsMatch(value))
            {
                result = false;
            }
            return result;
        }
    }
}
