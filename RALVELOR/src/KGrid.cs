namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Grid を拡張したコントロールクラスです。</summary>
    public class KGrid : Grid
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KGrid()
        {
        }
    }
}
