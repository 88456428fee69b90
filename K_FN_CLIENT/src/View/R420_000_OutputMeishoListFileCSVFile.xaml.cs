/*
 * Shows a modal dialog where the user picks one master file from a server-supplied list and saves
 * that entry's output file as a .F41 file in a folder they choose. The static Execute fetches the
 * list before the window is shown, then opens the dialog; all processing runs in ok_Click while
 * ShowDialog blocks. ok_Click checks the file name with a name-check service, asks for a folder,
 * takes an edit lock through exclusion, requests the file bytes and writes them. selectMaster is
 * set in ok_Click and read by exclusion, so the lock release in Execute depends on it. Failures
 * show a message box and usually close the window.
 */
#pragma warning disable CS1591

namespace K_FN_CLIENT.View
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Infragistics.Windows.DataPresenter;
    using IG_CLIENT_CUSTOM;
    using K_FN_CLIENT.Resource;
    using K_FN_CLIENT.Utility;
    using SOLRADOR;
    using PRINELIX.Utility;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject.WebService;
    using BRATEFEN.Utility;
    #endregion

    /// <summary>
    /// Class : R420_000_OutputMeishoListFileCSVFile
    /// </summary>
    public partial class R420_000_OutputMeishoListFileCSVFile : KXamRibbonWindow
    {
        #region Fields

        /// <summary>拡張子【.201】</summary>
        private const string MEISHO_MASTER_EXT = ".201";

        /// <summary>拡張子【.301】</summary>
        private const string LIST_FILE_EXT = ".301";
        #endregion

        #region Properties
        /// <summary>
        /// Form open mode
        /// </summary>
        private FnCommonConstant.FOLDER_TYPE type { get; set; }

        /// <summary>
        /// Called program
        /// </summary>
        private FnCommonConstant.EXCUSION_KBN execusionKbn { get; set; }

        /// <summary>
        /// Master file list
        /// </summary>
        private IList<VmTrashBukenInf> masterInfoList { get; set; }

        /// <summary>
        /// 選択したマスター
        /// </summary>
        private VmTrashBukenInf selectMaster { get; set; }
        #endregion

        #region Variables

        /// <summary>
        /// Window Caption
        /// </summary>
        private string caption { get; set; }

        /// <summary>
        /// 自身で排他を取ったかどうか
        /// </summary>
        private bool isLocked { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// 画面を表示する
        /// </summary>
        /// <param name="owner">成果品ダウンロード選択ダイアログ</param>
        /// <param name="type">呼出し元プログラム</param>
        /// <param name="execusionKbn">ファイル種（台帳継承、明示、測地系、地図情報、点検簿）</param>
        public static async Task Execute(Window owner, FnCommonConstant.FOLDER_TYPE type, FnCommonConstant.EXCUSION_KBN execusionKbn)
        {
            var window = new R420_000_OutputMeishoListFileCSVFile();
            window.Owner = owner;
            window.type = type;
            window.execusionKbn = execusionKbn;
            // The caption uses TXT_MEISHO_MASTER only for MeishoMasterList; any other folder type,
            // ShiageListFile included, gets TXT_SHIAGE_LISTFILE.
            window.caption = string.Format(Display.WIN_R420_001, type == FnCommonConstant.FOLDER_TYPE.MeishoMasterList ? Display.TXT_MEISHO_MASTER : Display.TXT_SHIAGE_LISTFILE);

            var folderTypeInf = new WsFolderTypeInf
            {
                Type = (int)type,
                InstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName
            };

            var httpClient = KHttpClient.Instance;
            // The list is requested before ShowDialog, so on a failed status the warning is shown
            // over the owner and the window is closed without ever being displayed.
            var response = await httpClient.SendAbsoluteRequestAsync<WsFolderTypeInf>("R420_OutputMeishoListFileCSVFile.svc/GetMasterFileList", folderTypeInf);
            string status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.R420_GET_MASTER_FILE_LIST>() != ServiceStatusConstant.R420_GET_MASTER_FILE_LIST.Succeeded)
            {
                MessageBox.Show(owner, Message.EZ999_001, window.caption, MessageBoxButton.OK, MessageBoxImage.Warning);
                window.Close();
                return;
            }

            // The list is kept here until the Loaded handler binds it to the grid as its
            // DataSource.
            window.masterInfoList = ServiceUtility.GetResponseObject<IList<VmTrashBukenInf>>(response);

            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // ShowDialog blocks until the window closes, so the whole OK flow, including taking
            // the lock, finishes before the next line runs.
            window.ShowDialog();

            // isLocked is set only after CHECK_AND_LOCK succeeded in ok_Click, so the release runs
            // only when this window took the lock. By then selectMaster is set, which exclusion
            // needs for the BukenName.
            if (window.isLocked)
            {
                await window.exclusion(FnCommonConstant.LOCK_KBN.RELEASE);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="R420_000_OutputMeishoListFileCSVFile"/> class.
        /// </summary>
        private R420_000_OutputMeishoListFileCSVFile()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods
        #region Overrides

        /// <summary>
        /// 画面文言を設定する
        /// </summary>
        public override void setWindowText()
        {
            this.Title = this.caption;
            this.masterName.Label = Display.TXT_MASTER_MEISHO;
            this.updateDate.Label = Display.TXT_UPDATE_DATE;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region Events
        /// <summary>
        /// Called when loaded
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The grid is read-only, allows one whole record to be selected, has no record
            // selector column and no cell selection, so ActiveDataItem identifies the chosen
            // master.
            this.dataGrid.SettingDefaultProperties();
            this.dataGrid.FieldSettings.AllowEdit = false;
            this.dataGrid.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            this.dataGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
            this.dataGrid.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
            this.dataGrid.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.None;

            // Data Grid の設定
            this.dataGrid.DataSource = this.masterInfoList;
            // Queued at SystemIdle so scrolling to the first record runs after the grid has laid
            // out its data. Awaiting it keeps Focus from running before that.
            await this.Dispatcher.BeginInvoke(
                new Action(() => this.dataGrid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed)),
                DispatcherPriority.SystemIdle,
                null);

            this.dataGrid.Focus();
        }

        /// <summary>
        /// キャンセルボタンのクリックイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 決定ボタンのクリックイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // The wait cursor and the disabled content last for the whole operation; the finally
            // block restores both on every early return as well.
            this.Cursor = Cursors.Wait;
            this.windowContent.IsEnabled = false;

            try
            {
                // 対象に選択しているマスターの物件名を取得
                this.selectMaster = this.dataGrid.ActiveDataItem as VmTrashBukenInf;
                // No active row means the click does nothing, with no message.
                if (this.selectMaster == null)
                {
                    return;
                }

                // 台帳継承明示アクセス
                if (this.type == FnCommonConstant.FOLDER_TYPE.MeishoMasterList && this.selectMaster.FileName != null)
                {
                    // マスター存在チェック
                    if (!await this.checkBukenName(this.type == FnCommonConstant.FOLDER_TYPE.MeishoMasterList ? this.selectMaster.FileName : null))
                    {
                        // Shown when the name-check service does not return Succeeded for the
                        // selected file name; the window stays open so another row can be chosen.
                        MessageBox.Show(this, Message.IF010_014, this.caption, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }

                // 明示リ・新明示リストアクセス
                if (this.type == FnCommonConstant.FOLDER_TYPE.ShiageListFile && this.selectMaster.FileName != null)
                {
                    // マスター存在チェック
                    if (!await this.checkBukenName(this.type == FnCommonConstant.FOLDER_TYPE.ShiageListFile ? this.selectMaster.FileName : null))
                    {
                        MessageBox.Show(this, Message.IF010_014, this.caption, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }

                string folder;
                // The dialog starts at the client install drive combined with the configured root
                // folder. Cancelling returns before any lock is taken.
                using (var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    folder = Path.Combine(
                        DObjClientUserInfo.Instance.ClientInstallDrive,
                        Properties.Settings.Default.CLIENT_ROOT_FOLDER);
                    folderBrowserDialog.Description = Display.TXT_PLEASE_CHOOSE_FOLDER;
                    folderBrowserDialog.SelectedPath = folder;
                    if (folderBrowserDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    folder = folderBrowserDialog.SelectedPath;
                }

                // The lock is requested only after a folder was chosen. On failure exclusion has
                // already shown its own warning, and the window closes.
                if (!await this.exclusion(FnCommonConstant.LOCK_KBN.CHECK_AND_LOCK))
                {
                    this.Close();
                    return;
                }

                // Tells Execute to release the lock once the dialog has closed.
                this.isLocked = true;

                var userInfo = DObjClientUserInfo.Instance;

                // Only one of the two DB name fields is filled, chosen by the folder type, and
                // BukenName is sent as null. The file name is passed unchanged, unlike in
                // checkBukenName.
                var query = new WsMeishoMasterCheck
                {
                    DBConnection = userInfo.DBConnection,
                    SystemUserName = userInfo.SystemUserInfo.USER_NM,
                    BukenName = null,
                    MeishoMasterDBName = this.type == FnCommonConstant.FOLDER_TYPE.MeishoMasterList ? this.selectMaster.FileName : null,
                    ShiageListFileDBName = this.type == FnCommonConstant.FOLDER_TYPE.ShiageListFile ? this.selectMaster.FileName : null
                };

                var httpClient = KHttpClient.Instance;
                // The status of this call is read as the compression-output enum; anything other
                // than Succeeded ends with a warning and closes the window.
                var response = await httpClient.SendAbsoluteRequestAsync<WsMeishoMasterCheck>("R420_OutputMeishoListFileCSVFile.svc/OutputV9CSVFile", query);
                string status = ServiceUtility.GetStatus(response);
                if (status.ToEnum<ServiceStatusConstant.R420_OUTPUT_COMPRESSION_FILE>() != ServiceStatusConstant.R420_OUTPUT_COMPRESSION_FILE.Succeeded)
                {
                    MessageBox.Show(this, Message.ER420_002, this.caption, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.Close();
                    return;
                }

                var contents = ServiceUtility.GetResponseObject<byte[]>(response);

                // The output name is the file name plus ".F41", e.g. "ABC" becomes folder\ABC.F41
                // and "X.201" becomes folder\X.201.F41. File.WriteAllBytes overwrites an existing
                // file.
                var path = Path.Combine(folder, this.selectMaster.FileName + ".F41");
                try
                {
                    File.WriteAllBytes(path, contents);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // Only IO and access errors are handled here; other exceptions are not caught
                    // in this method.
                    MessageBox.Show(this, Message.ER420_002, this.caption, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.Close();
                    return;
                }

                // The success message is shown before the window closes. Execute then releases the
                // lock because isLocked is true.
                MessageBox.Show(this, Message.IR420_001, this.caption, MessageBoxButton.OK, MessageBoxImage.Information);
                this.Close();
            }
            finally
            {
                // This also runs after Close has been called on the success and error paths.
                this.Cursor = null;
                this.windowContent.IsEnabled = true;
            }
        }
        #endregion Events

        #region Validation
        /// <summary>
        /// 【排他チェック】
        /// 各メニューから自動で物件編集中状態に移行する機能で使用する排他制御
        /// 物件編集中の人間が他にいたら取得できない
        /// </summary>
        /// <param name="kubun">排他区分</param>
        /// <returns>boolean</returns>
        private async Task<bool> exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            // 物件編集中状態を調べて返す
            UdtHaitaStatus result = await ExclusionUtility.ExclusionControl(this.execusionKbn, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, this.selectMaster.BukenName, kubun);

            // For RELEASE the service result is ignored and true is returned.
            if (kubun == FnCommonConstant.LOCK_KBN.RELEASE)
            {
                return true;
            }

            string message = null;
            // A missing result, a missing status or status 3 all lead to the IZ999_015 warning.
            if (result == null || !result.Status.HasValue || result.Status == 3)
            {
                message = Message.IZ999_015;
            }
            else
            {
                // Status 0 is the only case that grants the lock. Statuses 1 and 2 pick the
                // message for editing on another terminal or in another tool on the same machine.
                switch (result.Status.Value)
                {
                    case 0:  // 物件は編集されていない
                        return true;
                    case 1:  // 他端末で物件は編集されている（この機能をしている最中に編集実施された場合）
                        message = Message.IZ999_009;
                        break;
                    case 2:  // 他ツールで物件は編集されている（同マシンで編集した場合）
                        message = Message.IZ999_010;
                        break;
                }
            }

            // The message is formatted with the user name from the result. The null-conditional is
            // needed because result can be null on the first branch.
            MessageBox.Show(this, string.Format(message, result?.UserName), this.caption, MessageBoxButton.OK, MessageBoxImage.Warning);
            return false;
        }

        /// <summary>
        /// 物件名存在チェック
        /// </summary>
        /// <param name="dbName">選択されたファイル名(拡張子は不要な前提)</param>
        /// <returns>存在する場合true、しない場合false</returns>
        private async Task<bool> checkBukenName(string dbName)
        {
            // A null name skips the stripping and is sent to the service as null.
            if (dbName != null)
            {
                // MK_物件名系を送信するケースがあるため、拡張子は除去
                dbName = dbName.Replace(MEISHO_MASTER_EXT, string.Empty);
                dbName = dbName.Replace(LIST_FILE_EXT, string.Empty);
            }

            // チェック用リクエスト作成
            var userInfo = DObjClientUserInfo.Instance;
            var query = new WsQueryBukenEditState
            {
                DBConnection = userInfo.DBConnection,
                BukenName = dbName
            };

            // 送信
            var httpClient = KHttpClient.Instance;
            // The name check uses the service of the R510 input screen rather than this screen's
            // own service.
            var response = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenEditState>("R510_InputBukenFile.svc/CheckBukenName", query);

            // 戻り値判定
            string status = ServiceUtility.GetStatus(response);
            // Only the Succeeded status counts as existing; any other status, including an
            // unparsed one, gives false.
            var result = status.ToEnum<ServiceStatusConstant.R510_CHECK_BUKEN_NAME>() == ServiceStatusConstant.R510_CHECK_BUKEN_NAME.Succeeded;
            return result;
        }
        #endregion Validation
        #endregion
    }
}
