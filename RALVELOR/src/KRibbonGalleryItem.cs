namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonGalleryItem を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonGalleryItem : RibbonGalleryItem
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonGalleryItem()
        {
        }
    }
}
