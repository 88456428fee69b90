namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonCheckBox を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonCheckBox : RibbonCheckBox
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonCheckBox()
        {
        }
    }
}
