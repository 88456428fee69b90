namespace RALVELOR
{
    using System.Windows.Controls.Ribbon;
    using BRATEFEN.Utility;

    /// <summary>
    /// RibbonGalleryCategory を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonGalleryCategory : RibbonGalleryCategory
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRibbonGalleryCategory()
        {
        }
    }
}
