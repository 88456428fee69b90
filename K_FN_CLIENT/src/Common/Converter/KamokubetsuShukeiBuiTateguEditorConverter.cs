/*
 * Chooses the editor template for a field of the summary header from an N010_LANDANIA_TYPE value.
 * TATEGU_KIGO gets a KXamMaskedEditor styled with TateguKigoStyle, while BUI_MEISHO and
 * TATEGU_MEISHO share a KFnXamTextEditor styled with BuiMeishoStyle. Each call builds a fresh
 * DataTemplate in code, and its editor binds its Value to the Value property of its data context.
 * ConvertBack never writes anything back.
 */
using SOLRADOR.ValueEditor;
using IG_CLIENT_CUSTOM.ValueEditor;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;
using Infragistics.Windows.Editors;
using System;
using System.Windows;
using System.Windows.Data;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 科目別集計（ヘッダ部右側）ビューにおける、部位or建具区分とその
    /// 値に対応する各入力フィールドに付与するスタイルを相互変換するコンバータ
    /// </summary>
    public class KamokubetsuShukeiBuiTateguEditorConverter : DependencyObject, IValueConverter
    {
        /// <summary>
        /// 建具記号のスタイルを指定します。
        /// </summary>
        public Style TateguKigoStyle
        {
            // Backed by a dependency property so the style can be set or bound in XAML; Convert
            // reads it each time it builds a masked-editor template.
            get { return (Style)GetValue(TateguKigoStyleProperty); }
            set { SetValue(TateguKigoStyleProperty, value); }
        }
        public static readonly DependencyProperty TateguKigoStyleProperty =
            DependencyProperty.Register("TateguKigoStyle", typeof(Style), typeof(KamokubetsuShukeiBuiTateguEditorConverter), new PropertyMetadata());

        /// <summary>
        /// 部位名／建具名／建具名称のスタイルを指定します。
        /// </summary>
        public Style BuiMeishoStyle
        {
            // Backed by a dependency property in the same way; Convert reads it each time it
            // builds a text-editor template.
            get { return (Style)GetValue(BuiMeishoStyleProperty); }
            set { SetValue(BuiMeishoStyleProperty, value); }
        }
        public static readonly DependencyProperty BuiMeishoStyleProperty =
            DependencyProperty.Register("BuiMeishoStyle", typeof(Style), typeof(KamokubetsuShukeiBuiTateguEditorConverter), new PropertyMetadata());


        /// <summary>
        /// sourceからtargetに変換する場合の処理を設定します。
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is N010_LANDANIA_TYPE)
            {
                switch ((N010_LANDANIA_TYPE)value)
                {
                    case N010_LANDANIA_TYPE.TATEGU_KIGO:
                        //建具記号入力用
                        DataTemplate template_kigo = new DataTemplate();
                        template_kigo.DataType = typeof(IG_CLIENT_CUSTOM.ValueEditor.KXamMaskedEditor);
                        // FrameworkElementFactory describes the editor to create, so each element
                        // built from the template gets its own KXamMaskedEditor.
                        FrameworkElementFactory factory_kigo = new FrameworkElementFactory(typeof(IG_CLIENT_CUSTOM.ValueEditor.KXamMaskedEditor));
                        // The binding path is relative, so it reads the Value property of whatever
                        // data context the generated editor receives.
                        factory_kigo.SetBinding(Infragistics.Windows.Editors.ValueEditor.ValueProperty, new Binding("Value"));
                        // The style is read when the template is built, so a later change to
                        // TateguKigoStyle only affects templates returned after that change.
                        factory_kigo.SetValue(FrameworkElement.StyleProperty, this.TateguKigoStyle);//スタイル指定
                        template_kigo.VisualTree = factory_kigo;
                        return template_kigo;

                    case N010_LANDANIA_TYPE.BUI_MEISHO:
                    // Both name types fall through to the same text editor and share
                    // BuiMeishoStyle.
                    case N010_LANDANIA_TYPE.TATEGU_MEISHO:
                        //部位名入力用
                        DataTemplate template_mesho = new DataTemplate();
                        template_mesho.DataType = typeof(SOLRADOR.ValueEditor.KFnXamTextEditor);
                        FrameworkElementFactory factory_meisho = new FrameworkElementFactory(typeof(SOLRADOR.ValueEditor.KFnXamTextEditor));
                        factory_meisho.SetBinding(Infragistics.Windows.Editors.ValueEditor.ValueProperty, new Binding("Value"));
                        factory_meisho.SetValue(FrameworkElement.StyleProperty, this.BuiMeishoStyle);//スタイル指定
                        template_mesho.VisualTree = factory_meisho;
                        return template_mesho;
                }
            }
            // Any other enum member, or a value of another type, returns Binding.DoNothing, which
            // leaves the target's current value in place.
            return Binding.DoNothing;
        }

        /// <summary>
        /// targetからsourceに変換する場合の処理を設定します。
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
