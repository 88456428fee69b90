/*
 * Opens the S180_001 window only after taking an exclusive lock through ExclusionUtility, and
 * releases that lock again when start-up fails or the window closes. Execute requests a control
 * lock through Exclusion, shows a warning and returns null for statuses 1, 2 and 3, and otherwise
 * builds, initializes and shows the window owned by the parent. Exclusion is the one route to the
 * lock service for both locking and unlocking, passing the current user name and the selected
 * property name when one is set.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Common;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Constant;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S180_001_TateguKanrenMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S180_001_TateguKanrenMaster : KXamRibbonWindow, IReceivableFromParent
    {

        /// <summary>
        /// 立上げ時の排他制御処理を行います
        /// </summary>
        public static async Task<S180_001_TateguKanrenMaster> Execute(Window parent)
        {
            var udtStatus = await Exclusion(FnCommonConstant.LOCK_KBN.CONTROL);
            // A null status ends start-up silently, with no message and no window.
            if (udtStatus == null)
            {
                return null;
            }

            // Statuses 1 and 2 put the lock holder's user name into the message; any status not
            // listed here falls through and the window is created.
            switch (udtStatus.Status)
            {
                case 1:
                    MessageBox.Show(parent, string.Format(Message.IZ999_009, udtStatus.UserName), Display.WIN_S180_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return null;
                case 2:
                    MessageBox.Show(parent, string.Format(Message.IZ999_010, udtStatus.UserName), Display.WIN_S180_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return null;
                case 3:
                    MessageBox.Show(parent, Message.IZ999_015, Display.WIN_S180_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return null;
            }

            var window = new S180_001_TateguKanrenMaster
            {
                parentGamen = parent
            };

            // When initialization fails, failOnExecute runs after the error message and releases
            // the lock taken above, so a later attempt is not blocked by it.
            if (await window.init_S180_001_TateguKanrenMaster())
            {
                window.Owner = parent;
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                window.Show();
                return window;
            }
            else
            {
                MessageBox.Show(parent, Message.EZ999_008, Display.WIN_S180_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                await window.failOnExecute();
                return null;
            }
        }

        /// <summary>
        /// 排他制御処理
        /// </summary>
        public static async Task<UdtHaitaStatus> Exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            var clientUserInfo = DObjClientUserInfo.Instance;
            // Stays null when no property is selected, and is then passed on as null.
            string buknNmae = null;
            if (clientUserInfo.SelectedBuken != null)
            {
                buknNmae = clientUserInfo.SelectedBuken.BUKEN_NM;
            }

            return await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.TATEGU_KANREN_MASTER, clientUserInfo.SystemUserInfo.USER_NM, buknNmae, kubun);
        }

        /// <summary>
        /// 画面の初期化に失敗した時の処理(立上げ時の排他を解除する)
        /// </summary>
        private async Task failOnExecute()
        {
            await Exclusion(FnCommonConstant.LOCK_KBN.UNLOCK);
        }

        /// <summary>
        /// メインウィンドウのクローズ後イベント
        /// </summary>
        private async void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // Both handlers are detached before the awaited unlock, so the Close call below does
            // not run them again for this window.
            this.Closing -= KXamRibbonWindow_Closing;
            this.Closed -= KXamRibbonWindow_Closed;

            // Releases the lock that Execute took for this window.
            await Exclusion(FnCommonConstant.LOCK_KBN.UNLOCK);
            this.Close();
        }
    }
}
