namespace RALVELOR
{
    /// <summary>
    /// Enter キー押下時の処理を表す列挙体
    /// </summary>
    public enum KKeyNavigation
    {
        /// <summary>
        /// コントロール本来の Enter キー処理を行う
        /// </summary>
        Enable,
        /// <summary>
        /// Tab キーと同じくフォーカスを移動する（Shift+Enter は前のコントロールへ）
        /// </summary>
        Tab,
    }

    /// <summary>
    /// Enter キーによるフォーカス移動の共通処理
    /// </summary>
    internal static class KKeyNavigationAction
    {
        /// <summary>
        /// Enter キーを Tab キーとして扱い、フォーカスを移動します。
        /// </summary>
        /// <returns>フォーカスを移動した場合は true</returns>
        public static bool MoveFocusByEnter(System.Windows.UIElement element, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter && e.Key != System.Windows.Input.Key.Return)
            {
                return false;
            }
            var direction = (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift
                ? System.Windows.Input.FocusNavigationDirection.Previous
                : System.Windows.Input.FocusNavigationDirection.Next;
            element.MoveFocus(new System.Windows.Input.TraversalRequest(direction));
            e.Handled = true;
            return true;
        }
    }
}
