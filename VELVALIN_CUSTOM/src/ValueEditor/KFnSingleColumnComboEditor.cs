/*
 * Defines a combo editor whose combo box uses a separate style key and which carries a
 * ListingMemberPath string. The static constructor builds the key, registers
 * ListingMemberPathProperty and overrides the default style key. ComboBoxStyleKey returns that key
 * to the base editor, so this editor and the multi-column one look up different combo box styles.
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
    /// 単一列ComboEditorクラス。
    /// </summary>
    public class KFnSingleColumnComboEditor : KFnCustomComboEditorBase
    {
        /// <summary>
        /// SingleColumnComboEditor ComboBox構成用スタイルキー
        /// </summary>
        public static readonly ResourceKey SingleColumnComboEditorComboBoxStyleKey;

        static KFnSingleColumnComboEditor()
        {
            SingleColumnComboEditorComboBoxStyleKey =
                new StaticPropertyResourceKey(
                typeof(KFnSingleColumnComboEditor),
                "SingleColumnComboEditorComboBoxStyleKey"); ;

            // Default null: no member path is set until a style, binding or caller assigns one.
            ListingMemberPathProperty = DependencyProperty.Register(
                "ListingMemberPath",
                typeof(string),
                typeof(KFnSingleColumnComboEditor),
                new PropertyMetadata(null));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                typeof(KFnSingleColumnComboEditor),
                new FrameworkPropertyMetadata(typeof(KFnSingleColumnComboEditor)));
        }

        /// <summary>
        /// ComboBoxスタイルのキー
        /// </summary>
        protected override ResourceKey ComboBoxStyleKey
        {
            // Returns the single instance created in the static constructor.
            get { return SingleColumnComboEditorComboBoxStyleKey; }
        }


        #region ListingMemberPath DPプロパティ

        public static readonly DependencyProperty ListingMemberPathProperty;

        public string ListingMemberPath
        {
            get { return (string)GetValue(ListingMemberPathProperty); }
            set { SetValue(ListingMemberPathProperty, value); }
        }

        #endregion ListingMemberPath DPプロパティ
    }
}
