namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonMenuButton を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonMenuButton : RibbonMenuButton
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonMenuButton()
        {
        }
    }
}
