namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Image を拡張したコントロールクラスです。</summary>
    public class KImage : Image
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KImage()
        {
        }
    }
}
