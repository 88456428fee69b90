namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Canvas を拡張したコントロールクラスです。</summary>
    public class KCanvas : Canvas
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KCanvas()
        {
        }
    }
}
