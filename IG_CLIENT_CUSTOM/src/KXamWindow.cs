namespace IG_CLIENT_CUSTOM
{
    using System.Windows;

    /// <summary>
    /// リボンを持たない子画面用のウィンドウクラスです。
    /// </summary>
    public class KXamWindow : Window
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamWindow()
        {
        }
    }
}
