/*
 * Lets the user pick a server, list the master database files found in its system folder, and copy
 * the chosen masters into the current database through web services. The Connect button validates
 * the instance, stores it as the most recent server, and fills the grid with one row per .mdf
 * file. OK confirms that the server text still matches the connected one, then handles each
 * selected row in turn under an exclusion lock. For each row it runs a name or overwrite check, a
 * copy request, a local BCP export, and a zip upload in chunks, and ends with a create request.
 * The progress dialog, the wait cursor and the disabled window frame this loop. Per-row failures
 * are gathered into one message shown at the end.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using RALVELOR;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// R560_001_MasterDBの相互作用ロジック
    /// </summary>
    public partial class R560_001_MasterDB : KXamRibbonWindow
    {
        /// <summary>
        /// Prefix compared case-sensitively against the typed instance name in connect_Click; a
        /// match is replaced by this machine's name before the name is stored.
        /// </summary>
        private const string LOCAL_HOST = "localhost";

        /// <summary> 取込履歴 </summary>
        private ObservableCollection<DObjDBConnectionInfo> captureServerRireki { set; get; }
        /// <summary> 直近の取込サーバー </summary>
        private DObjDBConnectionInfo recentCaptureServer { set; get; }
        /// <summary> V8接続情報 </summary>
        private DObjDBConnectionInfo V8DBConnectionInfo { set; get; }
        /// <summary> V9接続情報 </summary>
        private DObjDBConnectionInfo V9DBConnectionInfo { set; get; }
        /// <summary> V8データベース名 </summary>
        private ObservableCollection<VmDBMeishoInf> DBNameInf { set; get; }
        /// <summary> マスター種別 </summary>
        private FnCommonConstant.OUTSIDE_MASTER_SHUBETSU masterShubetsu { set; get; }
        /// <summary> サーバー名保存用 </summary>
        private string saveServerName { set; get; }
        /// <summary> 進捗ダイアログインスタンス </summary>
        private Z670_001_PrintProgress printProgress { set; get; }

        /// <summary> 上書き対象工事が存在するかどうか </summary>
        private bool isOverwrite { get; set; }

        /// <summary> マスター取込画面 </summary>
        /// <param name="owner">親画面</param>
        /// <param name="masterShubetsu">マスター種別</param>
        /// <returns></returns>
        public static void Execute(Window owner, FnCommonConstant.OUTSIDE_MASTER_SHUBETSU masterShubetsu)
        {
            // The constructor is private, so this is the only way to open the window. The master
            // kind is set after construction, so the constructor must not depend on it.
            var wMasterTaking = new R560_001_MasterDB();
            wMasterTaking.masterShubetsu = masterShubetsu;
            wMasterTaking.Owner = owner;
            wMasterTaking.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Modal: the caller is blocked until the dialog closes.
            wMasterTaking.ShowDialog();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private R560_001_MasterDB()
        {
            // Each collection starts empty so later code never meets null when no saved settings
            // exist.
            InitializeComponent();
            this.recentCaptureServer = new DObjDBConnectionInfo();
            this.captureServerRireki = new ObservableCollection<DObjDBConnectionInfo>();
            this.DBNameInf = new ObservableCollection<VmDBMeishoInf>();
            this.V8DBConnectionInfo = new DObjDBConnectionInfo();

            // 直近の取込サーバー
            if (!string.IsNullOrWhiteSpace(K_FN_CLIENT.Properties.Settings.Default.RECENT_SERVER_V8))
            {
                // The settings hold the last connection as serialized XML; an empty or whitespace
                // value keeps the blank instance created above.
                this.recentCaptureServer = XmlSerializerUtility.StringToInstance<DObjDBConnectionInfo>(K_FN_CLIENT.Properties.Settings.Default.RECENT_SERVER_V8);
            }

            // 取込サーバー履歴
            if (!string.IsNullOrWhiteSpace(K_FN_CLIENT.Properties.Settings.Default.SERVER_HISTORY_V8))
            {
                // The history replaces the empty collection only when the setting has text; it
                // becomes the combo box's item source on load.
                this.captureServerRireki = XmlSerializerUtility.StringToInstance<ObservableCollection<DObjDBConnectionInfo>>(K_FN_CLIENT.Properties.Settings.Default.SERVER_HISTORY_V8);
            }

            // A blank restored connection has a null InstanceName, so the V8 connection fields are
            // filled only when a previous server was actually saved.
            if (this.recentCaptureServer.InstanceName != null)
            {
                this.ver8ConnectionInfSetting();
            }
        }

        /// <summary>
        /// 画面の表示テキストを設定する
        /// </summary>
        public override void setWindowText()
        {
            // The title depends on masterShubetsu, so Execute must have set it before this runs.
            // The name master gets one title and every other kind gets the other.
            this.Title = this.masterShubetsu == FnCommonConstant.OUTSIDE_MASTER_SHUBETSU.MEISHO_MASTER ? K_FN_CLIENT.Resource.Display.WIN_R560_001 : K_FN_CLIENT.Resource.Display.WIN_R570_001;
            this.serverLabel.Content = K_FN_CLIENT.Resource.Display.TXT_SERVER;
            this.connect.Content = K_FN_CLIENT.Resource.Display.BTN_CONNECT;
            this.selectAll.Content = K_FN_CLIENT.Resource.Display.BTN_SELECT_ALL;
            this.rejectAll.Content = K_FN_CLIENT.Resource.Display.BTN_RESET_ALL;
            this.ok.Content = K_FN_CLIENT.Resource.Display.BTN_OK;
            this.cancel.Content = K_FN_CLIENT.Resource.Display.BTN_CANCEL;
            this.fileSelect.Label = K_FN_CLIENT.Resource.Display.TXT_SELECT;
            this.masterName.Label = K_FN_CLIENT.Resource.Display.TXT_MASTER_MEISHO;
            this.update.Label = K_FN_CLIENT.Resource.Display.TXT_UPDATE_DATE;

            // Sets reference-mode text from a static flag on the connection type rather than from
            // this window's state.
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 画面読込時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // データグリッドの初期化
            if (this.fileGrid.SettingCompleted == false) { this.fileGrid.SettingDefaultProperties(); }

            // コンボボックス設定
            this.server.ItemsSource = this.captureServerRireki;
            // The history may be null if the saved XML deserialized to nothing.
            if (this.captureServerRireki != null)
            {
                // The history entry must equal the recent server on instance, user and password
                // all at once. The same instance under a different user is therefore not
                // preselected.
                var recent = this.captureServerRireki.Cast<DObjDBConnectionInfo>().
                    Where(shiage => shiage.InstanceName == this.recentCaptureServer.InstanceName && shiage.UserName == this.recentCaptureServer.UserName && shiage.Password == this.recentCaptureServer.Password).FirstOrDefault();

                // With no match, the combo box stays at its default and the user must type or pick
                // a server.
                if (recent != null)
                {
                    // Item, value and text are all set so the editable combo shows the instance
                    // name and server.Text (read by every button) agrees with it.
                    this.server.SelectedItem = recent;
                    this.server.SelectedValue = recent.InstanceName;
                    this.server.Text = recent.InstanceName;
                }
            }

            // レコードセレクターを表示しない
            this.fileGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;

            // セルクリック時はレコードを選択
            this.fileGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;

            // 編集を不可能
            this.masterName.AllowEdit = false;
            // Only the selection column is left editable; name and date come from the file list.
            this.update.AllowEdit = false;
        }

        /// <summary>
        /// 接続ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void connect_Click(object sender, RoutedEventArgs e)
        {
            // Stops before any network or file work when the typed instance has no usable part
            // after the host.
            if (!this.instanceCheck()) return;

            // Works on a deep copy so a failed check leaves recentCaptureServer and the V8
            // connection info untouched; only the typed instance name is swapped in.
            var connectionInf = CommonUtility.DeepCopy<DObjDBConnectionInfo>(this.recentCaptureServer);
            connectionInf.InstanceName = this.server.Text;

            // Returns the base name used to find the system folder; it may also update the
            // connection copy and the combo box by reference. An empty result means the check
            // failed, so the method stops with the old server still in effect.
            var baseName = TorikomiUtility.ChkServerConectionV8(this, this.captureServerRireki, ref connectionInf, ref this.server);
            if (string.IsNullOrEmpty(baseName))
            {
                return;
            }

            // Example: "localhost\SQLEXPRESS" becomes the machine name followed by "\SQLEXPRESS".
            // The substring keeps everything after the nine-character prefix.
            if (connectionInf.InstanceName.StartsWith(R560_001_MasterDB.LOCAL_HOST))
            {
                connectionInf.InstanceName = System.Environment.MachineName + connectionInf.InstanceName.Substring(R560_001_MasterDB.LOCAL_HOST.Length, connectionInf.InstanceName.Length - R560_001_MasterDB.LOCAL_HOST.Length)
                    ;
            }

            // From here the new server is the recent one, and its fields are copied into the V8
            // connection info used by later requests.
            this.recentCaptureServer = connectionInf;

            this.ver8ConnectionInfSetting();

            string folderPath = "";

            // The name master and the finish-list master live in different system folders under
            // the same base name.
            if (this.masterShubetsu == FnCommonConstant.OUTSIDE_MASTER_SHUBETSU.MEISHO_MASTER)
            {
                folderPath = TorikomiUtility.GetSystemFolderV8(FnCommonConstant.FOLDER_TYPE.OUTSIDE_MEISHO_MASTER, baseName);
            }
            else
            {
                folderPath = TorikomiUtility.GetSystemFolderV8(FnCommonConstant.FOLDER_TYPE.OUTSIDE_SHIAGE_MASTER, baseName);
            }

            // An empty path means no folder was resolved; the grid keeps its previous rows.
            if (string.IsNullOrEmpty(folderPath))
            {
                return;
            }

            FileInfo[] files = null;

            // Only IOException is caught here and shown to the user; any other exception from the
            // directory scan is not handled in this method.
            try
            {
                DirectoryInfo di = new DirectoryInfo(folderPath);
                files = di.GetFiles("*.mdf");
            }
            catch (IOException exception)
            {
                MessageBox.Show(this, exception.Message, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // A fresh collection replaces the grid contents, so rows from an earlier connection
            // and their selections are dropped.
            this.DBNameInf = new ObservableCollection<VmDBMeishoInf>();

            //ファイル名の「F80_」プレフィックスを除去する文字数
            int trimStart = "F80_".Length;
            // Each .mdf file becomes one unselected row. The first four characters of the file
            // name without extension are dropped whatever they are: "F80_ABC.mdf" gives "ABC".
            foreach (var file in files)
            {
                VmDBMeishoInf record = new VmDBMeishoInf();
                record.IsSelect = false;
                record.DBName = Path.GetFileNameWithoutExtension(file.Name).Substring(trimStart);
                // The grid shows the file's last write time as the master's update date.
                record.UpdateDate = file.LastWriteTime;

                this.DBNameInf.Add(record);
            }

            // Rebinding is needed because DBNameInf now points to a new collection.
            this.fileGrid.DataSource = this.DBNameInf;

            //接続した対象サーバー名を保持する
            this.saveServerName = this.server.Text;

        }

        /// <summary>
        /// 本処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // Repeats the instance check because the combo text may have been edited after
            // connecting.
            if (!this.instanceCheck()) return;

            //接続した対象サーバーから変更されていないかチェックする
            if (this.saveServerName != this.server.Text)
            {
                // Before any connection saveServerName is null, so any typed text differs and this
                // warning appears instead of a run against an unlisted server.
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.ER500_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //選択されているデータの件数チェック
            bool rowSelectFlg = false;
            // The loop only sets the flag when at least one row is selected; the value of the row
            // itself is not used.
            foreach (var record in DBNameInf.Where(a => a.IsSelect == true))
            {
                rowSelectFlg = true;
            }

            if (!rowSelectFlg)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.ER560_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Awaited so the progress dialog and the disabled window stay in place until every
            // selected row has been handled.
            await this.masterTorikomi();
        }

        /// <summary>
        /// キャンセル処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing ends the modal ShowDialog started in Execute.
            this.Close();
        }


        /// <summary>
        /// 全選択
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            // Rows with an empty name are left as they are, both here and in rejectAll.
            foreach (VmDBMeishoInf record in this.DBNameInf.Where(a => a.IsSelect == false && !String.IsNullOrEmpty(a.DBName)))
            {
                record.IsSelect = true;
            }
        }

        /// <summary>
        /// 全解除
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void rejectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (VmDBMeishoInf record in this.DBNameInf.Where(a => a.IsSelect == true && !String.IsNullOrEmpty(a.DBName)))
            {
                record.IsSelect = false;
            }
        }

        /// <summary>
        /// 入力インスタンスの妥当性チェック
        /// </summary>
        /// <returns>チェック結果</returns>
        private bool instanceCheck()
        {
            // The check uses the raw combo text, so it validates what the user typed rather than
            // the selected history item.
            string instanceName = this.server.Text;

            // The host part is derived from the instance text by the shared utility; only the
            // length difference matters below.
            string host = WebServiceCallUtility.QueryHostFromInstance(instanceName);

            // The instance must be at least two characters longer than its host part. A host of 3
            // characters needs an instance of 5 or more: 5 - 3 = 2 passes, while 4 - 3 = 1 fails.
            if (instanceName.Length == host.Length || instanceName.Length - host.Length < 2)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.ER500_007, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 本処理
        /// </summary>
        private async Task masterTorikomi()
        {
            // Progress runs from 0 to 100 as a percentage; the second label is cleared so only the
            // master name in label one is shown.
            this.printProgress = new Z670_001_PrintProgress(false, this);
            this.printProgress.MaxValue = 100;
            this.printProgress.Show();
            this.printProgress.printLabel2.Content = null;

            // The window is disabled so no button can start a second run or change the server
            // while the loop awaits.
            this.IsEnabled = false;
            try
            {
                // Starts at 10 to show activity before the first row finishes; the per-row
                // percentage in torikomiV8 then overwrites it.
                this.printProgress.printProgress.Value = 10;

                await this.torikomiV8();
            }
            finally
            {
                // Done in finally so the dialog closes and the window is re-enabled even when the
                // import throws.
                this.printProgress.cancelClick = true;
                this.printProgress.Close();
                this.IsEnabled = true;
            }

        }

        /// <summary>
        /// 本処理(V8～)
        /// </summary>
        private async Task torikomiV8()
        {
            //対象データ追加
            var selectedRecords = new ObservableCollection<VmDBMeishoInf>();
            // Takes a snapshot of the selected rows so the count used for progress stays fixed
            // during the awaits.
            foreach (var record in this.DBNameInf.Where(a => a.IsSelect == true))
            {
                selectedRecords.Add(record);
            }

            // 排他区分
            FnCommonConstant.EXCUSION_KBN exclusionKBN;
            // Messages from every row are collected here and shown once at the end, each ended by
            // a line break.
            string errorMessage = "";

            // The lock kind depends on the master kind, so a name-master import and a finish-list
            // import of the same name take different locks.
            exclusionKBN = (this.masterShubetsu == FnCommonConstant.OUTSIDE_MASTER_SHUBETSU.MEISHO_MASTER) ?
                FnCommonConstant.EXCUSION_KBN.MASTER_TAKING_MEISHO_V8
            :
                FnCommonConstant.EXCUSION_KBN.MASTER_TAKING_SHIAGE_V8;

            // rowIndex is one-based so the last row reaches exactly 100 percent.
            int rowIndex = 1;
            int goodCount = 0;

            var httpClient = KHttpClient.Instance;
            // Restored in finally below so the wait cursor never outlives the loop.
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {
                foreach (VmDBMeishoInf record in selectedRecords)
                {
                    // Names containing a half-width or full-width space are rejected before any
                    // lock is touched, and progress is not advanced for them.
                    if (record.DBName.IndexOf(' ') >= 0 || record.DBName.IndexOf('　') >= 0)
                    {
                        errorMessage += K_FN_CLIENT.Resource.Message.EZ999_020 + "\r\n";
                        continue;
                    }

                    //排他チェック
                    var hatitStatus = await ExclusionUtility.ExclusionControl(exclusionKBN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.CHECK);
                    // A null response is treated the same as IS_OTHER by the switch. A status
                    // other than the three listed falls out of the switch and the row is still
                    // processed.
                    if (hatitStatus?.Status != (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.NONE)
                    {
                        switch (hatitStatus?.Status ?? (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.IS_OTHER)
                        {
                            // Each listed lock problem skips only this row and leaves the loop
                            // running for the rest.
                            case (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.IS_OTHER:
                                errorMessage += K_FN_CLIENT.Resource.Message.IZ999_015 + "\r\n";
                                continue;
                            case (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.OTHER_U_R:
                                errorMessage += String.Format(K_FN_CLIENT.Resource.Message.IZ999_009, hatitStatus.UserName) + "\r\n";
                                continue;
                            case (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.OTHER_E:
                                errorMessage += String.Format(K_FN_CLIENT.Resource.Message.IZ999_010, hatitStatus.UserName) + "\r\n";
                                continue;
                        }
                    }

                    //処理中のマスター名を進捗ダイアログに表示する
                    this.printProgress.printLabel1.Content = record.DBName.ToString();

                    //同一工事名チェック
                    string messageText = await this.checkBukenName(record.DBName);
                    if (messageText != null)
                    {
                        errorMessage += messageText;
                    }
                    else
                    {
                        // The same request object is reused by the copy call, the export, and the
                        // create call for this row.
                        var wsData = new WsVer8TakingInf();
                        int yobidashiShubetsu;
                        if (this.masterShubetsu == FnCommonConstant.OUTSIDE_MASTER_SHUBETSU.MEISHO_MASTER)
                        {
                            yobidashiShubetsu = (int)FnCommonConstant.YOBIDASHI_SHUBETSU.MEISHO_MASTER;
                        }
                        else
                        {
                            yobidashiShubetsu = (int)FnCommonConstant.YOBIDASHI_SHUBETSU.SHIAGE_MASTER;
                        }

                        // This is the object kept in step with recentCaptureServer by
                        // ver8ConnectionInfSetting; the target side is the logged-in user's
                        // connection.
                        wsData.V8DBConnectionInfo = this.V8DBConnectionInfo;
                        wsData.V9DBConnectionInfo = DObjClientUserInfo.Instance.DBConnection;
                        wsData.YobidashiShubetsu = yobidashiShubetsu;
                        wsData.DbName = record.DBName;

                        // 入力データ取込
                        var response = await httpClient.SendAbsoluteRequestAsync("R560_MasterDB.svc/MasterTakingCopyV8MasterDB", wsData);
                        string status = ServiceUtility.GetStatus(response);
                        if (status.ToEnum<ServiceStatusConstant.R560_MASTER_TAKING>() == ServiceStatusConstant.R560_MASTER_TAKING.NG)
                        {
                            //通信エラー
                            errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_002, record.DBName) + "\r\n";
                            await ExclusionUtility.ExclusionControl(exclusionKBN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.DELETE);
                            // Break skips the progress update and the lock release at the bottom
                            // of the loop. That is why the lock is released here before breaking.
                            break;
                        }

                        //一時フォルダに保存する
                        string exportFolder = System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmmss"));
                        if (Directory.Exists(exportFolder) == false) { Directory.CreateDirectory(exportFolder); }

                        //V8からエクスポート
                        bool flag = this.ExportV8(exportFolder, wsData);
                        if (!flag)
                        {
                            //通信エラー
                            errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_002, record.DBName) + "\r\n";
                            // The folder is removed here because sendBinaryV8MasterData, which
                            // would otherwise delete it, is never reached on this path.
                            Directory.Delete(exportFolder, true);
                            await ExclusionUtility.ExclusionControl(exclusionKBN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.DELETE);
                            break;
                        }

                        //バイナリデータ送信
                        string tmpFile = exportFolder + ".TMP";
                        // Every exported file is added flat, under its file name only; disposing
                        // the archive writes it before the upload reads it.
                        using (var archive = ZipFile.Open(tmpFile, ZipArchiveMode.Create))
                        {
                            var di = new DirectoryInfo(exportFolder);

                            foreach (FileInfo file in di.GetFiles())
                            {
                                archive.CreateEntryFromFile(file.FullName, file.Name, CompressionLevel.Optimal);
                            }
                        }

                        // Uploads the archive in chunks and always deletes both the archive and
                        // the export folder, whatever the outcome.
                        bool outputFlag = await this.sendBinaryV8MasterData(exportFolder, tmpFile, record);
                        if (!outputFlag)
                        {
                            errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_002, record.DBName) + "\r\n";
                            await ExclusionUtility.ExclusionControl(exclusionKBN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.DELETE);
                            break;
                        }

                        //V9にデータベースを作る
                        response = await httpClient.SendAbsoluteRequestAsync("R560_MasterDB.svc/MasterTakingCreateV9MasterDB", wsData);
                        status = ServiceUtility.GetStatus(response);
                        if (status.ToEnum<ServiceStatusConstant.R560_MASTER_TAKING>() == ServiceStatusConstant.R560_MASTER_TAKING.NG)
                        {
                            //通信エラー
                            errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_002, record.DBName) + "\r\n";
                            await ExclusionUtility.ExclusionControl(exclusionKBN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.DELETE);
                            break;
                        }

                        // Zero or below counts as success. A positive value is an error code
                        // mapped to its own message; a positive code not listed adds no text and
                        // also does not count as a success.
                        var result = ServiceUtility.GetResponseObject<int>(response);
                        if (result > 0)
                        {
                            switch (result)
                            {
                                case (int)FnCommonConstant.ERROR_STATUS.ALREADY_ATTACHED_EXIST_DATABASE:
                                    //添付ファイルのデータベースが存在している場合
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_003, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.IS_DELETED_OR_DENIED_FOLDER_WHERE_DATBASE_DELETER:
                                    //短期間に同一工事を複数回取り込んだ場合のエラー
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_005, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.ALREADY_EXIST_SAME_FOLDER_IN_DATABASE_FOLDER:
                                    //添付ファイルのフォルダ存在チェック
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_006, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.IS_PROHIBITED_CREATE_OLD_DATABASE:
                                    //ReadOnlyファイルの存在チェック
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_004, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.HAS_ANOTHER_USER_READ_OR_READ_WRITE_FILE:
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER560_002, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.COMMON_ERROR:
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_001, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.ATTACH:
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_002, record.DBName) + "\r\n";
                                    break;
                            }
                        }
                        else
                        {
                            // Counts only fully created masters; used below when no messages were
                            // collected.
                            goodCount++;
                        }
                    }

                    // Integer percentage: with 3 rows the bar shows 33, 66, then 100.
                    this.printProgress.printProgress.Value = (rowIndex * 100 / selectedRecords.Count());
                    rowIndex++;


                    //排他解除
                    hatitStatus = await ExclusionUtility.ExclusionControl(exclusionKBN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.DELETE);
                    // Only an IS_OTHER release status is reported; any other status is ignored.
                    if (hatitStatus?.Status == (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.IS_OTHER)
                    {
                        errorMessage += K_FN_CLIENT.Resource.Message.IZ999_016 + "\r\n";
                    }
                }
                // Any collected message wins, so a partly successful run shows the warning list
                // and no success notice.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    MessageBox.Show(this, errorMessage, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else if (goodCount > 0)
                {
                    // The success notice appears only when at least one master was created. A run
                    // where every row was skipped without text shows nothing.
                    MessageBox.Show(this, K_FN_CLIENT.Resource.Message.IR500_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

            }
            finally
            {
                Mouse.OverrideCursor = null;
            }

        }

        /// <summary>
        /// V8接続情報設定
        /// </summary>
        /// <returns></returns>
        private void ver8ConnectionInfSetting()
        {
            // Copies field by field instead of replacing the object, so requests already holding
            // V8DBConnectionInfo see the current server.
            V8DBConnectionInfo.InstanceName = this.recentCaptureServer.InstanceName;
            V8DBConnectionInfo.UserName = this.recentCaptureServer.UserName;
            V8DBConnectionInfo.Password = this.recentCaptureServer.Password;
        }

        /// <summary>
        /// 工事名称のチェックを行う
        /// </summary>
        /// <param name="dbName">データベース</param>
        /// <returns>エラー場合に表示するメッセージ</returns>
        private async Task<String> checkBukenName(String dbName)
        {
            // Reset on every call so the flag reflects only the master being checked now.
            this.isOverwrite = false;

            // The check runs against the logged-in user's connection with the master name taken
            // from the file name.
            var wsMasterFileImportInf = new WsMasterFileImportInf();
            wsMasterFileImportInf.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            wsMasterFileImportInf.MasterName = dbName;

            var httpClient = KHttpClient.Instance;
            HttpResponseMessage response = null;
            string status = null;

            //マスタファイルの存在をチェックする
            if (this.masterShubetsu == FnCommonConstant.OUTSIDE_MASTER_SHUBETSU.MEISHO_MASTER)
            {
                //マスタファイルチェックサービス
                response = await httpClient.SendAbsoluteRequestAsync("R520_InputMeishoMasterFile.svc/CheckMasterFile", wsMasterFileImportInf);
                status = ServiceUtility.GetStatus(response);
            }
            else
            {
                response = await httpClient.SendAbsoluteRequestAsync("R530_InputShiageListFile.svc/CheckMasterFile", wsMasterFileImportInf);
                status = ServiceUtility.GetStatus(response);
            }

            // Any status other than OK leads to an overwrite question instead of the project-name
            // check.
            if (status.ToEnum<ServiceStatusConstant.R520_CHECK_MASTER_FILE>() != ServiceStatusConstant.R520_CHECK_MASTER_FILE.OK)
            {
                //上書きするか確認
                if (MessageBox.Show(this, string.Format(K_FN_CLIENT.Resource.Message.IR510_010, dbName), this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    // An empty string is non-null, so the caller skips this master without adding
                    // visible text to the error list.
                    return string.Empty;
                }

                this.isOverwrite = true;
                // Null after confirmation lets the caller import and skips the project-name check
                // below.
                return null;
            }

            // Reached only when the master check returned OK; each listed status produces one line
            // of message text for the caller.
            ServiceStatusConstant.R510_CHECK_BUKEN_NAME checkBukenStatus = await K_FN_CLIENT.Utility.BukenUtility.CheckBukenName(dbName);
            switch (checkBukenStatus)
            {
                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.ALREADY_EXIST:
                    //工事名が重複していればreturn
                    return string.Format(K_FN_CLIENT.Resource.Message.IZ999_018, dbName) + "\r\n";
                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.TOO_LONG_BUKEN_NAME:
                    //工事名が長い場合
                    return string.Format(K_FN_CLIENT.Resource.Message.IZ999_019, dbName) + "\r\n";
                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.NO:
                    return string.Format(K_FN_CLIENT.Resource.Message.IZ999_020, dbName) + "\r\n";
            }

            // Any other status from the name check counts as acceptable.
            return null;
        }

        /// <summary>
        /// データグリッドの選択テーブルのラベルクリック対象をセルに
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void fileGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The grid's shared handler decides how a click on a cell is treated.
            this.fileGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        /// <summary>
        /// V8のマスターデータをエクスポートする
        /// </summary>
        /// <param name="exportFolder">ファイルを保存する一時フォルダ</param>
        /// <param name="ws">WsVer8TakingInf</param>
        private bool ExportV8(string exportFolder, WsVer8TakingInf ws)
        {
            // Returns true only when the BCP run reports a normal end; any exception thrown below
            // also yields false.
            bool flag = false;
            int executeResult = 0;
            string yobidashi = "R560";
            try
            {
                var tableName = "";
                //名称マスターの場合
                if (ws.YobidashiShubetsu == 1)
                {
                    ws.SelectTableName = new string[]
                    {
                        "種目名称"
                        ,"科目名称"
                        ,"部位名称"
                        ,"集計名称"
                        ,"内外名称"
                        ,"区分名称"
                        ,"タイプ名称"
                        ,"部屋名称"
                        ,"場所名称"
                        ,"材料名称"
                        ,"摘要名称"
                    };
                    // The base table name is passed to the BCP run through EmptyDBName together
                    // with the selected table names.
                    tableName = "F80_名称ﾏｽﾀ基本";
                }
                else
                {
                    ws.SelectTableName = new string[]
                    {
                        "O_仕上ﾘｽﾄB1", "O_仕上ﾘｽﾄB2"
                    };
                    tableName = "F80_仕上ﾘｽﾄﾌｧｲﾙ基本";
                }

                // Set on the shared request object, so the later create call for the same row
                // carries these table fields as well.
                ws.EmptyDBName = tableName;

                executeResult = (int)FnCommonConstant.ERROR_STATUS.ATTACH;
                // The BCP run writes its output files into exportFolder under the "R560" caller
                // name; its return value alone decides the result.
                executeResult = DBOperationUtility.RunBcpCommand(ws, yobidashi, exportFolder);
                if (executeResult == (int)FnCommonConstant.RESULT_STATUS.NORMAL_END)
                {
                    executeResult = (int)FnCommonConstant.RESULT_STATUS.NORMAL_END;
                    flag = true;
                }

            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 物件一括電子送信データテーブルに物件情報を登録する
        /// </summary>
        /// <param name="exportFolder">BCP用ファイルが作成されているフォルダパス</param>
        /// <param name="tmpFile">送信用データファイル</param>
        /// <param name="record">データベース名</param>
        /// <returns> true：処理成功、false：処理失敗</returns>
        private async Task<bool> sendBinaryV8MasterData(string exportFolder, string tmpFile, VmDBMeishoInf record)
        {
            // Starts as success and is cleared by any NG status or exception.
            bool result = true;

            try
            {
                UdtBukenKanri taishoBukenInf = new UdtBukenKanri();
                taishoBukenInf.BUKEN_NM = record.DBName;

                // 1回あたりの送信データ・サイズ
                long len = Properties.Settings.Default.ASHUKU_DATA_MAX_BYTE;

                int rowIndex = 0;

                using (FileStream fs = new FileStream(tmpFile, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        // The whole archive is read into memory at once; its size must fit in an
                        // int.
                        var header = br.ReadBytes((int)(fs.Length));

                        // Example with a limit of 1000 and a 2500-byte archive: three requests of
                        // 1000, 1000 and 500 bytes with SplitCount 0, 1 and 2. The remaining
                        // length goes 2500, 1500, 500, then -500, which ends the loop.
                        if (header.Length > len)
                        {
                            var temp = header;
                            long length = temp.Length;

                            while (length > 0)
                            {
                                // Take returns fewer bytes than the limit on the last piece, so
                                // the final chunk is just the remainder.
                                var data = temp.Take((int)len).ToArray();

                                var param = new WsBukenOperationInfSplit();
                                param.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                                param.BukenFolderpath = null;
                                param.CompressionFile = data;
                                param.FunctionFlg = false;
                                // SplitCount tells the server the position of this piece, starting
                                // at zero.
                                param.SplitCount = rowIndex;
                                param.TaishoBukenInf = taishoBukenInf;
                                param.VersionInf = null;

                                // 工事情報登録・リクエスト
                                var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", param);
                                string status = ServiceUtility.GetStatus(response);

                                if (status.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>() == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.NG)
                                {
                                    result = false;
                                    // Stops at the first rejected chunk; later chunks are not
                                    // sent.
                                    break;
                                }

                                length = length - len;
                                if (length > 0)
                                {
                                    // The copy is trimmed only while bytes remain, which avoids
                                    // building an empty array after the last chunk.
                                    temp = temp.Skip(data.Length).ToArray();
                                }

                                rowIndex = rowIndex + 1;
                            }
                        }
                        else
                        {
                            // An archive no larger than the limit goes in one request with
                            // SplitCount 0.
                            var param = new WsBukenOperationInfSplit();
                            param.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                            param.BukenFolderpath = null;
                            param.CompressionFile = header;
                            param.FunctionFlg = false;
                            param.SplitCount = rowIndex;
                            param.TaishoBukenInf = taishoBukenInf;
                            param.VersionInf = null;

                            // 工事情報登録・リクエスト
                            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", param);
                            string status = ServiceUtility.GetStatus(response);

                            // Only NG marks failure; any other status leaves the result as
                            // success.
                            switch (status.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>())
                            {
                                case ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.OK:
                                    break;
                                case ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.NG:
                                    result = false;
                                    break;
                            }
                        }
                    }

                    fs.Close();
                }
            }
            catch
            {
                // Any exception, including a missing or unreadable archive, is reported as failure
                // to the caller.
                result = false;
            }
            finally
            {
                // Cleanup runs on every path, so the caller must not use the archive or the export
                // folder after this call.
                File.Delete(tmpFile);
                Directory.Delete(exportFolder, true);
            }

            return result;
        }
    }
}
