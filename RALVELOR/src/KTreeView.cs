/*
 * A TreeView with three additions. Shift plus mouse-wheel zoom works through a ScaleTransform on
 * the ContentPresenter that ClientUtility.FindVisualChild returns at Loaded, bounded below by
 * MinScaleRate. SelectedCancel defers selecting a node until the next layout pass and marks the
 * next SelectedItemChanged as handled. TreeNodeIntoView scrolls to the item whose DataContext
 * matches a given object. The zoom transform is installed only once the presenter exists and zoom
 * is enabled.
 */
namespace RALVELOR
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BRATEFEN.Utility;
    using ZENRARIA.DataObject.ViewModel;
    using System.Windows.Media;

    /// <summary>TreeView を拡張したコントロールクラスです。</summary>
    public class KTreeView : TreeView
    {

        /// <summary>
        /// スケール変更可能を取得または設定する。
        /// <para>大きさを拡大/縮小 ｼﾌﾄ + ﾏｳｽﾎｲｰﾙ </para>
        /// </summary>
        public bool CanUserChangeScale
        {
            get
            {
                return this._CanUserChangeScale;
            }
            set
            {
                // Turning zoom off keeps the current transform and size; the wheel handler simply
                // stops adjusting it.
                if (value != this._CanUserChangeScale)
                {
                    this._CanUserChangeScale = value;
                    if (this._CanUserChangeScale)
                    {
                        this.setScaleTransform();
                    }
                }
            }
        }

        /// <summary>
        /// スケール変更値を取得または設定する
        /// </summary>
        public double Scale
        {
            get
            {
                return this._Scale;
            }
            set
            {
                if (value != this._Scale)
                {
                    // A negative step is stored as 0, which leaves the zoom unchanged while still
                    // swallowing Shift-wheel events.
                    if (value >= 0)
                    {
                        this._Scale = value;
                    }
                    else
                    {
                        this._Scale = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 縮小最大値を取得または設定する
        /// </summary>
        public double MinScaleRate
        {
            get
            {
                return this._MinScaleRate;
            }
            set
            {
                if (value != this._MinScaleRate)
                {
                    // Values outside (0, 1] fall back to 0.5: 2 and 0 both become 0.5, while 0.8
                    // is kept.
                    if (value <= 1 && value > 0)
                    {
                        this._MinScaleRate = value;
                    }
                    else
                    {
                        this._MinScaleRate = 0.5;
                    }
                }
            }
        }

        private bool _CanUserChangeScale;
        private double _Scale;
        private double _MinScaleRate;
        /// <summary>
        /// Set by SelectedCancel and cleared by the next SelectedItemChanged, which it marks
        /// handled.
        /// </summary>
        private bool isSelectCancel;
        private ContentPresenter presenter;
        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        public KTreeView()
        {
            this.CanUserChangeScale = false;
            this.Scale = 0.05;
            this.MinScaleRate = 0.5;
            this.isSelectCancel = false;
            this.Loaded += this.KTreeView_Loaded;
            this.SelectedItemChanged += KTreeView_SelectedItemChanged;
        }
        /// <summary>
        /// コントロールの読み込み時のイベントです。
        /// </summary>
        /// <param name="sender">
        /// イベントの発生源
        /// </param>
        /// <param name="e">
        /// イベントデータ
        /// </param>
        void KTreeView_Loaded(object sender, RoutedEventArgs e)
        {
            this.presenter = ClientUtility.FindVisualChild<ContentPresenter>(this);
            this.setScaleTransform();
        }

        /// <summary>
        /// アイテム選択時のキャンセル処理
        /// </summary>
        /// <param name="sender">
        /// イベント発生元
        /// </param>
        /// <param name="e">
        /// イベント引数
        /// </param>
        void KTreeView_SelectedItemChanged(
            object sender,
            RoutedPropertyChangedEventArgs<object> e)
        {
            if (isSelectCancel)
            {
                // Marking the event handled keeps handlers further up the route that skip handled
                // events from seeing this one change.
                e.Handled = true;
                isSelectCancel = false;
            }
        }

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            base.OnPreviewMouseWheel(e);
            if (this.presenter == null)
            {
                return;
            }
            if (this.CanUserChangeScale && this.presenter.LayoutTransform is ScaleTransform)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) > 0)
                {
                    var scaleForm = this.presenter.LayoutTransform as ScaleTransform;
                    // Marked handled so the wheel does not also scroll the tree.
                    e.Handled = true;
                    if (e.Delta < 0)
                    {
                        // Shrinking stops at MinScaleRate. With Scale 0.25 and MinScaleRate 0.5,
                        // 1.0 goes to 0.75 and then 0.5, and the next step is refused. Growing has
                        // no limit.
                        if (scaleForm.ScaleX - this.Scale >= this.MinScaleRate
                           && scaleForm.ScaleY - this.Scale >= this.MinScaleRate)
                        {
                            scaleForm.ScaleX -= this.Scale;
                            scaleForm.ScaleY -= this.Scale;
                        }
                    }
                    else
                    {
                        scaleForm.ScaleX += this.Scale;
                        scaleForm.ScaleY += this.Scale;
                    }
                }
            }
        }
        /// <summary>
        /// キャンセルさせます
        /// </summary>
        public bool SelectedCancel(ITreeNode selNode)
        {
            // Returns false and changes nothing when there is no node or the node is already
            // selected.
            if (selNode == null || selNode.IsSelected)
            {
                return false;
            }

            this.isSelectCancel = true;

            EventHandler eventHandler = null;
            // The handler detaches itself before selecting, so it runs on a single LayoutUpdated.
            // Selection is deferred until after the current layout pass rather than done at once.
            eventHandler = delegate {
                this.LayoutUpdated -= eventHandler;
                selNode.IsSelected = true;
            };
            this.LayoutUpdated += eventHandler;
            return true;
        }

        /// <summary>
        /// スケールトランスフォームを設定します。
        /// </summary>
        void setScaleTransform()
        {
            if (this.presenter == null || this.presenter.LayoutTransform is ScaleTransform)
            {
                return;
            }

            if (this.CanUserChangeScale)
            {
                this.presenter.LayoutTransform = new ScaleTransform();
            }
        }
         /// <summary>
        /// 指定したデータを表示します。
        /// </summary>
        public void TreeNodeIntoView(object obj)
        {
            // A data object with no matching item leaves the view unchanged.
            TreeViewItem item = FindTreeViewItem(this, obj);
            if (item != null)
            {
                item.BringIntoView();
            }
        }
        private TreeViewItem FindTreeViewItem(DependencyObject obj, object dtCon)
        {
            // Depth-first search of the visual tree that checks each child before descending into
            // it, so the first match wins. Only items that currently exist in the visual tree can
            // be found.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject v = VisualTreeHelper.GetChild(obj, i);
                // Matching uses Equals on the item's DataContext, so value-equal data objects
                // count as the same node.
                if (v != null && v is TreeViewItem && ((TreeViewItem)v).DataContext.Equals(dtCon))
                {
                    return (TreeViewItem)v;
                }
                TreeViewItem tr = FindTreeViewItem(v, dtCon);
                if (tr != null)
                {
                    return tr;
                }
            }
            return null;
        }
    }
}
