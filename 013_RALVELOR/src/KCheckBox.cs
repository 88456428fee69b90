namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>CheckBox を拡張したコントロールクラスです。</summary>
    public class KCheckBox : CheckBox
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KCheckBox()
        {
        }
    }
}
