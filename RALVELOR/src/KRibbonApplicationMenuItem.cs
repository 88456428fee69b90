namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonApplicationMenuItem を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonApplicationMenuItem : RibbonApplicationMenuItem
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonApplicationMenuItem()
        {
        }
    }
}
