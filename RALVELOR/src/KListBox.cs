/*
 * A ListBox whose content can be zoomed with Shift plus the mouse wheel while CanUserChangeScale
 * is true. On Loaded it takes the ContentPresenter that ClientUtility.FindVisualChild returns and,
 * if zoom is enabled, gives it a ScaleTransform as its LayoutTransform. The wheel handler then
 * adds or subtracts Scale on both axes, so the zoom level lives in that transform.
 */
namespace RALVELOR
{
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using BRATEFEN.Utility;

    /// <summary>
    /// ListBox を拡張したコントロールクラスです。
    /// </summary>
    public class KListBox : ListBox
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
                // The transform is installed only when zoom is switched on. Switching zoom off
                // leaves the transform at its current size, and the wheel handler just stops
                // changing it.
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
                    // A negative step is stored as 0; the wheel then changes nothing but is still
                    // marked handled while Shift is down.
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

        private bool _CanUserChangeScale;
        private double _Scale;
        private ContentPresenter presenter;

        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        public KListBox()
        {
            this.CanUserChangeScale = false;
            this.Scale = 0.05;
            // The presenter exists only after the template is applied, so the transform is
            // installed on Loaded; setting CanUserChangeScale earlier only records the flag.
            this.Loaded += KListBox_Loaded;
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
        void KListBox_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.presenter = ClientUtility.FindVisualChild<ContentPresenter>(this);
            this.setScaleTransform();
        }

        /// <summary>
        /// スケールトランスフォームを設定します。
        /// </summary>
        void setScaleTransform()
        {
            // Returns early before Loaded and when a ScaleTransform is already present, so an
            // existing zoom level is never reset.
            if (this.presenter == null || this.presenter.LayoutTransform is ScaleTransform)
            {
                return;
            }

            if (this.CanUserChangeScale)
            {
                this.presenter.LayoutTransform = new ScaleTransform();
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
                    // Marking the event handled stops the wheel from also scrolling the list.
                    e.Handled = true;
                    if (e.Delta < 0)
                    {
                        // Shrinking is refused when either axis would drop below 1, so the list
                        // never gets smaller than normal size. With Scale 0.25, 1.5 goes to 1.25
                        // and then 1.0, and the next step is refused. Growing has no upper limit.
                        if (scaleForm.ScaleX - this.Scale >= 1 && scaleForm.ScaleY - this.Scale >= 1)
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
     }
}
