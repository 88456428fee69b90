namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>ScrollViewer を拡張したコントロールクラスです。</summary>
    public class KScrollViewer : ScrollViewer
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KScrollViewer()
        {
        }
    }
}
