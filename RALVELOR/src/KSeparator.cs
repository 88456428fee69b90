namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Separator を拡張したコントロールクラスです。</summary>
    public class KSeparator : Separator
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KSeparator()
        {
        }
    }
}
