namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonTextBox を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonTextBox : RibbonTextBox
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonTextBox()
        {
        }
    }
}
