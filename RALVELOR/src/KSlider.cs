namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Slider を拡張したコントロールクラスです。</summary>
    public class KSlider : Slider
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KSlider()
        {
        }
    }
}
