namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>StackPanel を拡張したコントロールクラスです。</summary>
    public class KStackPanel : StackPanel
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KStackPanel()
        {
        }
    }
}
