using System.Windows.Controls;
using System.Windows.Input;

namespace SOLRADOR
{
    /// <summary>
    /// KFnListBox
    /// 利用者の操作（マウス・キー）で選択が変わった時だけ ExtendSelectionChanged を通知するリストボックス
    /// （コードから SelectedValue を設定した時は通知しない）
    /// </summary>
    public class KFnListBox : ListBox
    {
        /// <summary>利用者の操作による選択変更イベント</summary>
        public event SelectionChangedEventHandler ExtendSelectionChanged;

        /// <summary>利用者の操作中か</summary>
        private bool isUserOperation;

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            this.isUserOperation = true;
            base.OnPreviewMouseDown(e);
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseUp(e);
            this.isUserOperation = false;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            this.isUserOperation = true;
            base.OnPreviewKeyDown(e);
        }

        protected override void OnPreviewKeyUp(KeyEventArgs e)
        {
            base.OnPreviewKeyUp(e);
            this.isUserOperation = false;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (this.isUserOperation && this.ExtendSelectionChanged != null)
            {
                this.ExtendSelectionChanged(this, e);
            }
        }
    }
}
