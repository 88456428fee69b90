/*
 * Extends the color picker so that choosing a color raises a ColorSelected event carrying the
 * color. The event fires from OnSelectedColorChanged with the new color. When SendClick is true, a
 * left mouse press on one Border inside the toggle button also fires it with the current
 * SelectedColor, even if that color did not change. That Border is searched for on Loaded.
 * AdditionalColorPalette keeps one extra palette in ColorPalettes and swaps out the previous one
 * whenever it changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Windows.Editors;
using Infragistics.Controls.Editors;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Windows.Editors.Events;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace SOLRADOR.ValueInput
{
    /// <summary>
    /// ColorSelectedのイベント引数クラスです。
    /// </summary>
    public class ColorSelectedEventArgs : EventArgs
    {
        /// <summary>
        /// 選択色
        /// </summary>
        public Color? Color { get; set; }
    }

    /// <summary>
    /// 照明色選択のカスタムコントロールです。
    /// </summary>
    public class KFnXamColorPicker : IG_CLIENT_CUSTOM.ValueInput.KXamColorPicker
    {
        /// <summary>
        /// 照明色選択のインスタンスを初期化します。
        /// </summary>
        public KFnXamColorPicker()
            : base()
        {
            // On by default, so presses on the hooked Border raise ColorSelected unless a caller
            // turns it off.
            this.SendClick = true;
            this.Loaded += new RoutedEventHandler(KFnXamColorPicker_Loaded);
        }

        void KFnXamColorPicker_Loaded(object sender, RoutedEventArgs e)
        {
            // Without a toggle button or a matching Border no press hook is attached, and
            // ColorSelected comes only from color changes.
            ToggleButton toggleButton = BRATEFEN.Utility.ClientUtility.FindVisualChild<ToggleButton>(this);
            if (toggleButton != null)
            {
                // Takes the first Border whose name is neither BD nor Border; DefaultIfEmpty(null)
                // makes First return null instead of throwing when none qualifies.
                Border border = toggleButton.Descendants<Border>()
                    .Where(b => b.Name != "BD" && b.Name != "Border")
                    .DefaultIfEmpty(null)
                    .First();
                if (border != null)
                {
                    // Removing before adding keeps a single subscription when Loaded fires more
                    // than once, as it does when the control is reloaded into the tree.
                    border.MouseLeftButtonDown -= new MouseButtonEventHandler(contorl_MouseLeftButtonDown);
                    border.MouseLeftButtonDown += new MouseButtonEventHandler(contorl_MouseLeftButtonDown);
                }
            }
        }


        #region AdditionalColorPalette プロパティ

        /// <summary>
        /// 追加のカラーパレットプロパティです。
        /// </summary>
        public static readonly DependencyProperty AdditionalColorPaletteProperty =
            DependencyProperty.Register("AdditionalColorPalette", typeof(ColorPalette), typeof(KFnXamColorPicker),
            new PropertyMetadata(null, OnAdditionalColorPaletteChanged));

        /// <summary>
        /// 追加のカラーパレットを取得または設定します。
        /// </summary>
        public ColorPalette AdditionalColorPalette
        {
            get
            {
                return (ColorPalette)this.GetValue(AdditionalColorPaletteProperty);
            }
            set
            {
                this.SetValue(AdditionalColorPaletteProperty, value);
            }
        }

        /// <summary>
        /// 追加のカラーパレットが変更されたときにAdditionalColorPaletteを初期化します。
        /// </summary>
        private static void OnAdditionalColorPaletteChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            KFnXamColorPicker c = sender as KFnXamColorPicker;
            if (c != null)
            {

                // Removes the previous extra palette, then removes the new one if it is already
                // present so the add below cannot duplicate it; setting null only removes the old
                // one.
                ColorPalette oldPalette = e.OldValue as ColorPalette;
                if (oldPalette != null && c.ColorPalettes.Contains(oldPalette))
                {
                    c.ColorPalettes.Remove(oldPalette);
                }
                if (c.ColorPalettes.Contains(c.AdditionalColorPalette))
                {
                    c.ColorPalettes.Remove(c.AdditionalColorPalette);
                }
                if (c.AdditionalColorPalette != null)
                {
                    c.ColorPalettes.Add(c.AdditionalColorPalette);
                }
            }
        }

        #endregion AdditionalColorPalette プロパティ

        /// <summary>
        /// クリック操作でイベントを発生するか
        /// </summary>
        public bool SendClick { get; set; }

        public event EventHandler<ColorSelectedEventArgs> ColorSelected;

        /// <summary>
        /// Copies the delegate to a local before the null check, so the check and the call use the
        /// same handler list.
        /// </summary>
        protected virtual void OnColorSelected(ColorSelectedEventArgs e)
        {
            EventHandler<ColorSelectedEventArgs> handler = ColorSelected;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Base handling runs first; then ColorSelected carries the new color from the change
        /// arguments.
        /// </summary>
        protected override void OnSelectedColorChanged(SelectedColorChangedEventArgs args)
        {
            base.OnSelectedColorChanged(args);
            OnColorSelected(new ColorSelectedEventArgs() { Color = args.NewColor });
        }

        void contorl_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (this.SendClick)
            {
                // Marks the press handled, so later handlers on the route that skip handled events
                // do not receive it.
                this.OnColorSelected(new ColorSelectedEventArgs() { Color = this.SelectedColor });
                e.Handled = true;
            }
        }
    }
}
