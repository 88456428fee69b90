namespace IG_CLIENT_CUSTOM.XamDataGridField
{
    using System;
    using Infragistics.Windows.DataPresenter;
    using IG_CLIENT_CUSTOM.ValueEditor;

    /// <summary>
    /// テキスト取り扱い項目クラス。
    /// </summary>
    public class KTextField : TextField
    {
        /// <summary>既定のエディタ型</summary>
        protected override Type DefaultEditorType
        {
            get { return typeof(KXamTextEditor); }
        }
    }
}
