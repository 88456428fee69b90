namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>MediaElement を拡張したコントロールクラスです。</summary>
    public class KMediaElement : MediaElement
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KMediaElement()
        {
        }
    }
}
