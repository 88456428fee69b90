namespace RALVELOR
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// 変更可能な入力コントロールを色で強調表示（ヒートマップ）するクラスです。
    /// </summary>
    public static class KHeatMap
    {
        /// <summary>強調表示の対象とするコントロール名の接頭辞（空文字：名前付きの全コントロール）</summary>
        public const string ChangableObjectPrefix = "";

        /// <summary>強調表示の背景色</summary>
        private static readonly Brush HeatMapBrush = new SolidColorBrush(Color.FromRgb(0xFF, 0xF0, 0xC8));

        /// <summary>変更可能かどうかを表す添付プロパティ</summary>
        public static readonly DependencyProperty IsChangableProperty =
            DependencyProperty.RegisterAttached("IsChangable", typeof(bool), typeof(KHeatMap), new PropertyMetadata(false));

        /// <summary>強調表示前の背景色を保持する添付プロパティ</summary>
        private static readonly DependencyProperty OriginalBackgroundProperty =
            DependencyProperty.RegisterAttached("OriginalBackground", typeof(Brush), typeof(KHeatMap), new PropertyMetadata(null));

        /// <summary>強調表示中かどうかを保持する添付プロパティ</summary>
        private static readonly DependencyProperty IsHeatMappedProperty =
            DependencyProperty.RegisterAttached("IsHeatMapped", typeof(bool), typeof(KHeatMap), new PropertyMetadata(false));

        /// <summary>
        /// コントロールを変更可能（強調表示の対象）とするかを設定します。
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="changable">変更可能とする場合は true</param>
        public static void SetChangable(this Control control, bool changable)
        {
            control.SetValue(IsChangableProperty, changable);
        }

        /// <summary>
        /// コントロールが変更可能（強調表示の対象）かを取得します。
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <returns>変更可能の場合は true</returns>
        public static bool GetChangable(this Control control)
        {
            return (bool)control.GetValue(IsChangableProperty);
        }

        /// <summary>
        /// コントロールの強調表示を設定または解除します。
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="heatMap">強調表示する場合は true、解除する場合は false</param>
        public static void InvokeHeatMap(Control control, bool heatMap)
        {
            bool current = (bool)control.GetValue(IsHeatMappedProperty);
            if (heatMap == current)
            {
                return;
            }
            if (heatMap)
            {
                control.SetValue(OriginalBackgroundProperty, control.ReadLocalValue(Control.BackgroundProperty) as Brush);
                control.Background = HeatMapBrush;
            }
            else
            {
                var original = (Brush)control.GetValue(OriginalBackgroundProperty);
                if (original == null)
                {
                    control.ClearValue(Control.BackgroundProperty);
                }
                else
                {
                    control.Background = original;
                }
            }
            control.SetValue(IsHeatMappedProperty, heatMap);
        }

        /// <summary>
        /// 指定した要素配下の条件に合うコントロールの強調表示を、変更可能かどうかに合わせて更新します。
        /// </summary>
        /// <param name="root">対象の親要素</param>
        /// <param name="filter">対象とするコントロールの条件</param>
        public static void Refresh(DependencyObject root, Func<FrameworkElement, bool> filter)
        {
            foreach (var control in LogicalTreeHelper.GetChildren(root).OfType<DependencyObject>())
            {
                var target = control as Control;
                if (target != null && filter(target))
                {
                    InvokeHeatMap(target, target.GetChangable() && target.IsEnabled);
                }
                Refresh(control, filter);
            }
        }

        /// <summary>
        /// 強調表示の対象とするコントロールの条件です。
        /// </summary>
        public static class NameFilter
        {
            /// <summary>
            /// 名前が指定の文字列で始まる名前付きコントロールを対象とする条件を返します。
            /// </summary>
            /// <param name="prefix">名前の接頭辞</param>
            /// <returns>条件</returns>
            public static Func<FrameworkElement, bool> Start(string prefix)
            {
                return element => !string.IsNullOrEmpty(element.Name) && element.Name.StartsWith(prefix, StringComparison.Ordinal);
            }
        }
    }
}
