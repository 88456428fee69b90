namespace IG_CLIENT_CUSTOM
{
    using Infragistics.Windows.DockManager;

    /// <summary>
    /// XamDockManager を拡張したドッキング領域クラスです（レイアウトの保存・復元、アクティブペインの変更通知は基底クラスが提供します）。
    /// </summary>
    public class KDockManager : XamDockManager
    {
    }
}
