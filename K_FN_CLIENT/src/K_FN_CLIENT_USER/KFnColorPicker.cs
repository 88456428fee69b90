using System;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;

namespace K_FN_CLIENT_USER
{
    /// <summary>
    /// 色が選択された時のイベント引数
    /// </summary>
    public class ColorPickedEventArgs : EventArgs
    {
        public ColorPickedEventArgs(Color? pickedColor, string type)
        {
            this.PickedColor = pickedColor;
            this.Type = type;
        }

        /// <summary>
        /// 選択された色
        /// </summary>
        public Color? PickedColor { get; private set; }

        /// <summary>
        /// 選択操作の種別（色一覧からの選択は "Color"）
        /// </summary>
        public string Type { get; private set; }
    }

    /// <summary>
    /// 色選択コントロール（標準色の一覧から選ぶ）
    /// </summary>
    public class KFnColorPicker : ComboBox
    {
        /// <summary>
        /// 色一覧からの選択
        /// </summary>
        public const string PICK_TYPE_COLOR = "Color";

        /// <summary>
        /// 色が選択された時
        /// </summary>
        public event EventHandler<ColorPickedEventArgs> ColorPicked;

        /// <summary>
        /// 選択中の色の設定時に選択イベントを出さないためのフラグ
        /// </summary>
        private bool settingColor;

        public KFnColorPicker()
        {
            // System.Windows.Media.Colors の名前付きの色を一覧にする
            this.ItemsSource = typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Select(p => (Color)p.GetValue(null, null))
                .Distinct()
                .ToList();
            this.ItemTemplate = createItemTemplate();
        }

        /// <summary>
        /// 選択中の色
        /// </summary>
        public Color? PickedColor
        {
            get { return this.SelectedItem as Color?; }
            set
            {
                this.settingColor = true;
                try
                {
                    this.SelectedItem = value;
                }
                finally
                {
                    this.settingColor = false;
                }
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!this.settingColor && this.SelectedItem is Color)
            {
                this.ColorPicked?.Invoke(this, new ColorPickedEventArgs((Color)this.SelectedItem, PICK_TYPE_COLOR));
            }
        }

        /// <summary>
        /// 色見本の表示テンプレート
        /// </summary>
        private static System.Windows.DataTemplate createItemTemplate()
        {
            var rect = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Shapes.Rectangle));
            rect.SetValue(System.Windows.FrameworkElement.WidthProperty, 32.0);
            rect.SetValue(System.Windows.FrameworkElement.HeightProperty, 14.0);
            rect.SetBinding(System.Windows.Shapes.Shape.FillProperty,
                new System.Windows.Data.Binding { Converter = new ColorToBrushConverter() });
            return new System.Windows.DataTemplate { VisualTree = rect };
        }

        /// <summary>
        /// Color を SolidColorBrush にする
        /// </summary>
        private class ColorToBrushConverter : System.Windows.Data.IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return value is Color ? new SolidColorBrush((Color)value) : null;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}
