namespace IG_CLIENT_CUSTOM.XamDataGridField
{
    using Infragistics.Windows.DataPresenter;

    /// <summary>
    /// 日付取り扱い項目クラス。
    /// </summary>
    public class KDateTimeField : DateTimeField
    {
    }
}
