namespace RALVELOR
{
    using System.Windows.Controls.Primitives;
    using BRATEFEN.Utility;

    /// <summary>ToolBarPanel を拡張したコントロールクラスです。</summary>
    public class KToolBarPanel : ToolBarPanel
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KToolBarPanel()
        {
        }
    }
}
