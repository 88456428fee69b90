using System.Windows;

namespace TELVOVIO
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : System.Windows.Application
    {
    }
}
