/*
 * Shows a small modeless window of body-part category buttons and reports the chosen category to
 * its caller through a callback. Execute builds the window, stores the owning screen and two
 * callbacks, shows it and returns it. Each button click maps the clicked button to a
 * G100_BUI_CATEGORY and passes it to the selection callback. Closing the window runs the closing
 * callback.
 */
using System;

using System.Windows;

using SOLREMEX.ViewEnum;
using K_FN_CLIENT.View;
using System.ComponentModel;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    public partial class G100_017_BuiSelect : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        private G100_001_ShiageLandania shiageLandania { get; set; }
        private Action<G100_BUI_CATEGORY> informSelectNotification { get; set; }
        private Action windowClosingNoification { get; set; }

        /// <summary>
        /// 画面生成処理
        /// </summary>
        /// <param name="shiageLandania"></param>
        /// <returns></returns>
        public static G100_017_BuiSelect Execute(G100_001_ShiageLandania shiageLandania, Action<G100_BUI_CATEGORY> selectBuiCategory, Action buiCategoryColsedNotification)
        {

            // The constructor is private, so Execute is the only way to create the window, and
            // both callbacks are set before any event can fire.
            var window = new G100_017_BuiSelect {

                shiageLandania = shiageLandania,
                informSelectNotification = selectBuiCategory,
                windowClosingNoification = buiCategoryColsedNotification
            };
            // Setting Owner ties this window to the calling screen, so it stays above that screen
            // and closes with it.
            window.Owner = shiageLandania;
            // Show rather than ShowDialog, so Execute returns at once and the result arrives later
            // through the callbacks.
            window.Show();
            return window;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private G100_017_BuiSelect()
        {
            InitializeComponent();
            // Manual placement makes the fixed Left and Top values below take effect instead of a
            // computed startup position.
            this.WindowStartupLocation = WindowStartupLocation.Manual;
            Left = 250;
            Top = 180;
        }
        /// <summary>
        /// 画面上の文言変更
        /// </summary>
        public override void setWindowText()
        {
            // ウィンドウタイトル
            this.Title = Resource.Display.WIN_G100_017;

            // ボタン
            floorRoof.Content = Resource.Display.TXT_YUKA;
            habakiShucho.Content = Resource.Display.TXT_HABAKI;
            wall.Content = Resource.Display.TXT_KABE;
            tenjo.Content = Resource.Display.TXT_TENJO;
            mawaribuchi.Content = Resource.Display.TXT_MAWARIBUCHI;
            zatsu.Content = Resource.Display.TXT_ZATSU;
            sonota.Content = Resource.Display.TXT_SONOTA;

            SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// Viewが閉じられる時に必ず実行される処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // Runs on every close and does not cancel it, so the caller is always told when the
            // window goes away.
            this.windowClosingNoification();
        }

        /// <summary>
        /// 部位選択のクリックイベント用
        /// </summary>
        /// <param name="sender">ショートカットジャンプボタン</param>
        /// <param name="e">ボタンクリックイベント</param>
        private void shortCutJump_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            G100_BUI_CATEGORY category;

            // Buttons are matched by Name, and any button not matched falls through to SONOTA, the
            // sonota button included; clicking zatsu, for example, yields ZATSU.
            if (button.Name == this.floorRoof.Name)
            {
                category = G100_BUI_CATEGORY.YUKA;
            }
            else if (button.Name == this.habakiShucho.Name)
            {
                category = G100_BUI_CATEGORY.HABAKI;
            }
            else if (button.Name == this.wall.Name)
            {
                category = G100_BUI_CATEGORY.KABE;
            }
            else if (button.Name == this.tenjo.Name)
            {
                category = G100_BUI_CATEGORY.TENJO;
            }
            else if (button.Name == this.mawaribuchi.Name)
            {
                category = G100_BUI_CATEGORY.MAWARIBUCHI;
            }
            else if (button.Name == this.zatsu.Name)
            {
                category = G100_BUI_CATEGORY.ZATSU;
            }
            else
            {
                category = G100_BUI_CATEGORY.SONOTA;
            }

            // The handler does not close the window, so each further click sends another
            // notification.
            informSelectNotification(category);
        }

}
}
