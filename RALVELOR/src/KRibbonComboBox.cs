namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonComboBox を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonComboBox : RibbonComboBox
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonComboBox()
        {
        }
    }
}
