namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonTwoLineText を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonTwoLineText : RibbonTwoLineText
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonTwoLineText()
        {
        }
    }
}
