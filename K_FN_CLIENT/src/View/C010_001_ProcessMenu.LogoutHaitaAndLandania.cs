/*
 * Handles the process menu's logout, lookup of edit-difference information, lock and unlock calls,
 * and the opening of child screens. Every server call takes the user, selected property and
 * connection from the DObjClientUserInfo singleton. Each child-screen launcher disables the menu
 * while the screen's Execute is awaited. It then stores the returned window in kanriGamenDic and
 * adds a checked entry to the mWindow list, reusing the item kept in appendMenuItemDic. Closing
 * the finish list is intercepted: the first close is cancelled so edits can be saved, and
 * savedShiageList marks the window whose next close may go through.
 */
#pragma warning disable

using K_FN_CLIENT.Utility;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using K_FN_CLIENT.Resource;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using AxCADBuilderLib;
using System.Windows.Interop;
using Microsoft.VisualBasic.Devices;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using System.Net.Http;
using System.Threading.Tasks;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.DObject;

using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// C010_001_ProcessMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class C010_001_ProcessMenu : KXamRibbonWindow
    {
        /// <summary>
        /// ログアウト処理
        /// </summary>
        private async void LogoutAsync()
        {
            // Both the unlock call and the logout request sit in this try; any exception from
            // either is swallowed, so the windows still close. The returned unlock status is never
            // examined.
            try
            {
                // F009_排他制御テーブルキーから、物件解除を呼出す
                UdtHaitaStatus status = await ExclusionUtility.ExclusionControl(
                    FnCommonConstant.EXCUSION_KBN.LOGOUT,
                    DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    FnCommonConstant.LOCK_KBN.UNLOCK);

                // ログアウト
                KHttpClient kHttpClient = KHttpClient.Instance;
                // The same singleton supplies the connection, the user name and the MAC address
                // sent with the logout request.
                DObjClientUserInfo dObjClientUserInfo = DObjClientUserInfo.Instance;
                WsQueryUser wsQueryUser = new WsQueryUser()
                {
                    DBConnection = dObjClientUserInfo.DBConnection,
                    UserName = dObjClientUserInfo.SystemUserInfo.USER_NM,
                    MacAddress = dObjClientUserInfo.MacAddress
                };

                // Unlike the other calls here, this one passes an explicit provider URL plus a
                // relative path; the response is not read.
                await kHttpClient.SendAbsoluteRequestAsync(dObjClientUserInfo.WebServiceProviderUrl,
                  "A001_Login.svc/Logout",
                  wsQueryUser);
            }
            catch
            {
            }

            // These closes run outside the try, so Owner must be set when logout runs or
            // dereferencing it throws.
            this.Close();
            Window owner = this.Owner;
            owner.Close();
        }

        /// <summary>
        /// 差異情報取得処理
        /// </summary>
        /// <returns></returns>
        private async Task<UdtEditCheckInf> getEditCheckInfo()
        {
            // The request identifies the check by connection, system user and currently selected
            // property name.
            WsQueryBukenBase wsQueryBukenBase = new WsQueryBukenBase()
            {
                // DB接続情報
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                // システムユーザー名
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                // 物件名
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            // The response message is kept whole because both its status and its body are read
            // below.
            HttpResponseMessage message = await KHttpClient.Instance.SendAbsoluteRequestAsync(
              "C010_ProcessMenu.svc/GetEditCheckInf", wsQueryBukenBase);

            // 差異情報取得処理
            string status = ServiceUtility.GetStatus(message);
            // The status string is converted to the C010 status enum; only EZ6_035 is treated as a
            // failure here, and every other status falls through to deserialising the body.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.C010_GET_EDIT_CHECK_INF>(status) ==
                ServiceStatusConstant.C010_GET_EDIT_CHECK_INF.EZ6_035)
            {
                // The warning's title is the menu window title formatted with the property name,
                // as in the lock messages.
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008,
                  string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                  MessageBoxButton.OK, MessageBoxImage.Warning);

                // Callers must handle null, which means the warning was already shown and no
                // information is available.
                return null;
            }

            // The response body is deserialised into the edit-check information object.
            return ServiceUtility.GetResponseObject<UdtEditCheckInf>(message);
        }

        /// <summary>
        /// 排他制御処理
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="haitaKbn"></param>
        /// <param name="lockKbn"></param>
        /// <returns></returns>
        private static async Task<bool> callHaiaControl(Window owner,
            FnCommonConstant.EXCUSION_KBN haitaKbn, FnCommonConstant.LOCK_KBN lockKbn)
        {
            // The caller chooses the operation kind and lock direction; user and property come
            // from the shared singleton.
            UdtHaitaStatus haitaStatus = await ExclusionUtility.ExclusionControl(
                haitaKbn,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                lockKbn);

            string message = null;
            MessageBoxImage image = MessageBoxImage.Warning;

            // A null status sets abortFlag (static, since this method is static) and returns false
            // without any message.
            if (haitaStatus == null)
            {
                abortFlag = true;
                return false;
            }

            // Status 1 and 2 name the other user from haitaStatus.UserName; status 3 picks
            // EZ999_015 when locking and EZ999_016 otherwise. Any other value, for example 0,
            // leaves message null and the method returns true.
            switch (haitaStatus.Status)
            {
                case 1:
                    message = string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, haitaStatus.UserName);
                    break;
                case 2:
                    message = string.Format(K_FN_CLIENT.Resource.Message.IZ999_010, haitaStatus.UserName);
                    break;
                case 3:
                    message = lockKbn == FnCommonConstant.LOCK_KBN.LOCK
                        ? K_FN_CLIENT.Resource.Message.EZ999_015
                        : K_FN_CLIENT.Resource.Message.EZ999_016;
                    // The icon stays Warning in every case, so image never differs from its
                    // initial value.
                    image = MessageBoxImage.Warning;
                    break;
            }

            if (message != null)
            {
                // The dialog is parented to the owner argument, so it can be shown over a window
                // other than this menu.
                MessageBox.Show(owner, message,
                  string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                  MessageBoxButton.OK, image);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 詳細概要クリック
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Gaiyo_Executed()
        {
            // The menu is disabled while the screen opens; re-enabling happens only if Execute
            // returns normally.
            switchEnabled(false);
            gaiyoWin = await D010_001_Gaiyo.Execute(this);
            switchEnabled(true);

            //画面が開いていない場合
            if (gaiyoWin == null)
            {
                return false;
            }

            // The window moves from the temporary gaiyoWin field into kanriGamenDic under its
            // display key, and the field is cleared so it holds nothing between launches.
            kanriGamenDic[Display.WIN_D010_001] = gaiyoWin;
            gaiyoWin = null;

            // An item found here is reused; when the lookup gives null, a new item wired to
            // gamenList_Click is created and stored under the same key.
            MenuItem menuItem = appendMenuItemDic[Display.WIN_D010_001];
            //メニューが未追加の場合

            if (menuItem == null)
            {
                menuItem = new MenuItem();
                menuItem.Header = Display.WIN_D010_001;
                menuItem.Click += gamenList_Click;
                appendMenuItemDic[Display.WIN_D010_001] = menuItem;
            }

            // The item is checked, which shows it as an open screen in the window list.
            menuItem.IsChecked = true;

            mWindow.Items.Add(menuItem);
            // The separator is only made visible here when the history has entries; nothing in
            // these methods hides it again.
            if (activeGamenHistory.Count() > 0)
            {
                separatorGamenList.Visibility = Visibility.Visible;
            }

            return true;
        }

        /// <summary>
        /// 建具展開クリック
        /// </summary>
        /// <returns></returns>
        public async Task<bool> TateguLandania_Executed()
        {
            // Same sequence as the overview screen, keyed by WIN_F010_001 and using the tateguWin
            // field.
            switchEnabled(false);
            tateguWin = await F010_001_TateguLandania.Execute(this);
            switchEnabled(true);

            //画面が開いていない場合
            if (tateguWin == null)
            {
                return false;
            }

            kanriGamenDic[Display.WIN_F010_001] = tateguWin;
            tateguWin = null;

            MenuItem menuItem = appendMenuItemDic[Display.WIN_F010_001];
            //メニューが未追加の場合

            if (menuItem == null)
            {
                menuItem = new MenuItem();
                menuItem.Header = Display.WIN_F010_001;
                menuItem.Click += gamenList_Click;
                appendMenuItemDic[Display.WIN_F010_001] = menuItem;
            }

            menuItem.IsChecked = true;

            mWindow.Items.Add(menuItem);
            if (activeGamenHistory.Count() > 0)
            {
                separatorGamenList.Visibility = Visibility.Visible;
            }

            return true;
        }

        /// <summary>
        /// 仕上表クリック
        /// </summary>
        /// <param name="costbim"></param>
        /// <returns></returns>
        public async Task<bool> ShiageList_Executed(bool costbim = false)
        {

            switchEnabled(false);

            // Both branches differ only in the last argument, so the costbim flag reaches Execute
            // unchanged.
            if (costbim)
            {
                shiageListWin = await E010_001_ShiageList.Execute(
                  FnCommonConstant.CALL_KBN.OUTSIDE, null, null, this, this, null, null, true);
            }
            else
            {
                shiageListWin = await E010_001_ShiageList.Execute(
                    FnCommonConstant.CALL_KBN.OUTSIDE, null, null, this, this, null, null, false);
            }

            switchEnabled(true);

            //画面が開いていない場合
            if (shiageListWin == null)
            {
                return false;
            }

            // Registering under WIN_E010_001 is what lets ShiageListValueUpdate find this window
            // later.
            kanriGamenDic[Display.WIN_E010_001] = shiageListWin;
            shiageListWin = null;

            MenuItem menuItem = appendMenuItemDic[Display.WIN_E010_001];
            //メニューが未追加の場合

            if (menuItem == null)
            {
                menuItem = new MenuItem();
                menuItem.Header = Display.WIN_E010_001;
                menuItem.Click += gamenList_Click;
                appendMenuItemDic[Display.WIN_E010_001] = menuItem;
            }

            menuItem.IsChecked = true;

            mWindow.Items.Add(menuItem);
            if (activeGamenHistory.Count() > 0)
            {
                separatorGamenList.Visibility = Visibility.Visible;
            }

            return true;
        }

        /// <summary>
        /// 保存が済んで閉じ直している出来形一覧
        /// </summary>
        private E010_001_ShiageList savedShiageList;

        /// <summary>
        /// 出来形一覧の終了通知：閉じるのを止めて編集内容を保存し、保存できたら閉じ直させます
        /// （画面管理からの削除は閉じた後の ClosedNotification で行います）
        /// </summary>
        public async Task catchClosingShiageList(E010_001_ShiageList win, System.ComponentModel.CancelEventArgs e)
        {
            // 保存後に閉じ直したときはそのまま閉じる
            if (this.savedShiageList == win)
            {
                // A second Closing for the window recorded after a successful save is let through,
                // and the marker is cleared so a later close of the same window is intercepted
                // again.
                this.savedShiageList = null;
                return;
            }

            // Cancel must be set before the first await, because the Closing event reads it once
            // the handler returns synchronously at the yield.
            e.Cancel = true;
            // 閉じる処理（Closing）を抜けてから保存する（Closing 中の Close・Show は WPF が受け付けない）
            await Task.Yield();
            // A successful save records the window so its next close passes the check above; a
            // failed save re-shows the window so the edits stay visible.
            if (await win.SaveBeforeClosing())
            {
                this.savedShiageList = win;
            }
            else
            {
                // 保存できなかった場合は表示に戻す
                win.Show();
            }
        }

        /// <summary>
        /// 出来形一覧値の更新（開いている出来形一覧を再表示します）
        /// </summary>
        public async Task ShiageListValueUpdate()
        {
            // The pattern match skips the reload when no finish list is registered or the entry is
            // another window type.
            if (this.kanriGamenDic[Display.WIN_E010_001] is E010_001_ShiageList shiageList)
            {
                // Reloading is called with a null argument.
                await shiageList.ReloadShiageList(null);
            }
        }

        /// <summary>
        /// 仕上ヒロイクリック
        /// </summary>
        /// <returns></returns>
        public async Task<bool> ShiageLandania_Executed()
        {
            switchEnabled(false);
            // Opens the finish pick-up screen in normal mode with the SOTO inside/outside kind,
            // false and a null final argument.
            shiageLandaniaWin = await G100_001_ShiageLandania.Execute(this, false,
                SOLREMEX.ViewEnum.G100_FUNC_MODE.NORMAL, FnCommonConstant.NAIGAI_KBN.SOTO, null);
            switchEnabled(true);

            //画面が開いていない場合
            if (shiageLandaniaWin == null)
            {
                return false;
            }

            // Same registration and menu steps as the other launchers, keyed by WIN_G100_001.
            kanriGamenDic[Display.WIN_G100_001] = shiageLandaniaWin;
            shiageLandaniaWin = null;

            MenuItem menuItem = appendMenuItemDic[Display.WIN_G100_001];
            //メニューが未追加の場合

            if (menuItem == null)
            {
                menuItem = new MenuItem();
                menuItem.Header = Display.WIN_G100_001;
                menuItem.Click += gamenList_Click;
                appendMenuItemDic[Display.WIN_G100_001] = menuItem;
            }

            menuItem.IsChecked = true;

            mWindow.Items.Add(menuItem);
            if (activeGamenHistory.Count() > 0)
            {
                separatorGamenList.Visibility = Visibility.Visible;
            }

            return true;
        }
    }
}
