namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonSplitButton を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonSplitButton : RibbonSplitButton
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonSplitButton()
        {
        }
    }
}
