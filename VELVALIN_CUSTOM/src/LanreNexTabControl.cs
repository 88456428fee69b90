/*
 * Turns this TabControl's own keyboard and mouse tab switches into a request that a subscriber
 * must answer. The preview input handlers use QueryNextTabItem and GetAncestorTabItem to find the
 * target tab, raise SelectionChanging and swallow the input. The subscriber then calls
 * SealingSelectionChangingEvent to either apply the switch or restore focus. While
 * IsClientProcessing is true, such input is dropped outright. SelectedCancelItem separately defers
 * a selection to the next layout pass and flags its SelectionChanged as handled.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace SOLRADOR
{
    /// <summary>
    /// KTabControl
    /// </summary>
    public class KFnTabControl : TabControl
    {
        #region フィールド
       /// <summary>
       /// Template part name that FocusToSelectedContentTop looks up. A template without a
       /// ContentPresenter of this name makes that method return false.
       /// </summary>
       const string SelectedContentHostTemplateName = "PART_SelectedContentHost";

        /// <summary>タブの切り替えイベント</summary>
        public event EventHandler<TabItemSelectionChangingEventArgs> SelectionChanging;

        /// <summary>タブキャンセル対象</summary>
        private bool isSelectCancel;

        /// <summary>
        /// 画面から各クライアントを表示中における選択を禁止するのか
        /// 遷移中の画面での操作を禁止する処理で実施
        /// </summary>
        private bool _IsClientProcessing;

        /// <summary>タブの切り替えイベントへの登録</summary>
        internal virtual void OnSelectionChanging(TabItem oldTabItem,
            TabItem newTabItem, bool isKeyboardReason)
        {
            // With no subscriber nothing is raised. The preview handlers make the same check, so
            // the default TabControl switching stays in effect.
            if (SelectionChanging != null)
            {
                SelectionChanging(this,
                    new TabItemSelectionChangingEventArgs(
                    oldTabItem, newTabItem, isKeyboardReason));
            }
        }

        /// <summary>キーボードのキー入力制御</summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Only keys that would move to another tab are blocked. Other keys, such as typing
            // inside the content, still pass through.
            if (IsClientProcessing && QueryNextTabItem(e) != null)
            {
                e.Handled = true;
                return;
            }
            if (SelectionChanging != null)
            {
                var item = QueryNextTabItem(e);
                if (item != null)
                {
                    var currentItem = this.SelectedItem as TabItem;
                    if (currentItem != item)
                    {
                        // The event is marked handled so the base TabControl does not switch by
                        // itself. The switch happens only when a subscriber calls
                        // SealingSelectionChangingEvent. A key whose target is already selected
                        // falls through unchanged.
                        OnSelectionChanging(currentItem, item, true);
                        e.Handled = true;
                    }
                }
            }
            base.OnPreviewKeyDown(e);
        }

        /// <summary>マウスでタブ選択制御</summary>
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // Only clicks whose visual ancestors reach a TabItem header are swallowed. Clicks
            // inside the selected content resolve to null and pass through.
            if (IsClientProcessing && GetAncestorTabItem(e.OriginalSource) != null)
            {
                e.Handled = true;
                return;
            }
            if (SelectionChanging != null)
            {
                var item = GetAncestorTabItem(e.OriginalSource);
                if (item != null)
                {
                    var currentItem = this.SelectedItem as TabItem;
                    if (currentItem != item)
                    {
                        OnSelectionChanging(currentItem, item, false);
                        e.Handled = true;
                    }
                }
            }
            base.OnPreviewMouseDown(e);
        }

        /// <summary>キーボードで移動先の制御</summary>
        internal TabItem QueryNextTabItem(KeyEventArgs e)
        {
            // Keys raised outside a tab header, for example in the selected content, return null
            // so arrow keys keep their meaning there.
            if (GetAncestorTabItem(e.OriginalSource) == null)
            {
                return null;
            }
            int direction = 0;
            int index = -1;
            switch (e.Key)
            {
                case Key.Tab:
                    // Plain Tab without Ctrl leaves direction at 0, so the method returns null.
                    if ((e.KeyboardDevice.Modifiers &
                        ModifierKeys.Control) == ModifierKeys.Control)
                    {
                        index = this.ItemContainerGenerator.IndexFromContainer(
                            this.ItemContainerGenerator.ContainerFromItem(
                             this.SelectedItem));
                        direction = (e.KeyboardDevice.Modifiers &
                            ModifierKeys.Shift) == ModifierKeys.Shift ? -1 : 1;
                    }
                    break;
                case Key.Home:
                    // Home starts one before the first item so the first step lands on index 0.
                    // End starts at Count so its first step lands on Count-1, and the search
                    // continues inward past unusable tabs.
                    direction = 1;
                    index = -1;
                    break;
                case Key.End:
                    direction = -1;
                    index = this.Items.Count;
                    break;
            }
            Key left = Key.Left;
            Key right = Key.Right;
            // With a vertical tab strip, Up and Down take the place of Left and Right.
            if (TabStripPlacement == Dock.Left ||
                TabStripPlacement == Dock.Right)
            {
                left = Key.Up;
                right = Key.Down;
            }
            if (e.Key == left || e.Key == right)
            {
                index = this.ItemContainerGenerator.IndexFromContainer
                (this.ItemContainerGenerator.ContainerFromItem(this.SelectedItem));
                direction = e.Key == left ? -1 : 1;
            }
            if (direction != 0)
            {
                int i = index;
                // The loop takes at most Count steps, wrapping at both ends. Example with 4 tabs,
                // index 3 selected and Right pressed: i becomes 4 and wraps to 0; if tab 0 is
                // disabled, tab 1 is returned. If no tab qualifies, the result is null.
                for (int tabCount = 0; tabCount < this.Items.Count; tabCount++)
                {
                    i += direction;
                    if (i >= this.Items.Count)
                    {
                        i = 0;
                    }
                    else if (i < 0)
                    {
                        i = this.Items.Count - 1;
                    }
                    // Containers that are not generated come back null and are skipped, as are
                    // disabled or non-Visible tabs.
                    TabItem nextItem = this.ItemContainerGenerator.ContainerFromIndex(
                        i) as TabItem;
                    if (nextItem != null && nextItem.IsEnabled &&
                        nextItem.Visibility == Visibility.Visible)
                    {
                        return nextItem;
                    }
                }
            }
            return null;
        }

        /// <summary>DependencyObjectからタブのアイテムを返す</summary>
        internal TabItem GetAncestorTabItem(object source)
        {
            if (source is TabItem)
            {
                return (TabItem)source;
            }
            else
            {
                Visual visual = source as Visual;
                DependencyObject parent = visual == null ? null :
                    VisualTreeHelper.GetParent(visual);
                // The walk stops at this control, so elements in the selected content (below this
                // control but not below a TabItem) give null. A non-Visual parent also ends the
                // walk.
                while (parent != null)
                {
                    if (parent == this)
                    {
                        return null;
                    }
                    else if (parent.GetType() == typeof(TabItem))
                    {
                        return (TabItem)parent;
                    }
                    Visual parentVisual = parent as Visual;
                    parent = parentVisual == null ? null :
                        VisualTreeHelper.GetParent(parentVisual);
                }
            }
            return null;
        }

        /// <summary>タブの切り替えイベントの遍歴</summary>
        public void SealingSelectionChangingEvent(
            TabItemSelectionChangingEventArgs e, bool doCancel)
        {
            // On cancel the selection is never touched. Only a keyboard request needs focus
            // returned to the old header; a cancelled click changes nothing.
            if (doCancel)
            {
                if (e.IsKeyboardReason)
                {
                    e.OldTabItem.Focus();
                }
            }
            else
            {
                // Applies the switch that the preview handler held back.
                this.SelectedItem = e.NewTabItem;
                if (e.IsKeyboardReason)
                {
                    e.NewTabItem.Focus();
                }
                else
                {
                    // 画面上で selectedContentにフォーカスされない。
                    // そのためwheel、Page_Up...Down...のキーを使用して
                    // スクロールすることが出来なかった。
                    // フォーカスを選択されているタブにあわせることの
                    // 初期設定を実施する
                    Dispatcher.BeginInvoke(
                        new Action(() =>
                        {
                            FocusToSelectedContentTop();
                        }),
                        DispatcherPriority.SystemIdle, null);
                }
            }
        }

        /// <summary>選択されたタブのフォーカスを当て込む処理</summary>
        public bool FocusToSelectedContentTop()
        {
            // GetTemplateChild yields null until the template has been applied.
            ContentPresenter contentPresenter =
                this.GetTemplateChild(SelectedContentHostTemplateName) as
                ContentPresenter;
            if (contentPresenter == null)
            {
                return false;
            }
            // Moves focus to the first focusable element inside the content host. It returns false
            // if there is none.
            return contentPresenter.MoveFocus(
                new TraversalRequest(FocusNavigationDirection.First));
        }

        public bool IsClientProcessing
        {
            get
            {
                return _IsClientProcessing;
            }
            set
            {
                // The setter only stores the value and raises no notification.
                if (_IsClientProcessing != value)
                {
                    _IsClientProcessing = value;
                }
            }
        }

        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KFnTabControl()
        {
            this.isSelectCancel = false;
            // Subscribes the handler that consumes the flag set by SelectedCancelItem.
            SelectionChanged += KTabControl_SelectionChanged;
        }

        #region メソッド
        /// <summary>
        /// <para>選択しようとしてるタブがキャンセル対象の場合、選択しないようにする。</para>
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントデータ</param>
        private void KTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // 処理中にタブを選択した場合、選択されないように対応	
            if (IsClientProcessing)
            {
                // Setting Handled only stops the routed SelectionChanged from reaching handlers
                // further up. Input-driven switches are already blocked in the preview handlers.
                e.Handled = true;
            }
            // Checking the OriginalSource keeps SelectionChanged events bubbling from selectors
            // inside the content from consuming the flag. The flag is one-shot and cleared here.
            if (isSelectCancel == true && e.OriginalSource == this)
            {
                e.Handled = true;
                isSelectCancel = false;
            }
        }
        /// <summary>
        /// <para>タブのキャンセル設定を行う</para>
        /// </summary>
        /// <param name="item">設定を実行するタブ</param>
        /// <returns>true=正常、false=異常</returns>
        public bool SelectedCancelItem(object item)
        {
            if (item == null)
            {
                return false;
            }
            // A non-TabItem argument throws on this cast. An already selected tab returns false
            // because no SelectionChanged would follow to clear the flag.
            if (((TabItem)item).IsSelected)
            {
                return false;
            }

            // The flag is set before the selection is queued so the resulting SelectionChanged is
            // marked handled.
            this.isSelectCancel = true; // Get cancel target flag

            EventHandler handler = null;
            // The handler removes itself first, so the selection is applied once, on the next
            // LayoutUpdated, rather than immediately.
            handler = delegate
            {
                this.LayoutUpdated -= handler;
                this.SelectedItem = item;
            };
            this.LayoutUpdated += handler;

            return true;
        }

        #endregion
    }
}
