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
            if (this.sugatazuMaster != null)
            {
                if (this.sugatazuMaster.WindowState == WindowState.Minimized)
                {
                    this.sugatazuMaster.WindowState = WindowState.Normal;
                    this.sugatazuMaster.WindowStyle = WindowStyle.SingleBorderWindow;
                }

                this.sugatazuMaster.Activate();
                this.sugatazuMaster.Focus();
                return;
            }

            this.isSugatazuShowing = true;
            this.sugatazuMaster = await K_FN_CLIENT.View.S170_001_SugatazuMaster.Execute(this, this.onSugatazuMasterClosingEventReceived, this.sugatazuLoadedNotification);
        }

        /// <summary>ガラス／建具廻り切替ボタンクリックイベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void doSwitchGlass_Click(object sender, RoutedEventArgs e)
        {
            bool isGlass = sender == this.doSwitchAutomateGlass;

            if (await this.writeAndReadTateguKanrenInf(isGlass, this.naigaiKubun, this.hontaiKamokuCode, this.hontaiShukeiCode, this.tateguKeijoType, this.habakiKetsujoFlag))
            {
                this.glassFlag = isGlass;
                return;
            }

            //取得出来なかった場合元に戻す
            this.doSwitchTateguMawari.IsChecked = !this.glassFlag;
            this.doSwitchAutomateGlass.IsChecked = this.glassFlag;
        }

        /// <summary>内外区分コンボ選択変更イベント</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void hanyoNaigaiKbnSelect_SelectionChange(object sender, SelectionChangedEventArgs e)
        {
            if (this.naigaiKbnSelect_IsDeciding)
            {
                return;
            }

            try
            {
                this.naigaiKbnSelect_IsDeciding = true;

                int naigai = ((int?)this.naigaiKbnSelect.SelectedValue).GetValueOrDefault(0);//選択された値の内外区分を取得

                //データベースから見本帳を取得
                if (await this.writeAndReadTateguKanrenInf(this.glassFlag, naigai, this.hontaiKamokuCode, this.hontaiShukeiCode, this.tateguKeijoType, this.habakiKetsujoFlag))
                {
                    this.naigaiKubun = naigai;
                    return;
                }

                this.naigaiKbnSelect.SelectedItem = this.vmTateguKanren.HanyoNaigaiKbnInf.Where(hanyo => hanyo.HANYO_KCODE == this.naigaiKubun).FirstOrDefault();//取得出来なかった場合元に戻す
            }
            finally
            {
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

        /// <summary>科目確定処理</summary>
        /// <param name="bySelectionChanged">選択変更による確定か</param>
        private async Task onDecidedKamokuCode(bool bySelectionChanged)
        {
            if (this.kamokuSelect_IsDeciding)
            {
                return;
            }

            try
            {
                this.kamokuSelect_IsDeciding = true;

                UdtMstKamokuNmInf selected = null;
                bool isText = true;
                int? j = null;
                if (bySelectionChanged)
                {
                    selected = (this.kamokuSelect.SelectedItem as UdtMstKamokuNmInf);
                    if (!(selected is null))
                    {
                        j = selected.KAMOKU_CD_KBN;
                        isText = false;
                    }
                }

                if (isText)
                {//テキストかコードを見つけて取得
                    j = this.decodeInputCode(this.kamokuSelect);
                }

                int? temp = this.hontaiKamokuCode;
                if (j != temp)
                {
                    if (await this.writeAndReadTateguKanrenInf(this.glassFlag, this.naigaiKubun, j, this.hontaiShukeiCode, this.tateguKeijoType, this.habakiKetsujoFlag))
                    {
                        this.hontaiKamokuCode = j;
                    }

                    //IDと名前を明示的に選択された値で上書き
                    this.kamokuSelect.Text = this.hontaiKamokuCode.ToString();

                    //フォーカスが当たっている物を外す。
                    await this.Dispatcher.BeginInvoke(new Action(() => FocusHelper.Blur(this.gridMain)));
                    return;
                }

                if (isText && !string.IsNullOrEmpty(this.kamokuSelect.Text) && !j.HasValue)
                {
                    this.kamokuSelect.Text = this.hontaiKamokuCode.ToString();

                    await this.Dispatcher.BeginInvoke(new Action(() => FocusHelper.Blur(this.gridMain)));
                }
            }
            finally
            {
                this.kamokuSelect_IsDeciding = false;
            }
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

        /// <summary>集計確定処理</summary>
        /// <param name="bySelectionChanged">選択変更による確定か</param>
        private async Task onDecidedShukeiCode(bool bySelectionChanged)
        {
            if (this.shukeiSelect_IsDeciding)
            {
                return;
            }

            try
            {
                this.shukeiSelect_IsDeciding = true;//変更イベントの再発生防止

                UdtMstShukeiNmInf selected = null;
                bool isText = true;
                int? j = null;
                if (bySelectionChanged)
                {
                    selected = (this.shukeiSelect.SelectedItem as UdtMstShukeiNmInf);
                    if (!(selected is null))
                    {
                        j = selected.SHUKEI_CD_KBN;
                        isText = false;
                    }
                }

                if (isText)
                {//テキストかコードを見つけて取得
                    j = this.decodeInputCode(this.shukeiSelect);
                }

                int? temp = this.hontaiShukeiCode;

                //内容に変更がなければ再取得をしない
                if (j != temp)
                {
                    if (await this.writeAndReadTateguKanrenInf(this.glassFlag, this.naigaiKubun, this.hontaiKamokuCode, j, this.tateguKeijoType, this.habakiKetsujoFlag))
                    {
                        this.hontaiShukeiCode = j;
                    }

                    //IDと名前を明示的に選択された値で上書き
                    this.shukeiSelect.Text = this.hontaiShukeiCode.ToString();

                    //フォーカスが当たっている物を外す。
                    await this.Dispatcher.BeginInvoke(new Action(() => FocusHelper.Blur(this.gridMain)));
                    return;
                }

                if (isText && !string.IsNullOrEmpty(this.shukeiSelect.Text) && !j.HasValue)
                {
                    this.shukeiSelect.Text = this.hontaiShukeiCode.ToString();

                    await this.Dispatcher.BeginInvoke(new Action(() => FocusHelper.Blur(this.gridMain)));
                }
            }
            finally
            {
                this.shukeiSelect_IsDeciding = false;
            }
        }

        #endregion イベント定義
    }
}

#pragma warning restore 1591
