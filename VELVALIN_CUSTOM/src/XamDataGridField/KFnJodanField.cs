/*
 * Declares a text field whose cells use KFnJodanEditor by default, so accepted edits are split
 * into upper and lower parts.
 */
using System;
using IG_CLIENT_CUSTOM.XamDataGridField;
using Infragistics.Windows.Editors;
using SOLRADOR.ValueEditor;

namespace SOLRADOR.XamDataGridField
{
    /// <summary>
    /// 上段下段取り扱い項目クラス。
    /// </summary>
    public class KFnJodanField : KFnTextField
    {
        #region Properties

        protected override Type DefaultEditorType
        {
            get { return typeof(KFnJodanEditor); }
        }

        #endregion
    }
}
