/*
 * Attached properties for editable ComboBox controls. They forward MaxLength, IME state and
 * AcceptsReturn to the TextBox inside the combo box, and when IsOnlyNumeric is true they restrict
 * that TextBox to digits. Each change callback ignores targets that are not a ComboBox. Instead of
 * touching the TextBox at once, it subscribes a Loaded handler, because the inner TextBox only
 * exists in the visual tree once the template is applied. A value therefore takes effect on the
 * next Loaded event. The shared static key and paste handlers read the TextBox's own AcceptsReturn
 * and MaxLength, which these properties set.
 */
namespace SOLRADOR.Extention.ComboBoxExtent
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BRATEFEN.Utility;

    /// <summary>
    /// All members are static, so the class serves only as the owner type passed to
    /// RegisterAttached.
    /// </summary>
    public class AllowOnlyNumeric
    {
        /// <summary>
        /// 最大入力文字数の添付プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty =
            DependencyProperty.RegisterAttached(
                "MaxLength",
                typeof(int),
                typeof(AllowOnlyNumeric),
                new UIPropertyMetadata(OnMaxLengthChanged));

        /// <summary>
        /// 最大入力文字数を取得します。
        /// </summary>
        /// <param name="obj">値の取得対象の依存関係オブジェクト。</param>
        /// <returns>最大入力文字数。</returns>
        public static int GetMaxLength(DependencyObject obj)
        {
            // The metadata supplies only a callback, so the default is the int default, 0.
            return (int)obj.GetValue(MaxLengthProperty);
        }

        /// <summary>
        /// 最大入力文字数を設定します。
        /// </summary>
        /// <param name="obj">値の設定対象の依存関係オブジェクト。</param>
        /// <param name="value">最大入力文字数。</param>
        public static void SetMaxLength(DependencyObject obj, int value)
        {
            obj.SetValue(MaxLengthProperty, value);
        }

        /// <summary>
        /// 最大入力文字数が変更された際に呼ばれます。
        /// </summary>
        /// <param name="obj">依存関係プロパティの値が変更された対象。</param>
        /// <param name="args">依存関係プロパティに関するデータ。</param>
        private static void OnMaxLengthChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // On any element other than a ComboBox the value is stored but has no effect.
            var combobox = obj as  ComboBox;
            if (combobox == null)
            {
                return;
            }

            // Each change adds one more Loaded handler that captures that change's args. Handlers
            // run in subscription order, so the newest value is the one left on the TextBox.
            combobox.Loaded += (s, e) =>
                {
                    // If FindVisualChild returns no TextBox, the value is silently dropped.
                    var textBox = ClientUtility.FindVisualChild<TextBox>(combobox);
                    if (textBox != null)
                    {
                        // A value of 0 means no length limit for a WPF TextBox, and the paste
                        // handler below also skips trimming when MaxLength is 0.
                        textBox.SetValue(TextBox.MaxLengthProperty, args.NewValue);
                    }
                };
        }

        /// <summary>
        /// IMEの有効状態の添付プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty IsInputMethodEnabledProperty =
            DependencyProperty.RegisterAttached(
                "IsInputMethodEnabled",
                typeof(bool),
                typeof(AllowOnlyNumeric),
                new UIPropertyMetadata(true, OnIsInputMethodEnabledChanged));

        /// <summary>
        /// IMEが有効かどうかの値を取得します。
        /// </summary>
        /// <param name="obj">値の取得対象の依存関係オブジェクト。</param>
        /// <returns>IMEが有効かどうかの値。</returns>
        public static bool GetIsInputMethodEnabled(DependencyObject obj)
        {
            // The registered default is true, so the IME stays enabled unless this is set to
            // false.
            return (bool)obj.GetValue(IsInputMethodEnabledProperty);
        }

        /// <summary>
        /// IMEが有効かどうかの値を設定します。
        /// </summary>
        /// <param name="obj">値の設定対象の依存関係オブジェクト。</param>
        /// <param name="value">IMEが有効かどうかの値。</param>
        public static void SetIsInputMethodEnabled(DependencyObject obj, bool value)
        {
            obj.SetValue(IsInputMethodEnabledProperty, value);
        }

        /// <summary>
        /// IMEの有効状態が変更された際に呼ばれます。
        /// </summary>
        /// <param name="obj">依存関係プロパティの値が変更された対象。</param>
        /// <param name="args">依存関係プロパティに関するデータ。</param>
        private static void OnIsInputMethodEnabledChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var combobox = obj as ComboBox;
            if (combobox == null)
            {
                return;
            }

            combobox.Loaded += (s, e) =>
                {
                    var textBox = ClientUtility.FindVisualChild<TextBox>(combobox);
                    if (textBox != null)
                    {
                        // Copies the attached value to InputMethod.IsInputMethodEnabled, the WPF
                        // property that switches the IME on or off for that TextBox.
                        textBox.SetValue(InputMethod.IsInputMethodEnabledProperty, args.NewValue);
                    }
                };
        }

        /// <summary>
        /// 数字のみ入力可能かどうかの添付プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty IsOnlyNumericProperty =
            DependencyProperty.RegisterAttached(
                "IsOnlyNumeric",
                typeof(bool),
                typeof(AllowOnlyNumeric),
                new UIPropertyMetadata(false, OnIsOnlyNumericChanged));

        /// <summary>
        /// 数字のみ入力可能かどうかの値を取得します。
        /// </summary>
        /// <param name="obj">値の取得対象の依存関係オブジェクト。</param>
        /// <returns>数字のみ入力可能かどうかの値。</returns>
        public static bool GetIsOnlyNumeric(DependencyObject obj)
        {
            // Defaults to false, so no filtering happens until it is set to true.
            return (bool)obj.GetValue(IsOnlyNumericProperty);
        }

        /// <summary>
        /// 数字のみ入力可能かどうかの値を設定します。
        /// </summary>
        /// <param name="obj">値の設定対象の依存関係オブジェクト。</param>
        /// <param name="value">数字のみ入力可能かどうかの値。</param>
        public static void SetIsOnlyNumeric(DependencyObject obj, bool value)
        {
            obj.SetValue(IsOnlyNumericProperty, value);
        }

        /// <summary>
        /// 数字のみ入力可能かどうかの値が変更された際に呼ばれます。
        /// </summary>
        /// <param name="obj">依存関係プロパティの値が変更された対象。</param>
        /// <param name="e">依存関係プロパティに関するデータ。</param>
        private static void OnIsOnlyNumericChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var combobox = obj as ComboBox;
            if (combobox == null)
            {
                return;
            }

            combobox.Loaded += (s, ee) =>
                {
                    var textBox = ClientUtility.FindVisualChild<TextBox>(combobox);
                    if (textBox == null)
                    {
                        return;
                    }

                    // Removing first means that repeated Loaded events, or several stacked Loaded
                    // handlers, leave at most one subscription of each handler. Removing a handler
                    // that was never added does nothing.
                    textBox.PreviewKeyDown -= OnPreviewKeyDown;
                    textBox.KeyDown -= OnKeyDown;
                    DataObject.RemovePastingHandler(textBox, TextBoxPastingEventHandler);
                    var theBool = (bool)e.NewValue;
                    // When the value is false, the handlers stay removed, so filtering turns off
                    // at the next load.
                    if (theBool)
                    {
                        textBox.PreviewKeyDown += OnPreviewKeyDown;
                        textBox.KeyDown += OnKeyDown;
                        DataObject.AddPastingHandler(textBox, TextBoxPastingEventHandler);
                    }
                };
        }

        /// <summary>
        /// Space is stopped at the preview stage, before the TextBox processes the key.
        /// </summary>
        private static void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Tab and Enter move focus and leave e.Handled untouched. Any other key passes only if it
        /// is a main-row or number-pad digit, Delete, Backspace or Ctrl+V.
        /// </summary>
        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            // The bitwise test is true whenever Shift is held, with or without Ctrl or Alt. So
            // Shift+Tab and Shift+Enter move focus backward, and plain Tab or Enter move forward.
            if (Key.Tab == e.Key && ((int)Keyboard.Modifiers & (int)ModifierKeys.Shift) > 0)
            {
                var element = sender as UIElement;
                element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                return;
            }
            else if (Key.Tab == e.Key)
            {
                var element = sender as UIElement;
                element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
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

            // This is checked before the allow list, so Shift+D5 is blocked even though D5 falls
            // in the digit range tested below.
            if (((int)Keyboard.Modifiers & (int)ModifierKeys.Shift) > 0 && ((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9))
            {
                e.Handled = true;
            }
            else if (((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9) || ((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) ||
                e.Key == Key.Delete || e.Key == Key.Back || ((int)Keyboard.Modifiers & (int)ModifierKeys.Control) > 0 && e.Key == Key.V)
            {
                // In the condition above, && binds tighter than ||, so Ctrl+V is an alternative on
                // its own. Ctrl may be combined with other modifiers.
                e.Handled = false;
            }
            else
            {
                // Every remaining key is marked handled and produces no input.
                e.Handled = true;
            }
        }

        /// <summary>
        /// クリップボード貼り付けイベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private static void TextBoxPastingEventHandler(object sender, DataObjectPastingEventArgs e)
        {
            // Keeps only the first line when the TextBox does not accept returns, requires the
            // result to be all digits, trims it to MaxLength and writes it as the whole Text.
            // Example: "0123" + NewLine + "9" with AcceptsReturn false becomes "0123", and with
            // MaxLength 3 the box shows "012".
            string nL = System.Environment.NewLine;
            var txtbox = sender as TextBox;

            // GetData yields null when the clipboard holds no text. That null goes on to
            // ValidateValue, where TryParse fails and returns null, so nothing is written.
            var clipboard = e.DataObject.GetData(typeof(System.String)) as string;
            if (!txtbox.AcceptsReturn && clipboard != null && clipboard.Contains(nL))
            {
                int index = clipboard.IndexOf(nL);
                clipboard = clipboard.Substring(0, index);
            }

            clipboard = ValidateValue(clipboard);
            if (txtbox != null && !(string.IsNullOrEmpty(clipboard)))
            {
                if (txtbox.MaxLength > 0 && clipboard.Length > txtbox.MaxLength)
                {
                    clipboard = clipboard.Substring(0, txtbox.MaxLength);
                }

                // Replaces the whole Text rather than inserting at the caret or over the
                // selection.
                txtbox.Text = clipboard;
            }

            // Cancelling the command stops WPF's built-in paste, so only the assignment above can
            // change the text, and invalid content leaves it unchanged.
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
            // TryParse with NumberStyles.None accepts only decimal digits: no sign, spaces,
            // separators or decimal point, and the number must fit in an int. "2147483647" passes,
            // while "2147483648" and "-1" give null. "007" passes and is returned as the original
            // string, "007".
            int num;
            var result = int.TryParse(clipboard, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out num);
            if (result)
            {
                return clipboard;
            }

            return null;
        }

        public static bool GetAcceptsReturn(DependencyObject obj)
        {
            return (bool)obj.GetValue(AcceptsReturnProperty);
        }

        public static void SetAcceptsReturn(DependencyObject obj, bool value)
        {
            obj.SetValue(AcceptsReturnProperty, value);
        }

        /// <summary>
        /// Forwards the attached value to the inner TextBox's AcceptsReturn, which the paste
        /// handler reads to decide whether to cut at the first newline.
        /// </summary>
        private static void AcceptsReturnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var combobox = d as ComboBox;
            if (combobox == null)
            {
                return;
            }

            combobox.Loaded += (s, ee) =>
            {
                var textbox = ClientUtility.FindVisualChild<TextBox>(combobox);
                if (textbox == null)
                {
                    return;
                }

                textbox.SetValue(TextBox.AcceptsReturnProperty, e.NewValue);
            };
        }

        /// <summary>
        /// 改行の入力を許可するかどうかの添付プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty AcceptsReturnProperty =
            DependencyProperty.RegisterAttached(
                "AcceptsReturn",
                typeof(bool),
                typeof(AllowOnlyNumeric),
                new UIPropertyMetadata(false, AcceptsReturnChanged));
    }
}
