/*
 * Shows a non-modal window that lists proof error records in a grid, and lets a caller-supplied
 * async callback decide whether the window may close. Execute builds and shows the window, and
 * Loaded binds its copied results to the grid. While closeFlg is true, each close attempt is
 * cancelled and the callback is awaited, and only a true result lets the window close. Quit clears
 * the flag first, so the window closes without asking.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_005_BuibetsuShukeiErrorDisplay.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_005_BuibetsuShukeiErrorDisplay
    {
        public M010_005_BuibetsuShukeiErrorDisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the shown window so the caller can later refresh it with SetData or close it
        /// with Quit.
        /// </summary>
        internal static M010_005_BuibetsuShukeiErrorDisplay Execute(Window owner, IEnumerable<UdtProofErrorInf> checkedResult, Func<Task<bool>> func
            )
        {
            M010_005_BuibetsuShukeiErrorDisplay dispWin = new M010_005_BuibetsuShukeiErrorDisplay();
            dispWin.originalerrorInf = new ObservableCollection<UdtProofErrorInf>(checkedResult);
            dispWin.closingNotificate = func;
            dispWin.closeFlg = true;
            dispWin.Owner = owner;
            dispWin.Show();
            return dispWin;
        }

        /// <summary>
        /// ウィンドウ文言を設定します
        /// </summary>
        public override void setWindowText()
        {
            //ウィンドウ文言動的変更
            this.Title = K_FN_CLIENT.Resource.Display.WIN_M010_005;

            this.BTN_CLOSE.Content = K_FN_CLIENT.Resource.Display.BTN_CLOSE;

            //グリッドヘッダー文言変更
            this.gyono.Label = K_FN_CLIENT.Resource.Display.TXT_LINE_NO;
            this.level.Label = K_FN_CLIENT.Resource.Display.TXT_LEVEL;
            this.koumoku.Label = K_FN_CLIENT.Resource.Display.TXT_ITEM_NAME;
            this.taisho.Label = K_FN_CLIENT.Resource.Display.TXT_ACTION;

            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        private ObservableCollection<UdtProofErrorInf> originalerrorInf { get; set; }

        private Func<Task<bool>> closingNotificate { get; set; }

        private bool closeFlg { get; set; }

        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.closeFlg)
            {
                // The close must be cancelled before the await, because the handler returns to the
                // window at the first await, before the callback's answer exists.
                e.Cancel = true;
                // On false the flag stays set, so the window stays open and the next close asks
                // again.
                if (await this.closingNotificate())
                {
                    // Clearing the flag lets the deferred Close pass through this handler without
                    // looping back into the callback.
                    this.closeFlg = false;
                    // Closing イベント中に Close すると例外となるため、イベント終了後に閉じる
                    this.Dispatcher.BeginInvoke(new Action(this.Close));
                }
            }
        }

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.errorIchiran.DataSource = this.originalerrorInf;
        }

        private void BTN_CLOSE_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        internal void SetData(IEnumerable<UdtProofErrorInf> checkedResult)
        {
            this.originalerrorInf = new ObservableCollection<UdtProofErrorInf>(checkedResult);
            // The grid is rebound because a new collection instance replaces the one it was
            // showing.
            this.errorIchiran.DataSource = this.originalerrorInf;
        }

        internal void Quit()
        {
            closeFlg = false;
            this.Close();
        }
    }
}
