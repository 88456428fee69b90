/*
 * Attached property for a plain TextBox that, when true, limits typing and pasting to half-width
 * letters and digits. The callback hooks the TextBox directly, with no wait for Loaded, so a
 * change applies at once. It removes all three handlers before re-adding them, so setting true
 * twice still leaves one subscription of each, and setting false turns filtering off. Only pasted
 * text is upper-cased; typed letters keep the case the keyboard produces.
 */
namespace SOLRADOR.Extention.TextBoxExtent
{
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Controls;
    using System;

    public class AllowOnlyNumericOrRomman
    {
        /// <summary>
        /// The metadata gives only a callback, so the default is false and filtering is off until
        /// the property is set.
        /// </summary>
        public static readonly DependencyProperty IsOnlyNumericOrRomanProperty =
            DependencyProperty.RegisterAttached("IsOnlyNumericOrRoman", typeof(bool), typeof(AllowOnlyNumericOrRomman), new PropertyMetadata(OnIsOnlyNumericOrRomman));

        /// <summary>
        /// IsOnlyNumericOrRoman Getter.
        /// </summary>
        /// <param name="obj">値の取得対象の依存関係オブジェクト。</param>
        /// <returns>IsOnlyNumericOrRoman</returns>
        public static bool GetIsOnlyNumericOrRoman(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsOnlyNumericOrRomanProperty);
        }

        /// <summary>
        /// IsOnlyNumericOrRoman Setter.
        /// </summary>
        /// <param name="obj">IsOnlyNumericOrRoman .</param>
        /// <param name="value">IsOnlyNumericOrRoman の判定".</param>
        public static void SetIsOnlyNumericOrRoman(DependencyObject obj, bool value)
        {
            obj.SetValue(IsOnlyNumericOrRomanProperty, value);
        }

        /// <summary>
        /// IsOnlyNumericOrRoman が変更された際に呼ばれます。
        /// </summary>
        /// <param name="d">依存関係プロパティの値が変更された対象。</param>
        /// <param name="e">依存関係プロパティに関するデータ。</param>
        private static void OnIsOnlyNumericOrRomman(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textbox = d as TextBox;
            if (textbox == null)
            {
                return;
            }

            textbox.PreviewKeyDown -= OnPreviewKeyDown;
            textbox.KeyDown -= OnKeyDown;
            DataObject.RemovePastingHandler(textbox, TextBoxPastingEventHandler);
            if ((bool)e.NewValue)
            {
                DataObject.AddPastingHandler(textbox, TextBoxPastingEventHandler);
                textbox.PreviewKeyDown += OnPreviewKeyDown;
                textbox.KeyDown += OnKeyDown;
            }
        }

        /// <summary>
        /// クリップボード貼り付けイベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private static void TextBoxPastingEventHandler(object sender, DataObjectPastingEventArgs e)
        {
            var textBox = sender as TextBox;
            string nL = System.Environment.NewLine;

            // Coalescing to empty keeps Contains from receiving null. Empty text then fails the
            // regex, so nothing is pasted.
            var clipboard = e.DataObject.GetData(typeof(System.String)) as string ?? string.Empty;
            if (!textBox.AcceptsReturn && clipboard.Contains(nL))
            {
                int index = clipboard.IndexOf(nL);
                clipboard = clipboard.Substring(0, index);
            }

            clipboard = ValidateValue(clipboard);
            // Text is assigned in full, then reassigned trimmed if it exceeds MaxLength. For
            // example, "abc123" with MaxLength 4 ends as "ABC1".
            if (textBox != null && !(string.IsNullOrEmpty(clipboard)))
            {
                textBox.Text = clipboard;
                if (textBox.MaxLength > 0 && clipboard.Length > textBox.MaxLength)
                {
                    textBox.Text = clipboard.Substring(0, textBox.MaxLength);
                }
            }

            // The built-in paste is always cancelled, so rejected content leaves the text
            // unchanged.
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
            // TextBoxに入力できるのは半角英数字のみ.
            // Ctrl+Vでのペーストにも対応
            bool match = new Regex("^[0-9a-zA-Z]+$").IsMatch(clipboard);
            if (match)
            {
                // The regex is ASCII-only and needs at least one character, so "ab12" returns
                // "AB12", while "ab-12", full-width letters or "" return null.
                return clipboard.ToUpper();
            }

            return null;
        }

        /// <summary>
        /// テキストボックスのキーダウン処理
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">KeyboardEventArgs</param>
        private static void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
                return;
            }

            // Every key other than Space is left unhandled here so it reaches OnKeyDown.
            e.Handled = false;
        }

        /// <summary>
        /// 半角英数字のみを入力可能にする
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">キーイベント</param>
        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            // The Shift test passes with or without other modifiers, so Shift+Tab and Shift+Enter
            // move focus backward. None of the focus branches change e.Handled.
            if (Key.Tab == e.Key && ((int)Keyboard.Modifiers & (int)ModifierKeys.Shift) > 0)
            {
                var element = sender as UIElement;
                element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                return;
            }
            else if (Key.Return == e.Key && ((int)Keyboard.Modifiers & (int)ModifierKeys.Shift) > 0)
            {
                var element = sender as UIElement;
                element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                return;
            }
            else if (Key.Return == e.Key)
            {
                var element = sender as UIElement;
                element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                return;
            }
            else if (Key.Tab == e.Key)
            {
                var element = sender as UIElement;
                element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                return;
            }
            else if (((int)Keyboard.Modifiers & (int)ModifierKeys.Shift) > 0 && (int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9)
            {
                // This runs before the allow list, so Shift with a main-row digit is blocked.
                // Shift with a letter is not, so upper-case letters can be typed.
                e.Handled = true;
            }
            else if (((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9) || ((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) ||
                e.Key == Key.Delete || e.Key == Key.Back || ((int)e.Key >= (int)Key.A && (int)e.Key <= (int)Key.Z) || ((int)Keyboard.Modifiers & (int)ModifierKeys.Control) > 0 && e.Key == Key.V)
            {
                // Allowed keys are digits from either row, Delete, Backspace, A to Z, and Ctrl+V,
                // which is its own alternative because && binds tighter than ||.
                e.Handled = false;
            }
            else
            {
                // Every other key is swallowed.
                e.Handled = true;
            }
        }
    }
}
