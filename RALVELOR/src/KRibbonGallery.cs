namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonGallery を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonGallery : RibbonGallery
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonGallery()
        {
        }
    }
}
