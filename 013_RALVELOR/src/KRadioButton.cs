namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>RadioButton を拡張したコントロールクラスです。</summary>
    public class KRadioButton : RadioButton
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRadioButton()
        {
        }
    }
}
