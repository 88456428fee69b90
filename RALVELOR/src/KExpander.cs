namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Expander を拡張したコントロールクラスです。</summary>
    public class KExpander : Expander
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KExpander()
        {
        }
    }
}
