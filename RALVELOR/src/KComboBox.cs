/*
 * A ComboBox with three additions. MaxLength is pushed into the template's inner TextBox once it
 * is loaded. Enter can act as Tab through a shared static setting. SelectedCancelItem changes the
 * selection while marking the resulting SelectionChanged event as handled. The isSelectCancel flag
 * ties SelectedCancelItem to the SelectionChanged handler and lasts only for one assignment.
 */
namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>ComboBox を拡張したコントロールクラスです。</summary>
    public class KComboBox : ComboBox
    {
        /// <summary>
        /// True only while SelectedCancelItem is assigning SelectedItem; the SelectionChanged
        /// handler reads it and clears it.
        /// </summary>
        private bool isSelectCancel;
        /// <summary>
        /// コンボボックスに紐づく、テキストボックス
        /// </summary>
        private TextBox childTextBox;

        /// <summary>
        /// 入力可能最大文字数を取得する。
        /// </summary>
        public int MaxLength
        {
            get { return _MaxLength; }
            set
            {
                // The value is kept in the field because the inner TextBox does not exist before
                // Loaded; KComboBox_Loaded copies it over then.
                _MaxLength = value;
                if (this.childTextBox != null)
                {
                    this.childTextBox.MaxLength = value;
                }
            }
        }
        private int _MaxLength;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KComboBox()
        {
            this.isSelectCancel = false;
            this.SelectionChanged += KComboBox_SelectionChanged;
            this.Loaded += KComboBox_Loaded;
        }

        /// <summary>
        /// ロードされたとき
        /// </summary>
        /// <param name="sender">
        /// イベント発生元
        /// </param>
        /// <param name="e">
        /// イベント引数
        /// </param>
        private void KComboBox_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.childTextBox = ClientUtility.FindVisualChild<TextBox>(this);
            if (this.childTextBox != null)
            {
                this.childTextBox.MaxLength = this.MaxLength;
            }
        }


        /// <summary>
        /// アイテム選択ダウン時のキャンセル処理
        /// </summary>
        /// <param name="sender">
        /// イベント発生元
        /// </param>
        /// <param name="e">
        /// イベント引数
        /// </param>
        private void KComboBox_SelectionChanged(
            object sender,
            SelectionChangedEventArgs e)
        {
            if (isSelectCancel)
            {
                // Marking the event handled stops handlers further up the route that ignore
                // handled events from reacting to this programmatic change.
                e.Handled = true;
                isSelectCancel = false;
            }
        }

        /// <summary>
        /// キャンセルさせます
        /// </summary>
        /// <summary>
        /// Enter キー押下時の処理（すべての KComboBox に共通）を取得または設定する
        /// </summary>
        public static KKeyNavigation EnterKeyNavigation { get; set; }

        /// <summary>
        /// Enter キーを Tab として扱う設定の場合、ドロップダウンが閉じていればフォーカスを移動します。
        /// </summary>
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // While the drop-down is open, Enter is left to the base ComboBox.
            if (EnterKeyNavigation == KKeyNavigation.Tab && !this.IsDropDownOpen && KKeyNavigationAction.MoveFocusByEnter(this, e))
            {
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Always returns true. If the assignment does not change the selection, no event fires,
        /// and the flag is cleared on the following line anyway.
        /// </summary>
        public bool SelectedCancelItem(object item)
        {
            isSelectCancel = true;
            this.SelectedItem = item;
            isSelectCancel = false;
            return true;
        }
    }
}
