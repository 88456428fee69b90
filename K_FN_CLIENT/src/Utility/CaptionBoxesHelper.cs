/*
 * Lets XAML choose which caption buttons a WPF window shows by attaching a ControlBoxes value to
 * it. Setting the value runs a change callback that acts only on windows and applies the value to
 * the native window style, either at once or when the window loads, because the style lives on the
 * Win32 handle. The style update reads the current style bits, switches just the minimize,
 * maximize and system-menu bits to match the value, and writes back only when something changed.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace K_FN_CLIENT.Utility
{
    public static class CaptionBoxesHelper
    {
        #region API
        [DllImport("user32", EntryPoint = "GetWindowLong")]
        static extern uint GetWindowLong(IntPtr hWnd, int index);
        [DllImport("user32", EntryPoint = "SetWindowLong")]
        static extern uint SetWindowLong(IntPtr hWnd, int index, uint dwLong);
        /// <summary>
        /// These are the Win32 style bits that the value toggles; every other style bit is left as
        /// it is.
        /// </summary>
        const uint WS_SYSMENU = 0x80000,
            WS_MINIMIZEBOX = 0x20000,
            WS_MAXIMIZEBOX = 0x10000;
        const int GWL_STYLE = -16;
        #endregion
        /// <summary>
        /// The default is None, but the callback runs only on an actual change, so a window that
        /// never sets the property keeps its own style.
        /// </summary>
        public static readonly DependencyProperty ControlBoxesProperty =
            DependencyProperty.RegisterAttached("ControlBoxes",
            typeof(ControlBoxes),
            typeof(CaptionBoxesHelper),
            new PropertyMetadata(ControlBoxes.None,new PropertyChangedCallback(controlBoxesChanged)));

        public static void SetControlBoxes(DependencyObject dp,ControlBoxes value)
        {
            dp.SetValue(ControlBoxesProperty, value);

        }

        public static ControlBoxes GetControlBoxes(DependencyObject dp)
        {
            return (ControlBoxes)dp.GetValue(ControlBoxesProperty);
        }

        private static void controlBoxesChanged(DependencyObject o,DependencyPropertyChangedEventArgs e)
        {
            Window win = o as Window;
            if (win == null)
            {
                return;
            }

            ControlBoxes cb = (ControlBoxes)e.NewValue;

            // Before loading, the window may have no native handle yet, so the update waits for
            // Loaded. Each set before loading adds its own handler, and they run in the order they
            // were added, so the last value set is the one left applied.
            if (!win.IsLoaded)
            {
                win.Loaded += (sender,ea) => updateStyleOfWindow(cb,win);
            }
            else
            {
                updateStyleOfWindow(cb,win);
            }
        }

        private static void updateStyleOfWindow(ControlBoxes cb, Window window)
        {
            // This needs the window's HwndSource, which is why the change callback waits until the
            // window is loaded.
            HwndSource source = PresentationSource.FromVisual(window) as HwndSource;
            IntPtr handle = source.Handle;

            uint flags = GetWindowLong(handle, GWL_STYLE);
            uint newFlags = updateFlags(cb,flags);

            if (flags != newFlags)
            {
                SetWindowLong(handle,GWL_STYLE,newFlags);
            }
        }

        /// <summary>
        /// Each of the three bits is set or cleared on its own from the matching flag. Example: cb
        /// = Minimize | Control with flags 0xB0000 keeps 0x80000 and 0x20000 and clears 0x10000,
        /// giving 0xA0000; None clears all three.
        /// </summary>
        private static uint updateFlags(ControlBoxes cb, uint flags)
        {
            if (cb.HasFlag(ControlBoxes.Minimize))
            {
                flags |= WS_MINIMIZEBOX;
            }
            else
            {
                flags = flags & ~(WS_MINIMIZEBOX);
            }

            if (cb.HasFlag(ControlBoxes.Maximize))
            {
                flags |= WS_MAXIMIZEBOX;
            }
            else
            {
                flags = flags & ~(WS_MAXIMIZEBOX);
            }

            if (cb.HasFlag(ControlBoxes.Control))
            {
                flags |= WS_SYSMENU;
            }
            else
            {
                flags = flags & ~(WS_SYSMENU);
            }

            return flags;
        }        
    }
}
