/*
 * Defines a combo editor whose combo box is styled through its own resource key and which carries
 * a ColumnsDefine collection. The static constructor creates the style key, registers
 * ColumnsDefineProperty and overrides the default style key. ComboBoxStyleKey hands the created
 * key to the base editor, so this editor's combo box is styled separately from the single-column
 * one.
 */
using System.Windows;
using Infragistics.Windows.Themes;
using IG_CLIENT_CUSTOM.ValueEditor;
using Infragistics.Windows.Editors;
using System.Windows.Controls;
using Infragistics.Windows.Editors.Events;

namespace SOLRADOR.ValueEditor
{
    /// <summary>
    /// 複数列ComboEditorクラス。
    /// </summary>
    public class KFnMultiColumnComboEditor : KFnCustomComboEditorBase
    {
        /// <summary>
        /// MultiColumnComboEditor ComboBox構成用スタイルキー
        /// </summary>
        public static readonly ResourceKey MultiColumnComboEditorComboBoxStyleKey;

        static KFnMultiColumnComboEditor()
        {
            // The key is identified by this type and a name equal to the public field's name.
            MultiColumnComboEditorComboBoxStyleKey =
                new StaticPropertyResourceKey(
                typeof(KFnMultiColumnComboEditor),
                "MultiColumnComboEditorComboBoxStyleKey"); ;

            // Registered here because the readonly field has no initializer; the default is null,
            // so no column collection exists until one is set.
            ColumnsDefineProperty = DependencyProperty.Register(
                "ColumnsDefine",
                typeof(ComboBoxColumnCollection),
                typeof(KFnMultiColumnComboEditor),
                new PropertyMetadata(null));

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                typeof(KFnMultiColumnComboEditor),
                new FrameworkPropertyMetadata(typeof(KFnMultiColumnComboEditor)));
        }

        /// <summary>
        /// ComboBoxスタイルのキー
        /// </summary>
        protected override ResourceKey ComboBoxStyleKey
        {
            get { return MultiColumnComboEditorComboBoxStyleKey; }
        }

        #region ColumnsDefine DPプロパティ

        public static readonly DependencyProperty ColumnsDefineProperty;

        public ComboBoxColumnCollection ColumnsDefine
        {
            get { return (ComboBoxColumnCollection)GetValue(ColumnsDefineProperty); }
            set { SetValue(ColumnsDefineProperty, value); }
        }

        #endregion ColumnsDefine DPプロパティ


    }
}
