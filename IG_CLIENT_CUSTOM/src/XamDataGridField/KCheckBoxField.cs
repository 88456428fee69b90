namespace IG_CLIENT_CUSTOM.XamDataGridField
{
    using Infragistics.Windows.DataPresenter;

    /// <summary>
    /// チェックボックス取り扱い項目クラス。
    /// </summary>
    public class KCheckBoxField : CheckBoxField
    {
    }
}
