/*
 * A caption-bar button whose click runs the window action in its WindowAction dependency property,
 * through ViewAction.Invoke, against the window that contains the button. The static constructor
 * makes it pick up a default style keyed by its own type instead of Button's.
 */
namespace RALVELOR
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Shell;
    using RALVELOR.Action;
    using ZENRARIA.Constant;
    using BRATEFEN.Utility;

    /// <summary>Button を拡張したコントロールクラスです。</summary>
    public class KCaptionButton : Button {
        /// <summary>
        /// <see cref="WindowActionProperty"/> を表す<see cref="DependencyProperty"/>
        /// </summary>
        public static readonly DependencyProperty WindowActionProperty =
            DependencyProperty.Register("WindowAction"
                                      , typeof(CommonConstant.WindowAction)
                                      , typeof(KCaptionButton)
                                      , new UIPropertyMetadata(default(CommonConstant.WindowAction)));

        /// <summary>ウインドウアクションを取得または設定する</summary>
        public CommonConstant.WindowAction WindowAction {
            get { return (CommonConstant.WindowAction)GetValue(WindowActionProperty); }
            set { SetValue(WindowActionProperty, value); }
        }

        /// <summary>内部の静的初期化を行います。</summary>
        static KCaptionButton() {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(KCaptionButton)
                                                                    , new FrameworkPropertyMetadata(typeof(KCaptionButton)));
        }

        /// <summary>
        /// ボタンのクリック時に決められた処理を行います。
        /// </summary>
        protected override void OnClick() {
            // The window action runs before base.OnClick, so Click handlers and any bound command
            // run afterwards, even when the action has just closed the window.
            this.WindowAction.Invoke(this);
            base.OnClick();
        }
    }
}
