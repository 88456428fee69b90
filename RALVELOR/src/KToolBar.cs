namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>ToolBar を拡張したコントロールクラスです。</summary>
    public class KToolBar : ToolBar
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KToolBar()
        {
        }
    }
}
