namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>GridSplitter を拡張したコントロールクラスです。</summary>
    public class KGridSplitter : GridSplitter
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KGridSplitter()
        {
        }
    }
}
