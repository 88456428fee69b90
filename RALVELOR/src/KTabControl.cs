namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>TabControl を拡張したコントロールクラスです。</summary>
    public class KTabControl : TabControl
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KTabControl()
        {
        }
    }
}
