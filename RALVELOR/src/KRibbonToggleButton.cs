namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonToggleButton を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonToggleButton : RibbonToggleButton
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonToggleButton()
        {
        }
    }
}
