namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>ProgressBar を拡張したコントロールクラスです。</summary>
    public class KProgressBar : ProgressBar
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KProgressBar()
        {
        }
    }
}
