using System;
using System.Runtime.InteropServices;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// ウィンドウの表示位置・状態（Win32 WINDOWPLACEMENT 構造体）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WINDOWPLACEMENT
    {
        /// <summary>構造体のサイズ</summary>
        public int length;
        /// <summary>フラグ</summary>
        public int flags;
        /// <summary>表示状態</summary>
        public int showCmd;
        /// <summary>最小化時の左上X座標</summary>
        public int minPositionX;
        /// <summary>最小化時の左上Y座標</summary>
        public int minPositionY;
        /// <summary>最大化時の左上X座標</summary>
        public int maxPositionX;
        /// <summary>最大化時の左上Y座標</summary>
        public int maxPositionY;
        /// <summary>通常表示時の左端</summary>
        public int normalLeft;
        /// <summary>通常表示時の上端</summary>
        public int normalTop;
        /// <summary>通常表示時の右端</summary>
        public int normalRight;
        /// <summary>通常表示時の下端</summary>
        public int normalBottom;
    }

    /// <summary>
    /// ウィンドウの表示位置・状態の取得と設定（user32）
    /// </summary>
    public static class ShowWindowControl
    {
        /// <summary>
        /// ウィンドウの表示位置・状態を取得する
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetWindowPlacement(IntPtr hWnd, out WINDOWPLACEMENT lpwndpl);

        /// <summary>
        /// ウィンドウの表示位置・状態を設定する
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetWindowPlacement(IntPtr hWnd, [In] ref WINDOWPLACEMENT lpwndpl);
    }
}
