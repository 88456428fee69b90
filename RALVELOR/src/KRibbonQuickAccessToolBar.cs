namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonQuickAccessToolBar を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonQuickAccessToolBar : RibbonQuickAccessToolBar
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonQuickAccessToolBar()
        {
        }
    }
}
