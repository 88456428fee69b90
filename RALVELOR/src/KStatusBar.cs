namespace RALVELOR
{
    using System.Windows.Controls.Primitives;
    using BRATEFEN.Utility;

    /// <summary>StatusBar を拡張したコントロールクラスです。</summary>
    public class KStatusBar : StatusBar
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KStatusBar()
        {
        }
    }
}
