/*
 * Handles this window's button, combo and key events. The glass switch and the inside/outside
 * combo pass a proposed value, along with the other current conditions held in fields, to
 * writeAndReadTateguKanrenInf. They store that value in its field only when the call returns true;
 * otherwise they put the control back to the stored value. The sugatazu button opens one child
 * window and reuses it while the reference is held. The kamoku and shubetsu key handlers call
 * shared decide methods, passing true for Enter and false for Esc.
 */
#pragma warning disable 1591

namespace K_FN_CLIENT.View
{
    using RALVELOR;
    using SOLREMEX.DataObject.UserDataType;
    using SOLRADOR;
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>S180_001_縦勝連見本帳</summary>
    public partial class S180_001_TateguKanrenMaster : IReceivableFromParent
    {
        #region イベント定義

        /// <summary>姿図ボタンクリックイベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void buttonSugatazu_Click(object sender, RoutedEventArgs e)
        {
            // If a sugatazu window is already held, it is brought forward instead of opening a
            // second one.
            if (this.sugatazuMaster != null)
            {
                if (this.sugatazuMaster.WindowState == WindowState.Minimized)
                {
                    // A minimized window is restored to normal size and given a single border
                    // before it is activated.
                    this.sugatazuMaster.WindowState = WindowState.Normal;
                    this.sugatazuMaster.WindowStyle = WindowStyle.SingleBorderWindow;
                }

                this.sugatazuMaster.Activate();
                this.sugatazuMaster.Focus();
                return;
            }

            // The flag is set before the await, so it is already true while Execute is still
            // running.
            this.isSugatazuShowing = true;
            this.sugatazuMaster = await K_FN_CLIENT.View.S170_001_SugatazuMaster.Execute(this, this.onSugatazuMasterClosingEventReceived, this.sugatazuLoadedNotification);
        }

        /// <summary>ガラス／建具廻り切替ボタンクリックイベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void doSwitchGlass_Click(object sender, RoutedEventArgs e)
        {
            // This is true only when the glass toggle raised the event; any other sender means the
            // tategu-mawari side.
            bool isGlass = sender == this.doSwitchAutomateGlass;

            if (await this.writeAndReadTateguKanrenInf(isGlass, this.naigaiKubun, this.hontaiKamokuCode, this.hontaiShukeiCode, this.tateguKeijoType, this.habakiKetsujoFlag))
            {
                // glassFlag changes only after data has been read for the new mode.
                this.glassFlag = isGlass;
                return;
            }

            //取得出来なかった場合元に戻す
            this.doSwitchTateguMawari.IsChecked = !this.glassFlag;
            // On failure both toggles are reset from the unchanged glassFlag; for example, false
            // leaves tategu-mawari checked and glass unchecked.
            this.doSwitchAutomateGlass.IsChecked = this.glassFlag;
        }

        /// <summary>内外区分コンボ選択変更イベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void hanyoNaigaiKbnSelect_SelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // Setting SelectedItem to revert the selection raises this event again; this guard
            // makes that nested call return at once.
            if (this.naigaiKbnSelect_IsDeciding)
            {
                return;
            }

            try
            {
                this.naigaiKbnSelect_IsDeciding = true;

                // A null selection is read as 0.
                int naigai = ((int?)this.naigaiKbnSelect.SelectedValue).GetValueOrDefault(0);//選択された値の内外区分を取得

                //データベースから見本帳を取得
                if (await this.writeAndReadTateguKanrenInf(this.glassFlag, naigai, this.hontaiKamokuCode, this.hontaiShukeiCode, this.tateguKeijoType, this.habakiKetsujoFlag))
                {
                    this.naigaiKubun = naigai;
                    return;
                }

                // Reselects the item whose HANYO_MEISHO_KBN equals the stored naigaiKubun, or
                // clears the selection if none matches.
                this.naigaiKbnSelect.SelectedItem = this.vmTateguKanren.HanyoNaigaiKbnInf.Where(hanyo => hanyo.HANYO_MEISHO_KBN == this.naigaiKubun).FirstOrDefault();//取得出来なかった場合元に戻す
            }
            finally
            {
                // Clearing the flag in finally keeps later selections working even if the read
                // throws.
                this.naigaiKbnSelect_IsDeciding = false;
            }
        }

        /// <summary>科目Enterキーイベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void kamokuSelect_EnterKeyDown(object sender, object e)
        {
            await (this.onDecidedKamokuCode(true));
        }

        /// <summary>科目Escキーイベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void kamokuSelect_EscKeyDown(object sender, object e)
        {
            await (this.onDecidedKamokuCode(false));
        }


        /// <summary>種別Enterキーイベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void shubetsuSelect_EnterKeyDown(object sender, object e)
        {
            await (this.onDecidedShukeiCode(true));
        }

        /// <summary>種別Escキーイベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void shubetsuSelect_EscKeyDown(object sender, object e)
        {
            await (this.onDecidedShukeiCode(false));
        }


        #endregion イベント定義
    }
}

#pragma warning restore 1591
