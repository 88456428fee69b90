namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>GroupBox を拡張したコントロールクラスです。</summary>
    public class KGroupBox : GroupBox
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KGroupBox()
        {
        }
    }
}
