namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Viewbox を拡張したコントロールクラスです。</summary>
    public class KViewbox : Viewbox
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KViewbox()
        {
        }
    }
}
