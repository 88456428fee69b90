namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Menu を拡張したコントロールクラスです。</summary>
    public class KMenu : Menu
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KMenu()
        {
        }
    }
}
