namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>ToolBarTray を拡張したコントロールクラスです。</summary>
    public class KToolBarTray : ToolBarTray
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KToolBarTray()
        {
        }
    }
}
