namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Button を拡張したコントロールクラスです。</summary>
    public class KButton : Button
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KButton()
        {
        }
    }
}
