/*
 * Opens the account-subject totalling, consolidation and allocation window only after an
 * exclusive-lock check passes, then closes it under a confirmation step. Execute asks Exclusion
 * for a lock status, refuses with a message when another state is reported, and otherwise builds
 * the window, loads master data, option settings, the tree and column layout, and wires the grid
 * before showing it. Any failed step returns null instead of a window. Closing is intercepted by
 * OnWindowClosing, which uses the canClosing field to cancel the first close request and re-issue
 * it once onWindowClosing approves.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_勘定科目集計・連結・配賦画面のコードビハインド
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region　public メソッド
        /// <summary>
        /// 勘定科目集計・連結・配賦画面の表示
        /// </summary>
        public static async Task<N010_001_KamokubetsuShukei> Execute(C010_001_ProcessMenu processMenu)
        {
            // 排他チェック
            SOLREMEX.DataObject.UserDataType.UdtHaitaStatus haitaStatus = await Exclusion(FnCommonConstant.LOCK_KBN.Shukei);

            #region 排他処理終了
            // A null result, a missing Status and Status 3 all end in the same message. No window
            // is created, and the caller receives null, so callers of Execute must handle null.
            if (haitaStatus == null || !haitaStatus.Status.HasValue || haitaStatus.Status.Value == 3)
            {
                MessageBox.Show(processMenu, K_FN_CLIENT.Resource.Message.IZ999_015, K_FN_CLIENT.Resource.Display.WIN_N010_001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return null;
            }
            else if (haitaStatus.Status.Value == 1)
            {
                // Statuses 1 and 2 each format the returned UserName into a different message
                // before aborting.
                MessageBox.Show(processMenu, string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, haitaStatus.UserName), K_FN_CLIENT.Resource.Display.WIN_N010_001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return null;
            }
            else if (haitaStatus.Status.Value == 2)
            {
                MessageBox.Show(processMenu, string.Format(K_FN_CLIENT.Resource.Message.IZ999_010, haitaStatus.UserName), K_FN_CLIENT.Resource.Display.WIN_N010_001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return null;
            }
            #endregion 

            // The window is constructed only after the lock check has passed.
            N010_001_KamokubetsuShukei win = new N010_001_KamokubetsuShukei();
            win.processMenu = processMenu;
            ((Window)win).Owner = processMenu;
            win.vmKamokubetsuShukei.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            // 勘定科目設定Utilityからマスタデータを読み込む
            if (!await win.setDataIntoComponent())
            {
                // onExecuteFail is awaited before returning null, and the window is never shown.
                await win.onExecuteFail();
                return null;
            }

            // オプション設定読込み
            win.readOptionSetting();

            // 初期データ取得と表示の設定
            if (!await win.initializeTree())
            {
                await win.onExecuteFail();
                return null;
            }

            // Column layout is applied only after the tree has loaded successfully.
            win.loadColumnConfig(true);

            // 区分列を追加したら必ず入れる
            win.shukeiEditGrid.SetParentWindow(win);
            // The grid receives the parent window and the same view model instance before its
            // context menu is built.
            win.shukeiEditGrid.SetData(win.vmKamokubetsuShukei);
            win.shukeiEditGrid.createContextMenu();

            // Show is non-modal, so Execute returns as soon as the window is displayed.
            win.Show();
            return win;
        }
        #endregion


        /// <summary>
        /// Exclusion
        /// </summary>
        /// <param name="kubun">チェック・開放区分</param>
        /// <returns></returns>
        private static async Task<SOLREMEX.DataObject.UserDataType.UdtHaitaStatus> Exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            var info = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance;
            // The lock request carries the current user's name and the selected BUKEN_NM, while
            // kubun selects the operation.
            var haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.L170_LOGIN, info.SystemUserInfo.USER_NM, info.SelectedBuken.BUKEN_NM, kubun);
            return haitaStatus;
        }

        /// <summary>
        /// 他ユーザー起動チェック（Status=1：他ユーザーが使用中）
        /// </summary>
        /// <returns>排他状態</returns>
        private static Task<SOLREMEX.DataObject.UserDataType.UdtHaitaStatus> ExclusionOtherUserCheck()
        {
            // Same request as Execute's, but with the CHECK kind instead of Shukei.
            return Exclusion(FnCommonConstant.LOCK_KBN.CHECK);
        }

        /// <summary>
        /// オプション設定読込み（前回終了時に保存した科目別集計欄のエンターキー押下時の動き）
        /// </summary>
        private void readOptionSetting()
        {
            // The saved boolean maps to two enter-key modes: true gives COLUMN_DIRECTION and false
            // gives CURSORL_UNDER_MOVE.
            if (Properties.Settings.Default.N010_KAMOKUBETSU_SHUKEI_SWITCH_ENTER_MODE)
            {
                this.vmKamokubetsuShukei.EnterMoveMode = SOLREMEX.ViewEnum.N010_SWITCH_MOVE_ENTER_MODE.COLUMN_DIRECTION;
            }
            else
            {
                this.vmKamokubetsuShukei.EnterMoveMode = SOLREMEX.ViewEnum.N010_SWITCH_MOVE_ENTER_MODE.CURSORL_UNDER_MOVE;
            }
        }

        #region メソッド:handle_CloseButtonClicked
        /// <summary>
        /// 閉じるボタン押された場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OnWindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (!canClosing)
            {
                // The close is cancelled immediately because the handler cannot hold the window
                // open across the await. If onWindowClosing returns true, canClosing stays true,
                // so the Close call below passes through this handler without being cancelled
                // again.
                e.Cancel = true;
                canClosing = await onWindowClosing();

                if (canClosing)
                {
                    this.Close();
                }
            }

        }
        #endregion
    }
}
