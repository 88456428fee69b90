namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>TextBlock を拡張したコントロールクラスです。</summary>
    public class KTextBlock : TextBlock
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KTextBlock()
        {
        }
    }
}
