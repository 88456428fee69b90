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
    }
}
