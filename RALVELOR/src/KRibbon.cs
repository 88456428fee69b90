namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// Ribbon を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbon : Ribbon
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbon()
        {
        }
    }
}
