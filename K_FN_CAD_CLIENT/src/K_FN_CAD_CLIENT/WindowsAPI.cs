using System;
using System.Runtime.InteropServices;

/* 説　明：Windows API 呼び出し
 */

namespace K_FN_CAD_CLIENT
{
    public static class WindowsAPI
    {
        /// <summary>
        /// ウィンドウメッセージ
        /// </summary>
        public enum WMsg : uint
        {
            WM_CLOSE = 0x0010,
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
    }
}
