/*
 * A two-character, right-aligned day field with the input method suspended. OnPreviewTextInput
 * screens each typed composition. When focus would leave, CheckValue checks the whole text, and an
 * invalid value shows a Japanese or English tooltip and keeps focus in the box. A valid or empty
 * value clears the tooltip.
 */
namespace RALVELOR
{
    using System;
    using System.Text.RegularExpressions;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BRATEFEN.Utility;

    /// <summary>TextBox を拡張したコントロールクラスです。</summary>
    public class KDayTextBox : TextBox
    {
        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        public KDayTextBox()
        {
            InputMethod.SetIsInputMethodSuspended(this, true);
            this.MaxLength = 2;
            this.TextAlignment = System.Windows.TextAlignment.Right;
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
                // Only the exact culture name ja-JP gets the Japanese message; every other culture
                // gets English.
                if(System.Threading.Thread.CurrentThread.CurrentCulture.Name == "ja-JP" )
                {
                     this.ToolTip = new System.Windows.Controls.ToolTip
                     {
                         Content = "日を入力して下さい。"
                     };
                }
                else
                {
                    this.ToolTip = new System.Windows.Controls.ToolTip
                    {
                        Content = "Please enter the day ."
                    };
                }
                // Handling the preview lost-focus event cancels the focus change, so the user
                // cannot leave the box until the text is valid or emptied.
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
            // Empty text counts as valid and skips parsing.
            if (!string.IsNullOrEmpty(this.Text))
            {
                Int32 val = 0;
                if (Int32.TryParse(this.Text, out val))
                {
                    // Only 1 to 31 passes, whatever the month: "0" and "32" fail and "7" passes.
                    // Text that does not parse, such as "1a", fails in the else branch.
                    if (val < 1 || val > 31)
                    {
                        result = false;
                    }
                }
                else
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
            var reg = new Regex(@"[0-9]");
            // IsMatch looks for a digit anywhere, so a composition passes if it contains at least
            // one digit. Text that arrives without text input is caught only by CheckValue.
            if (!reg.IsMatch(value))
            {
                result = false;
            }
            return result;
        }
    }
}
