using System.Linq;
using System.Windows.Input;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 物件比較一覧：物件一覧スプレッドのイベント（InitializeComponent で結び付ける）
    /// </summary>
    public partial class A010_001_BukenHikakuList
    {
        /// <summary>
        /// 物件一覧 マウス押下：選択中の物件を取り直す
        /// </summary>
        private void bukenSpread_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            this.GetSelectData();
        }

        /// <summary>
        /// 物件一覧 キー押下：Ctrl+C／Ctrl+X／Ctrl+V で物件のコピー・カット・貼付け
        /// </summary>
        private async void bukenSpread_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Control) == 0)
            {
                return;
            }

            switch (e.Key)
            {
                case Key.C:
                    e.Handled = true;
                    await this.execBukenRibbon(EXEC_TYPE.TYPE_BUKEN_COPY);
                    break;
                case Key.X:
                    e.Handled = true;
                    await this.execBukenRibbon(EXEC_TYPE.TYPE_BUKEN_CUT);
                    break;
                case Key.V:
                    if (this.CopyCutBuken == null)
                    {
                        return;
                    }
                    e.Handled = true;
                    await this.execBukenRibbon(EXEC_TYPE.TYPE_BUKEN_INSERT);
                    break;
            }
        }

        /// <summary>
        /// 物件一覧 右クリック：コピー・カット済みの物件がある時だけ貼付けメニューを使える様にする
        /// </summary>
        private void pjBukenSpread_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.bkMenuBukenInsert.IsEnabled = this.CopyCutBuken != null && this.CopyCutBuken.Any();
        }
    }
}
