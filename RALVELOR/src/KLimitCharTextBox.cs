/*
 * A TextBox that accepts only the characters listed in LimitedChars. isAllowed checks each typed
 * composition before it reaches the text, and the whole text is checked again when focus would
 * leave. Failing text gets a tooltip that repeats the allowed characters, and focus stays in the
 * box. A null LimitedChars accepts every character.
 */
namespace RALVELOR
{
    using System;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BRATEFEN.Utility;

    /// <summary>TextBox を拡張したコントロールクラスです。</summary>
    public class KLimitCharTextBox : TextBox
    {
        /// <summary>
        /// 入力を許可する文字の文字列を取得または設定する
        /// </summary>
        public string LimitedChars { get; set; }


        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        public KLimitCharTextBox()
        {
            InputMethod.SetIsInputMethodSuspended(this, true);
        }
        /// <summary>
        /// フォーカスが外れる前にイベントが起こります。
        /// </summary>
        /// <param name="e">
        /// イベントデータを格納している<see cref="KeyboardFocusChangedEventArgs"/>
        /// </param>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // Handling this preview event cancels the focus change until the text passes or is
            // emptied.
            if (!CheckValue())
            {
                if(System.Threading.Thread.CurrentThread.CurrentCulture.Name == "ja-JP" )
                {
                     // The allowed characters follow a line break so the user sees exactly which
                     // ones to type.
                     this.ToolTip = new System.Windows.Controls.ToolTip
                     {
                         Content = "以下の文字を入力してください。\n" + this.LimitedChars
                     };
                }
                else
                {
                    this.ToolTip = new System.Windows.Controls.ToolTip
                    {
                        Content = "Please enter the following characters .\n" + this.LimitedChars
                    };
                }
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
        private bool CheckValue()
        {
            bool result = true;
            // Empty text is accepted without consulting LimitedChars.
            if (!string.IsNullOrEmpty(this.Text))
            {
                if (!this.isAllowed(this.Text))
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
            // Rejected compositions are marked handled so the TextBox never inserts them.
            if (!this.isAllowed(e.Text))
            {
                e.Handled = true;
            }
            base.OnPreviewTextInput(e);
        }

           /// <summary>
        /// 文字列チェックを行います。
        /// </summary>
        /// <param name="p">検証対象文字列</param>
        /// <returns>
        /// <para>true : 許可</para>
        /// <para>false : 不許可</para>
        /// </returns>
        private bool isAllowed(string p)
        {
            bool result = true;
            // Every character must occur in LimitedChars. With "0123456789-", "12-3" passes and
            // "12a" stops at 'a'. An empty string passes because the loop never runs.
            foreach (char c in p.ToCharArray())
            {
                // The null test sits inside the loop, so a null LimitedChars lets each character
                // through.
                if (this.LimitedChars != null && !this.LimitedChars.Contains(c))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }
    }
}
