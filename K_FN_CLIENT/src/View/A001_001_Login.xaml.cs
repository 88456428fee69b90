/*
 * Runs the login dialog: the user picks a connection mode (client-server, stand-alone or cloud),
 * the typed server is turned into a web-service URL, the server's user-name list is fetched, and
 * the chosen user and password are checked against the server. The constructor restores the saved
 * mode and login history from application settings; when the App already holds connection info, it
 * instead locks the dialog to that one server. OK runs serverStateUpdate, which re-queries the
 * user list only when the server text differs from inputServerName, then validation,
 * authentication and syuzenFlag, in that order. Results leave through the DObjClientUserInfo
 * singleton, the KHttpClient instance and its static flags, and the settings that the radio
 * handlers and authentication rewrite and save. For a server on this machine, tryConnectServers
 * can call StartIIS, ask for SQL Server services to start, and retry.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using TORLEFEN;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// A001_001_Login.xaml の相互作用ロジック
    /// </summary>
    public partial class A001_001_Login : KXamRibbonWindow
    {
        /// <summary>
        /// Grade passed in through Execute. authentication turns on BIM and PDF for PREMIUM and
        /// STANDART and turns both off for LIGHT.
        /// </summary>
        public enum KBL_GRADE { PREMIUM = 0, STANDART, LIGHT }; //LIGHT追加

        /// <summary>
        /// Server text for which userComboElements was last filled successfully. Null means the
        /// list is stale, so the next serverStateUpdate queries again. It is set only after a
        /// successful queryUserList or on a case-only match in serverStateUpdate, and it is cleared
        /// whenever the mode or the user list is reset.
        /// </summary>
        private string inputServerName { get; set; }

        // サーバコンボリスト
        private IList<DObjDBConnectionInfo> serverComboElements { get; set; }

        // 利用者名リスト
        private ObservableCollection<string> userComboElements { get; set; }

        //ログイン情報履歴  
        private IList<DObjLoginInfo> loginHistoryInfo { get; set; }

        //DUMMY_MACアドレス
        private const String DUMMY_MAC_ADDRESS = "00:00:00:00:00:00";

        /// <summary>
        /// ログインダイアログを表示します。
        /// </summary>
        public static bool Execute(KBL_GRADE grade)
        {
            // A null result from ShowDialog counts as false, so callers get true only after
            // ok_Click has set DialogResult to true.
            return new A001_001_Login() { GRADE = grade }.ShowDialog() ?? false;
        }

        /// <summary>
        /// KBLのグレードを保持する
        /// </summary>
        public KBL_GRADE GRADE { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private A001_001_Login() : base(true)
        {
            InitializeComponent();

            // ロゴ表示
            var assembly = Assembly.Load("SYSTEM_LIB");
            // The logo is an embedded resource of the SYSTEM_LIB assembly. If that assembly cannot
            // be loaded, the constructor throws before any other set-up.
            image.Source = BitmapFrame.Create(assembly.GetManifestResourceStream("SYSTEM_LIB.img.system_01.png"));
           
            /*強制参照モード処理*/
            var processName = Process.GetCurrentProcess().ProcessName;
            // Starting the process under either of these executable names forces reference mode.
            // The flag is passed to the HTTP client as the string "True", the cloud option is
            // hidden, and the saved mode is forced to 2, which is stand-alone in this file.
            if (processName == "VELVALIN2_ref" || processName == "VELVALIN2_参照")
            {
                DObjDBConnectionInfo.IsReferenceModeClient = true;
                KHttpClient.Instance.RefFlg = DObjDBConnectionInfo.IsReferenceModeClient.ToString();
                cloudServerRadioButton.Visibility = Visibility.Hidden;
                Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = 2;
            }
            else
            {
                // Every other process name clears reference mode, and the client receives the
                // string "False".
                DObjDBConnectionInfo.IsReferenceModeClient = false;
                KHttpClient.Instance.RefFlg = DObjDBConnectionInfo.IsReferenceModeClient.ToString();
            }

            // RssFlg also hides the cloud option, whichever process name is running.
            if (DObjClientUserInfo.Instance.RssFlg == true)
            {
                cloudServerRadioButton.Visibility = Visibility.Hidden;
            }

            loginHistoryInfo = null;
            // Picks the history that matches the saved mode. Value 1 (cloud) reads
            // LOGIN_HISTORY_CLOUD; 0, 2 and any other value read LOGIN_HISTORY.
            var logins = Properties.Settings.Default.LOGIN_HISTORY;

            if (Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 1)
            {
                logins = Properties.Settings.Default.LOGIN_HISTORY_CLOUD;
            }

            if (!string.IsNullOrWhiteSpace(logins))
            {
                try
                {
                    // A parse failure is swallowed, so loginHistoryInfo stays null and the default
                    // entry below is used instead.
                    this.loginHistoryInfo = XmlSerializerUtility.StringToInstance<List<DObjLoginInfo>>(logins);
                }
                catch (Exception)
                {
                }
            }
            // With no saved or parseable history, a single entry is built from the SYSTEM_DEFAULT
            // settings, so the later lookups and Select calls never see a null list.
            if (loginHistoryInfo == null)
            {
                loginHistoryInfo = new List<DObjLoginInfo>()
                {
                    new DObjLoginInfo()
                    {
                        DBConnection = new DObjDBConnectionInfo()
                        {
                            InstanceName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE,
                            UserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_USERNAME,
                            Password = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_PASSWORD,
                        },
                        SystemUserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SYSTEM_USERNAME,
                    }
                };
            }



            // When the App object already carries connection info, the dialog is locked to that
            // one server. The history becomes a single entry for it, the mode follows SelectMode,
            // and the mode, server and customer-ID rows are collapsed and disabled.
            if (((App)Application.Current).DBConnecionInf != null)
            {
                // SelectMode 1 maps to client-server, which is settings value 0.
                if (((App)Application.Current).DBConnecionInf.SelectMode == 1)              //1のとき、クライアント・サーバで動作。
                {
                    String spritBase = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE;
                    // The default instance setting is split at the character 't' and its second
                    // piece is appended to the App's ServerName to form the instance name. A
                    // setting with no 't' makes the index throw.
                    string[] SplitListbase = spritBase.Split('t');
                    spritBase = SplitListbase[1];
                    var sysUserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SYSTEM_USERNAME;
                    // If history already has an entry for that composed instance name, its last
                    // system user is kept as the suggested user; otherwise the default system user
                    // name is used.
                    DObjLoginInfo safeUsers = loginHistoryInfo.Where(x => x.DBConnection.InstanceName == ((App)Application.Current).DBConnecionInf.ServerName + spritBase).FirstOrDefault();                    
                    if (safeUsers != null)
                    {
                        // Repeats the same query. The FirstOrDefault check above has already
                        // proved that a match exists, so First cannot throw here.
                        sysUserName = loginHistoryInfo.Where(x => x.DBConnection.InstanceName == ((App)Application.Current).DBConnecionInf.ServerName + spritBase).First().SystemUserName;
                    }

                    loginHistoryInfo = new List<DObjLoginInfo>()
                    {
                        new DObjLoginInfo()
                        {
                            DBConnection = new DObjDBConnectionInfo()
                            {
                                InstanceName = ((App)Application.Current).DBConnecionInf.ServerName + spritBase,
                                UserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_USERNAME,
                                Password = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_PASSWORD,
                            },
                            SystemUserName = sysUserName,
                        }
                    };
                    // Settings value 0 is the client-server mode that queryUserList,
                    // setServerValue and authentication test, and IsCloudMode false selects their
                    // non-cloud branches.
                    clientServerRadioButton.IsChecked = true;
                    Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = 0;
                    KHttpClient.IsCloudMode = false;
                }
                else if (((App)Application.Current).DBConnecionInf.SelectMode == 0)
                {
                    String spritBase = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE;
                    string[] SplitListbase = spritBase.Split('t');
                    spritBase = SplitListbase[1];
                    var sysUserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SYSTEM_USERNAME;
                    DObjLoginInfo safeUsers = loginHistoryInfo.Where(x => x.DBConnection.InstanceName == ((App)Application.Current).DBConnecionInf.ServerName + spritBase).FirstOrDefault();
                    if (safeUsers != null)
                    {
                        sysUserName = loginHistoryInfo.Where(x => x.DBConnection.InstanceName == ((App)Application.Current).DBConnecionInf.ServerName + spritBase).First().SystemUserName;
                    }

                    loginHistoryInfo = new List<DObjLoginInfo>()
                    {
                        new DObjLoginInfo()
                        {
                            DBConnection = new DObjDBConnectionInfo()
                            {
                                InstanceName = ((App)Application.Current).DBConnecionInf.ServerName + spritBase,
                                UserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_USERNAME,
                                Password = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_PASSWORD,
                            },
                            SystemUserName = sysUserName,
                        }
                    };
                    standAloneRadioButton.IsChecked = true;
                    Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = 2;
                    KHttpClient.IsCloudMode = false;
                }
                else
                {
                    // Any other SelectMode is treated as cloud (settings value 1). Here the App's
                    // ServerName is used unchanged as the instance name, with no suffix.
                    var sysUserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SYSTEM_USERNAME;
                    DObjLoginInfo safeUsers = loginHistoryInfo.Where(x => x.DBConnection.InstanceName == ((App)Application.Current).DBConnecionInf.ServerName).FirstOrDefault();
                    if (safeUsers != null)
                    {
                        sysUserName = loginHistoryInfo.Where(x => x.DBConnection.InstanceName == ((App)Application.Current).DBConnecionInf.ServerName).First().SystemUserName;
                    }

                    loginHistoryInfo = new List<DObjLoginInfo>()
                    {
                        new DObjLoginInfo()
                        {
                            DBConnection = new DObjDBConnectionInfo()
                            {
                                InstanceName = ((App)Application.Current).DBConnecionInf.ServerName,
                                UserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_USERNAME,
                                Password = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_PASSWORD,
                            },
                            SystemUserName = sysUserName,
                        }
                    };
                    cloudServerRadioButton.IsChecked = true;
                    Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = 1;
                    KHttpClient.IsCloudMode = true;
                }
                // Saves the forced mode so that the next start and the other handlers read the
                // same value.
                Properties.Settings.Default.Save();

                // Zero-height rows hide the mode radios, the server field and the customer-ID
                // field. Disabling them also keeps them from taking keyboard focus.
                VisRow1.Height = new GridLength(0);
                radioGrid.IsEnabled = false;
                VisRow2.Height = new GridLength(0);
                server.IsEnabled = false;
                VisRow3.Height = new GridLength(0);
                kokyakuId.IsEnabled = false;
                // The server combo is built from the single entry created above.
                serverComboElements = new List<DObjDBConnectionInfo>(loginHistoryInfo.Select(histoies => histoies.DBConnection));
                // The customer ID comes from the App's connection info, not from the saved
                // KOKYAKU_ID_HISTORY.
                kokyakuId.Text = ((App)Application.Current).DBConnecionInf.KokyakuId;

                // KyotsuLoginFlg is set only in this App-supplied branch.
                DObjClientUserInfo.Instance.KyotsuLoginFlg = true;
            }

            // クライアント・サーバ（マルチユーザ）にログインモード選択
            else if (Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 0)
            {
                // Client-server mode offers every server in the loaded history.
                serverComboElements = new List<DObjDBConnectionInfo>(loginHistoryInfo.Select(histoies => histoies.DBConnection));
                clientServerRadioButton.IsChecked = true;
            }

            // スタンドアロン（シングルユーザ）にログインモード選択
            else if (Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 2)
            {
                serverComboElements = new List<DObjDBConnectionInfo>(loginHistoryInfo.Select(histoies => histoies.DBConnection));
                // Saved stand-alone mode still checks client-server when the first history entry
                // names a server other than the default instance. An empty list or a default first
                // entry checks stand-alone.
                if (serverComboElements.FirstOrDefault() != null && serverComboElements.FirstOrDefault().InstanceName != Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE) 
                {
                    clientServerRadioButton.IsChecked = true;
                }
                else
                {
                    standAloneRadioButton.IsChecked = true;
                }
            }

            // クラウド選択
            else
            {
                // Value 1, and any value other than 0 or 2, selects the cloud radio.
                serverComboElements = new List<DObjDBConnectionInfo>(loginHistoryInfo.Select(histoies => histoies.DBConnection));
                cloudServerRadioButton.IsChecked = true;
            }

            // Starts empty. It is bound in the Loaded handler and filled only by queryUserList.
            userComboElements = new ObservableCollection<string>();
            // Null forces the first focus or OK to query the user list.
            this.inputServerName = null;
        }

        /// <summary>
        /// Fills every caption from the Display resources. The guidance text depends on whether the
        /// App carries connection info.
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_A001_001;
            /*区分を変える*/
            if (((App)Application.Current).DBConnecionInf == null)
            {
                this.guidance.Content = Display.TXT_A001_LABEL;
            }
            else
            {
                this.guidance.Content = Display.TXT_A001_LABEL_KYOTSU;
            }
            this.serverTitle.Content = Display.TXT_SERVER_S;
            this.userTitle.Content = Display.TXT_USER_U;
            this.passwordTitle.Content = Display.TXT_PASSWORD_P;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;
            this.lockFree.Content = Display.BTN_CLEAR_HAITA_INFO;
            this.standAloneRadioButton.Content = Display.TXT_STAND_ALONE;
            this.clientServerRadioButton.Content = Display.TXT_CLIENT_SERVER;
            this.cloudServerRadioButton.Content = Display.TXT_CLOUD_SERVER;
            // The cloud label gets an extra suffix until a customer ID has been saved, which
            // authentication does only after the first successful cloud login.
            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.KOKYAKU_ID_HISTORY))
            {
                this.cloudServerRadioButton.Content = Display.TXT_CLOUD_SERVER + Display.TXT_CLOUD_SERVER_FIRST;
            }
            this.kokyakuIdTitle.Content = Display.TXT_KOKYAKU_I;
            /* ボタンの文言変更 ここから */
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
            /* ボタンの文言変更 ここまで */
        }

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //バージョン表示
            version.Content = VersionUtility.GetVersion();

            // Binds the server combo and preselects the first history entry, which is the most
            // recent because authentication inserts new logins at index 0.
            server.ItemsSource = serverComboElements;
            if (serverComboElements.Count > 0)
            {
                server.SelectedItem = serverComboElements.First();
            }
            user.ItemsSource = userComboElements;
            user.SelectedItem = null;

            // Precondition: the DataContext must be a VmLogin. Otherwise viewModel is null and the
            // next line throws.
            var viewModel = this.DataContext as VmLogin;
            viewModel.Password = string.Empty;

            //起動中のKBLログイン画面を閉じる
            if (((App)Application.Current).kblLogin != null)
            {
                // Closes any KBL login window that the App still holds, so the two login screens
                // are never open together.
                Login kbllogin = ((App)Application.Current).kblLogin;
                kbllogin.Close();
            }
        }

        #region Control

        #region gotFocus
        /// <summary>
        /// サーバーコンボ読込時
        /// </summary>
        private void server_Loaded(object sender, RoutedEventArgs e)
        {
            // Focuses the server combo only once its template contains a TextBox.
            TextBox tb = ClientUtility.FindVisualChild<TextBox>(this.server);
            if (tb != null)
            {
                Keyboard.Focus(this.server);
            }
        }
        /// <summary>
        /// フォーカス判定
        /// </summary>
        private async void editFeild_GotFocus(object sender, RoutedEventArgs e)
        {
            // Called with unCorrectUpdated set to false, so an unchanged server returns null and
            // focus is left alone. A fresh successful query returns true and moves focus to the
            // password; a failed query returns false and sends focus back to the server.
            bool? result = await this.serverStateUpdate(false);
            if (result.HasValue)
            {
                if (result.Value)
                {
                    Keyboard.Focus(this.password);
                }
                else
                {
                    Keyboard.Focus(this.server);
                }
            }
        }
        #endregion
        /// <summary>
        ///  OKボタン押下
        /// </summary>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            //HASP認証チェック
            HaspUtility.MsgTitle = Display.DLG_HASP_ERROR;
            // The HASP check runs before anything else. On failure the dialog simply stays open.
            HaspUtility.MsgContent = Message.EZ999_901;
            if (!HaspUtility.HaspCheck(false, true))
            {
                return;
            }

            // Uses the default unCorrectUpdated of true, so an unchanged server counts as success.
            // Only a new or changed server goes back to the web service.
            bool? result = await this.serverStateUpdate();

            // サーバー情報が違うお客様IDの可能性があるので
            if (result == null || result == false)
            {
                Keyboard.Focus(this.server);
                return;
            }
            if (!this.validation())
            {
                return;
            }
            if (await this.authentication() == false)
            {
                return;
            }

            //修繕フラグの判定
            if (DObjClientUserInfo.Instance.RssFlg == false)
            {
                // ShuzenFlg is recomputed only when RssFlg is false; otherwise it keeps whatever
                // value it had before.
                this.syuzenFlag();
            }
            // Setting DialogResult closes the dialog, and Execute returns true.
            this.DialogResult = true;
        }

        /// <summary>
        /// ロック解除クリック
        /// </summary>
        private async void lockFree_Click(object sender, RoutedEventArgs e)
        {
            // Lock clearing uses the same server check and user-list validation as OK. It has no
            // HASP check and no password authentication before A003_001_HaitaClear.Execute, which
            // receives the user list, the selected user and the cloud flag.
            bool? result = await this.serverStateUpdate();

            // サーバー情報が違うお客様IDの可能性があるので
            if (result == null || result == false)
            {
                Keyboard.Focus(this.server);
                return;
            }
            if (!this.validation())
            {
                return;
            }

            //ハイタロック解除
            A003_001_HaitaClear.Execute(this, userComboElements, (string)this.user.SelectedItem, cloudServerRadioButton.IsChecked);
        }


        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog, and Execute returns false.
            this.DialogResult = false;
        }

        /// <summary>
        /// 確定ハンドラ
        /// </summary>
        private async Task<bool?> serverStateUpdate(bool unCorrectUpdated = true)
        {
            // Decides whether the user list must be fetched again. The result is true or null when
            // the list already belongs to the typed server, depending on unCorrectUpdated;
            // otherwise it is queryUserList's true or false.
            var viewModel = this.DataContext as VmLogin;

            // The list was loaded for exactly this text, so nothing needs to be re-sent.
            if (this.inputServerName != null && this.inputServerName == viewModel.InstanceName)
            {
                return unCorrectUpdated ? (bool?)true : null;
            }

            // Covers a case-only difference, such as a list loaded for "HOST\A" when the text is
            // now "host\a". setServerValue is run again so the shared instance name and URL follow
            // the new spelling without a server round trip.
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(this.inputServerName, viewModel.InstanceName))
            {
                this.setServerValue(viewModel.InstanceName);
                this.inputServerName = viewModel.InstanceName;

                return unCorrectUpdated ? (bool?)true : null;
            }

            return await this.queryUserList(viewModel.InstanceName);
        }

        /// <summary>
        /// ユーザ利用者リストの取得
        /// </summary>
        private async Task<bool> queryUserList(string serverValue)
        {
            // Clearing first means that on any failure below the user list is empty and
            // inputServerName is null. validation then rejects OK, and the next call queries
            // again.
            this.user.SelectedItem = null;
            this.userComboElements.Clear();
            this.inputServerName = null;

            // A blank server name is rejected before any mode-specific checks.
            if (string.IsNullOrWhiteSpace(serverValue))
            {
                MessageBox.Show(this, Message.EA001_001, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            if (Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 0 ||
                Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 2)
            {
                //サーバ名にインスタンス名が含まれているか確認
                var tmpServerValue = WebServiceCallUtility.QueryHostFromInstance(serverValue);
                // Client-server and stand-alone need an instance part after the host. The input
                // must be at least two characters longer than the host part that
                // QueryHostFromInstance extracts. Equal lengths or a one-character difference show
                // EA001_010. For example, a 4-character host in an 8-character input gives a
                // difference of 4 and passes.
                if (serverValue.Length == tmpServerValue.Length || serverValue.Length - tmpServerValue.Length < 2)
                {
                    MessageBox.Show(this, Message.EA001_010, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }
            else
            {
                //サーバが正しく入力されているか確認
                var tmpServerValue = WebServiceCallUtility.QueryHostFromInstance(serverValue);
                // Cloud mode needs the opposite: the input must be only the host, so its length
                // must equal the extracted host's length.
                if (serverValue.Length != tmpServerValue.Length)
                {
                    MessageBox.Show(this, Message.EA001_012, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                //お客様IDが入力されているか確認
                if (string.IsNullOrWhiteSpace(kokyakuId.Text))
                {
                    // Cloud mode also needs a customer ID, because setServerValue places it in the
                    // cloud URL and in ComId.
                    MessageBox.Show(this, Message.EA001_013, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            // リコメンドユーザ
            var defaultUser = Properties.Settings.Default.DEFAULT_INSTANCE_USERNAME;
            // These DEFAULT settings are the fallback credentials and suggested user for a server
            // that is not in history.
            var defaultPass = Properties.Settings.Default.DEFAULT_INSTANCE_PASSWORD;
            var systemUserName = Properties.Settings.Default.DEFAULT_SYSTEM_USERNAME;


            // 許可されたサーバー情報からインスタンス情報を参照する
            var connection = this.serverComboElements
                .Where(element => WebServiceCallUtility.IsCaseInsensitiveEquals(element.InstanceName, serverValue))
                .DefaultIfEmpty(null)
                .First();

            // A server found in history, compared without regard to case, supplies its own
            // instance credentials and its last system user.
            if (connection != null)
            {
                // 許可されたサーバー情報から
                defaultUser = connection.UserName;
                defaultPass = connection.Password;

                // ログイン履歴に存在したら最終ログイン者を使用する
                var history = this.loginHistoryInfo.Where(safeUsers => WebServiceCallUtility.IsCaseInsensitiveEquals(safeUsers.DBConnection.InstanceName, serverValue))
                    .DefaultIfEmpty(null)
                    .First();
                if (history != null)
                {
                    systemUserName = history.SystemUserName;
                }
            }

            // Selects the matching history entry or clears the selection. With no match, the typed
            // text is written back into the combo.
            this.server.SelectedItem = connection;
            if(connection == null)
            {
                this.server.Text = serverValue;
            }
            // Must run before isLocalHost below, because isLocalHost reads the instance name that
            // setServerValue stores in the shared info.
            this.setServerValue(serverValue);

            // 会社情報、ログイン情報等をクライアント共有情報に展開
            var info = DObjClientUserInfo.Instance;
            // These credentials go into the shared DBConnection that the request below is given.
            info.DBConnection.UserName = defaultUser;
            info.DBConnection.Password = defaultPass;

            var request = new WsQueryKihon { DBConnection = info.DBConnection };
            var client = KHttpClient.Instance;

            // Local means that the instance host is "localhost" or this machine's name, which is
            // the case where IIS and SQL Server can be started from here.
            var isLocal = this.isLocalHost();

            // Disables input during the network calls. The finally block re-enables it on every
            // exit path, including early returns.
            this.swicthEnabled(false);
            try
            {
                UdtMstKihonInf kihon = null;
                if (isLocal)
                {
                    // A null result means tryConnectServers has already shown its own message, so
                    // nothing more is shown here.
                    kihon = await this.tryConnectServers(info, client, request);
                    if (kihon == null)
                    {
                        return false;
                    }
                }
                else
                {
                    // A remote server gets one CheckConnection call with no retries. Any status
                    // other than NORMALLY_FINISHED shows EA001_005.
                    var response = await client.SendAbsoluteRequestAsync(info.WebServiceProviderUrl, "A001_Login.svc/CheckConnection", request);
                    var status = ServiceUtility.GetStatus(response);
                    if (status.ToEnum<A001_CHECK_CONNECTION>() != A001_CHECK_CONNECTION.NORMALLY_FINISHED)
                    {
                        ///システムエラー
                        MessageBox.Show(this, Message.EA001_005, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                    kihon = ServiceUtility.GetResponseObject<UdtMstKihonInf>(response);
                }

                // Stores the company option identifier from the basic info before the user list is
                // requested.
                info.CompanyOptionIdentifier = kihon.KIHON_INF_OPT;

                // Sends the same request, with the same connection and credentials, to fetch the
                // user names.
                var userResponse = await client.SendAbsoluteRequestAsync(info.WebServiceProviderUrl, "A001_Login.svc/GetUserNameList", request);
                var userStatus = ServiceUtility.GetStatus(userResponse);

                switch (userStatus.ToEnum<A001_USER_NAME_LIST>())
                {
                    case A001_USER_NAME_LIST.NORMALLY_FINISHED:
                        var users = ServiceUtility.GetResponseObject<IEnumerable<string>>(userResponse);
                        foreach (var user in users)
                        {
                            this.userComboElements.Add(user);
                        }
                        // Preselects the suggested systemUserName if the server returned it,
                        // otherwise the first user. An empty list leaves null but still returns
                        // true, so validation later stops OK with EA001_002.
                        var value = users.Where(user => user == systemUserName).DefaultIfEmpty(null).First();
                        if (value == null)
                        {
                            value = users.DefaultIfEmpty(null).First();
                        }
                        ///最終ログイン者を表示
                        this.user.SelectedItem = value;
                        // Recording the server only here marks the list as current for
                        // serverStateUpdate.
                        this.inputServerName = serverValue;
                        return true;

                    case A001_USER_NAME_LIST.ERR_STATE:
                        ///ステータス 
                        MessageBox.Show(this, Message.EA001_005, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;

                    // Any other status shows no message and drops to the final return false, after
                    // the finally block has re-enabled the controls.
                    default:
                        break;
                }
            }
            catch
            {
                ///システムエラー
                MessageBox.Show(this, Message.EA001_005, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                // Any exception, such as a transport error or a missing response body, is reported
                // as a system error.
                return false;
            }
            finally
            {
                this.swicthEnabled(true);
            }

            return false;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool validation()
        {
            // ユーザーリストは取得できているかチェック
            if (this.userComboElements.Count == 0 || this.user.SelectedItem == null)
            {
                // Fails when the server query returned no users or nothing is selected, so a stale
                // or empty list never reaches authentication.
                MessageBox.Show(this, Message.EA001_002, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }


        /// <summary>
        /// ユーザ認証
        /// </summary>
        private async Task<bool> authentication()
        {
            var viewModel = this.DataContext as VmLogin;
            var info = DObjClientUserInfo.Instance;
            // The request carries the shared DBConnection set up by queryUserList, the typed user
            // name and password, and this machine's MAC address.
            var request = new WsQueryUser
            {
                DBConnection = info.DBConnection,
                UserName = viewModel.UserName,
                Password = viewModel.Password,
                MacAddress = this.getMacAddress()
            };
            var client = KHttpClient.Instance;
            UIElement focusElement = null;

            // Disables the whole window during the call. The finally block restores it.
            this.IsEnabled = false;
            try
            {
                if (KHttpClient.IsCloudMode)
                {
                    // In cloud mode, the lower-case hex SHA-1 of the user name is set on the
                    // client before the CheckUser call.
                    KHttpClient.HashedLoginUserName = this.encryptToSha1(viewModel.UserName);
                }

                ///認証
                var response = await client.SendAbsoluteRequestAsync(info.WebServiceProviderUrl, "A001_Login.svc/CheckUser", request);

                var status = ServiceUtility.GetStatus(response);

                switch (status.ToEnum<A001_CHECK_USER>())
                {
                    case A001_CHECK_USER.NORMALLY_FINISHED:
                        //グレードによってBIM・PDFの使用可否を設定する
                        info.CanUseCostBim = true;
                        switch (this.GRADE)
                        {
                            case KBL_GRADE.PREMIUM: info.CanUseBim = true; info.CanReadPDF = true; break;
                            case KBL_GRADE.STANDART: info.CanUseBim = true; info.CanReadPDF = true; break;
                            case KBL_GRADE.LIGHT: info.CanUseBim = false; info.CanReadPDF = false; break; //light版のとき変更
                        }
                        // The new history entry records the connection used and the user name that
                        // just logged in.
                        var safeLogin = new DObjLoginInfo { DBConnection = info.DBConnection, SystemUserName = viewModel.UserName };
                        if (Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 0 ||
                            Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 2)
                        {
                            IList<DObjLoginInfo> logins = null;
                            // Re-reads the saved local history instead of using loginHistoryInfo,
                            // which the constructor or the radio handlers may have filtered or
                            // replaced. A missing or unparseable setting falls back to the
                            // in-memory list.
                            var login = Properties.Settings.Default.LOGIN_HISTORY;
                            if (!string.IsNullOrWhiteSpace(login))
                            {
                                try
                                {
                                    logins = XmlSerializerUtility.StringToInstance<List<DObjLoginInfo>>(login);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            if (logins == null)
                            {
                                logins = this.loginHistoryInfo;
                            }
                            // Moves this server to the front. The first entry with the same
                            // instance name, compared without regard to case, is removed and the
                            // new one is inserted at index 0. For example, [B, A] after logging
                            // into A becomes [A, B].
                            var current = logins.Where(history => WebServiceCallUtility.IsCaseInsensitiveEquals(history.DBConnection.InstanceName ,safeLogin.DBConnection.InstanceName))
                                .DefaultIfEmpty(null)
                                .First();
                            if (current != null)
                            {
                                logins.Remove(current);
                            }
                            logins.Insert(0, safeLogin);
                            // The cast holds because both the deserialized value and every list
                            // assigned to loginHistoryInfo in this file are List instances.
                            Properties.Settings.Default.LOGIN_HISTORY = XmlSerializerUtility.InstanceToString<List<DObjLoginInfo>>((List<DObjLoginInfo>)logins);
                            Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value;
                            Properties.Settings.Default.Save();

                            KHttpClient.IsCloudMode = false;
                        }
                        else
                        {
                            // In cloud mode the entries are deep-copied first, so that trimming
                            // the name does not change the shared info. For example, the instance
                            // "cloudhost\" that setServerValue built is saved as "cloudhost".
                            var saveSafeLogin = CommonUtility.DeepCopy(safeLogin);

                            // 最後の\（円記号）を除いて保存する
                            if (saveSafeLogin.DBConnection.InstanceName.EndsWith(@"\"))
                            {
                                saveSafeLogin.DBConnection.InstanceName = saveSafeLogin.DBConnection.InstanceName.Substring(0, saveSafeLogin.DBConnection.InstanceName.Length - 1);
                            }

                            // The cloud history is built from the in-memory list, with each
                            // entry's trailing backslash trimmed the same way, so the duplicate
                            // check below compares like with like.
                            var saveSafeUsers = CommonUtility.DeepCopy((List<DObjLoginInfo>)this.loginHistoryInfo);
                            foreach (var saveSafeUser in saveSafeUsers)
                            {
                                // 最後の\（円記号）を除いて保存する
                                if (saveSafeUser.DBConnection.InstanceName.EndsWith(@"\"))
                                {
                                    saveSafeUser.DBConnection.InstanceName = saveSafeUser.DBConnection.InstanceName.Substring(0, saveSafeUser.DBConnection.InstanceName.Length - 1);
                                }
                            }
                            // Same move-to-front rule as the local history, applied to the trimmed
                            // names.
                            var currentCloud = saveSafeUsers.Where(history => WebServiceCallUtility.IsCaseInsensitiveEquals(history.DBConnection.InstanceName, saveSafeLogin.DBConnection.InstanceName))
                                .DefaultIfEmpty(null)
                                .First();
                            if (currentCloud != null)
                            {
                                saveSafeUsers.Remove(currentCloud);
                            }
                            saveSafeUsers.Insert(0, saveSafeLogin);
                            Properties.Settings.Default.LOGIN_HISTORY_CLOUD = XmlSerializerUtility.InstanceToString<List<DObjLoginInfo>>(saveSafeUsers);
                            // Saves cloud mode and the customer ID together. The stored ID also
                            // removes the first-time suffix that setWindowText adds to the cloud
                            // label.
                            Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = 1;
                            Properties.Settings.Default.KOKYAKU_ID_HISTORY = this.kokyakuId.Text;
                            Properties.Settings.Default.Save();

                            KHttpClient.IsCloudMode = true;
                        }

                        // The logged-in user's record comes from the CheckUser response body.
                        info.SystemUserInfo = ServiceUtility.GetResponseObject<UdtMstUserInf>(response);

                        // Keeps the MAC address that was actually sent, so later code sees the
                        // same value the server checked.
                        info.MacAddress = request.MacAddress;

                        // Sets the client's BaseUri to the provider URL that this login used.
                        client.BaseUri = info.WebServiceProviderUrl;

                        if (KHttpClient.IsCloudMode)
                        {
                            // In cloud mode the x-cloud-guid header is RSA-decrypted and stored as
                            // the one-time pass GUID. A missing header makes GetValues throw,
                            // which is caught and shown as EA001_006.
                            KHttpClient.OneTimePassGuid = Decrypt(response.Headers.GetValues("x-cloud-guid").FirstOrDefault(), "RSA_PRIVATE_KEY_XML_PLACEHOLDER");
                        }

                        return true;

                    // A password mismatch sends focus back to the user combo.
                    case A001_CHECK_USER.PASSWORD_MISMATCH:
                        MessageBox.Show(this, Message.EA001_004, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        focusElement = this.user;
                        break;

                    // CAN_NOT_ACCESS moves focus to the password box.
                    case A001_CHECK_USER.CAN_NOT_ACCESS:
                        MessageBox.Show(this, Message.EA001_003, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        focusElement = this.password;
                        break;

                    // MAX_USER is shown as an error, and focus returns to the user combo.
                    case A001_CHECK_USER.MAX_USER:
                        MessageBox.Show(this, Message.EA001_011, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                        focusElement = this.user;
                        break;

                    // Unknown statuses show nothing and return false.
                    default:
                        // 他の処理
                        break;
                }
            }
            catch
            {
                ///システムエラー
                MessageBox.Show(this, Message.EA001_006, Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // The window is re-enabled before focus is set, because a disabled control cannot
                // take keyboard focus.
                this.IsEnabled = true;

                if (focusElement != null)
                {
                    Keyboard.Focus(focusElement);
                }
            }

            return false;
        }

        /// <summary>
        /// サーバ接続確認処理
        /// </summary>
        /// <param name="info">クライアント共有情報</param>
        /// <param name="client">Http通信クライアント</param>
        /// <param name="request">サーバ通信用リクエスト</param>
        private async Task<UdtMstKihonInf> tryConnectServers(DObjClientUserInfo info, KHttpClient client, WsQueryKihon request)
        {
            // Returns the basic info only after the local web and SQL services respond. Null means
            // a message has already been shown.
            HttpResponseMessage response = null;
            // The strict connection check is requested only on this local path.
            request.DoStrictConnectionCheck = true;

            try
            {
                try
                {
                    // The first probe. checkWebServerRunning turns any exception into null.
                    response = await this.checkWebServerRunning(info, client, request);

                    // Webサーバが応答しない場合はIISを起動して再確認する
                    if (response == null)
                    {
                        ((App)Application.Current).StartIIS();
                        // After StartIIS there are up to 9 probes, each preceded and followed by a
                        // 1-second delay, so the worst case is about 18 seconds plus request time
                        // before giving up.
                        for (int i = 0; i < 9; i++)
                        {
                            await Task.Delay(1000);
                            response = await this.checkWebServerRunning(info, client, request);
                            if (response != null)
                            {
                                break;
                            }
                            await Task.Delay(1000);
                        }
                    }

                    if (response == null)
                    {
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            finally
            {
                // This finally block shows EA001_009 once for every exit that still has no
                // response, covering both returns above.
                if (response == null)
                {
                    MessageBox.Show(this, Message.EA001_009, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            try
            {
                // The retry count comes from settings. A value of 0 or less skips the loop and
                // goes straight to EA001_009.
                var maxRetryCount = Properties.Settings.Default.LOGIN_QUERY_MAX_RETRY_COUNT;
                for (int i = 0; i < maxRetryCount; i++)
                {
                    // 初回は起動確認時の応答を使用する
                    if (i > 0)
                    {
                        // The first pass reuses the probe's response. Later passes ask again,
                        // typically after a service start.
                        response = await client.SendAbsoluteRequestAsync(info.WebServiceProviderUrl, "A001_Login.svc/CheckConnection", request);
                    }
                    var status = ServiceUtility.GetStatus(response);
                    var checkResult = status.ToEnum<A001_CHECK_CONNECTION>();
                    var sqlMode = MODE.ALL;
                    // Normalizes the status. A plain ERR_CONNECT_FAILED from the server becomes
                    // ERR_STATE, a system error with no restart offered. The two
                    // SQLSERVER_IS_STOPPED statuses become ERR_CONNECT_FAILED, with sqlMode naming
                    // which service to start.
                    switch (checkResult)
                    {
                        case A001_CHECK_CONNECTION.ERR_CONNECT_FAILED:
                            checkResult = A001_CHECK_CONNECTION.ERR_STATE;
                            break;
                        case A001_CHECK_CONNECTION.SQLSERVER_IS_STOPPED_DATA:
                            sqlMode = MODE.DATA;
                            checkResult = A001_CHECK_CONNECTION.ERR_CONNECT_FAILED;
                            break;
                        case A001_CHECK_CONNECTION.SQLSERVER_IS_STOPPED_DATEG:
                            sqlMode = MODE.DATEG;
                            checkResult = A001_CHECK_CONNECTION.ERR_CONNECT_FAILED;
                            break;
                        default:
                            break;
                    }

                    switch (checkResult)
                    {
                        case A001_CHECK_CONNECTION.NORMALLY_FINISHED:
                            return ServiceUtility.GetResponseObject<UdtMstKihonInf>(response);
                        // Asks QA001_008 before starting services. For example,
                        // SQLSERVER_IS_STOPPED_DATA leads to startSQLServerSerivce(MODE.DATA), and
                        // the next pass re-checks.
                        case A001_CHECK_CONNECTION.ERR_CONNECT_FAILED:
                            var dialogResult = MessageBox.Show(this, Message.QA001_008, Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (dialogResult != MessageBoxResult.Yes)
                            {
                                return null;
                            }
                            if (await this.startSQLServerSerivce(sqlMode) == false)
                            {
                                MessageBox.Show(this, Message.EA001_009, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                                return null;
                            }
                            break;
                        case A001_CHECK_CONNECTION.ERR_STATE:
                            ///システムエラー
                            MessageBox.Show(this, Message.EA001_005, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                            return null;
                        // Any other status just loops to another check without a message.
                        default:
                            break;
                    }
                }
                // Reached when every retry ended in a restart or an unknown status.
                MessageBox.Show(this, Message.EA001_009, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
            catch
            {
                // Exceptions, including those from startSQLServerSerivce, are reported as
                // EA001_009.
                MessageBox.Show(this, Message.EA001_009, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }



        /// <summary>
        /// Webサーバの起動チェックを行う
        /// </summary>
        /// <param name="client">Http通信クライアント</param>
        /// <param name="request">サーバ通信用クエリ</param>
        private async Task<HttpResponseMessage> checkWebServerRunning(DObjClientUserInfo info, KHttpClient client, WsQueryKihon request)
        {
            // Only exceptions map to null. Whatever response SendAbsoluteRequestAsync returns is
            // passed back unchanged.
            HttpResponseMessage response = null;
            try
            {
                response = await client.SendAbsoluteRequestAsync(info.WebServiceProviderUrl, "A001_Login.svc/CheckConnection", request);
            }
            catch
            {
                return null;
            }
            return response;
        }

        /// <summary>
        /// SQL Serverサービスの起動を依頼する
        /// </summary>
        /// <param name="mode">起動対象</param>
        private async Task<bool> startSQLServerSerivce(MODE mode)
        {
            var info = DObjClientUserInfo.Instance;
            var client = KHttpClient.Instance;
            // The body is the instance name, a tab, and the enum member name. For example,
            // MODE.DATA contributes "DATA".
            var request = info.DBConnection.InstanceName + "\t" + Enum.GetName(typeof(MODE), mode);
            var response = await client.SendAbsoluteRequestAsync(info.WebServiceProviderUrl, "A001_Login.svc/StartService", request);
            var status = ServiceUtility.GetStatus(response);

            // True only for NORMALLY_FINISHED; every other status counts as failure.
            return status.ToEnum<A001_START_SERVICE>() == A001_START_SERVICE.NORMALLY_FINISHED ? true : false;
        }

        /// <summary>
        /// サーバとWEBが同じコンピュータであるか
        /// </summary>
        private bool isLocalHost()
        {
            // Reads the instance name that setServerValue stored. That method rewrites this
            // machine's name to "localhost", so both checks below can match.
            var info = DObjClientUserInfo.Instance;
            var host = WebServiceCallUtility.QueryHostFromInstance(info.DBConnection.InstanceName);
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(host, "localhost"))
            {
                return true;
            }
            var machine = Environment.MachineName;
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(host, machine))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 処理にサーバの値・URLを設定
        /// </summary>
        /// <param name="serverInstance">サーバ名</param>
        private void setServerValue(string serverInstance)
        {
            // Modes 0 and 2 point at a local-network server. Cloud mode is handled after this
            // block.
            if (Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 0 ||
                Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 2)
            {
                var server = WebServiceCallUtility.QueryHostFromInstance(serverInstance);
                if (WebServiceCallUtility.IsCaseInsensitiveEquals(server, System.Environment.MachineName))
                {
                    // A server named after this machine is rewritten to localhost. For example,
                    // "PC01\SQLX" on PC01 becomes "localhost\SQLX", because Path.Combine joins
                    // with a backslash on Windows.
                    string[] serverInst = serverInstance.Split('\\');
                    server = "localhost";
                    serverInstance = System.IO.Path.Combine(server, serverInst[1]);
                }

                //入力されたサーバ情報を保持する
                var info = DObjClientUserInfo.Instance;
                info.WebServiceServerName = server;
                info.DBConnection.InstanceName = serverInstance;
                // The URL fills BASE_URL_FORMAT with the host, or localhost when isLocalHost is
                // true, and Db.PREFIX_ME.
                info.WebServiceProviderUrl = string.Format(Properties.Settings.Default.BASE_URL_FORMAT,
                                                                        this.isLocalHost() ? "localhost" : server, Db.PREFIX_ME);

                //利用者識別IDが未設定なら採番する
                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.USER_IDENTIFICATION_ID))
                {
                    // The GUID is created once and kept in the settings object. It persists when a
                    // later Save runs.
                    Properties.Settings.Default.USER_IDENTIFICATION_ID = Guid.NewGuid().ToString();
                }

                // The user identification ID serves as ComId in these modes.
                KHttpClient.Instance.ComId = Properties.Settings.Default.USER_IDENTIFICATION_ID;
                return;
            }
            var serverHost = WebServiceCallUtility.QueryHostFromInstance(serverInstance);
            var clientinstanceName = this.kokyakuId.Text;
            // In cloud mode the instance name is the host plus a trailing backslash, which
            // authentication trims before saving history.
            serverInstance = serverHost + @"\";

            //入力されたサーバ情報を保持する
            var infoTa = DObjClientUserInfo.Instance;
            infoTa.WebServiceServerName = serverHost;
            infoTa.DBConnection.InstanceName = serverInstance;
            // The cloud URL also carries the customer ID, which also becomes ComId.
            infoTa.WebServiceProviderUrl = string.Format(Properties.Settings.Default.BASE_CLOUD_URL_FORMAT,
                                                    this.isLocalHost() ? "localhost" : serverHost, clientinstanceName, Db.PREFIX_ME);

            KHttpClient.Instance.ComId = clientinstanceName;
        }

        /// <summary>
        /// MACアドレス取得
        /// </summary>
        private string getMacAddress()
        {
            // Collects the MAC address of every IP-enabled adapter, sorts them with the default
            // string comparer, and returns the last one. No match leaves DUMMY_MAC_ADDRESS.
            String physicalAddress = DUMMY_MAC_ADDRESS;
            List<String> tmpList = new List<String>();

            string sSql = "SELECT * FROM Win32_NetworkAdapterConfiguration";
            using (var mode = new System.Management.ManagementObjectSearcher(sSql))
            using (var moc = mode.Get())
            {
                foreach (ManagementObject mo in moc)
                {
                    // Disposes each ManagementObject after it is read.
                    using (mo)
                    {
                        if ((bool)mo["IPEnabled"] && mo["MacAddress"] != null)
                        {
                            tmpList.Add(mo["MacAddress"].ToString());
                        }
                    }
                }
            }

            // MACアドレスをソートして最後の値を使うとする
            tmpList.Sort();

            // Leaves the greatest sorted value. For example, of "00:1A:…" and "08:00:…" the second
            // is returned.
            foreach (String adr in tmpList)
            {
                physicalAddress = adr;
            }

            // 取得できない場合は、ダミーアドレスを返す
            return physicalAddress;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-1 and writes each byte as two hex digits, giving 40
        /// characters. The result is lower-cased, so a byte 0x0A becomes "0a".
        /// </summary>
        private string encryptToSha1(string target)
        {
            byte[] targetBytes = Encoding.UTF8.GetBytes(target);
            var sha1 = new SHA1CryptoServiceProvider();

            byte[] encryptBytes = sha1.ComputeHash(targetBytes);
            var str = new StringBuilder();
            foreach (byte b in encryptBytes)
            {
                str.AppendFormat("{0:X2}", b);
            }

            return str.ToString().ToLower();
        }

        /// <summary>
        /// Imports the RSA key from XML, Base64-decodes the cipher, decrypts with PKCS#1 v1.5
        /// padding (fOAEP false), and reads the result as UTF-8. Bad Base64 throws FormatException.
        /// </summary>
        public static string Decrypt(string cipher, string privatekey)
        {
            using (RSACryptoServiceProvider ypsilon = new RSACryptoServiceProvider())
            {
                //RSAパラメータをXMLから生成する
                ypsilon.FromXmlString(privatekey);

                //Base64で文字列からバイト配列に変換
                byte[] encData = Convert.FromBase64String(cipher);
                byte[] encryptByte = ypsilon.Decrypt(encData, false);

                return Encoding.UTF8.GetString(encryptByte);
            }
        }

        /// <summary>
        /// クラウド用ラジオボタンクリック
        /// </summary>
        private void CloudRadiobutton_Checked(object sender, RoutedEventArgs e)
        {
            // Saves cloud mode first, so that queryUserList and setServerValue take their cloud
            // branches.
            Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = 1;
            Properties.Settings.Default.Save();

            // Only without App connection info are the customer-ID row shown and the cloud history
            // loaded.
            if (((App)Application.Current).DBConnecionInf == null)
            {
                VisRow3.Height = new GridLength(1, GridUnitType.Star);
                kokyakuIdTitle.Visibility = Visibility.Visible;
                kokyakuId.Visibility = Visibility.Visible;

                var login = Properties.Settings.Default.LOGIN_HISTORY_CLOUD;
                KHttpClient.IsCloudMode = true;

                // A parse failure leaves the previous list in place. An empty setting clears the
                // list, or creates one if none exists yet.
                if (!string.IsNullOrWhiteSpace(login))
                {
                    try
                    {
                        this.loginHistoryInfo = XmlSerializerUtility.StringToInstance<List<DObjLoginInfo>>(login);
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (loginHistoryInfo == null)
                {
                    loginHistoryInfo = new List<DObjLoginInfo>();
                }
                else
                {
                    loginHistoryInfo.Clear();
                }
            }
            cloudServerRadioButton.IsChecked = true;
            // Rebuilds the server combo from the current history and preselects its first entry.
            serverComboElements = new List<DObjDBConnectionInfo>(loginHistoryInfo.Select(histoies => histoies.DBConnection));
            server.ItemsSource = serverComboElements;
            if (serverComboElements.Count > 0)
            {
                server.SelectedItem = serverComboElements.First();
            }

            // Empties the user list. Together with the null inputServerName below, this makes the
            // next focus or OK query again.
            if (this.userComboElements != null)
            {
                user.SelectedItem = null;
                this.userComboElements.Clear();
            }

            this.inputServerName = null;
            // Restores the customer ID from the last successful cloud login.
            kokyakuId.Text = Properties.Settings.Default.KOKYAKU_ID_HISTORY;
            password.Password = string.Empty;
            server.IsEnabled = true;
        }

        /// <summary>
        /// クライアントサーバ用ラジオボタンクリック
        /// </summary>
        private void clientServerRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Saves client-server mode before anything reads it.
            Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = 0;
            Properties.Settings.Default.Save();

            if (((App)Application.Current).DBConnecionInf == null)
            {
                VisRow3.Height = new GridLength(0);

                var login = Properties.Settings.Default.LOGIN_HISTORY;
                KHttpClient.IsCloudMode = false;
                // Starts from an empty list, so a missing or unparseable setting yields no servers
                // rather than the cloud list.
                this.loginHistoryInfo = new List<DObjLoginInfo>();

                if (!string.IsNullOrWhiteSpace(login))
                {
                    try
                    {
                        this.loginHistoryInfo = XmlSerializerUtility.StringToInstance<List<DObjLoginInfo>>(login);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Drops entries for the default instance; the stand-alone handler keeps only
                // those.
                loginHistoryInfo = loginHistoryInfo.Where(x => x.DBConnection.InstanceName != Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE).ToList();
                if (loginHistoryInfo == null)
                {
                    this.loginHistoryInfo = new List<DObjLoginInfo>();
                }
            }

            this.clientServerRadioButton.IsChecked = true;
            serverComboElements = new List<DObjDBConnectionInfo>(this.loginHistoryInfo.Select(histoies => histoies.DBConnection));
            server.ItemsSource = serverComboElements;
            // The text is cleared before selecting, so an empty history leaves a blank server
            // field.
            server.Text = string.Empty;
            if (serverComboElements.Count > 0)
            {
                server.SelectedItem = serverComboElements.First();
            }

            if (this.userComboElements != null)
            {
                user.SelectedItem = null;
                this.userComboElements.Clear();
            }

            this.inputServerName = null;
            // Client-server has no customer ID, so it is cleared and the row is hidden.
            kokyakuId.Text = string.Empty;
            password.Password = string.Empty;
            //"お客様ID"を非表示
            kokyakuIdTitle.Visibility = Visibility.Collapsed;
            kokyakuId.Visibility = Visibility.Collapsed;
            server.IsEnabled = true;
        }

        /// <summary>
        /// スタンドアロン用ラジオボタンクリック
        /// </summary>
        private void standAlonRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Saves stand-alone mode before anything reads it.
            Properties.Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value = 2;
            Properties.Settings.Default.Save();

            if (((App)Application.Current).DBConnecionInf == null)
            {
                VisRow3.Height = new GridLength(0);

                var login = Properties.Settings.Default.LOGIN_HISTORY;
                KHttpClient.IsCloudMode = false;

                // A parse failure leaves the previous list in place before filtering.
                if (!string.IsNullOrWhiteSpace(login))
                {
                    try
                    {
                        this.loginHistoryInfo = XmlSerializerUtility.StringToInstance<List<DObjLoginInfo>>(login);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Keeps only entries for the default instance. If none remain, a single default
                // entry is built, so stand-alone always offers exactly that server.
                loginHistoryInfo = loginHistoryInfo.Where(x => x.DBConnection.InstanceName == Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE).ToList();
                if (this.loginHistoryInfo == null || this.loginHistoryInfo.Count == 0)
                {
                    this.loginHistoryInfo = new List<DObjLoginInfo>()
                    {
                        new DObjLoginInfo()
                        {
                            DBConnection = new DObjDBConnectionInfo()
                            {
                                InstanceName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE,
                                UserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_USERNAME,
                                Password = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_INSTANCE_PASSWORD,
                            },
                            SystemUserName = Properties.Settings.Default.SYSTEM_DEFAULT_LOGIN_SYSTEM_USERNAME,
                        }
                    };
                }
            }
            this.standAloneRadioButton.IsChecked = true;

            serverComboElements = new List<DObjDBConnectionInfo>(this.loginHistoryInfo.Select(histoies => histoies.DBConnection));
            server.ItemsSource = serverComboElements;
            server.Text = string.Empty;
            if (serverComboElements.Count > 0)
            {
                server.SelectedItem = serverComboElements.First();
            }

            if (this.userComboElements != null)
            {
                user.SelectedItem = null;
                this.userComboElements.Clear();
            }

            this.inputServerName = null;
            kokyakuId.Text = string.Empty;
            password.Password = string.Empty;
            //"お客様ID"を非表示
            kokyakuIdTitle.Visibility = Visibility.Collapsed;
            kokyakuId.Visibility = Visibility.Collapsed;
            // The server field is disabled because stand-alone uses only the default instance.
            server.IsEnabled = false;
        }

        private void syuzenFlag()
        {
            // Builds the path to the CAD executable, two levels above the executing assembly. For
            // example, an assembly in C:\App\bin gives C:\App, then the FKSCAD folder, then the
            // FNCAD01_EXE file.
            var binFolder = Assembly.GetExecutingAssembly().Location;       //BIN フォルダ、つまりアセンブリの場所
            var ProjectFolder = Path.GetDirectoryName(binFolder);           //PROJECT フォルダ
            ProjectFolder = Path.Combine(Path.GetDirectoryName(ProjectFolder), Files.FKSCAD);  //CAD フォルダ
            ProjectFolder = Path.Combine(ProjectFolder, Files.FNCAD01_EXE);            //FNCAD01.EXE ファイルの存在確認

            DObjClientUserInfo info = DObjClientUserInfo.Instance;
            // The flag is set only off-cloud, when the executable exists and the HASP check
            // passes. && short-circuits, so the HASP check runs only when the first two conditions
            // hold.
            if (KHttpClient.IsCloudMode == false && File.Exists(ProjectFolder) && HaspUtility.HaspCheckNoMsgNRS() == true)
            {
                info.ShuzenFlg = true;

            }else
            {
                info.ShuzenFlg = false;
            }
        }

        /// <summary>
        /// コントロール制御
        /// </summary>
        /// <param name="flag">制御可能か</param>
        private void swicthEnabled(bool flag)
        {
            // Toggles the window and the individual inputs together. Disabling the window also
            // blocks the server combo and Cancel, which are not listed here.
            this.IsEnabled = flag;
            this.user.IsEnabled = flag;
            this.password.IsEnabled = flag;
            this.ok.IsEnabled = flag;
            this.lockFree.IsEnabled = flag;
            this.kokyakuId.IsEnabled = flag;
        }

        #endregion Control
    }
}
