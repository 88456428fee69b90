namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonFilterMenuButton を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonFilterMenuButton : RibbonFilterMenuButton
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonFilterMenuButton()
        {
        }
    }
}
