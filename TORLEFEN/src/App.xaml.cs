/*
 * Shows a login dialog built from the command-line arguments, then exits with code 0 if the dialog
 * reports success and 1 otherwise.
 */
using System.Linq;
using System.Windows;

namespace TORLEFEN
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
        }

        /// <summary>
        /// 起動：引数 &lt;Application-ID（カンマ区切り）&gt; [顧客ID] [ログインID] [パスワード] でKBL認証画面を表示し、
        /// 認証結果（Result）を終了コードで返す（0：認証OK、1：認証NG・キャンセル）
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Padding with four nulls keeps indexes 0 to 3 valid, so missing arguments arrive as
            // null.
            var args = e.Args.Concat(new string[4]).ToArray();
            // With no first argument, the split yields one empty ID.
            var login = new Auth_User_Login((args[0] ?? string.Empty).Split(',').ToList(), args[1], args[2], args[3]);

            // 認証OKで画面が非表示になる（Visibility.Collapsed）か、キャンセル・×で閉じるとダイアログが終わる
            login.ShowDialog();
            this.Shutdown(login.Result ? 0 : 1);
        }
    }
}
