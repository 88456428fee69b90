/*
 * A CheckBox that, when the shared static EnterKeyNavigation setting is Tab, lets
 * KKeyNavigationAction.MoveFocusByEnter take the key first.
 */
namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>CheckBox を拡張したコントロールクラスです。</summary>
    public class KCheckBox : CheckBox
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KCheckBox()
        {
        }

        /// <summary>
        /// Enter キー押下時の処理（すべての KCheckBox に共通）を取得または設定する
        /// </summary>
        public static KKeyNavigation EnterKeyNavigation { get; set; }

        /// <summary>
        /// Enter キーを Tab として扱う設定の場合、フォーカスを移動します。
        /// </summary>
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // When MoveFocusByEnter returns true the key counts as consumed and the base CheckBox
            // handler is skipped.
            if (EnterKeyNavigation == KKeyNavigation.Tab && KKeyNavigationAction.MoveFocusByEnter(this, e))
            {
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
