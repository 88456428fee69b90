namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonRadioButton を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonRadioButton : RibbonRadioButton
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonRadioButton()
        {
        }
    }
}
