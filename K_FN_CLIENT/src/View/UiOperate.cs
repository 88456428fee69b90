using System.Linq;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 画面操作の共通処理
    /// </summary>
    public static class UiOperate
    {
        /// <summary>
        /// 指定した名前の表示中の画面を前面に出し、フォーカスを移す
        /// </summary>
        /// <param name="windowName">画面の名前</param>
        /// <returns>true：画面が見つかりフォーカスを移した／false：画面なし</returns>
        public static bool FocusWindow(string windowName)
        {
            if (Application.Current == null || string.IsNullOrEmpty(windowName))
            {
                return false;
            }
            var window = Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.Name == windowName && w.IsVisible);
            if (window == null)
            {
                return false;
            }
            if (window.WindowState == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }
            return window.Activate();
        }
    }
}
