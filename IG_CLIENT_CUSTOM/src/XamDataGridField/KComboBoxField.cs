namespace IG_CLIENT_CUSTOM.XamDataGridField
{
    using System;
    using Infragistics.Windows.DataPresenter;
    using IG_CLIENT_CUSTOM.ValueEditor;

    /// <summary>
    /// コンボボックス取り扱い項目クラス。
    /// </summary>
    public class KComboBoxField : ComboBoxField
    {
        /// <summary>既定のエディタ型</summary>
        protected override Type DefaultEditorType
        {
            get { return typeof(KXamComboEditor); }
        }
    }
}
