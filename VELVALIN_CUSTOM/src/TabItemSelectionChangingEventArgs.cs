using System;
using System.Windows.Controls;

namespace SOLRADOR
{
    /// <summary>
    /// タブ選択変更中イベントの引数クラスです。
    /// </summary>
    public class TabItemSelectionChangingEventArgs : EventArgs
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="oldTabItem">変更前のタブ</param>
        /// <param name="newTabItem">変更後のタブ</param>
        /// <param name="isKeyboardReason">キーボード操作による変更か</param>
        public TabItemSelectionChangingEventArgs(TabItem oldTabItem, TabItem newTabItem, bool isKeyboardReason)
        {
            this.OldTabItem = oldTabItem;
            this.NewTabItem = newTabItem;
            this.IsKeyboardReason = isKeyboardReason;
        }

        /// <summary>変更前のタブ</summary>
        public TabItem OldTabItem { get; private set; }

        /// <summary>変更後のタブ</summary>
        public TabItem NewTabItem { get; private set; }

        /// <summary>キーボード操作による変更か</summary>
        public bool IsKeyboardReason { get; private set; }
    }
}
