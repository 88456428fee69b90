namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonBottun を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonButton : RibbonButton
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonButton()
        {
        }
    }
}
