namespace RALVELOR
{
    using System.Windows.Controls.Primitives;
    using BRATEFEN.Utility;

    /// <summary>ScrollBar を拡張したコントロールクラスです。</summary>
    public class KScrollBar : ScrollBar
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KScrollBar()
        {
        }
    }
}
