namespace SOLRADOR
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// 複数列を表示するコンボボックス。列定義は ColumnsDefine で指定します。
    /// </summary>
    public class KFnMultiColumnComboBox : ComboBox
    {
        /// <summary>
        /// 列定義プロパティ
        /// </summary>
        public static readonly DependencyProperty ColumnsDefineProperty =
            DependencyProperty.Register("ColumnsDefine", typeof(ComboBoxColumnCollection), typeof(KFnMultiColumnComboBox),
            new PropertyMetadata(null));

        /// <summary>
        /// 列定義を取得または設定します。
        /// </summary>
        public ComboBoxColumnCollection ColumnsDefine
        {
            get { return (ComboBoxColumnCollection)GetValue(ColumnsDefineProperty); }
            set { SetValue(ColumnsDefineProperty, value); }
        }

        /// <summary>
        /// 開いているドロップダウンを強制的に閉じます。
        /// </summary>
        public void ForceClosingPopup()
        {
            if (this.IsDropDownOpen)
            {
                this.IsDropDownOpen = false;
            }
        }
    }
}
