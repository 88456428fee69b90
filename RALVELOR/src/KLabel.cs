namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Label を拡張したコントロールクラスです。</summary>
    public class KLabel : Label
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KLabel()
        {
        }
    }
}
