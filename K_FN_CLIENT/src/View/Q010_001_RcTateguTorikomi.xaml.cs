/*
 * Lets the user pick a source server of one of three kinds (the version9, version10 and versionSS
 * choices), connect to it, browse its property (物件) list through a folder tree, and import the
 * chosen property's 建具 opening data into the property currently open in the client. Execute takes
 * an exclusion lock before the window exists, and the Closing handler releases it. connect_Click
 * checks the server text and then tests the connection: through a web service for version10 and
 * SS, or through direct SQL for version9, asking for a password again on failure. getBukenInfList
 * then fills bukenListInf and treeInf, and choosing a tree node filters the grid to that folder.
 * ok_Click fetches the opening list for the active grid row and posts it to SetRCTategu.
 * Connection history for each kind is loaded from application settings and saved back to them.
 */
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using UdtRcTateguKaikoV10Inf = QUARIDOR.DataObject.UserDataType.UdtRcTateguKaikoV10Inf;
using RALVELOR;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Q010_001_RcTateguTorikomi.xaml の相互作用ロジック
    /// </summary>
    public partial class Q010_001_RcTateguTorikomi : KXamRibbonWindow
    {
        #region 変数定義

        // 情報取得用ディレクトリ名
        private const string DIR_DATA = "DATA";

        //物件情報
        private WsQueryBukenBase bukenBaseInf { get; set; }

        // ver10接続情報
        private ObservableCollection<DObjDBConnectionInfo> ver10ConnectionInfHistoryList { get; set; }

        // ver9接続情報
        private ObservableCollection<DObjDBConnectionInfo> ver9ConnectionInfHistoryList { get; set; }

        // verSS接続情報
        private ObservableCollection<DObjDBConnectionInfo> verSSConnectionInfHistoryList { get; set; }

        // RCver9移行先ドライブの情報
        private string driveInformation { get; set; }

        // ツリー情報
        private ObservableCollection<VmTree<VmTreeData>> treeInf { get; set; }

        // 物件情報
        private ObservableCollection<UdtBukenKanri> bukenListInf { get; set; }

        // 接続情報一時保管用
        private string oldServerConnectionBasicString { get; set; }

        // 取込区分
        private int processKbn { get; set; }

        // データ種別フラグ
        private int typeFlag { get; set; }

        //PWD一時保存
        private string changePWD { get; set; }
        #endregion

        #region 独自プロパティ
        //ver9とver10処理区分
        enum SHORI_KBN
        {
            /// <summary>
            /// The numbers are sent as ShoriKbn in the import request. The SS branch of ok_Click
            /// also sends VER10, so the server sees SS imports and version10 imports the same way.
            /// processKbn is initialised to VER10.
            /// </summary>
            VER9 = 1,
            VER10 = 2
        }
        #endregion

        #region 画面内変数
        // ツリー情報
        private VmTree<VmTreeData> selectedTreeData { get; set; }

        // チェック用ツリーフォルダパス
        private Dictionary<string, string> chkTreeFolderPath { get; set; }

        // クラウド接続フラグ
        private bool cloudConnectFlg { get; set; }
        #endregion

        #region 個別イベント
        /// <summary>
        /// 画面を開く
        /// </summary>
        public static async Task<bool> Execute(Window owner)
        {
            // 排他処理
            var _haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.R_TATEGU_TORIKOMI,
                                                                       DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                                                                       DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                                                                       FnCommonConstant.LOCK_KBN.LOCK);
            // A null result from the lock call is handled like a lock conflict: the window is not
            // created and false is returned, with no message.
            if (_haitaStatus == null)
            {
                return false;
            }
            // 入力した処理が成功した場合、
            switch (_haitaStatus.Status)
            {
                // Another user already holds the lock. The message is formatted with the name the
                // lock service returned.
                case (int)FnCommonConstant.HAITA_STATUS.DUMPLICATED:
                    {
                        //ロックされている場合、排他処理を中断し、ユーザに別のユーザーがロックしている旨のメッセージを表示する。                        
                        MessageBox.Show(owner, string.Format(Message.IZ999_009, _haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                // The lock service reports that the data changed after it was read. The window is
                // not opened.
                case (int)FnCommonConstant.HAITA_STATUS.SELECTED:
                    {
                        //取得データが押下時のデータから変更されている場合、排他処理を中断し、ユーザーにメッセージを表示して、画面を再表示する。            
                        MessageBox.Show(owner, string.Format(Message.IZ999_010, _haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                // The locked data no longer exists, so the window is not opened. This message
                // takes no user name.
                case (int)FnCommonConstant.HAITA_STATUS.DELETED:
                    {
                        //取得データが削除されている場合、排他処理を中断し、ユーザーにメッセージを表示して、画面を再表示する。 
                        MessageBox.Show(owner, Message.IZ999_015, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                // Any other status, including a normal lock grant, falls through and opens the
                // window.
                default:
                    {
                        break;
                    }
            }

            // The constructor is private, so Execute is the only entry point. That guarantees the
            // lock is held before the window exists and that initializeInteriorVariable runs
            // before ShowDialog.
            var window = new Q010_001_RcTateguTorikomi();

            // メンバ変数を初期化
            window.initializeInteriorVariable();
            
            // 接続情報を画面に表示
            window.server.ItemsSource = window.ver10ConnectionInfHistoryList;

            // Centering on the owner needs Owner to be set first. ShowDialog then blocks until the
            // window closes, and the Closing handler releases the lock.
            window.Owner = owner;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowDialog();

            // true only means the dialog was shown. It is returned whether the user imported data
            // or cancelled.
            return true;
        }

        private Q010_001_RcTateguTorikomi()
        {
            // InitializeComponent must run before initializeInteriorVariable, because that method
            // configures bukenDataGrid, which is created here.
            InitializeComponent();
        }

        /// <summary>
        /// メンバ変数を初期化
        /// </summary>
        private void initializeInteriorVariable()
        {
            // 物件情報
            this.bukenBaseInf = null;

            // 接続情報
            this.ver10ConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>();
            // All three lists start empty. This lets Loaded and the radio handlers call Any() and
            // Clear() safely even when the settings hold no history.
            this.ver9ConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>();
            this.verSSConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>();

            // RCver9ドライブ情報
            this.driveInformation = null;

            // ツリー情報
            this.treeInf = new ObservableCollection<VmTree<VmTreeData>>();

            // 物件情報
            this.bukenListInf = new ObservableCollection<UdtBukenKanri>();

            // 接続情報一時保管用
            this.oldServerConnectionBasicString = null;

            // 取込区分
            this.processKbn = (int)SHORI_KBN.VER10;

            // データ種別フラグ
            this.typeFlag = 0;

            //PWD一時保存
            changePWD = null;

            // チェック用ツリーフォルダパス
            this.chkTreeFolderPath = new Dictionary<string, string>();

            // 履歴情報を読み込む
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCV10))
            {
                // バージョン10の場合
                try
                {
                    // パスから接続情報を取得
                    ver10ConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>(PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<DObjDBConnectionInfo>>(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCV10));

                    //名称の最後に「\」がある場合に履歴から削除
                    int i = 0;
                    // The loop walks a ToList snapshot while removing from the live collection. i
                    // tracks the position in the live list and only advances when an entry is
                    // kept, so RemoveAt hits the right item. Example: snapshot [A\, B, C\] gives:
                    // remove at 0 → [B, C\]; keep B, i=1; remove at 1 → [B].
                    foreach (var x in ver10ConnectionInfHistoryList.ToList())
                    {
                        // The last character is compared by Substring(Length-1). An empty
                        // InstanceName makes that throw; the empty catch below then leaves the
                        // list as deserialised and partly filtered, and no cloud entry is added.
                        if (x.InstanceName.Substring(x.InstanceName.Length - 1) == "\\")
                        {
                            ver10ConnectionInfHistoryList.RemoveAt(i);
                        }
                        else
                        {
                            ++i;
                        }
                    }

                    // In cloud mode the user's own connection is put at the head of the history
                    // with its trailing backslash removed. connect_Click later recognises this
                    // entry by comparing the combo text plus "\" with the stored instance name.
                    // This block only runs when the saved history string is not blank.
                    if (KHttpClient.IsCloudMode)
                    {
                        //クラウドの接続先設定
                        string instance;
                        // A trailing backslash is cut back to the last one. Example: "SRV\INST\"
                        // has its last backslash at index 8, so Substring(0, 8) gives "SRV\INST".
                        if (DObjClientUserInfo.Instance.DBConnection.InstanceName.Substring(DObjClientUserInfo.Instance.DBConnection.InstanceName.Length - 1) == "\\")
                        {
                            instance = DObjClientUserInfo.Instance.DBConnection.InstanceName.Substring(0, DObjClientUserInfo.Instance.DBConnection.InstanceName.LastIndexOf("\\"));
                        }
                        else
                        {
                            instance = DObjClientUserInfo.Instance.DBConnection.InstanceName;
                        }
                        var cloudDbConnection = new DObjDBConnectionInfo()
                        {
                            InstanceName = instance,
                            Password = DObjClientUserInfo.Instance.DBConnection.Password,
                            UserName = DObjClientUserInfo.Instance.DBConnection.UserName,
                        };
                        // Inserting at index 0 makes the cloud connection the entry that Loaded
                        // selects by default.
                        ver10ConnectionInfHistoryList.Insert(0, cloudDbConnection);
                    }
                }
                catch
                {
                }
            }
            // SS history follows the same rules as version10: entries ending in a backslash are
            // dropped, and in cloud mode the user's own connection is prepended.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCSS))
            {
                // バージョンSSの場合
                try
                {
                    // パスから接続情報を取得
                    verSSConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>(PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<DObjDBConnectionInfo>>(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCSS));

                    //名称の最後に「\」がある場合に履歴から削除
                    int i = 0;
                    foreach (var x in verSSConnectionInfHistoryList.ToList())
                    {
                        if (x.InstanceName.Substring(x.InstanceName.Length - 1) == "\\")
                        {
                            verSSConnectionInfHistoryList.RemoveAt(i);
                        }
                        else
                        {
                            ++i;
                        }
                    }

                    if (KHttpClient.IsCloudMode)
                    {
                        //クラウドの接続先設定
                        string instance;
                        if (DObjClientUserInfo.Instance.DBConnection.InstanceName.Substring(DObjClientUserInfo.Instance.DBConnection.InstanceName.Length - 1) == "\\")
                        {
                            instance = DObjClientUserInfo.Instance.DBConnection.InstanceName.Substring(0, DObjClientUserInfo.Instance.DBConnection.InstanceName.LastIndexOf("\\"));
                        }
                        else
                        {
                            instance = DObjClientUserInfo.Instance.DBConnection.InstanceName;
                        }
                        var cloudDbConnection = new DObjDBConnectionInfo()
                        {
                            InstanceName = instance,
                            Password = DObjClientUserInfo.Instance.DBConnection.Password,
                            UserName = DObjClientUserInfo.Instance.DBConnection.UserName,
                        };
                        verSSConnectionInfHistoryList.Insert(0, cloudDbConnection);
                    }
                }
                catch
                {
                }
            }
            // The version9 history is only deserialised. It gets neither the trailing-backslash
            // filter nor a cloud entry.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCV9))
            {
                // バージョン9の場合
                try
                {
                    // パスから接続情報を取得
                    ver9ConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>(PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<DObjDBConnectionInfo>>(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCV9));
                }
                catch
                {
                }
            }

            // 物件基本情報
            this.bukenBaseInf = new WsQueryBukenBase()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
            };

            // 画面初期化
            this.initializeGridSettings();
        }

        /// <summary>
        /// 物件一覧欄設定
        /// </summary>
        private void initializeGridSettings()
        {
            // KRow表示コントロールの標準設定
            if (!this.bukenDataGrid.SettingCompleted)
            {
                // SettingCompleted guards the default grid setup so it is applied only once per
                // grid instance.
                this.bukenDataGrid.SettingDefaultProperties();
            }

            // グリッドの明細を編集不可に
            this.bukenDataGrid.FieldSettings.AllowEdit = false;

            // クリック設定
            this.bukenDataGrid.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            // Only single whole-record selection is allowed, with cell and field selection turned
            // off. The user therefore picks one property row, which ok_Click reads as the active
            // record.
            this.bukenDataGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.SingleAutoDrag;
            this.bukenDataGrid.FieldLayoutSettings.SelectionTypeCell = SelectionType.None;
            this.bukenDataGrid.FieldLayoutSettings.SelectionTypeField = SelectionType.None;


            // レコード番号をループ対象にする
            this.bukenDataGrid.FieldLayoutSettings.RecordSelectorNumberType = RecordSelectorNumberType.VisibleIndex;
        }

        /// <summary>
        /// ボタンテキスト設定処理　継承先で定義
        /// </summary>
        public override void setWindowText()
        {
            //// ウインドウタイトル
            this.Title = Display.WIN_Q010_001;

            //// サーバ
            this.serverLabel.Content = Display.TXT_RC_SERVER;

            //// 取込先
            this.typeLabel.Content = Display.TXT_TORIKOMI_SAKI;

            // 階別
            this.kaibetsu.Content = Display.TXT_KAIBETSU;
            //// タイプ別
            this.typebetsu.Content = Display.TXT_TYPEBETSU;

            //// 施工21 Ver9
            this.version9.Content = Display.TXT_RC_VER9;
            //// 施工21 2.0
            this.version10.Content = Display.TXT_RC_2_0;
            //// ソフトSS
            this.versionSS.Content = Display.TXT_RC_SS;

            //// 接続
            this.connect.Content = Display.BTN_CONNECT;

            //// 管理番号
            this.managementNumber.Label = Display.TXT_KANRI_NO;

            //// 物件名称
            this.constractionName.Label = Display.TXT_BUKEN_MEISHO;

            //// 更新日
            this.update.Label = Display.TXT_UPDATE_DATE;

            //// OK
            this.ok.Content = Display.BTN_OK;

            //// キャンセル
            this.cancel.Content = Display.BTN_CANCEL;

            //注釈クラウド時
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);

        }

        /// <summary>
        /// 画面Load完了時の処理
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 接続情報を画面に表示
            this.server.ItemsSource = ver10ConnectionInfHistoryList;

            // 1件でも履歴がある場合
            if (this.ver10ConnectionInfHistoryList.Any())
            {
                // 先頭の履歴をコンボボックスに設定
                this.server.SelectedValue = this.ver10ConnectionInfHistoryList.First().InstanceName;
            }

            // ツリー情報
            this.dataTree.ItemsSource = this.treeInf;
        }

        /// <summary>
        /// 接続ボタン押下時の処理
        /// </summary>
        private async void connect_Click(object sender, RoutedEventArgs e)
        {
            // 画面を非活性化
            this.swicthEnabled(false);

            // 入力値を取得

            // サーバー＆インスタンスを取得
            var serverInstance = this.server.Text;
            // cloudConnectFlg is reset on every press. It is shared state that
            // validateSystemConnectionAvailability, getBukenInfList and ok_Click read to choose
            // between the cloud provider URL and a URL built from the instance name.
            this.cloudConnectFlg = false;
            if (KHttpClient.IsCloudMode)
            {
                // The cloud entry is stored trimmed, so the text is matched with a backslash
                // appended. Example: text "SRV\INST" against the stored "SRV\INST\" matches; the
                // untrimmed name is used from then on and the host check below is skipped.
                if (DObjClientUserInfo.Instance.DBConnection.InstanceName == serverInstance + @"\")
                {
                    serverInstance = DObjClientUserInfo.Instance.DBConnection.InstanceName;
                    this.cloudConnectFlg = true;
                }
            }

            // Outside cloud mode the text must look like host\instance. queryFromInstance returns
            // the part before the first backslash, so equal lengths mean there is no usable
            // backslash. Examples: "SRV" → "SRV", rejected. "\X" → "\X", rejected. "SRV\INST" →
            // "SRV" (3 vs 8), accepted. Text shorter than 2 characters is also rejected.
            if (!cloudConnectFlg)
            {
                // 入力されたサーバー値をホストとインスタンスに分割
                var host = this.queryFromInstance(serverInstance);
                // クエリインスタンスよりインスタンスが同じ場合エラー
                if (host.Length == serverInstance.Length || serverInstance.Length < 2)
                {
                    // ローカルのとき
                    MessageBox.Show(this, Message.IQ100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // 画面を活性化
                    this.swicthEnabled(true);
                    // The form was disabled at the start of the handler, so each early return
                    // re-enables it first.
                    return;
                }
            }

            // 接続パスワードを取得
            WsQueryBukenBase wsBukenBase = new WsQueryBukenBase
            {
                DBConnection = new DObjDBConnectionInfo()
            };
            // 施工21Ver10
            if (this.version10.IsChecked == true)
            {
                // ダブルクリック対策 インスタンス名をセットする
                if (this.server.SelectedItem == null)
                {
                    // If the text was typed rather than picked from history, a new connection is
                    // filled with the default version10 user name and password from settings.
                    wsBukenBase.DBConnection.InstanceName = serverInstance;
                    wsBukenBase.DBConnection.UserName = Properties.Settings.Default.INSTANCE_USERNAME_RCV10;
                    wsBukenBase.DBConnection.Password = Properties.Settings.Default.INSTANCE_PASSWORD_RCV10;
                }
                else
                {
                    // SelectedItem is the history entry object itself. Later changes to
                    // wsBukenBase.DBConnection (the cloud override, the TrimEnd after success)
                    // therefore also change that entry, and the history list is what gets
                    // serialised into the settings.
                    wsBukenBase.DBConnection = this.server.SelectedItem as DObjDBConnectionInfo;
                    if (this.cloudConnectFlg)
                    {
                        // History stores the cloud instance without its trailing backslash, so the
                        // untrimmed name found above is put back before the connection test.
                        wsBukenBase.DBConnection.InstanceName = serverInstance;
                    }
                }
                // 名称検証 ループ
                while (true)
                {
                    // 名称検証　DB情報インスタンスを渡して実行
                    var bForConnectionCheck = await this.validateSystemConnectionAvailability(wsBukenBase);
                    // サーバに接続できない場合、
                    if (bForConnectionCheck == false)
                    {
                        // エラー表示
                        MessageBox.Show(this, Message.IG100_035, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        // ユーザー名とパスワードの入力画面を表示
                        var inputPassword = Z630_001_ConnectionPassword.Execute(this);

                        // 介入先DB接続情報取得　入力値を保持
                        DObjDBConnectionInfo inputDbConnectionInfo = new DObjDBConnectionInfo();
                        // null以外の場合、
                        if (this.server.SelectedItem != null)
                        {
                            // The retry loop runs while validation returns false (input error).
                            // The user is asked for a password, and a deep copy of the selected
                            // history entry becomes the base of the replacement. The removed
                            // history object is therefore not the same object that gets edited.
                            inputDbConnectionInfo = CommonUtility.DeepCopy(this.server.SelectedItem as DObjDBConnectionInfo);
                        }

                        // パスワードが入力されなかった場合は終了
                        if (inputPassword == null)
                        {
                            // 画面を活性化
                            this.swicthEnabled(true);
                            // A null from the password dialog means the user cancelled it. The
                            // connect attempt ends with the form re-enabled.
                            return;
                        }
                        // （ユーザーが入力をして接続可能であった場合）再設定でコネクションを生成する
                        // ドロップダウンの中身、選択値が表示している値
                        if (this.server.SelectedItem == null)
                        {
                            // For typed text the retry uses the default version10 user name from
                            // settings with the newly entered password.
                            inputDbConnectionInfo.InstanceName = serverInstance;
                            inputDbConnectionInfo.UserName = Properties.Settings.Default.INSTANCE_USERNAME_RCV10;
                            inputDbConnectionInfo.Password = inputPassword;
                        }
                        else
                        {
                            // For a history entry the retry keeps that entry's user name and
                            // changes only the password.
                            inputDbConnectionInfo.InstanceName = serverInstance;
                            inputDbConnectionInfo.UserName = wsBukenBase.DBConnection.UserName;
                            inputDbConnectionInfo.Password = inputPassword;
                        }

                        // 既に登録されている履歴を削除
                        if (this.server.SelectedItem != null)
                        {
                            // The selected entry is replaced by the edited copy at the head of the
                            // history. Clearing SelectedItem and restoring Text keeps the server
                            // visible. Later checks then see a null selection, so a successful
                            // retry goes through the typed-input history path.
                            this.ver10ConnectionInfHistoryList.Remove(this.server.SelectedItem as DObjDBConnectionInfo);
                            // 履歴の先頭に登録
                            if (inputDbConnectionInfo != null)
                            {
                                this.ver10ConnectionInfHistoryList.Insert(0, inputDbConnectionInfo);
                            }
                            this.server.SelectedItem = null;
                            this.server.Text = serverInstance;
                        }

                        // ユーザー名とパスワードの入力画面を表示後、オブジェクトに代入
                        wsBukenBase.DBConnection.InstanceName = inputDbConnectionInfo.InstanceName;
                        wsBukenBase.DBConnection.UserName = inputDbConnectionInfo.UserName;
                        wsBukenBase.DBConnection.Password = inputDbConnectionInfo.Password;

                    }
                    else if (!bForConnectionCheck.HasValue)
                    {
                        // メッセージ表示「EG100_016」
                        MessageBox.Show(this, Message.EG100_016, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        // 画面を活性化
                        this.swicthEnabled(true);
                        // A null result (the service's ERROR status) ends the attempt with
                        // EG100_016. Only false loops back to the password prompt.
                        return;
                    }
                    else if (bForConnectionCheck == true)
                    {
                        // 物件情報を取得してコンボボックスを更新
                        bool b = await this.getBukenInfList(wsBukenBase);
                        // 取得されなかった場合、終了
                        if (!b)
                        {
                            // 画面を活性化
                            this.swicthEnabled(true);
                            // On failure getBukenInfList has already shown its own EG100_018
                            // message, so this path only re-enables the form.
                            return;
                        }

                        // 物件情報
                        // インスタンスからサーバ名を抜き出す
                        wsBukenBase.DBConnection.InstanceName = wsBukenBase.DBConnection.InstanceName.TrimEnd('\\');

                        //物件情報保管
                        this.bukenBaseInf = wsBukenBase;

                        // ドロップダウンの選択される場合は、入力値を履歴に登録する
                        if (this.server.SelectedItem == null)
                        {
                            // 履歴に当該インスタンスが存在する場合は登録しない
                            if (!this.ver10ConnectionInfHistoryList.Any(x => x.Password == wsBukenBase.DBConnection.Password && x.InstanceName == wsBukenBase.DBConnection.InstanceName && x.UserName == wsBukenBase.DBConnection.UserName))
                            {
                                // 履歴に登録する
                                this.ver10ConnectionInfHistoryList.Insert(0, CommonUtility.DeepCopy(wsBukenBase.DBConnection));
                            }

                            // 選択値は常に先頭
                            this.server.SelectedItem = this.ver10ConnectionInfHistoryList.First();
                        }

                        // 接続履歴をシステム管理情報に更新
                        Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCV10 = PRINELIX.Utility.XmlSerializerUtility.InstanceToString(this.ver10ConnectionInfHistoryList.ToList());
                        // Before this point the instance name lost its trailing backslashes, and
                        // wsBukenBase was kept as bukenBaseInf for ok_Click. A typed connection is
                        // added only when no entry matches on password, instance and user, and the
                        // head entry is selected. The whole list is then serialised into the RCV10
                        // setting and persisted.
                        Properties.Settings.Default.Save();

                        // ループ終了
                        break;
                    }
                }
            }
            // 施工21Ver9
            else if (this.version9.IsChecked == true)
            {
                // 基本システムDB名
                var connectionString = string.Empty;
                // Version9 talks to SQL Server directly through SqlConnection instead of a web
                // service. The server comes from the combo text; the database, SQL login and first
                // password come from application settings.
                connectionString += $@"Server = {serverInstance}";
                connectionString += $@"; Database = {Properties.Settings.Default.DB_KIHON_RCV9}";
                connectionString += $@"; Integrated Security = FALSE";
                connectionString += $@"; UID = {Properties.Settings.Default.INSTANCE_USERNAME_RCV9}";
                connectionString += $@"; PWD = {Properties.Settings.Default.INSTANCE_PASSWORD_RCV9}";

                // インスタンスからドライブを取得
                var sqlCommand = string.Empty;
                // The query reads ServerDrive from the 基本情報 table. Only the first row's first
                // column is used, by getDrive.
                sqlCommand += @"SELECT ServerDrive ";
                sqlCommand += @"FROM 基本情報";
                // tmpPass starts as the settings password and is replaced by each password the
                // user enters. Whichever one works is kept in changePWD.
                var tmpPass = Properties.Settings.Default.INSTANCE_PASSWORD_RCV9;
                // getDrive returns null when the SQL call fails or no row exists. A DB NULL drive
                // becomes an empty string, which still counts as a successful connection.
                var drive = this.getDrive(connectionString, sqlCommand);
                // Each failed attempt shows IQ100_002 and asks for a password. Cancelling the
                // prompt ends the handler; any other input rebuilds the connection string and
                // tries again.
                while (drive == null)
                {
                    // 「IQ100_002」エラー表示
                    MessageBox.Show(this, Message.IQ100_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    // ユーザー名とパスワードの入力画面を表示
                    tmpPass = Z630_001_ConnectionPassword.Execute(this);

                    // データベースにログインが成功していない場合は終了
                    if (tmpPass == null)
                    {
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    }

                    // ユーザープロパティに代入
                    connectionString = string.Empty;
                    // The connection string is rebuilt the same way, with only PWD replaced by the
                    // password just entered.
                    connectionString += $@"Server = {serverInstance}";
                    connectionString += $@"; Database = {Properties.Settings.Default.DB_KIHON_RCV9}";
                    connectionString += $@"; Integrated Security = FALSE";
                    connectionString += $@"; UID = {Properties.Settings.Default.INSTANCE_USERNAME_RCV9}";
                    connectionString += $@"; PWD = {tmpPass}";

                    // ドロップダウンの値が選択されている時
                    if (this.server.SelectedItem != null)
                    {
                        // The selected version9 entry is moved to the head of the history
                        // unchanged; its stored password is not updated. Clearing the selection
                        // and restoring the text switches the combo to typed-input mode for the
                        // checks below.
                        var connectionInfo = this.server.SelectedItem as DObjDBConnectionInfo;
                        // 既に登録されている履歴を削除
                        this.ver9ConnectionInfHistoryList.Remove(this.server.SelectedItem as DObjDBConnectionInfo);
                        // 履歴の先頭に登録
                        if (this.server.SelectedItem != null)
                        {
                            this.ver9ConnectionInfHistoryList.Insert(0, connectionInfo);
                        }
                        this.server.SelectedItem = null;
                        this.server.Text = serverInstance;
                    }

                    // The retry runs the same drive query with the new connection string. The loop
                    // exits as soon as a non-null drive comes back.
                    drive = this.getDrive(connectionString, sqlCommand);
                }

                // シングルトンに接続情報を格納
                this.oldServerConnectionBasicString = connectionString;
                // The working password is kept in changePWD. Both the version9 branch of
                // getBukenInfList and the version9 branch of ok_Click build their own connection
                // strings from it, so it must be set before either runs.
                this.changePWD = tmpPass;
                // The drive read from the server is kept in driveInformation.
                this.driveInformation = drive;

                // 物件
                // 接続文字列
                var wsBukenListKey = new WsQueryBukenBase()
                {
                    DBConnection = new DObjDBConnectionInfo()
                    {
                        InstanceName = serverInstance,
                        UserName = Properties.Settings.Default.INSTANCE_USERNAME_RCV9,
                        Password = this.changePWD
                    }
                };
                // 物件一覧を取得
                var bForBukenList = await this.getBukenInfList(wsBukenListKey);
                // The property list could not be read; getBukenInfList has already shown the
                // error.
                if (bForBukenList == false)
                {
                    // 画面を活性化
                    this.swicthEnabled(true);
                    return;
                }

                // ドロップダウンの選択される場合は、入力値を履歴に登録する
                if (this.server.SelectedItem == null)
                {
                    // 履歴の先頭に入力値を登録
                    this.ver9ConnectionInfHistoryList.Insert(0, CommonUtility.DeepCopy(wsBukenListKey.DBConnection));
                }

                // 選択値を設定
                if (this.server.SelectedItem == null)
                {
                    // 先頭の履歴をコンボボックスに設定
                    this.server.SelectedItem = this.ver9ConnectionInfHistoryList.First();
                }

                // 接続情報を格納する。
                Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCV9 = PRINELIX.Utility.XmlSerializerUtility.InstanceToString(this.ver9ConnectionInfHistoryList.ToList());
                // A typed connection is deep-copied to the head of the version9 history. Unlike
                // the other two kinds, no existing-entry check is made first. It is then selected,
                // and the list is saved into the RCV9 setting.
                Properties.Settings.Default.Save();
            }
            // ソフトSS
            else if (this.versionSS.IsChecked == true)
            {
                // ダブルクリック対策 インスタンス名をセットする
                if (this.server.SelectedItem == null)
                {
                    // SS follows the version10 flow. A typed server gets the default SS user name
                    // and password from settings.
                    wsBukenBase.DBConnection.InstanceName = serverInstance;
                    wsBukenBase.DBConnection.UserName = Properties.Settings.Default.INSTANCE_USERNAME_RCSS;
                    wsBukenBase.DBConnection.Password = Properties.Settings.Default.INSTANCE_PASSWORD_RCSS;
                }
                else
                {
                    // A picked SS entry is used by reference, so changes made during validation
                    // and trimming end up in the saved SS history.
                    wsBukenBase.DBConnection = this.server.SelectedItem as DObjDBConnectionInfo;
                    if (this.cloudConnectFlg)
                    {
                        // As in the version10 branch, the cloud entry needs its trailing backslash
                        // restored before the connection test.
                        wsBukenBase.DBConnection.InstanceName = serverInstance;
                    }
                }
                // 名称検証 ループ
                while (true)
                {
                    // 名称検証　DB情報インスタンスを渡して実行
                    var bForConnectionCheck = await this.validateSystemConnectionAvailability(wsBukenBase);
                    // false (input error) leads to the password prompt and a retry; null ends with
                    // EG100_016; true loads the property list.
                    if (bForConnectionCheck == false)
                    {
                        // エラー表示
                        MessageBox.Show(this, Message.IG100_035, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        // ユーザー名とパスワードの入力画面を表示
                        var inputPassword = Z630_001_ConnectionPassword.Execute(this);

                        // 介入先DB接続情報取得　入力値を保持
                        DObjDBConnectionInfo inputDbConnectionInfo = new DObjDBConnectionInfo();
                        // null以外の場合、
                        if (this.server.SelectedItem != null)
                        {
                            // A deep copy of the selected entry is the base of the retry values,
                            // so the history object removed below is not the one edited.
                            inputDbConnectionInfo = CommonUtility.DeepCopy(this.server.SelectedItem as DObjDBConnectionInfo);
                        }

                        // パスワードが入力されなかった場合は終了
                        if (inputPassword == null)
                        {
                            // 画面を活性化
                            this.swicthEnabled(true);
                            // Cancelling the password prompt ends the attempt and re-enables the
                            // form.
                            return;
                        }
                        // （ユーザーが入力をして接続可能であった場合）再設定でコネクションを生成する
                        // ドロップダウンの中身、選択値が表示している値
                        if (this.server.SelectedItem == null)
                        {
                            // For typed text the retry uses the default SS user name with the
                            // entered password.
                            inputDbConnectionInfo.InstanceName = serverInstance;
                            inputDbConnectionInfo.UserName = Properties.Settings.Default.INSTANCE_USERNAME_RCSS;
                            inputDbConnectionInfo.Password = inputPassword;
                        }
                        else
                        {
                            // For a history entry the retry keeps its user name and changes only
                            // the password.
                            inputDbConnectionInfo.InstanceName = serverInstance;
                            inputDbConnectionInfo.UserName = wsBukenBase.DBConnection.UserName;
                            inputDbConnectionInfo.Password = inputPassword;
                        }

                        // 既に登録されている履歴を削除
                        if (this.server.SelectedItem != null)
                        {
                            // The old SS entry is replaced by the edited copy at the head. The
                            // selection is cleared so a later success goes through the typed-input
                            // history path.
                            this.verSSConnectionInfHistoryList.Remove(this.server.SelectedItem as DObjDBConnectionInfo);
                            // 履歴の先頭に登録
                            if (inputDbConnectionInfo != null)
                            {
                                this.verSSConnectionInfHistoryList.Insert(0, inputDbConnectionInfo);
                            }
                            this.server.SelectedItem = null;
                            this.server.Text = serverInstance;
                        }

                        // ユーザー名とパスワードの入力画面を表示後、オブジェクトに代入
                        wsBukenBase.DBConnection.InstanceName = inputDbConnectionInfo.InstanceName;
                        // The retry values are copied into the connection being validated before
                        // the loop runs again.
                        wsBukenBase.DBConnection.UserName = inputDbConnectionInfo.UserName;
                        wsBukenBase.DBConnection.Password = inputDbConnectionInfo.Password;
                    }
                    else if (!bForConnectionCheck.HasValue)
                    {
                        // メッセージ表示「EG100_016」
                        MessageBox.Show(this, Message.EG100_016, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        // 画面を活性化
                        this.swicthEnabled(true);
                        // The service reported ERROR; only false loops back for a new password.
                        return;
                    }
                    else if (bForConnectionCheck == true)
                    {
                        // 物件情報を取得してコンボボックスを更新
                        bool b = await this.getBukenInfList(wsBukenBase);
                        // 取得されなかった場合、終了
                        if (!b)
                        {
                            // 画面を活性化
                            this.swicthEnabled(true);
                            // getBukenInfList already showed EG100_018 on failure.
                            return;
                        }
                        // 物件情報
                        // インスタンスからサーバ名を抜き出す
                        wsBukenBase.DBConnection.InstanceName = wsBukenBase.DBConnection.InstanceName.TrimEnd('\\');

                        //物件情報保管
                        this.bukenBaseInf = wsBukenBase;

                        // ドロップダウンの選択される場合は、入力値を履歴に登録する
                        if (this.server.SelectedItem == null)
                        {
                            // 履歴に当該インスタンスが存在する場合は登録しない
                            if (!this.verSSConnectionInfHistoryList.Any(x => x.Password == wsBukenBase.DBConnection.Password && x.InstanceName == wsBukenBase.DBConnection.InstanceName && x.UserName == wsBukenBase.DBConnection.UserName))
                            {
                                // 履歴に登録する
                                this.verSSConnectionInfHistoryList.Insert(0, CommonUtility.DeepCopy(wsBukenBase.DBConnection));
                            }

                            // 選択値は常に先頭
                            this.server.SelectedItem = this.verSSConnectionInfHistoryList.First();
                        }

                        // 接続履歴をシステム管理情報に更新
                        Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCSS = PRINELIX.Utility.XmlSerializerUtility.InstanceToString(this.verSSConnectionInfHistoryList.ToList());
                        // After trimming and keeping wsBukenBase as bukenBaseInf, a typed
                        // connection is added only if no entry matches on password, instance and
                        // user. The SS history is then saved into its own setting.
                        Properties.Settings.Default.Save();

                        // ループ終了
                        break;
                    }
                }
            }

            // 画面を活性化
            this.swicthEnabled(true);
        }

        /// <summary>
        /// 建具図DBの出力先ドライブ取得
        /// </summary>
        private string getDrive(string connectionString, string sqlCommand)
        {
            // Only SqlException is caught and turned into null; other exceptions propagate to
            // connect_Click.
            try
            {
                using (var sqlCon = new SqlConnection(connectionString))
                {
                    sqlCon.Open();

                    using (var cmd = new SqlCommand(sqlCommand, sqlCon))
                    {
                        var reader = cmd.ExecuteReader();
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // Returns the first row's first column inside the first loop pass,
                                // so any further rows are ignored. A DB NULL becomes string.Empty
                                // instead of null, so the caller treats it as success.
                                return reader.IsDBNull(0) ? string.Empty : reader.GetString(0);
                            }
                        }
                    }
                    // No rows means no drive, and null makes connect_Click ask for a password
                    // again.
                    return null;
                }
            }
            catch (SqlException)
            {
                return null;
            }
        }

        /// <summary>
        /// ツリーの変更処理
        /// </summary>
        private void dataTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The collection currently bound to the tree is captured so it can be re-bound below.
            var item = this.dataTree.ItemsSource as ObservableCollection<VmTree<VmTreeData>>;
            // The previously selected node is marked unselected. Re-binding ItemsSource to null
            // and then back to the same collection makes the tree show that flag change.
            if (this.selectedTreeData != null)
            {
                // 選択を解除
                this.selectedTreeData.IsSelected = false;
                // 伝播のために再設定
                this.dataTree.ItemsSource = null;
                this.dataTree.ItemsSource = item;
            }

            // 選択状態のデータを保持
            this.selectedTreeData = this.dataTree.SelectedItem as VmTree<VmTreeData>;

            // Only nodes with Tree data drive the grid. The grid is filled with the properties
            // whose folder equals the chosen node's FolderPath, and the layout is refreshed.
            if (this.selectedTreeData != null && this.selectedTreeData.Tree != null)
            {
                // 選択を設定
                this.selectedTreeData.IsSelected = true;

                // 選択されたフォルダ配下の物件を物件一覧に表示
                this.bukenDataGrid.DataSource = this.getPartBuken((this.dataTree.SelectedItem as VmTree<VmTreeData>).Tree.FolderPath);
                // The tree is re-laid out right after the grid is repopulated.
                this.dataTree.UpdateLayout();
            }
        }

        /// <summary>
        /// フォルダごとのBukenListを取得
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        private ObservableCollection<UdtBukenKanri> getPartBuken(string folderPath)
        {
            // The folder test is an exact match, so properties in subfolders are not included.
            // Example: selecting "R\A\" lists rows whose BUKEN_FOLDER is "R\A\", not "R\A\B\".
            // Results are sorted by property name into a new collection bound to the grid.
            return new ObservableCollection<UdtBukenKanri>(this.bukenListInf.Where(x => x.BUKEN_FOLDER.Equals(folderPath))
                                                                            .OrderBy(x => x.BUKEN_NM)
                                                                            .ToArray());
        }

        /// <summary>
        /// 復号化済みのインスタンスに対し、疎通確認および、セキュリティ用テーブルへのアクセスを行う
        /// </summary>
        /// <returns></returns>
        private async Task<Nullable<bool>> validateSystemConnectionAvailability(WsQueryBukenBase bukenBase)
        {
            // 破棄可キャンセル可能
            var wclient = KHttpClient.Instance;
            // The base URL depends on the mode. In cloud mode the client subfolder in the provider
            // URL is replaced by the RC or RCSS prefix. Otherwise the URL is built from the
            // instance name. Only the version10 and SS branches of connect_Click call this method.
            string baseUrl = "";
            if (cloudConnectFlg)
            {
                if (this.version10.IsChecked == true)
                {
                    baseUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl.Replace(Properties.Settings.Default.CLIENT_SUB_FOLDER, Properties.Settings.Default.PREFIX_RC);
                }
                else if (this.versionSS.IsChecked == true)
                {
                    baseUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl.Replace(Properties.Settings.Default.CLIENT_SUB_FOLDER, Properties.Settings.Default.PREFIX_RCSS);
                }
                else
                {
                    baseUrl = "";
                }
            }
            else
            {
                if (this.version10.IsChecked == true)
                {
                    baseUrl = WebServiceCallUtility.GetRCV10BaseURL(bukenBase.DBConnection.InstanceName);
                }
                else if (this.versionSS.IsChecked == true)
                {
                    baseUrl = WebServiceCallUtility.GetRCVSSBaseURL(bukenBase.DBConnection.InstanceName);
                }
                else
                {
                    baseUrl = "";
                }
            }


            WsQueryKihon _wsQueryKihon = new WsQueryKihon()
            {
                DBConnection = bukenBase.DBConnection
            };
            // GetKihonInf is posted with the connection under test, which serves as the connection
            // check.
            HttpResponseMessage _response = await wclient.SendAbsoluteRequestAsync(baseUrl, "Z020_OtherSystemKyotsu.svc/GetKihonInf", _wsQueryKihon);

            // 接続失敗
            string status = ServiceUtility.GetStatus(_response);
            // The status maps to three results: SUCCESS → true, ERROR → null (connect_Click shows
            // EG100_016), INPUT_ERROR → false (connect_Click asks for a password). Any other
            // status is treated as success.
            var responseStatus = status.ToEnum<ServiceStatusConstant.Q010_GET_KIHON_INF>();
            switch (responseStatus)
            {
                case ServiceStatusConstant.Q010_GET_KIHON_INF.SUCCESS://OK
                    return true;
                case ServiceStatusConstant.Q010_GET_KIHON_INF.ERROR://ERROR
                    return null;
                case ServiceStatusConstant.Q010_GET_KIHON_INF.INPUT_ERROR://入力エラー
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// 物件情報取得関数
        /// </summary>
        /// <param name="wsBukenBase">接続先の物件基本情報</param>
        /// <returns>bool</returns>
        private async Task<bool> getBukenInfList(WsQueryBukenBase wsBukenBase)
        {
            // クエリされた物件情報を一度クリア
            if (bukenListInf.Any())
            {
                // The previous list is cleared before each fetch, so a failed fetch leaves it
                // empty.
                bukenListInf.Clear();
            }

            // 破棄可キャンセル可能
            var wclient = KHttpClient.Instance;
            // インスタンスからサーバ、公開中フォルダ名を抜き出す
            var serverName = WebServiceCallUtility.QueryHostFromInstance(wsBukenBase.DBConnection.InstanceName);

            // Get処理
            if (this.version10.IsChecked == true)
            {
                //Honbu側URLかどうか
                var baseUrl = "";
                // version10 uses the cloud provider URL with the RC prefix while connected in
                // cloud mode, and otherwise a URL built from the instance name.
                if (cloudConnectFlg)
                {
                    baseUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl.Replace(Properties.Settings.Default.CLIENT_SUB_FOLDER, Properties.Settings.Default.PREFIX_RC);
                }
                else
                {
                    baseUrl = WebServiceCallUtility.GetRCV10BaseURL(wsBukenBase.DBConnection.InstanceName);
                }
                // バージョン10
                var wsBukenListKey = new WsBukenListKey()
                {
                    DBConnection = wsBukenBase.DBConnection,
                    UserName = null,
                };

                HttpResponseMessage response = null;
                // For a local host the overload without the window argument is used; for a remote
                // host this window is passed.
                if (TorikomiUtility.isLocalHost(serverName))
                {
                    response = await wclient.SendAbsoluteRequestAsync(baseUrl, "Z020_OtherSystemKyotsu.svc/GetBukenList", wsBukenListKey);
                }
                else
                {
                    response = await wclient.SendAbsoluteRequestAsync(this, baseUrl, "Z020_OtherSystemKyotsu.svc/GetBukenList", wsBukenListKey);
                }

                // The status string is mapped to the GetBukenList result enum. FAIL and any
                // unmapped status both show EG100_018 and return false.
                var status = ServiceUtility.GetStatus(response);
                // 処理分岐
                switch (status.ToEnum<ServiceStatusConstant.Q010_GET_BUKEN_LIST>())
                {
                    // 成功
                    case ServiceStatusConstant.Q010_GET_BUKEN_LIST.SUCCESS:
                        // The returned properties are appended to bukenListInf. getPartBuken later
                        // filters that list by folder for the grid.
                        var udtBukenKanriList = ServiceUtility.GetResponseObject<IEnumerable<UdtBukenKanri>>(response);
                        // インスタンスに設定
                        this.bukenListInf.AddRange(udtBukenKanriList);

                        // ツリーを一度クリアして、改めて作成
                        this.treeInf.Clear();

                        // A root node named DIR_DATA gets the configured version10 root path.
                        // serStartTreeViewItem then builds its child folders from the properties'
                        // BUKEN_FOLDER values.
                        var _node = new VmTree<VmTreeData>();
                        _node.Tree = new VmTreeData();
                        _node.Tree.Name = DIR_DATA;
                        // ルート取得
                        _node.Tree.FolderPath = Properties.Settings.Default.ROOT_PATH_RC;
                        _node.IsExpanded = true;
                        _node.IsSelected = true;

                        // Builds the whole folder hierarchy under the root path before anything is
                        // shown in the tree.
                        this.serStartTreeViewItem(_node, udtBukenKanriList, _node.Tree.FolderPath);
                        // 親データと設定
                        VmTree<VmTreeData> _data = new VmTree<VmTreeData>();
                        _data.Children = new List<VmTree<VmTreeData>>(new VmTree<VmTreeData>[] { _node });
                        ObservableCollection<VmTree<VmTreeData>> treeInf;
                        treeInf = new ObservableCollection<VmTree<VmTreeData>>();
                        // The top item shown is the root's first child folder when one exists,
                        // otherwise the root itself. That node is expanded and marked selected.
                        var _firstChild = _data.Children.First().Children.FirstOrDefault() ?? _node;
                        treeInf.Add(_firstChild);
                        _data.Children.First().IsExpanded = true;
                        // 起動時の1階層目、1本目を展開する
                        _firstChild.IsExpanded = true;
                        _firstChild.IsSelected = true;

                        // The old selection belonged to the discarded tree. Clearing it stops
                        // dataTree_SelectedItemChanged from deselecting a stale node.
                        this.selectedTreeData = null;
                        // ツリーをセット
                        // 親データと設定
                        this.treeInf.AddRange(treeInf);
                        break;
                    // 入力エラー
                    case ServiceStatusConstant.Q010_GET_BUKEN_LIST.FAIL:
                        MessageBox.Show(this, Message.EG100_018, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    // 予期せぬエラー
                    default:
                        MessageBox.Show(this, Message.EG100_018, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                }
            }
            else if (this.version9.IsChecked == true)
            {
                // 基本システムDB名
                var connectionString = string.Empty;
                // The version9 connection string reuses changePWD, which connect_Click sets before
                // calling this method. The database name and user come from settings.
                connectionString += $@" Server = {wsBukenBase.DBConnection.InstanceName}";
                connectionString += $@"; Database = {Properties.Settings.Default.DB_KIHON_RCV9}";
                connectionString += $@"; Integrated Security = FALSE";
                connectionString += $@"; UID = {Properties.Settings.Default.INSTANCE_USERNAME_RCV9}";
                connectionString += $@"; PWD = {this.changePWD}";

                // 建具物件マスタを取得するコマンド
                var sqlCommand = string.Empty;
                // The property master is read from DATATBL and ordered by folder. The columns
                // match those getBukenList maps into UdtBukenKanri.
                sqlCommand += @"SELECT 物件名, 更新日付, 物件フォルダ, 物件管理番号, 備考, 背景色 FROM DATATBL ORDER BY 物件フォルダ";
                // DataSetにて参照するテーブル名
                var tableName = @"DATATBL";

                // バージョン9
                var udtBukenKanriList = this.getBukenList(connectionString, sqlCommand, tableName);
                // getBukenList returns null only when SqlException is thrown. That is reported as
                // EG100_018.
                if (udtBukenKanriList == null)
                {
                    MessageBox.Show(this, Message.EG100_018, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                // インスタンスに設定
                this.bukenListInf.AddRange(udtBukenKanriList);

                // ツリーを一度クリアして、改めて作成
                this.treeInf.Clear();

                var _node = new VmTree<VmTreeData>();
                _node.Tree = new VmTreeData();
                _node.Tree.Name = DIR_DATA;
                // ルート取得
                _node.Tree.FolderPath = Properties.Settings.Default.FOLDER_NAME_RC9_DATA;
                _node.IsExpanded = true;
                _node.IsSelected = true;

                this.serStartTreeViewItem(_node, udtBukenKanriList, _node.Tree.FolderPath);
                // 親データと設定
                VmTree<VmTreeData> _data = new VmTree<VmTreeData>();
                _data.Children = new List<VmTree<VmTreeData>>(new VmTree<VmTreeData>[] { _node });
                ObservableCollection<VmTree<VmTreeData>> treeInf;
                treeInf = new ObservableCollection<VmTree<VmTreeData>>();
                // Unlike the version10 and SS branches, version9 shows the root node itself as the
                // top item, not its first child.
                treeInf.Add(_data.Children.First());
                this.selectedTreeData = null;
                // ツリーをセット
                // 親データと設定
                this.treeInf.AddRange(treeInf);
            }
            else if (this.versionSS.IsChecked == true)
            {
                //Honbu側URLかどうか
                var baseUrl = "";
                // SS builds its base URL like version10 but with the RCSS prefix, or from the
                // instance name outside cloud mode.
                if (cloudConnectFlg)
                {
                    baseUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl.Replace(Properties.Settings.Default.CLIENT_SUB_FOLDER, Properties.Settings.Default.PREFIX_RCSS);
                }
                else
                {
                    baseUrl = WebServiceCallUtility.GetRCVSSBaseURL(wsBukenBase.DBConnection.InstanceName);
                }
                // ソフトSS
                var wsBukenListKey = new WsBukenListKey()
                {
                    DBConnection = wsBukenBase.DBConnection,
                    UserName = null,
                };

                HttpResponseMessage response = null;
                // Local hosts use the overload without the window argument, as in the version10
                // branch.
                if (TorikomiUtility.isLocalHost(serverName))
                {
                    response = await wclient.SendAbsoluteRequestAsync(baseUrl, "Z020_OtherSystemKyotsu.svc/GetBukenList", wsBukenListKey);
                }
                else
                {
                    response = await wclient.SendAbsoluteRequestAsync(this, baseUrl, "Z020_OtherSystemKyotsu.svc/GetBukenList", wsBukenListKey);
                }

                var status = ServiceUtility.GetStatus(response);
                // 処理分岐
                switch (status.ToEnum<ServiceStatusConstant.Q010_GET_BUKEN_LIST>())
                {
                    // 成功
                    case ServiceStatusConstant.Q010_GET_BUKEN_LIST.SUCCESS:
                        var udtBukenKanriList = ServiceUtility.GetResponseObject<IEnumerable<UdtBukenKanri>>(response);
                        // インスタンスに設定
                        this.bukenListInf.AddRange(udtBukenKanriList);

                        // ツリーを一度クリアして、改めて作成
                        this.treeInf.Clear();

                        var _node = new VmTree<VmTreeData>();
                        _node.Tree = new VmTreeData();
                        _node.Tree.Name = DIR_DATA;
                        // ルート取得
                        _node.Tree.FolderPath = Properties.Settings.Default.ROOT_PATH_RCVSS;
                        _node.IsExpanded = true;
                        _node.IsSelected = true;

                        this.serStartTreeViewItem(_node, udtBukenKanriList, _node.Tree.FolderPath);
                        // 親データと設定
                        VmTree<VmTreeData> _data = new VmTree<VmTreeData>();
                        _data.Children = new List<VmTree<VmTreeData>>(new VmTree<VmTreeData>[] { _node });
                        ObservableCollection<VmTree<VmTreeData>> treeInf;
                        treeInf = new ObservableCollection<VmTree<VmTreeData>>();
                        // As in the version10 branch, the first child folder of the root is shown
                        // and selected when it exists.
                        var _firstChild = _data.Children.First().Children.FirstOrDefault() ?? _node;
                        treeInf.Add(_firstChild);
                        _data.Children.First().IsExpanded = true;
                        // 起動時の1階層目、1本目を展開する
                        _firstChild.IsExpanded = true;
                        _firstChild.IsSelected = true;

                        this.selectedTreeData = null;
                        // ツリーをセット
                        // 親データと設定
                        this.treeInf.AddRange(treeInf);
                        break;
                    // 入力エラー
                    case ServiceStatusConstant.Q010_GET_BUKEN_LIST.FAIL:
                        MessageBox.Show(this, Message.EG100_018, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    // 予期せぬエラー
                    default:
                        MessageBox.Show(this, Message.EG100_018, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                }
            }
            // ツリーの選択変更イベントを解除して、1本目を選択させて、イベントを再設定
            this.dataTree.SelectedItemChanged -= this.dataTree_SelectedItemChanged;
            // Each success branch adds exactly one top item, so First() finds it. The selection
            // handler is detached while it is expanded and attached again afterwards, so no grid
            // filtering runs during tree setup.
            this.treeInf.First().IsExpanded = true;
            this.dataTree.SelectedItemChanged += this.dataTree_SelectedItemChanged;
            return true;
        }

        /// <summary>
        /// 物件一覧を取得
        /// </summary>
        /// <param name="connectionString">接続先DBの基本情報</param>
        /// <param name="sqlCommand">取得SQL</param>
        /// <param name="tableName">DataSetで参照テーブル名</param>
        /// <returns>物件一覧</returns>
        private ObservableCollection<UdtBukenKanri> getBukenList(string connectionString, string sqlCommand, string tableName)
        {
            var result = new ObservableCollection<UdtBukenKanri>();

            try
            {
                using (var sqlCon = new SqlConnection(connectionString))
                {
                    using (var adapter = new SqlDataAdapter(sqlCommand, sqlCon))
                    {
                        var tempDs = new DataSet(tableName);
                        // Fill opens and closes the connection itself. The rows land in a
                        // DataTable named by tableName, which is then read back.
                        adapter.Fill(tempDs, tableName);
                        var tempDt = tempDs.Tables[tableName];
                        foreach (DataRow row in tempDt.Rows)
                        {
                            // Each row becomes an unselected UdtBukenKanri. 背景色 goes through
                            // TryParse, so a non-numeric or NULL value gives a null colour.
                            // Examples: "255" → 255, "" → null.
                            result.Add(new UdtBukenKanri()
                            {
                                IS_SELECTED = false,
                                BUKEN_NM = row[@"物件名"].ToString(),
                                UPDATE_DT = DateTime.Parse(row[@"更新日付"].ToString()),
                                BUKEN_FOLDER = row[@"物件フォルダ"].ToString(),
                                BUKEN_KANRI_NO = row[@"物件管理番号"].ToString(),
                                BIKO = row[@"備考"].ToString(),
                                BUKEN_COLOR = int.TryParse(row[@"背景色"].ToString(), out int tmpColor)
                                              ? (int?)tmpColor
                                              : null
                            });
                        }
                    }
                }
            }
            catch (SqlException)
            {
                // null tells getBukenInfList that the SQL read failed; an empty list would mean no
                // properties.
                result = null;
            }

            return result;
        }

        /// <summary>
        /// OKボタン押下時の処理
        /// </summary>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // 画面を非活性化
            this.swicthEnabled(false);

            // Without an active grid row nothing is imported and the form is just re-enabled.
            if (this.bukenDataGrid.QueryActiveRecordData<UdtBukenKanri>() == null)
            {
                // 画面を活性化
                this.swicthEnabled(true);
                return;
            }

            // ver10の処理
            var client = KHttpClient.Instance;
            // Honbu側URLかどうか
            string baseUrl = WebServiceCallUtility.GetBaseURL(this.bukenBaseInf.DBConnection.InstanceName);
            // 取込区分（タイプ別）
            var typeBetsuFlg = false;
            // baseUrl from GetBaseURL is used as-is only by the version9 branch; the version10 and
            // SS branches replace it. bukenBaseInf holds the connection stored by the last
            // successful version10 or SS connect.
            if (this.version10.IsChecked == true)
            {
                //Honbu側URLかどうか
                if (cloudConnectFlg)
                {
                    baseUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl.Replace(Properties.Settings.Default.CLIENT_SUB_FOLDER, Properties.Settings.Default.PREFIX_RC);
                }
                else
                {
                    baseUrl = WebServiceCallUtility.GetRCV10BaseURL(this.bukenBaseInf.DBConnection.InstanceName);
                }

                // 物件を指定して、クエリを発行

                // rclassの場合はver10専用
                IEnumerable<UdtRcTateguKaikoV10Inf> rclassKaikoList = Enumerable.Range(1, 1).Select(x => new UdtRcTateguKaikoV10Inf());

                // 物件情報
                this.bukenBaseInf.BukenName = this.bukenDataGrid.QueryActiveRecordData<UdtBukenKanri>().BUKEN_NM;

                // rclassKaikoList starts as a single blank record and is replaced on SUCCESS.
                // bukenBaseInf.BukenName was just set to the chosen row's name, which tells
                // GetRCTateguV10 which property to read.
                HttpResponseMessage response = null;

                //インスタンスからサーバ、公開中フォルダ名を抜き出す
                var serverName = WebServiceCallUtility.QueryHostFromInstance(this.bukenBaseInf.DBConnection.InstanceName);
                // Local hosts are called without the window argument, remote ones with it, as when
                // the property list was loaded.
                if (TorikomiUtility.isLocalHost(serverName))
                {
                    response = await client.SendAbsoluteRequestAsync(baseUrl, "Z020_OtherSystemKyotsu.svc/GetRCTateguV10", this.bukenBaseInf);
                }
                else
                {
                    response = await client.SendAbsoluteRequestAsync(this, baseUrl, "Z020_OtherSystemKyotsu.svc/GetRCTateguV10", this.bukenBaseInf);
                }

                // 結果を取得
                var status = ServiceUtility.GetStatus(response);
                // SUCCESS takes the returned opening list. WAS_ERROR shows EQ100_001 and stops.
                // ERROR stops silently. Any other status continues with the blank placeholder
                // list.
                switch (status.ToEnum<ServiceStatusConstant.Q010_GET_RC_TATEGU_V10>())
                {
                    // OK
                    case ServiceStatusConstant.Q010_GET_RC_TATEGU_V10.SUCCESS:
                        rclassKaikoList = ServiceUtility.GetResponseObject<IEnumerable<UdtRcTateguKaikoV10Inf>>(response);
                        break;
                    // 建具キーの取得エラー
                    case ServiceStatusConstant.Q010_GET_RC_TATEGU_V10.WAS_ERROR:
                        // メッセージ
                        MessageBox.Show(this, Message.EQ100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    // 処理エラー
                    case ServiceStatusConstant.Q010_GET_RC_TATEGU_V10.ERROR:
                        // メッセージはサーバー側でカスタマイズするためここでは表示しない
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    default:
                        break;
                }

                // 取込区分
                if (kaibetsu.IsChecked == true)
                {
                    // kaibetsu is checked first and typebetsu second, so typebetsu wins if both
                    // are set. If neither is set, the import is by floor (false).
                    typeBetsuFlg = false;
                }

                if (typebetsu.IsChecked == true)
                {
                    typeBetsuFlg = true;
                }

                // ver10にデータを書き込む
                WsRcTateguImportEdit _wsRcTateguImportEdit = new WsRcTateguImportEdit()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    RcTateguV9KaikoList = null,
                    RcTateguV10KaikoList = rclassKaikoList,
                    ShoriKbn = (int)SHORI_KBN.VER10,
                    TypeBetsuFlg = typeBetsuFlg
                };

                // 建具情報を新たなv10のコネクションに保存するサービス
                response = await client.SendAbsoluteRequestAsync(this, DObjClientUserInfo.Instance.WebServiceProviderUrl, "Q010_RCTateguTorikomi.svc/SetRCTategu", _wsRcTateguImportEdit);

                // 結果を取得
                status = ServiceUtility.GetStatus(response);
                // SetRCTategu writes to the user's own connection and currently selected property,
                // not the source server. IMPORT_ERROR shows EQ100_002, ERROR leaves the message to
                // the server, and any other status counts as success: IR500_010 is shown and the
                // window closes, which releases the lock.
                switch (status.ToEnum<ServiceStatusConstant.Q010_SET_RC_TATEGU>())
                {
                    // 入力エラー
                    case ServiceStatusConstant.Q010_SET_RC_TATEGU.IMPORT_ERROR:
                        // メッセージ
                        MessageBox.Show(this, Message.EQ100_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    // 処理エラー
                    case ServiceStatusConstant.Q010_SET_RC_TATEGU.ERROR:
                        // メッセージはサーバー側でカスタマイズするためここでは表示しない
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    default:
                        // メッセージ表示
                        MessageBox.Show(this, Message.IR500_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        // 画面を閉じる
                        this.Close();
                        break;
                }
            }
            else if (this.version9.IsChecked == true)
            {
                // ver9の処理
                // 入力値を取得
                var instance = this.server.Text;
                // version9 checks the current combo text again with the same host\instance rule
                // used in connect_Click.
                var host = this.queryFromInstance(instance);
                // クエリインスタンスよりインスタンスが同じ場合エラー
                if (host.Length == instance.Length || instance.Length < 2)
                {
                    // ローカルのとき
                    MessageBox.Show(this, Message.IQ100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // 画面を活性化
                    this.swicthEnabled(true);
                    return;
                }

                // The database is named by the version9 prefix setting plus the chosen property's
                // name. Example: prefix "P_" and property "X" give database "P_X". The password is
                // changePWD from the last successful version9 connect.
                var connectionString = @"Server = " + instance;
                connectionString += @"; Database = " + Properties.Settings.Default.PREFIX_RCV9 + this.bukenDataGrid.QueryActiveRecordData<UdtBukenKanri>().BUKEN_NM; ;
                connectionString += @"; Integrated Security =  FALSE";
                connectionString += @"; UID = " + Properties.Settings.Default.INSTANCE_USERNAME_RCV9;
                connectionString += @"; PWD = " + this.changePWD;

                // 建具開口リストを取得するコマンド
                var sqlCommand = "SELECT キー, ＳＥＱ, 区分Ｗ５, 記号, 寸法Ｗ, 寸法Ｈ, 行色属性, 建具形状, 寸法Ａ, 寸法Ｂ FROM 建具開口リスト ORDER BY キー";
                // DataSetにて参照するテーブル名
                var tableName = "建具開口リスト";

                // 物件を指定して、クエリを発行
                var rclassKaikoList = this.getKaikoList(connectionString, sqlCommand, tableName);
                // getKaikoList returns null only on SqlException, which is reported as a failure
                // to read the 建具 key data.
                if (rclassKaikoList == null)
                {
                    // メッセージ
                    MessageBox.Show(this, Message.EQ100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // 画面を活性化
                    this.swicthEnabled(true);
                    return;
                }

                // 取込区分
                if (kaibetsu.IsChecked == true)
                {
                    // As in the version10 branch, typebetsu overrides kaibetsu, and the default is
                    // false.
                    typeBetsuFlg = false;
                }

                if (typebetsu.IsChecked == true)
                {
                    typeBetsuFlg = true;
                }

                // ver10にデータを書き込む
                WsRcTateguImportEdit _wsRcTateguImportEditistVer9 = new WsRcTateguImportEdit()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    RcTateguV9KaikoList = rclassKaikoList,
                    RcTateguV10KaikoList = null,
                    ShoriKbn = (int)SHORI_KBN.VER9,
                    TypeBetsuFlg = typeBetsuFlg
                };
                // 建具情報を新たなv10のコネクションに保存するサービス
                var response = await client.SendAbsoluteRequestAsync<WsRcTateguImportEdit>(baseUrl, "Q010_RCTateguTorikomi.svc/SetRCTategu", _wsRcTateguImportEditistVer9);

                // 結果を取得
                var status = ServiceUtility.GetStatus(response);
                // 処理分岐
                switch (status.ToEnum<ServiceStatusConstant.Q010_SET_RC_TATEGU>())
                {
                    // 入力エラー
                    case ServiceStatusConstant.Q010_SET_RC_TATEGU.IMPORT_ERROR:
                        // The version9 connect path never assigns bukenBaseInf, so baseUrl comes
                        // from the initial value (the user's own connection) unless a version10 or
                        // SS connect succeeded earlier. The call passes no window argument, and
                        // ShoriKbn is VER9 with only the V9 list set.
                        MessageBox.Show(this, Message.EQ100_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    // 処理エラー　メッセージはサーバー側で表示する
                    case ServiceStatusConstant.Q010_SET_RC_TATEGU.ERROR:
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    // 処理完了
                    default:
                        // メッセージ表示
                        MessageBox.Show(this, Message.IR500_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        // 画面を閉じる
                        this.Close();
                        break;
                }
            }
            else if (this.versionSS.IsChecked == true)
            {
                // ソフトSSの処理
                // Honbu側URLかどうか
                if (cloudConnectFlg)
                {
                    // SS builds its base URL like version10 with the RCSS prefix, yet calls the
                    // same GetRCTateguV10 endpoint and later sends ShoriKbn VER10.
                    baseUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl.Replace(Properties.Settings.Default.CLIENT_SUB_FOLDER, Properties.Settings.Default.PREFIX_RCSS);
                }
                else
                {
                    baseUrl = WebServiceCallUtility.GetRCVSSBaseURL(this.bukenBaseInf.DBConnection.InstanceName);
                }

                // A single blank record is the fallback list when the status is not one of the
                // three handled.
                IEnumerable<UdtRcTateguKaikoV10Inf> rclassKaikoList = Enumerable.Range(1, 1).Select(x => new UdtRcTateguKaikoV10Inf());

                // 物件情報
                this.bukenBaseInf.BukenName = this.bukenDataGrid.QueryActiveRecordData<UdtBukenKanri>().BUKEN_NM;

                HttpResponseMessage response = null;

                //インスタンスからサーバ、公開中フォルダ名を抜き出す
                var serverName = WebServiceCallUtility.QueryHostFromInstance(this.bukenBaseInf.DBConnection.InstanceName);
                if (TorikomiUtility.isLocalHost(serverName))
                {
                    response = await client.SendAbsoluteRequestAsync(baseUrl, "Z020_OtherSystemKyotsu.svc/GetRCTateguV10", this.bukenBaseInf);
                }
                else
                {
                    response = await client.SendAbsoluteRequestAsync(this, baseUrl, "Z020_OtherSystemKyotsu.svc/GetRCTateguV10", this.bukenBaseInf);
                }

                // 結果を取得
                var status = ServiceUtility.GetStatus(response);
                // Same status handling as the version10 branch: SUCCESS replaces the list,
                // WAS_ERROR shows EQ100_001, ERROR stops silently.
                switch (status.ToEnum<ServiceStatusConstant.Q010_GET_RC_TATEGU_V10>())
                {
                    // OK
                    case ServiceStatusConstant.Q010_GET_RC_TATEGU_V10.SUCCESS:
                        rclassKaikoList = ServiceUtility.GetResponseObject<IEnumerable<UdtRcTateguKaikoV10Inf>>(response);
                        break;
                    // 建具キーの取得エラー
                    case ServiceStatusConstant.Q010_GET_RC_TATEGU_V10.WAS_ERROR:
                        // メッセージ
                        MessageBox.Show(this, Message.EQ100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    // 処理エラー
                    case ServiceStatusConstant.Q010_GET_RC_TATEGU_V10.ERROR:
                        // メッセージはサーバー側でカスタマイズするためここでは表示しない
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    default:
                        break;
                }

                // 取込区分
                if (kaibetsu.IsChecked == true)
                {
                    // typebetsu wins if both flags are set; false is the default.
                    typeBetsuFlg = false;
                }

                if (typebetsu.IsChecked == true)
                {
                    typeBetsuFlg = true;
                }

                // ver10にデータを書き込む
                WsRcTateguImportEdit _wsRcTateguImportEdit = new WsRcTateguImportEdit()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    RcTateguV9KaikoList = null,
                    RcTateguV10KaikoList = rclassKaikoList,
                    ShoriKbn = (int)SHORI_KBN.VER10,
                    TypeBetsuFlg = typeBetsuFlg
                };

                // 建具情報を新たなv10のコネクションに保存するサービス
                response = await client.SendAbsoluteRequestAsync(this, DObjClientUserInfo.Instance.WebServiceProviderUrl, "Q010_RCTateguTorikomi.svc/SetRCTategu", _wsRcTateguImportEdit);

                // 結果を取得
                status = ServiceUtility.GetStatus(response);
                // The write goes to the user's own connection through the provider URL. On success
                // the window closes and the Closing handler unlocks.
                switch (status.ToEnum<ServiceStatusConstant.Q010_SET_RC_TATEGU>())
                {
                    // 入力エラー
                    case ServiceStatusConstant.Q010_SET_RC_TATEGU.IMPORT_ERROR:
                        // メッセージ
                        MessageBox.Show(this, Message.EQ100_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    // 処理エラー
                    case ServiceStatusConstant.Q010_SET_RC_TATEGU.ERROR:
                        // メッセージはサーバー側でカスタマイズするためここでは表示しない
                        // 画面を活性化
                        this.swicthEnabled(true);
                        return;
                    default:
                        // メッセージ表示
                        MessageBox.Show(this, Message.IR500_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        // 画面を閉じる
                        this.Close();
                        break;
                }
            }
            // 画面を活性化
            swicthEnabled(true);
        }

        /// <summary>
        /// 変換情報を取得
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        /// <param name="sqlCommand">取得SQL</param>
        /// <param name="tableName">DataSetで参照テーブル名</param>
        /// <returns>表示対象</returns>
        private IList<UdtRcTateguKaikoV9Inf> getKaikoList(string connectionString, string sqlCommand, string tableName)
        {
            IList<UdtRcTateguKaikoV9Inf> result = new List<UdtRcTateguKaikoV9Inf>();

            try
            {
                using (var sqlCon = new SqlConnection(connectionString))
                {
                    using (var adapter = new SqlDataAdapter(sqlCommand, sqlCon))
                    {
                        var tempDs = new DataSet(tableName);
                        adapter.Fill(tempDs, tableName);
                        var tempDt = tempDs.Tables[tableName];
                        foreach (DataRow row in tempDt.Rows)
                        {
                            // Each opening row is mapped field by field. キー must parse as a
                            // decimal. 行色属性 becomes null when it is not an integer. The other
                            // columns are copied as strings.
                            result.Add(new UdtRcTateguKaikoV9Inf()
                            {
                                KEY = decimal.Parse(row[@"キー"].ToString()),
                                SEQ = row[@"ＳＥＱ"].ToString(),
                                DATA_ID = row[@"区分Ｗ５"].ToString(),
                                TATEGU_KIGO_CD = row[@"記号"].ToString(),
                                HABA = row[@"寸法Ｗ"].ToString(),
                                TAKASA = row[@"寸法Ｈ"].ToString(),
                                SHITEI_COLOR = int.TryParse(row[@"行色属性"].ToString(), out int tmpColor)
                                               ? (int?)tmpColor
                                               : null,
                                TATEGU_KEIJO_TYPE_CD = row[@"建具形状"].ToString(),
                                ZOGEN_HABA = row[@"寸法Ａ"].ToString(),
                                ZOGEN_TAKASA = row[@"寸法Ｂ"].ToString()
                            });
                        }
                    }
                }
            }
            catch (SqlException)
            {
                // null tells ok_Click the SQL read failed, so it shows EQ100_001.
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Each click reloads the version10 history from settings, so only saved entries come back.
        /// The old collection, still bound to the combo, is cleared first and stays in place if
        /// deserialisation throws.
        /// </summary>
        private void version10_Click(object sender, RoutedEventArgs e)
        {
            // 選択値を設定
            ver10ConnectionInfHistoryList.Clear();
            try
            {
                ver10ConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>(PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<DObjDBConnectionInfo>>(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCV10));

                //名称の最後に「\」がある場合に履歴から削除
                foreach (var x in ver10ConnectionInfHistoryList.Where(y => y.InstanceName.Substring(y.InstanceName.Length - 1) == "\\").ToList())
                {
                    // Entries ending in a backslash are removed through a Where/ToList snapshot,
                    // which has the same effect as the index loop in initializeInteriorVariable.
                    ver10ConnectionInfHistoryList.Remove(x);
                }

                // In cloud mode the user's own connection is prepended again with its trailing
                // backslash removed. This keeps the cloud entry that connect_Click recognises.
                if (KHttpClient.IsCloudMode)
                {
                    //クラウドの接続先設定
                    var instance = DObjClientUserInfo.Instance.DBConnection.InstanceName;
                    if (instance.Substring(instance.Length - 1) == "\\")
                    {
                        instance = instance.Substring(0, instance.LastIndexOf("\\"));
                    }
                    ver10ConnectionInfHistoryList.Insert(0, new DObjDBConnectionInfo()
                    {
                        InstanceName = instance,
                        Password = DObjClientUserInfo.Instance.DBConnection.Password,
                        UserName = DObjClientUserInfo.Instance.DBConnection.UserName,
                    });
                }
            }
            catch
            {
            }
            // 1件でも履歴がある場合
            if (this.ver10ConnectionInfHistoryList.Any())
            {
                // 先頭の履歴をコンボボックスに設定
                this.server.SelectedItem = this.ver10ConnectionInfHistoryList.First();
            }
            // 接続情報を画面に表示
            this.server.ItemsSource = ver10ConnectionInfHistoryList;
        }

        /// <summary>
        /// Reloads the SS history from settings with the same filtering and cloud entry as
        /// version10.
        /// </summary>
        private void versionSS_Click(object sender, RoutedEventArgs e)
        {
            // 選択値を設定
            verSSConnectionInfHistoryList.Clear();
            try
            {
                verSSConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>(PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<DObjDBConnectionInfo>>(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCSS));

                //名称の最後に「\」がある場合に履歴から削除
                foreach (var x in verSSConnectionInfHistoryList.Where(y => y.InstanceName.Substring(y.InstanceName.Length - 1) == "\\").ToList())
                {
                    // Entries whose instance name ends in a backslash are dropped, as at
                    // initialisation.
                    verSSConnectionInfHistoryList.Remove(x);
                }

                // In cloud mode the trimmed cloud connection goes first in the SS list.
                if (KHttpClient.IsCloudMode)
                {
                    //クラウドの接続先設定
                    var instance = DObjClientUserInfo.Instance.DBConnection.InstanceName;
                    if (instance.Substring(instance.Length - 1) == "\\")
                    {
                        instance = instance.Substring(0, instance.LastIndexOf("\\"));
                    }
                    verSSConnectionInfHistoryList.Insert(0, new DObjDBConnectionInfo()
                    {
                        InstanceName = instance,
                        Password = DObjClientUserInfo.Instance.DBConnection.Password,
                        UserName = DObjClientUserInfo.Instance.DBConnection.UserName,
                    });
                }
            }
            catch
            {
            }
            // 1件でも履歴がある場合
            if (this.verSSConnectionInfHistoryList.Any())
            {
                // 先頭の履歴をコンボボックスに設定
                this.server.SelectedItem = this.verSSConnectionInfHistoryList.First();
            }
            // 接続情報を画面に表示
            this.server.ItemsSource = verSSConnectionInfHistoryList;
        }

        /// <summary>
        /// Reloads the version9 history from settings. There is no backslash filter and no cloud
        /// entry, matching how initializeInteriorVariable treats version9.
        /// </summary>
        private void version9_Click(object sender, RoutedEventArgs e)
        {
            // 選択値を設定
            this.ver9ConnectionInfHistoryList.Clear();
            try
            {
                this.ver9ConnectionInfHistoryList = new ObservableCollection<DObjDBConnectionInfo>(PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<DObjDBConnectionInfo>>(Properties.Settings.Default.BUKEN_CONNECT_HISTORY_RCV9));
            }
            catch
            {
            }
            // 1件でも履歴がある場合
            if (this.ver9ConnectionInfHistoryList.Any())
            {
                // 先頭の履歴をコンボボックスに設定
                this.server.SelectedItem = this.ver9ConnectionInfHistoryList.First();
            }
            // 接続情報を画面に表示
            this.server.ItemsSource = this.ver9ConnectionInfHistoryList;
        }

        /// <summary>
        /// キャンセルボタン押下時の処理
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing raises the Closing handler, which releases the lock taken in Execute.
            this.Close();
        }

        /// <summary>
        /// 画面Closing時の処理
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // 排他処理
            await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.R_TATEGU_TORIKOMI,
                                                    DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                                                    DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                                                    FnCommonConstant.LOCK_KBN.UN_LOCK);
        }
        #endregion

        #region メソッド
        /// <summary>
        /// インスタンスよりホスト部を取得
        /// </summary>
        /// <param name="serverInstance">接続情報</param>
        /// <returns>検索結果</returns>
        private string queryFromInstance(string serverInstance)
        {
            // 最初に出現する「\」を探す
            var slashIndex = serverInstance.IndexOf(@"\");
            // なければ丸ごと通す
            if (slashIndex <= 0)
            {
                // A missing backslash, or one at index 0, returns the whole string; callers treat
                // that as an invalid host\instance entry. Example: "SRV\INST" → "SRV".
                return serverInstance;
            }

            // あれば、手前まで切り取る
            return serverInstance.Substring(0, slashIndex);
        }

        /// <summary>
        /// ツリービュー作成処理
        /// </summary>
        /// <param name="node">ノード情報</param>
        /// <param name="bukenList">物件リスト情報</param>
        /// <param name="oyaPath">親パス</param>
        private void serStartTreeViewItem(VmTree<VmTreeData> node, IEnumerable<UdtBukenKanri> bukenList, string oyaPath)
        {
            // フォルダパスキー格納用クリア
            this.chkTreeFolderPath.Clear();
            // 入力された親の配下のフォルダ情報を作成
            this.setTreeViewItem(node, bukenList, oyaPath);
        }

        /// <summary>
        /// 排他制御と再取得で使用するインスタンス名取得メソッド
        /// </summary>
        /// <param name="input">接続先に関する入力値</param>
        /// <returns>null=入力エラー／入力値</returns>
        private string getInstanceName(string input)
        {
            // Reads the combo text directly and applies the same host\instance rule as
            // connect_Click. On failure it shows IQ100_001 and returns null.
            var serverInstance = ((ComboBox)server).Text;
            var host = queryFromInstance(serverInstance);
            // クエリインスタンスよりインスタンスが同じ場合エラー
            if (host.Length == serverInstance.Length || serverInstance.Length < 2)
            {
                MessageBox.Show(this, Message.IQ100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return null;
            }
            return serverInstance;
        }

        /// <summary>
        /// ツリービューの構成を決定する
        /// </summary>
        /// <param name="node">親情報</param>
        /// <param name="bukenList">物件リスト</param>
        /// <param name="oyaPath">親パス</param>
        private void setTreeViewItem(VmTree<VmTreeData> node, IEnumerable<UdtBukenKanri> bukenList, string oyaPath)
        {
            // フォルダ格納用リスト
            IList<VmTree<VmTreeData>> treeParent = new List<VmTree<VmTreeData>>();

            // 遷移中パスキー配列を作成
            var oyaPathStrings = oyaPath.Split('\\');

            // 親パスから始まるパスのリストを作成しグループかする
            var groupedUdtBukenKanri = bukenList
                                       .Where(x => x.BUKEN_FOLDER.StartsWith(oyaPath))
                                       .GroupBy(x => x.BUKEN_FOLDER)
                                       .ToArray();

            // Each distinct folder under oyaPath is split on backslashes. A folder deeper than the
            // parent adds the next path level as a child. Example: parent "R\" splits into 2 parts
            // and "R\A\B\" into 4, so the child path is "R\A\" and its name is "A".
            foreach (var group in groupedUdtBukenKanri)
            {
                // 比較するフォルダ構成パスを「\」で区切る
                var childPathStrings = group.Key
                                            .Split('\\');

                // 遷移元フォルダ構成と比べて、比較フォルダ構成の方が1つでも子フォルダがある場合
                if (oyaPathStrings.Count() < childPathStrings.Count())
                {
                    // 配下に子フォルダがない
                    var tempChildPath = string.Empty;
                    // Joins as many leading parts as the parent has, each followed by a backslash.
                    // Paths ending in "\" carry an empty last part, which gives the one extra
                    // level: "R\" has 2 parts, so two parts of "R\A\B\" give "R\A\".
                    for (var i = 0; i < oyaPathStrings.Count(); i++)
                    {
                        tempChildPath += childPathStrings[i] + @"\";
                    }
                    // キーが含まれてなかった場合のみ追加する
                    if (!this.chkTreeFolderPath.ContainsKey(tempChildPath))
                    {
                        // chkTreeFolderPath is shared across the whole recursion and cleared only
                        // by serStartTreeViewItem. A folder reached through several deeper paths,
                        // such as "R\A\B\" and "R\A\C\", therefore gets only one "R\A\" node.
                        this.chkTreeFolderPath.Add(tempChildPath, string.Empty);

                        var tempVmTreeChild = new VmTree<VmTreeData>();
                        // フォルダ名情報
                        tempVmTreeChild.Tree = new VmTreeData();
                        // The node name is the path part at the parent's last index, which is the
                        // new folder level.
                        tempVmTreeChild.Tree.Name = childPathStrings[oyaPathStrings.Count() - 1];
                        // フォルダパス情報
                        tempVmTreeChild.Tree.FolderPath = tempChildPath;

                        tempVmTreeChild.IsExpanded = true;
                        tempVmTreeChild.IsSelected = false;
                        treeParent.Add(tempVmTreeChild);

                        // Recursing with the child's path builds its subfolders before the next
                        // group is handled.
                        this.setTreeViewItem(tempVmTreeChild, bukenList, tempVmTreeChild.Tree.FolderPath);
                    }
                }
            }

            // Children is always replaced, so a folder with no deeper paths gets an empty list.
            node.Children = treeParent;
        }

        /// <summary>
        /// フォームの活性非活性を状態フラグ（true=活性／false=非活性）に移行する
        /// </summary>
        /// <param name="flag">状態フラグ</param>
        private void swicthEnabled(bool flag)
        {
            // Every input and button is switched together. This stops a second Connect or OK press
            // from starting overlapping async work. Each return in connect_Click and ok_Click
            // calls this with true first.
            this.server.IsEnabled = flag;
            this.version9.IsEnabled = flag;
            this.version10.IsEnabled = flag;
            this.versionSS.IsEnabled = flag;
            this.kaibetsu.IsEnabled = flag;
            this.typebetsu.IsEnabled = flag;
            this.dataTree.IsEnabled = flag;
            this.ok.IsEnabled = flag;
            this.cancel.IsEnabled = flag;
            this.connect.IsEnabled = flag;
            this.bukenDataGrid.IsEnabled = flag;
        }
        #endregion
    }
}
