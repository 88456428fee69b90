namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonApplicationSplitMenuItem を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonApplicationSplitMenuItem : RibbonApplicationSplitMenuItem
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonApplicationSplitMenuItem()
        {
        }
    }
}
