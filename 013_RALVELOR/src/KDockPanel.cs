namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>DockPanel を拡張したコントロールクラスです。</summary>
    public class KDockPanel : DockPanel
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KDockPanel()
        {
        }
    }
}
