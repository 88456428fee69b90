/*
 * Declares a text field that supplies KFnXamTextEditor as its default editor type; KFnJodanField
 * derives from it and replaces that type.
 */
using System;
using IG_CLIENT_CUSTOM.XamDataGridField;
using Infragistics.Windows.Editors;
using SOLRADOR.ValueEditor;

namespace SOLRADOR.XamDataGridField
{
    /// <summary>
    /// テキスト取り扱い項目クラス。
    /// </summary>
    public class KFnTextField : KTextField
    {
        protected override Type DefaultEditorType
        {
            get { return typeof(KFnXamTextEditor); }
        }
    }
}
