/*
 * Attached property for KXamTextEditor controls. When true, it limits typing and pasting to
 * half-width letters, digits and the symbols _ + - * / : . ( ) '. The change callback swaps the
 * editor's key and paste handlers and then rebuilds a shared static regex. The paste path needs
 * that regex, and it is assigned in the same call that attaches the paste handler, so it exists
 * before any paste arrives. Pasted text is cut back to its valid prefix rather than rejected. The
 * key filter compares modifiers by exact match, so it behaves differently from the TextBox and
 * ComboBox variants.
 */
namespace SOLRADOR.Extention.TextBoxExtent
{
    using System;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Input;
    using IG_CLIENT_CUSTOM.ValueEditor;

    public class ZogenShikiBehavior
    {
        public static readonly DependencyProperty IsZogenShikiProperty =
            DependencyProperty.RegisterAttached("IsZogenShiki", typeof(bool), typeof(ZogenShikiBehavior), new PropertyMetadata(OnIsZogenShiki));

        /// <summary>
        /// Shared by every editor. Each property change replaces it with a new compiled instance,
        /// and ValidateValue reads whichever one is current.
        /// </summary>
        private static Regex regexCompiledMatch { get; set; }

        /// <summary>
        /// 増減式入力かどうかの値を取得します。
        /// </summary>
        /// <param name="obj">値の取得対象の依存関係オブジェクト。</param>
        public static bool GetIsZogenShiki(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsZogenShikiProperty);
        }

        /// <summary>
        /// 増減式入力かどうかの値を設定します。
        /// </summary>
        /// <param name="obj">値の設定対象の依存関係オブジェクト。</param>
        /// <param name="value">増減式入力かどうかの値。</param>
        public static void SetIsZogenShiki(DependencyObject obj, bool value)
        {
            obj.SetValue(IsZogenShikiProperty, value);
        }

        /// <summary>
        /// 増減式入力かどうかの値が変更された際に呼ばれます。
        /// </summary>
        /// <param name="d">依存関係プロパティの値が変更された対象。</param>
        /// <param name="e">依存関係プロパティに関するデータ。</param>
        private static void OnIsZogenShiki(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Targets other than KXamTextEditor are ignored, including a plain TextBox.
            var textbox = d as KXamTextEditor;
            if (textbox == null)
            {
                return;
            }

            textbox.PreviewKeyDown -= OnPreviewKeyDown;
            textbox.KeyDown -= OnKeyDown;
            DataObject.RemovePastingHandler(textbox, TextBoxPastingEventHandler);
			
			if ((bool)e.NewValue)
			{
				textbox.PreviewKeyDown += OnPreviewKeyDown;
				textbox.KeyDown += OnKeyDown;
				DataObject.AddPastingHandler(textbox, TextBoxPastingEventHandler);
			}
			
			// Built on every change, even when the new value is false. RegexOptions.Compiled costs
			// more to construct in exchange for faster matching.
			regexCompiledMatch = new Regex("^[a-zA-Z0-9_\\+\\-\\*\\/\\:\\.\\(\\)\\']+$", RegexOptions.Compiled);

        }

        /// <summary>
        /// クリップボード貼り付けイベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private static void TextBoxPastingEventHandler(object sender, DataObjectPastingEventArgs e)
        {
            var textBox = sender as KXamTextEditor;
            string nL = Environment.NewLine;

            // Non-text clipboard content becomes an empty string. ValidateValue returns that
            // unchanged, so nothing is written.
            var clipboard = (e.DataObject.GetData(typeof(System.String)) as string) ?? string.Empty;
            if (!textBox.AcceptsReturn && clipboard.Contains(nL))
            {
                int index = clipboard.IndexOf(nL);
                clipboard = clipboard.Substring(0, index);
            }

            clipboard = ValidateValue(clipboard);
            if (textBox != null && !(string.IsNullOrEmpty(clipboard)))
            {
                textBox.Text = clipboard;
                // MaxLength comes from the editor's ValueConstraint. A value of 0 or less means no
                // trimming.
                if (textBox.ValueConstraint.MaxLength > 0 && clipboard.Length > textBox.ValueConstraint.MaxLength)
                {
                    textBox.Text = clipboard.Substring(0, textBox.ValueConstraint.MaxLength);
                }
            }

            // The built-in paste is cancelled in every case, so only the assignment above changes
            // the text.
            e.CancelCommand();
            e.Handled = true;
        }

        /// <summary>
        /// クリップボードの経過判定
        /// </summary>
        /// <param name="clipboard">検索対象</param>
        /// <returns>判定結果</returns>
        private static string ValidateValue(string clipboard)
        {
            // TextBoxに入力できるのは半角英数字と記号のみ.
            // Ctrl+Vでのペーストにも対応
            bool match = clipboard.Length == 0 || regexCompiledMatch.IsMatch(clipboard);
            // An empty string counts as a match and is returned as is.
            if (match)
            {
                return clipboard;
            }

            // Deleting every allowed character leaves only the invalid ones, in order. The first
            // of them, found again in the original string, marks where the valid prefix ends.
            // Example: "AB+1#C" leaves "#" at index 4, giving "AB+1". If the first character is
            // invalid, the result is empty and the paste writes nothing.
            string invalidChars = Regex.Replace(clipboard, "[a-zA-Z0-9_\\+\\-\\*\\/\\:\\.\\(\\)\\']", string.Empty);
            int fastIndex = clipboard.IndexOf(invalidChars[0]);
            return clipboard.Substring(0, fastIndex);
        }

        /// <summary>
        /// テキストボックスのキーダウン処理
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">KeyboardEventArgs</param>
        private static void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is stopped at the preview stage, before the editor processes it.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
                return;
            }

            e.Handled = false;
        }

        /// <summary>
        /// 半角英数字と増減式の記号のみを入力可能にする
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">キーイベント</param>
        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Starts as handled, so any key that no branch below clears is swallowed.
            bool handled = true;

            var key = e.Key;
            var element = sender as UIElement;
            // This is an exact comparison. Ctrl, Alt, or Shift combined with another modifier
            // matches neither branch, so the key stays handled.
            if (Keyboard.Modifiers == ModifierKeys.None)
            {
                switch (key)
                {
                    // ESC処理
                    case Key.Escape:
                        // Escape is the only key in this branch passed on without being allowed as
                        // input text.
                        handled = false;
                        break;

                    // Enter処理
                    case Key.Return:
                        // After the focus move, handled stays true, so Enter and Tab are consumed
                        // here.
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        break;

                    // Tab処理
                    case Key.Tab:
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        break;

                    case Key.Multiply: // * (multiply) on number pad.
                    case Key.Add: // + (add) on number pad.
                    case Key.Subtract: // - (subtract) on number pad.
                    case Key.Decimal: // . (decimal) on number pad.
                    case Key.Divide: // Divide key on NON-Japanese keyboard.
                    case Key.Oem1: // Accents key on NON-Japanese keyboard.
                    case Key.OemMinus: // - key on NON-Japanese keyboard.
                    case Key.OemPeriod: // 句点 on NON-Japanese keyboard.
                    case Key.Oem2: // ? key on NON-Japanese keyboard.
                    case Key.Oem7: // ^ key on NON-Japanese keyboard.
                        handled = false;
                        break;
                    default:
                        // 上記記号以外は入力させない
                        if ((key >= Key.NumPad0 && key <= Key.NumPad9) ||
                            (key >= Key.D0 && key <= Key.D9) ||
                            (key >= Key.A && key <= Key.Z))
                        {
                            // Keys outside these ranges, such as Key.OemComma, leave handled true.
                            handled = false;
                            break;
                        }

                        break;
                }
            }
            else if (Keyboard.Modifiers == ModifierKeys.Shift)
            {
                switch (key)
                {
                    // Enter処理(1つ戻る)
                    case Key.Return:
                        // Shift+Enter and Shift+Tab move focus backward and are consumed, like
                        // their unshifted forms.
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                        break;

                    // Shift + Tab処理(1つ戻る)
                    case Key.Tab:
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                        break;

                    case Key.OemPlus: // [ key on NON-Japanese keyboard.
                    case Key.Oem1: // : key on NON-Japanese keyboard.
                    case Key.D8: // ( (Shift + 8) key.
                    case Key.D9: // ) (Shift + 9) key.
                    case Key.D7: // ' (Shift + 7) key.
                        handled = false;
                        break;

                    default:
                        // 上記記号以外は入力させない
                        if (e.Key >= Key.A && e.Key <= Key.Z)
                        {
                            // Shift with a letter passes and types upper case. Shift with a digit
                            // other than 7, 8 or 9, such as Shift+D1, stays blocked.
                            handled = false;
                        }

                        break;
                }
            }

            // The decision is written once here for every path.
            e.Handled = handled;
        }
    }
}
