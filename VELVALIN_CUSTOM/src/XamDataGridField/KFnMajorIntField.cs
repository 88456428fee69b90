/*
 * Declares a numeric field that supplies KFnMajorIntEditor, the three-position masked editor, as
 * its default editor type.
 */
using System;
using IG_CLIENT_CUSTOM.XamDataGridField;
using Infragistics.Windows.Editors;
using SOLRADOR.ValueEditor;

namespace SOLRADOR.XamDataGridField
{
    /// <summary>
    /// 倍率取り扱い項目クラス(整数)
    /// </summary>
    public class KFnMajorIntField : KNumericField
    {
        protected override Type DefaultEditorType
        {
            get { return typeof(KFnMajorIntEditor); }
        }
    }
}
