namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>Calendar を拡張したコントロールクラスです。</summary>
    public class KCalendar : Calendar
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KCalendar()
        {
        }
    }
}
