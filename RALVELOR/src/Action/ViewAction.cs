/*
 * Extension helpers for window chrome: per-axis Point arithmetic, reading a visual's DPI scale,
 * unpacking a window-message lParam into a point, and running a CommonConstant.WindowAction on the
 * window that hosts an element. Invoke is the entry point. For the system menu, Invoke chains
 * PointToScreen, GetDpiScaleFactor and Division to place the menu at the element's bottom-left
 * corner.
 */
namespace RALVELOR.Action {
    using System;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Shell;
    using ZENRARIA.Constant;

    internal static class ViewAction {
        /// <summary>座標の乗算計算をします。</summary>
        public static Point Multiplication( this Point multiplicand, Point multiplier) {
            return new Point(multiplicand.X * multiplier.X, multiplicand.Y * multiplier.Y);
        }
        /// <summary>座標の除算計算をします。</summary>
        public static Point Division( this Point dividend, Point divisor) {
            return new Point(dividend.X / divisor.X, dividend.Y / divisor.Y);
        }
        /// <summary>ビューのDPI率を取得します。</summary>
        public static Point GetDpiScaleFactor( this Visual visual) {
            // Any exception, and an element not yet attached to a presentation source, falls
            // through to the neutral factor (1, 1).
            try {
                var presentationSource = PresentationSource.FromVisual(visual);
                if (presentationSource != null && presentationSource.CompositionTarget != null) {
                    var matrix = presentationSource.CompositionTarget.TransformToDevice;
                    // M11 and M22 of TransformToDevice are the horizontal and vertical
                    // device-pixel-per-unit ratios, for example 1.5 at 144 DPI.
                    return new Point(matrix.M11, presentationSource.CompositionTarget.TransformToDevice.M22);
                }
            } catch (Exception) {
            }
            return new Point(1, 1);
        }
        /// <summary>ウインドウプロシージャで取得できる位置データをPointに変換します。</summary>
        public static Point ToPoint(this IntPtr lParam) {
            // The low and high 16-bit words are cast to short so that coordinates left of or above
            // the primary screen stay negative: lParam 0x00C8FFF6 gives X = -10 and Y = 200.
            return new Point((short)( lParam.ToInt64()       & 0xFFFF),
                             (short)((lParam.ToInt64() >> 16)& 0xFFFF));
        }
        public static void Invoke(this CommonConstant.WindowAction action, FrameworkElement source) {
            var window = System.Windows.Window.GetWindow(source);
            if (window == null) {
                return;
            }
            switch (action) {
            case CommonConstant.WindowAction.Active:
                window.Activate();
                break;
            case CommonConstant.WindowAction.Close:
                window.Close();
                break;
            case CommonConstant.WindowAction.Maximize:
                window.WindowState = WindowState.Maximized;
                break;
            case CommonConstant.WindowAction.Minimize:
                window.WindowState = WindowState.Minimized;
                break;
            case CommonConstant.WindowAction.Normalize:
                window.WindowState = WindowState.Normal;
                break;
            case CommonConstant.WindowAction.OpenSystemMenu:
                // PointToScreen returns device pixels, and dividing by the DPI factor converts
                // them back to device-independent units: (300, 450) at a factor of 1.5 becomes
                // (200, 300).
                var point = source.PointToScreen(new Point(0d, source.ActualHeight)).Division(source.GetDpiScaleFactor());
                SystemCommands.ShowSystemMenu(window, point);
                break;
            default:
                break;
            }
        }
    }
}
