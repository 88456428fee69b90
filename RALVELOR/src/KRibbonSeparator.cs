namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonSeparator を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonSeparator : RibbonSeparator
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonSeparator()
        {
        }
    }
}
