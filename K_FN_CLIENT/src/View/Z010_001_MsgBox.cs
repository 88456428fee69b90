using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 確認メッセージ画面
    /// 表示したメッセージボックスの結果を保持します。
    /// </summary>
    public class Z010_001_MsgBox
    {
        /// <summary>
        /// 押されたボタン
        /// </summary>
        public MessageBoxResult Result { get; private set; }

        /// <summary>
        /// メッセージを表示し、押されたボタンを返します。
        /// </summary>
        /// <param name="messageText">メッセージ</param>
        /// <param name="caption">タイトル</param>
        /// <param name="button">ボタン</param>
        /// <param name="icon">アイコン</param>
        /// <param name="defaultResult">既定のボタン</param>
        /// <returns>結果を保持した画面</returns>
        public static Z010_001_MsgBox Show(string messageText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            return new Z010_001_MsgBox { Result = MessageBox.Show(messageText, caption, button, icon, defaultResult) };
        }
    }
}
