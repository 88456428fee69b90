namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonTab を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonTab : RibbonTab
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonTab()
        {
        }
    }
}
