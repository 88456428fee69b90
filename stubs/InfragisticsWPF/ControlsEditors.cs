// Stand-in for Infragistics.Controls.Editors (XamMaskedInput, XamNumericInput, XamColorPicker, XamNumericSlider):
// input controls holding a value, written from the project's callers; each derives from WPF Control so XAML compiles.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Editors
{
    /// <summary>Base of the input controls: Value and Text kept in step.</summary>
    public abstract class ValueInput : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ValueInput),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ValueInput)d).OnValueChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ValueInput),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register("ValueType", typeof(Type), typeof(ValueInput), new PropertyMetadata(typeof(string)));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ValueInput));
        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ValueInput));

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Type ValueType { get { return (Type)GetValue(ValueTypeProperty); } set { SetValue(ValueTypeProperty, value); } }
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public string Format { get { return (string)GetValue(FormatProperty); } set { SetValue(FormatProperty, value); } }

        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
            var f = newValue as IFormattable;
            this.Text = newValue == null ? string.Empty : f != null && !string.IsNullOrEmpty(this.Format) ? f.ToString(this.Format, CultureInfo.CurrentCulture) : Convert.ToString(newValue, CultureInfo.CurrentCulture);
            var h = this.ValueChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        public event EventHandler ValueChanged;

        public int SelectionStart { get; set; }
        public int SelectionLength { get; set; }
        public void SelectAll() { this.SelectionStart = 0; this.SelectionLength = (this.Text ?? string.Empty).Length; }
    }

    /// <summary>Input with a mask ('n' digit places, '.' decimal point).</summary>
    public class XamMaskedInput : ValueInput
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(XamMaskedInput));
        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }
    }

    public class XamNumericInput : XamMaskedInput
    {
        public XamNumericInput() { this.ValueType = typeof(decimal); }
    }

    public class XamCurrencyInput : XamNumericInput { }

    /// <summary>Colour picker: SelectedColor and the palettes offered.</summary>
    public class XamColorPicker : Control
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color?), typeof(XamColorPicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((XamColorPicker)d).OnSelectedColorChanged(new SelectedColorChangedEventArgs((Color?)e.OldValue, (Color?)e.NewValue))));
        public Color? SelectedColor { get { return (Color?)GetValue(SelectedColorProperty); } set { SetValue(SelectedColorProperty, value); } }
        public ObservableCollection<ColorPalette> ColorPalettes { get; } = new ObservableCollection<ColorPalette>();
        public ColorPalette CurrentPalette { get; set; }
        public bool ShowRecentColorsPalette { get; set; }
        public bool ShowAdvancedEditorButton { get; set; }
        public bool ShowDerivedColorPalettes { get; set; }

        protected virtual void OnSelectedColorChanged(SelectedColorChangedEventArgs args)
        {
            var h = this.SelectedColorChanged;
            if (h != null) h(this, args);
        }

        public event EventHandler<SelectedColorChangedEventArgs> SelectedColorChanged;
    }

    public class SelectedColorChangedEventArgs : EventArgs
    {
        public SelectedColorChangedEventArgs(Color? oldColor, Color? newColor) { this.OldColor = oldColor; this.NewColor = newColor; }
        public Color? OldColor { get; }
        public Color? NewColor { get; }
    }

    /// <summary>A named list of colours.</summary>
    public class ColorPalette : DependencyObject
    {
        public ObservableCollection<Color> Colors { get; } = new ObservableCollection<Color>();
        public string Caption { get; set; }
        public int MaximumColorCount { get; set; }
    }

    /// <summary>Slider with one value.</summary>
    public class XamNumericSlider : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(XamNumericSlider),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((XamNumericSlider)d).OnValueChanged((double)e.OldValue, (double)e.NewValue)));
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(double), typeof(XamNumericSlider));
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("MaxValue", typeof(double), typeof(XamNumericSlider), new PropertyMetadata(100d));
        public double Value { get { return (double)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public double MinValue { get { return (double)GetValue(MinValueProperty); } set { SetValue(MinValueProperty, value); } }
        public double MaxValue { get { return (double)GetValue(MaxValueProperty); } set { SetValue(MaxValueProperty, value); } }

        private void OnValueChanged(double oldValue, double newValue)
        {
            var h = this.ThumbValueChanged;
            if (h != null) h(this, new ThumbValueChangedEventArgs<double>(oldValue, newValue));
        }

        public event EventHandler<ThumbValueChangedEventArgs<double>> ThumbValueChanged;
    }

    public class ThumbValueChangedEventArgs<T> : EventArgs
    {
        public ThumbValueChangedEventArgs(T oldValue, T newValue) { this.OldValue = oldValue; this.NewValue = newValue; }
        public T OldValue { get; }
        public T NewValue { get; }
    }
}

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>Text box of the masked input (the element that holds keyboard focus while a XamMaskedInput is edited).</summary>
    public class MaskedInputTextBox : TextBox { }
}
