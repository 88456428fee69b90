namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>DataGrid を拡張したコントロールクラスです。</summary>
    public class KDataGrid : DataGrid
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KDataGrid()
        {
        }
    }
}
