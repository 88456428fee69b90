namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonGroup を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonGroup : RibbonGroup
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonGroup()
        {
        }
    }
}
