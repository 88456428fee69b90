/*
 * Shows a modal WPF ribbon window that lists login users and lets the operator add a user, delete
 * one, or change another user's password. The static Execute entry first asks ExclusionUtility for
 * the CMN209 lock and creates the window only when no other terminal blocks it. Closing the window
 * releases that lock. Selecting a grid row sets activeUser, which the delete and password actions
 * work on. After a successful change, getUserInfo reloads the whole list from the ReadUserList
 * service and rebinds the grid.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Properties;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using BRATEFEN.Utility;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    public partial class W120_001_SettingLoginUser : KXamRibbonWindow
    {
        private int? loginID { get; set; }
        /// <summary>
        /// Grid source, also handed to the W120_002 dialog. getUserInfo replaces it with a new
        /// collection rather than refilling it, so the empty one made in the constructor only
        /// serves until the first load.
        /// </summary>
        private ObservableCollection<UdtMstUserInf> userInf { get; set; }
        /// <summary>
        /// Request payload for ReadUserList, carrying only the DB connection; it is recreated on
        /// every load.
        /// </summary>
        private WsQueryKihon kihonInf { get; set; }
        /// <summary>
        /// Current grid row, set only by the selection handler; while it is null, delete and
        /// password change return without any message.
        /// </summary>
        private UdtMstUserInf activeUser { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private W120_001_SettingLoginUser()
            : base()
        {
            this.InitializeComponent();

            // Binding an empty collection gives the grid a source before the asynchronous first
            // load arrives.
            this.userInf = new ObservableCollection<UdtMstUserInf>();
            this.userXamDataGrid.DataSource = this.userInf;

        }

        /// <summary>
        /// Because this is async void, the caller resumes at the first await and cannot observe
        /// when the window opens or whether it fails.
        /// </summary>
        public static async void Execute(Window owner)
        {
            //他端末で該当工程が開いていないかチェック
            UdtHaitaStatus haitaInfo = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.CMN209
                                                                             ,DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);
            // A null lock result ends here silently, with no message and no window.
            if (haitaInfo == null)
            {
                return;
            }
            // Statuses 1, 2 and 3 each show their message and stop; any other status value falls
            // through and opens the window.
            switch (haitaInfo.Status)
            {
                case 3:
                    //「IZ999_015」 他の端末でマスタメンテナンス処理が行われたため、
                    //起動できません。再度起動してください。
                    MessageBox.Show(Message.IZ999_015, Display.MSG_HAITA_TITLE
                                   , MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                case 1:
                    //「IZ999_009」  {0}が使用中のため、一時休止してください。
                    MessageBox.Show(string.Format(Message.IZ999_009, haitaInfo.UserName), Display.MSG_HAITA_TITLE
                                   , MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                case 2:
                    //「IZ999_010」  {0}が一時休止を行ったため、再度起動してください。
                    MessageBox.Show(string.Format(Message.IZ999_010, haitaInfo.UserName), Display.MSG_HAITA_TITLE
                                   , MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
            }

            // Reached only when the lock status is not 1, 2 or 3.
            W120_001_SettingLoginUser wnd = new W120_001_SettingLoginUser();
            wnd.loginID = DObjClientUserInfo.Instance.SystemUserInfo.LOGIN_ID;

            wnd.Owner = owner;
            wnd.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // ShowDialog blocks until the window closes, and the Closing handler then releases the
            // lock taken above.
            wnd.ShowDialog();
        }

        /// <summary>
        /// 画面初期値を設定する
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Default grid properties are applied only once, even if Loaded fires again.
            if (this.userXamDataGrid.SettingCompleted == false)
            {
                this.userXamDataGrid.SettingDefaultProperties();
            }

            // The grid is read-only and selects one record at a time, so ActiveDataItem maps to a
            // single user.
            this.userXamDataGrid.FieldSettings.AllowEdit = false;
            this.userXamDataGrid.FieldSettings.CellClickAction = CellClickAction.SelectCell;

            this.userXamDataGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;

            // Not awaited, so Loaded returns before the user list arrives.
            getUserInfo();
        }

        #region メソッド

        /// <summary>
        /// 画面上の文字列を変更する
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_W120_001;
            this.append.Content = Display.BTN_APPEND_USER;
            this.delete.Content = Display.BTN_DEL_USER;
            this.passwordChange.Content = Display.BTN_HENKO_PASSWORD;
            this.close.Content = Display.BTN_END;

            this.userName.Label = Display.TXT_USER_NAME;
            this.kengen1.Label = Display.TXT_AUTHORITY1;
            this.kengen2.Label = Display.TXT_AUTHORITY2;

            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        /// <summary>
        /// 「作成」ボタンが実行される。
        /// </summary>
        private void append_Click(object sender, RoutedEventArgs e)
        {
            // The selected user's name, or null when nothing is selected, is passed with the list
            // in APPEND mode; a false result means nothing was saved, so the grid is not reloaded.
            Boolean result;

            // W120_002_SettingUserInfo(ログインユーザー設定（ユーザー情報設定）)を「作成」で開く
            result = W120_002_SettingUserInfo.Execute(this, FnCommonConstant.USER_INFO_SHORI_KBN.APPEND, this.activeUser == null ? null : this.activeUser.USER_NM, this.userInf);

            if (result == false)
            {
                return;
            }

            getUserInfo();
        }

        /// <summary>
        /// 「削除」ボタンが実行される。
        /// </summary>
        private async void delete_Click(object sender, RoutedEventArgs e)
        {
            if (this.activeUser == null)
            {
                return;
            }

            //自分自身を選んでいる場合はお知らせして、処理終了
            if (this.activeUser.LOGIN_ID == DObjClientUserInfo.Instance.SystemUserInfo.LOGIN_ID)
            {
                MessageBox.Show(Message.EW120_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }

            //削除確認メッセージ
            MessageBoxResult confirmResult = MessageBox.Show(Message.QW120_004, this.Title, MessageBoxButton.OKCancel, MessageBoxImage.Question);

            // Any answer other than OK cancels the delete.
            if (confirmResult != MessageBoxResult.OK)
            {
                return;
            }

            // Disabling the window blocks repeated clicks and other actions while the request is
            // in flight.
            this.IsEnabled = false;

            //接続情報のセット
            KHttpClient client = KHttpClient.Instance;

            // The payload combines the DELETE mode, the DB connection and the selected user
            // object, marked with UPDATE_CD "D" before sending.
            WsUserList userList = new WsUserList();

            //処理区分
            userList.ShoriKubun = (int)FnCommonConstant.USER_INFO_SHORI_KBN.DELETE;

            //DB接続情報
            userList.DBConnection = DObjClientUserInfo.Instance.DBConnection;

            //ユーザ情報
            userList.UserInf = activeUser;

            //削除更新コード
            this.activeUser.UPDATE_CD = "D";

            //処理実行
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("W120_SettingLoginUser.svc/WriteUserList", userList);

            // The window is re-enabled before the status check, so it stays usable on the error
            // path too.
            this.IsEnabled = true;

            //処理結果の取得
            string retStatus = ServiceUtility.GetStatus(response);

            //「EZ999_004」と判定する
            if (retStatus.ToEnum<ServiceStatusConstant.W120_WRITE_USER_LIST>() == ServiceStatusConstant.W120_WRITE_USER_LIST.ERROR_WRITE)
            {
                MessageBox.Show(Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Any status other than ERROR_WRITE counts as success, and the list is reloaded.
            getUserInfo();
        }

        /// <summary>
        /// 「パスワード変更」ボタンが実行される。
        /// </summary>
        private void passwordChange_Click(object sender, RoutedEventArgs e)
        {
            Boolean result;

            if (this.activeUser == null)
            {
                return;
            }

            //自分自身を選んでいる場合はお知らせして、処理終了
            if (this.activeUser.LOGIN_ID == DObjClientUserInfo.Instance.SystemUserInfo.LOGIN_ID)
            {
                MessageBox.Show(Message.EW120_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }

            // The flag is set on the object inside userInf, which is the same collection handed to
            // the dialog.
            this.activeUser.UPDATE_CD = "U";

            // W120_002_SettingUserInfo(ログインユーザー設定（ユーザー情報設定）)を「パスワード変更」で開く
            result = W120_002_SettingUserInfo.Execute(this, FnCommonConstant.USER_INFO_SHORI_KBN.PASSWORD_CHANGE, this.activeUser.USER_NM, this.userInf);

            // A false result means no change was saved, so the current list is kept.
            if (result == false)
            {
                return;
            }

            getUserInfo();
        }

        /// <summary>
        /// 「終了」ボタンが実行される。
        /// </summary>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Close raises Closing, which releases the exclusion lock.
            this.Close();
        }

        /// <summary>
        /// ログインユーザーデータグリッドで選択している項目が変更された。
        /// </summary>
        private void userXamDataGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            //選択したデータを取得
            this.activeUser = this.userXamDataGrid.ActiveDataItem as UdtMstUserInf;
        }

        /// <summary>
        /// Posts kihonInf to ReadUserList. On ERROR_READ it shows a message and keeps the existing
        /// list; otherwise it deserializes a fresh collection, rebinds the grid and scrolls to the
        /// first record. Callers do not wait for it to finish.
        /// </summary>
        private async void getUserInfo()
        {
            DObjClientUserInfo clientUserInfo = DObjClientUserInfo.Instance;

            //接続情報のセット
            this.kihonInf = new WsQueryKihon();
            this.kihonInf.DBConnection = clientUserInfo.DBConnection;

            KHttpClient client = KHttpClient.Instance;

            //処理実行
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("W120_SettingLoginUser.svc/ReadUserList", this.kihonInf);

            //処理結果の取得
            string retStatus = ServiceUtility.GetStatus(response);

            //「EZ999_008」と判定する
            if (retStatus.ToEnum<ServiceStatusConstant.W120_READ_USER_LIST>() == ServiceStatusConstant.W120_READ_USER_LIST.ERROR_READ)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // The field now holds a new collection, so any earlier reference to the old one no
            // longer matches the grid.
            this.userInf = ServiceUtility.GetResponseObject<ObservableCollection<UdtMstUserInf>>(response);

            this.userXamDataGrid.DataSource = this.userInf;

            this.userXamDataGrid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
        }

        /// <summary>
        /// Releases the CMN209 lock taken in Execute by passing LOCK_KBN.UNLOCK. e.Cancel is never
        /// set, so the window closes without waiting for the release to complete.
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            //他端末で該当工程が開いていないかチェック
            await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.CMN209
                                                   ,DObjClientUserInfo.Instance.SystemUserInfo.USER_NM
                                                   ,null
                                                   ,FnCommonConstant.LOCK_KBN.UNLOCK);

        }
    }
}
