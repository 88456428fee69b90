/*
 * Declares a text editor derived from KXamTextEditor whose constructor only calls the base, adding
 * no behavior.
 */
using System.Windows;

using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM.ValueEditor;

using BRATEFEN.Utility;

namespace SOLRADOR.ValueEditor
{
    /// <summary>
    /// FN用TextBoxEditor
    /// </summary>
    public class KFnXamTextEditor : KXamTextEditor
    {
        public KFnXamTextEditor()
            : base()
        {
        }
    }
}
