namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>ContentControl を拡張したコントロールクラスです。</summary>
    public class KContentControl : ContentControl
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KContentControl()
        {
        }
    }
}
