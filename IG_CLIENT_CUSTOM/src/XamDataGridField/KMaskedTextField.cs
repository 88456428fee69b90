namespace IG_CLIENT_CUSTOM.XamDataGridField
{
    using System;
    using Infragistics.Windows.DataPresenter;
    using IG_CLIENT_CUSTOM.ValueEditor;

    /// <summary>
    /// マスク付きテキスト取り扱い項目クラス。
    /// </summary>
    public class KMaskedTextField : MaskedTextField
    {
        /// <summary>既定のエディタ型</summary>
        protected override Type DefaultEditorType
        {
            get { return typeof(KXamMaskedEditor); }
        }
    }
}
