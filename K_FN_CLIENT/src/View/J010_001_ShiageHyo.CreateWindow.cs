/*
 * Creates and shows the window only after an exclusion check for the FLOOR_FINISH lock kind
 * passes, returning null on any failure so the caller opens nothing. Setup runs in a fixed order:
 * load master data, apply color and option settings, load initial edit data, then set combo boxes,
 * commands and layout before showing. Failure dialogs during setup are owned by the process menu.
 * A helper also reads a file's last write time for ordering.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// J010_001_ShiageHyo.xaml の相互作用ロジック
    /// </summary>
    public partial class J010_001_ShiageHyo : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// ウィンドウを生成して初期化します
        /// </summary>
        /// <param name="processMenu">プロセスメニューオブジェクト</param>
        public static async Task<J010_001_ShiageHyo> createWindow(C010_001_ProcessMenu processMenu, bool costbim, bool isPreview = false)
        {
            var status = await Exclusion(FnCommonConstant.LOCK_KBN.FLOOR_FINISH);
            // A missing status, a status without a value, and status value 3 all get the same
            // generic message.
            if (status == null || !status.Status.HasValue || status.Status.Value == 3) {
                MessageBox.Show(processMenu, Message.IZ999_015, Display.WIN_J010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }
            else if (status.Status.Value == 1) {
                // Values 1 and 2 each show a message formatted with the user name from the lock
                // status; any other value continues.
                MessageBox.Show(processMenu, string.Format(Message.IZ999_009, status.UserName), Display.WIN_J010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }
            else if (status.Status.Value == 2) {
                MessageBox.Show(processMenu, string.Format(Message.IZ999_010, status.UserName), Display.WIN_J010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }
            var window = new J010_001_ShiageHyo(costbim);
            window.processMenu = processMenu;
            window.vmShiageHyo.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            window.messageBoxOwner = processMenu;
            window.messageBoxTitle = Display.WIN_J010_001;
            // In costbim mode the function, view and landania tabs and the select-all/reset
            // buttons are hidden before any data loads.
            if (window.paramCostBim) {
                window.functionTab.Visibility = Visibility.Collapsed;
                window.viewTab.Visibility = Visibility.Collapsed;
                window.landaniaTab.Visibility = Visibility.Collapsed;
                window.allSelect.Visibility = Visibility.Collapsed;
                window.allReset.Visibility = Visibility.Collapsed;
            }
            // Master data must load before initial edit data; on either failure onExecuteFail is
            // awaited before returning null.
            if (false == await window.loadMasterData()) {
                MessageBox.Show(processMenu, Message.EZ999_001, Display.WIN_J010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                await window.onExecuteFail();
                return null;
            }
            window.loadApplyColorConfig();
            window.readOptionSetting();
            if (false == await window.loadInitialEditData()) {
                MessageBox.Show(processMenu, Message.EZ999_001, Display.WIN_J010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                await window.onExecuteFail();
                return null;
            }
            window.setInitialComboBoxSelection();
            window.settingLandaniaCommands();
            // Dialogs shown after a successful load are owned by the window itself rather than the
            // process menu.
            window.messageBoxOwner = window;
            window.refreshShiageListHeight(3);
            window.refreshHeyaListDefinedColumnsVisible(window.vmShiageHyo.NaigaiTypeKubun);
            // This is called only after the initial combo box selections have been set.
            window.registerComboBoxSelectionChengedEvent(true);
            // SystemIdle priority defers cell-state setup until higher-priority dispatcher work,
            // such as Show and layout, has run.
            window.Dispatcher.BeginInvoke(new Action(() =>
            {
                window.initDataGridCellState();
            }), System.Windows.Threading.DispatcherPriority.SystemIdle, null);
            window.onWindowSizeOrStateChanged();
            window.Show();
            return window;
        }

        /// <summary>
        /// 並び替えに使うファイルの最終更新日時を取得する
        /// </summary>
        private DateTime orderFile(string fileName) {
            // LastWriteTime is local time and serves as the sort key.
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
            return fi.LastWriteTime;
        }
    }
}
