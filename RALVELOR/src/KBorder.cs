namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Border を拡張したコントロールクラスです。</summary>
    public class KBorder : Border
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KBorder()
        {
        }
    }
}
