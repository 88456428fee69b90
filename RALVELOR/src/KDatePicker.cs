namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>DatePicker を拡張したコントロールクラスです。</summary>
    public class KDatePicker : DatePicker
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KDatePicker()
        {
        }
    }
}
