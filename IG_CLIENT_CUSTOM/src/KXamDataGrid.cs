namespace IG_CLIENT_CUSTOM
{
    using Infragistics.Windows.DataPresenter;

    /// <summary>
    /// XamDataGrid を拡張したグリッドクラスです。
    /// </summary>
    public class KXamDataGrid : XamDataGrid
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamDataGrid()
        {
        }
    }
}
