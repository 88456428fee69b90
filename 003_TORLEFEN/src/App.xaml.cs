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
        /// 起動：引数 &lt;Application-ID（カンマ区切り）&gt; [顧客ID] [ログインID] [パスワード] でKBL認証画面を表示
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            var args = e.Args.Concat(new string[4]).ToArray();
            new Auth_User_Login((args[0] ?? string.Empty).Split(',').ToList(), args[1], args[2], args[3]).Show();
        }
    }
}
