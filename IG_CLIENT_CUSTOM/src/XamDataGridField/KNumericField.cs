namespace IG_CLIENT_CUSTOM.XamDataGridField
{
    using System;
    using Infragistics.Windows.DataPresenter;
    using IG_CLIENT_CUSTOM.ValueEditor;

    /// <summary>
    /// 数値取り扱い項目クラス。
    /// </summary>
    public class KNumericField : NumericField
    {
        /// <summary>既定のエディタ型</summary>
        protected override Type DefaultEditorType
        {
            get { return typeof(KXamNumericEditor); }
        }
    }
}
