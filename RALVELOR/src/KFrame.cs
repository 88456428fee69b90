namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Frame を拡張したコントロールクラスです。</summary>
    public class KFrame : Frame
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KFrame()
        {
        }
    }
}
