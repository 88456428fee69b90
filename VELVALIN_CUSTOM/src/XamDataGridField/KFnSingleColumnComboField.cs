/*
 * Declares a combo box field that supplies KFnSingleColumnComboEditor as its default editor type,
 * so its cells get the single-column combo editor.
 */
using System;
using IG_CLIENT_CUSTOM.XamDataGridField;
using Infragistics.Windows.Editors;
using SOLRADOR.ValueEditor;

namespace SOLRADOR.XamDataGridField
{
    /// <summary>
    /// 単一列コンボボックス取り扱い項目クラス。
    /// </summary>
    public class KFnSingleColumnComboField : KComboBoxField
    {
        protected override Type DefaultEditorType
        {
            get { return typeof(KFnSingleColumnComboEditor); }
        }
    }
}
