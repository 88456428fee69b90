using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace SOLRADOR.ValueEditor
{
    /// <summary>
    /// コンボエディタのドロップダウンとして使用する ComboBox の基底クラス。
    /// 一覧の項目がクリックされたことを通知します。
    /// </summary>
    public class KFnCustomComboBoxBase : ComboBox
    {
        /// <summary>
        /// 項目がクリックされた際に発生するイベント。
        /// </summary>
        public event EventHandler<EventArgs> ItemClicked;

        /// <summary>
        /// 一覧の項目上でマウスボタンが離された場合、ItemClicked を発生させる。
        /// </summary>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonUp(e);
            var item = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as System.Windows.DependencyObject, typeof(ComboBoxItem), true);
            if (item != null && this.ItemClicked != null)
            {
                this.ItemClicked(this, EventArgs.Empty);
            }
        }
    }
}
