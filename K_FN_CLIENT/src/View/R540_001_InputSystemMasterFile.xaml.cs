/*
 * Shows a modal dialog where the user picks a folder of ".101" archives, chooses which system
 * master kinds to import, and sends them to the R540 web service. Execute loads the kind names
 * from the database and builds one checkbox item per kind before the window is created. Choosing a
 * folder enables and checks only the kinds whose "<FileName>.101" file is in that folder. OK runs
 * import, which validates the input and asks for confirmation, then takes a READ lock. It uploads
 * every selected kind except GAKUSHU, sends one write request that carries the GAKUSHU file's
 * bytes, and releases the lock with READ_CANCEL.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using static SOLREMEX.Constant.ServiceStatusConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// R540_001_InputSystemMasterFile.xaml の相互作用ロジック
    /// </summary>
    public partial class R540_001_InputSystemMasterFile : KXamRibbonWindow
    {
        /// <summary>
        /// V8システムマスター種別
        /// </summary>
        private enum V8_SYSTEM_MASTER_KIND
        {
            /// <summary>単位マスター</summary>
            TANI = 2,
            /// <summary>用途マスター</summary>
            YOTO = 3,
            /// <summary>構造マスター</summary>
            KOZO = 4,
            /// <summary>形図マスター</summary>
            SUGATAZU = 5,
            /// <summary>建具関連マスター</summary>
            TATEGUKANREN = 6,
            /// <summary>学習マスター</summary>
            GAKUSHU = 0
        }

        /// <summary>
        /// Used twice: as the "*.101" search pattern in setNewPath, and in Path.ChangeExtension,
        /// which replaces any extension already on a FileName.
        /// </summary>
        private const string FILE_EXTENSION = ".101";

        /// <summary>
        /// 読込対象のマスター選択一覧
        /// </summary>
        private IEnumerable<VmV8SystemMasterCheckBox> _masterSelectData;
        /// <summary>
        /// Execute assigns this once, before ShowDialog. The same item objects then back both the
        /// bound list and selectDictionary, so a change made through either one shows in the UI.
        /// </summary>
        public IEnumerable<VmV8SystemMasterCheckBox> masterSelectData
        {
            get { return _masterSelectData; }
            set
            {
                _masterSelectData = value;
                // ToDictionary throws if two items share a DataKind. setWindowText needs this
                // dictionary to be filled, because it is null until this setter runs.
                _selectDictionary = _masterSelectData.ToDictionary(x => x.DataKind);
                masterSelect.ItemsSource = _masterSelectData;
            }
        }

        /// <summary>
        /// Keyed by DataKind (the V8_SYSTEM_MASTER_KIND value), and used by setWindowText to set
        /// each checkbox caption.
        /// </summary>
        private Dictionary<int, VmV8SystemMasterCheckBox> _selectDictionary;
        public Dictionary<int, VmV8SystemMasterCheckBox> selectDictionary
        {
            get { return _selectDictionary; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private R540_001_InputSystemMasterFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力システムマスタファイル登録画面をオープンする
        /// </summary>
        /// <param name="owner">親画面</param>
        public static async void Execute(Window owner)
        {
            // A null result means the name lookup failed. The dialog is then never created and
            // only the error box is shown.
            var selectData = await makeMasterSelectData();
            if (selectData == null)
            {
                // データベース取得失敗
                MessageBox.Show(
                    owner,
                    Message.EZ999_008,
                    Display.WIN_R520_001,
                    MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
                return;
            }
            // The constructor is private, so the window can only be opened through this method,
            // which guarantees masterSelectData is set before the window is shown.
            R540_001_InputSystemMasterFile dialog = new R540_001_InputSystemMasterFile();
            dialog.masterSelectData = selectData;
            dialog.Owner = owner;
            dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            dialog.ShowDialog();
        }

        /// <summary>
        /// 対象マスター一覧を生成し返却する
        /// </summary>
        /// <returns></returns>
        private static async Task<IEnumerable<VmV8SystemMasterCheckBox>> makeMasterSelectData()
        {
            // V8システムマスタの名称取得
            var names = await HanyoMeishoUtility.Instance.GetDBNameV8();
            // Passes the database failure up as null so that Execute can show its error message.
            if (names == null)
            {
                return null;
            }
            // Finds the HANYO_NM of the first name whose HANYO_MEISHO_KBN equals the kind code, or
            // null if there is none. For example, kind 3 (YOTO) looks up kubun 3. An item with a
            // null FileName can never be enabled in setNewPath.
            Func<int, string> getFileName =
                kubun => names
                    .Where(x => x.HANYO_MEISHO_KBN == kubun)
                    .FirstOrDefault()?.HANYO_NM;

            // The order of this array is the order of the checkboxes on screen. GAKUSHU comes last
            // even though its value, 0, is the lowest.
            int[] kindArray =
            {
                (int)V8_SYSTEM_MASTER_KIND.TANI,
                (int)V8_SYSTEM_MASTER_KIND.YOTO,
                (int)V8_SYSTEM_MASTER_KIND.KOZO,
                (int)V8_SYSTEM_MASTER_KIND.SUGATAZU,
                (int)V8_SYSTEM_MASTER_KIND.TATEGUKANREN,
                (int)V8_SYSTEM_MASTER_KIND.GAKUSHU,
            };
            // Every item starts disabled and unchecked until a folder is chosen. ToArray fixes the
            // instances; without it, each enumeration would build new objects, and the dictionary
            // and the bound list would not share them.
            return kindArray
                .Select(x => new VmV8SystemMasterCheckBox
                {
                    IsEnabled = false,
                    IsChecked = false,
                    DataKind = x,
                    FileName = getFileName(x),
                }).ToArray();
        }

        /// <summary>
        ///  ウィンドウへのテキスト設定（オーバーライド可）
        /// </summary>
        public override void setWindowText()
        {
            // タイトル
            this.Title = Display.WIN_R520_001;
            // フォルダパスラベル
            folderLabel.Content = Display.TXT_FOLDER;
            // 参照ボタン
            reference.Content = Display.BTN_SANSHO;
            //マスター選択ラベル
            selectDictionary[(int)V8_SYSTEM_MASTER_KIND.TANI].Caption = Display.TXT_TANI_MASTER;
            // The dictionary indexer throws KeyNotFoundException if a kind is missing from
            // masterSelectData. Each caption is written onto the shared item, so the bound
            // checkbox list shows it.
            selectDictionary[(int)V8_SYSTEM_MASTER_KIND.YOTO].Caption = Display.TXT_YOTO_MASTER;
            selectDictionary[(int)V8_SYSTEM_MASTER_KIND.KOZO].Caption = Display.TXT_KOZO_MASTER;
            selectDictionary[(int)V8_SYSTEM_MASTER_KIND.SUGATAZU].Caption = Display.TXT_SUGATAZU_MASTER;
            selectDictionary[(int)V8_SYSTEM_MASTER_KIND.TATEGUKANREN].Caption = Display.TXT_TATEGU_KANREN_MASTER;
            selectDictionary[(int)V8_SYSTEM_MASTER_KIND.GAKUSHU].Caption = Display.TXT_GAKUSHU_MASTER;
            // 全選択ボタン
            selectAll.Content = Display.BTN_SELECT_ALL;
            // 全解除ボタン
            resetAll.Content = Display.BTN_RESET_ALL;
            // OKボタン
            ok.Content = Display.BTN_OK;
            // キャンセルボタン
            cancel.Content = Display.BTN_CANCEL;

            // 参照モード文字の設定
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 参照ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reference_Click(object sender, RoutedEventArgs e)
        {
            // The dialog starts from the folder already shown, so a second browse opens where the
            // last one ended.
            string selectedPath = folder.Text;
            // 初回はパスが空なのでクライアント設置ドライブ/CLIENT_ROOT_FOLDERを指定しておく
            if(string.IsNullOrEmpty(selectedPath))
            {
                selectedPath = Path.Combine(
                    DObjClientUserInfo.Instance.ClientInstallDrive,
                    Properties.Settings.Default.CLIENT_ROOT_FOLDER);
            }
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                dialog.Description = Display.TXT_PLEASE_CHOOSE_FOLDER;
                dialog.SelectedPath = selectedPath;
                // If the browse is cancelled, the path and the current checkbox states are left as
                // they were.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                selectedPath = dialog.SelectedPath;
            }
            // Only a confirmed choice reaches setNewPath, which re-checks which master files exist
            // there.
            setNewPath(selectedPath);
        }

        /// <summary>
        /// 全選択ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            setAllSelectState(true);
        }

        /// <summary>
        /// 全解除ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resetAll_Click(object sender, RoutedEventArgs e)
        {
            setAllSelectState(false);
        }

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // The window content is disabled while the import is awaited, so a second click cannot
            // start another import. The finally block turns it back on even if import throws.
            this.windowContent.IsEnabled = false;
            try
            {
                await this.import();
            }
            finally
            {
                this.windowContent.IsEnabled = true;
            }
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // キャンセルなのでそのまま閉じる
            this.Close();
        }

        /// <summary>
        /// 対象マスターの選択をすべて選択・解除する
        /// </summary>
        /// <param name="selected">すべて選択する場合はtrue、すべて解除する場合はfalse</param>
        private void setAllSelectState(bool selected)
        {
            foreach (var data in this.masterSelectData)
            {
                // A disabled item is always unchecked, so "select all" checks only the kinds whose
                // file was found in the folder.
                var state = data.IsEnabled
                    ? selected
                    : false;
                data.IsChecked = state;
            }
        }

        /// <summary>
        /// 読込元のパスを変更した場合のUI更新基部メソッド
        /// 読込元のパスを出力エリアにセットする、およびファイルチェックを行い読込対象の活性/非活性を切り替える
        /// </summary>
        /// <param name="path"></param>
        private void setNewPath(string path)
        {
            this.folder.Text = path;
            this.setAllSelectState(false);
            // GetFiles throws if the folder does not exist. A path from the folder browser
            // normally does exist.
            DirectoryInfo info = new DirectoryInfo(path);
            // Path.ChangeExtension("*", ".101") gives the pattern "*.101".
            var files = info.GetFiles(Path.ChangeExtension("*", FILE_EXTENSION));
            foreach (var item in this.masterSelectData)
            {
                // The match is an exact, case-sensitive string comparison. For example, FileName
                // "ABC" needs a file named exactly "ABC.101".
                item.IsEnabled = item.FileName != null
                    ? files.Any(x => x.Name == item.FileName + FILE_EXTENSION)
                    : false;
            }
            // Runs after enablement is recomputed, so that every item that is now enabled starts
            // checked.
            this.setAllSelectState(true);
        }

        /// <summary>
        /// 入力処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> import()
        {
            // The path comes from the text box, which only setNewPath fills. An empty value means
            // no folder has been chosen yet.
            string path = this.folder.Text;
            var selects = this.masterSelectData
                .Where(x => x.IsChecked)
                .ToList();

            if (string.IsNullOrEmpty(path))
            {
                MessageBox.Show(this,
                    Message.IR510_003,
                    this.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
                return false;
            }
            if (!selects.Any())
            {
                MessageBox.Show(this,
                    Message.IR510_009,
                    this.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
                return false;
            }
            var result = MessageBox.Show(this,
                Message.QR510_008,
                this.Title,
                MessageBoxButton.YesNo,
                MessageBoxImage.Question);
            if(result != MessageBoxResult.Yes)
            {
                return false;
            }

            // The wait cursor is cleared in the finally block on every exit path, including the
            // early returns.
            Mouse.OverrideCursor = Cursors.Wait;
            // Tracks whether the catch block must release the READ lock taken just below.
            bool locked = false;
            try
            {
                // exclusion shows its own message when the lock cannot be taken, so this line only
                // returns.
                if (!await this.exclusion(FnCommonConstant.LOCK_KBN.READ))
                {
                    return false;
                }
                locked = true;
                // Filled by fileUpload with the names the server accepted, then passed to
                // importV8SystemMaster.
                List<string> uploaded = new List<string>();
                if (!await this.fileUpload(selects, uploaded, path))
                {
                    // Releases the lock before leaving. The method returns false whatever the
                    // release reports.
                    if(await this.exclusion(FnCommonConstant.LOCK_KBN.READ_CANCEL))
                    {
                        return false;
                    }
                    return false;
                }
                if (!await this.importV8SystemMaster(selects, uploaded, path))
                {
                    if (await this.exclusion(FnCommonConstant.LOCK_KBN.READ_CANCEL))
                    {
                        return false;
                    }
                    return false;
                }
                MessageBox.Show(this,
                    Message.IR510_012,
                    this.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);

                // Cleared before the release, so that if the release itself throws, the catch
                // block does not release the lock a second time.
                locked = false;
                await this.exclusion(FnCommonConstant.LOCK_KBN.READ_CANCEL);
            }
            catch
            {
                // If an exception occurs while the lock is held, the lock is released first and
                // the exception is then rethrown.
                if (locked)
                {
                    await this.exclusion(FnCommonConstant.LOCK_KBN.READ_CANCEL);
                }
                throw;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
            return true;
        }

        /// <summary>
        /// 排他制御
        /// </summary>
        /// <param name="kubun"></param>
        /// <returns></returns>
        private async Task<bool> exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            // Asks the server to apply kubun, READ to take the lock or READ_CANCEL to release it,
            // for this screen under the current user's name.
            var exc = await ExclusionUtility.ExclusionControl(
                FnCommonConstant.EXCUSION_KBN.R540_入力システムマスタファイル,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                null,
                kubun);
            // A null response is treated the same as a NONE status.
            var lockKbn = exc?.Status ?? (int)FnCommonConstant.LOCK_KBN.NONE;
            
            // A release always returns true. A NONE status on release only shows the IZ999_016
            // notice.
            if (kubun == FnCommonConstant.LOCK_KBN.READ_CANCEL)
            {
                if (lockKbn == (int)FnCommonConstant.LOCK_KBN.NONE)
                {
                    MessageBox.Show(this, Message.IZ999_016, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }

                return true;
            }

            // For a READ request, a status of READ, READ_CANCEL or NONE means the lock was not
            // obtained, and the user is told why, with the other user's name where one is known.
            // Any other status is treated as success.
            switch (lockKbn)
            {
                case (int)FnCommonConstant.LOCK_KBN.READ:
                    // データ入力中
                    MessageBox.Show(this,
                        string.Format(Message.IZ999_009, exc.UserName),
                        this.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                    return false;
                case (int)FnCommonConstant.LOCK_KBN.READ_CANCEL:
                    // データ変更中
                    MessageBox.Show(this,
                        string.Format(Message.IZ999_010, exc.UserName),
                        this.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                    return false;
                case (int)FnCommonConstant.LOCK_KBN.NONE:
                    // ロックテーブルなし
                    MessageBox.Show(this,
                        Message.IZ999_015,
                        this.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// ファイルアップロード
        /// </summary>
        /// <param name="selects"></param>
        /// <param name="uploaded"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        private async Task<bool> fileUpload(IList<VmV8SystemMasterCheckBox> selects, IList<string> uploaded, string path)
        {
            var client = KHttpClient.Instance;
            var errorList = new List<string>();
            // GAKUSHU is left out here because its bytes go inside the write request in
            // importV8SystemMaster.
            var files = selects
                .Where(x => x.DataKind != (int)V8_SYSTEM_MASTER_KIND.GAKUSHU)
                .ToList();
            foreach (var file in files)
            {
                var fileName = Path.ChangeExtension(file.FileName, FILE_EXTENSION);
                var uploadInf = new WsV8SystemMasterUploadInf
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    FileName = fileName,
                    FileInfo = loadFileData(path, fileName)
                };
                // Files are uploaded one at a time, in the order they appear in selects.
                var response = await client.SendAbsoluteRequestAsync(
                        "R540_InputSystemMasterFile.svc/FileCopyV8ToV9SystemMaster",
                        uploadInf);
                var status = ServiceUtility.GetStatus(response);
                // Any status other than OK is a failure for that file. The loop keeps going so
                // that every failing name is collected.
                if (status.ToEnum<R540_FILE_COPY_V8_TO_V9_SYSTEM_MASTER>()
                    == R540_FILE_COPY_V8_TO_V9_SYSTEM_MASTER.OK)
                {
                    uploaded.Add(fileName);
                    continue;
                }
                errorList.Add(string.Format(Message.ER510_011, fileName));
            }
            // If even one file fails, the files that did upload are deleted on the server and the
            // list is cleared. This way the caller sees nothing as uploaded.
            if(errorList.Count > 0)
            {
                if(uploaded.Count > 0)
                {
                    await this.cancelUploaded(uploaded);
                    uploaded.Clear();
                }
                // All the failures are shown together in one message box, one line per file.
                string errorMessages = string.Join("\r\n", errorList);
                MessageBox.Show(this, errorMessages, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// アップロード済ファイルの削除
        /// </summary>
        /// <param name="uploaded"></param>
        /// <returns></returns>
        private async Task<bool> cancelUploaded(IList<string> uploaded)
        {
            var client = KHttpClient.Instance;
            // Reuses the import parameter type, setting only the connection and the list of file
            // names to delete.
            var deckOption = new WsV8SystemMasterImportInf
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                Uploaded = uploaded,
            };
            var response = await client.SendAbsoluteRequestAsync(
                "R540_InputSystemMasterFile.svc/DeleteFileV8ToV9SystemMaster",
                deckOption);
            var status = ServiceUtility.GetStatus(response);
            return status.ToEnum<R540_DELETE_FILE_V8_TO_V9_SYSTEM_MASTER>()
                == R540_DELETE_FILE_V8_TO_V9_SYSTEM_MASTER.OK;
        }

        /// <summary>
        /// Sends one write request with a flag for each selected kind. For example, if TANI and
        /// GAKUSHU are selected and GAKUSHU's FileName is "X", then IsImportTani is true, the other
        /// flags are false, and GakushuFileName is "X.101". The uploaded list tells the server
        /// which files fileUpload placed.
        /// </summary>
        private async Task<bool> importV8SystemMaster(IList<VmV8SystemMasterCheckBox> selects, IList<string> uploaded, string path)
        {
            var client = KHttpClient.Instance;
            var serviceParam = new WsV8SystemMasterImportInf
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                Uploaded = uploaded,
                IsImportTani = selects.Any(x => x.DataKind == (int)V8_SYSTEM_MASTER_KIND.TANI),
                IsImportYoto = selects.Any(x => x.DataKind == (int)V8_SYSTEM_MASTER_KIND.YOTO),
                IsImportKozo = selects.Any(x => x.DataKind == (int)V8_SYSTEM_MASTER_KIND.KOZO),
                IsImportSugatazu = selects.Any(x => x.DataKind == (int)V8_SYSTEM_MASTER_KIND.SUGATAZU),
                IsImportTateguKanren = selects.Any(x => x.DataKind == (int)V8_SYSTEM_MASTER_KIND.TATEGUKANREN),
                GakushuFileName = selects
                    .Where(x => x.DataKind == (int)V8_SYSTEM_MASTER_KIND.GAKUSHU)
                    .Select(x => Path.ChangeExtension(x.FileName, FILE_EXTENSION))
                    .FirstOrDefault()
            };
            // The file is read from disk only when GAKUSHU is selected. Otherwise GakushuFileInfo
            // stays unset.
            if (serviceParam.GakushuFileName != null)
            {
                serviceParam.GakushuFileInfo = this.loadFileData(path, serviceParam.GakushuFileName);
            }
            var response = await client.SendAbsoluteRequestAsync(
                "R540_InputSystemMasterFile.svc/WriteV8ToV9SystemMaster",
                serviceParam);
            var status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<R540_WRITE_V8_TO_V9_SYSTEM_MASTER>() == R540_WRITE_V8_TO_V9_SYSTEM_MASTER.OK)
            {
                return true;
            }
            MessageBox.Show(this, Message.ER510_014, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            return false;
        }

        /// <summary>
        /// ファイルデータをロードする
        /// 対象はLZH圧縮されたデータなので解凍してから
        /// Zipとして圧縮しなおした一時ファイル“.TMP”を作成し、そのバイナリを返す。
        /// </summary>
        /// <param name="path">LZHのアーカイブがあるパス</param>
        /// <param name="fileName">ファイル名</param>
        /// <returns>ファイルバイナリ</returns>
        private byte[] loadFileData(string path, string fileName)
        {
            string unZipPath = string.Empty;
            string zipPath = string.Empty;
            try
            {
                // Extracts the archive into a folder whose path comes back in unZipPath. A false
                // result makes this method return null.
                if (!( BukenUtility.DecompressionLzh(fileName, "F80_", path, out unZipPath)))
                {
                    /* 解凍失敗
                     * 途中でディレクトリ作ってから解凍に失敗すると一時フォルダが残ってしまうので削除する。
                     * これによって再度削除すると例外が発生するので、下のfinallyでif判定しています。 
                     */
                    if (unZipPath != null && Directory.Exists(unZipPath))
                    {
                        Directory.Delete(unZipPath, true);
                    }
                    return null;
                }

                // Zipとして固め直し、あとでバイナリで読み込むため一時ファイル名を作成する
                zipPath = unZipPath + ".TMP";
                // ZipArchiveMode.Create fails if a file named "<unZipPath>.TMP" already exists.
                // The using block must close the archive before it is read back, because the zip
                // is only complete once it has been disposed.
                using (var unZipStream = System.IO.Compression.ZipFile.Open(zipPath, System.IO.Compression.ZipArchiveMode.Create))
                {
                    // 解凍したファイルフォルダ内で検索を掛ける。
                    DirectoryInfo di = new DirectoryInfo(unZipPath);
                    // Only the files directly inside the extracted folder are added, under their
                    // bare names. Subfolders are skipped.
                    var foundUnzipFiles = di.GetFiles();
                    foreach (var foundUnzipFile in foundUnzipFiles)
                    {
                        // Zipとして固め直すために現在解凍したフォルダ配下にあるファイル群をZipに詰める。
                        System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(unZipStream, foundUnzipFile.FullName, foundUnzipFile.Name, System.IO.Compression.CompressionLevel.Optimal);
                    }
                }

                // 固め直したファイルをバイナリで読み込む
                using (var inputStream = new FileStream(zipPath, FileMode.Open, FileAccess.Read))
                {
                    using (var binaryReader = new BinaryReader(inputStream))
                    {
                        // Reads the whole temporary zip into memory. The cast to int limits this
                        // to files under 2 GB.
                        return binaryReader.ReadBytes((int)inputStream.Length);
                    }
                }
            }
            finally
            {
                // Runs on every path, including after the return value has been read, so both the
                // extracted folder and the ".TMP" zip are always removed. The Exists checks keep a
                // second delete from throwing when the failure branch has already removed the
                // folder.
                if (unZipPath != null && Directory.Exists(unZipPath))
                {
                    Directory.Delete(unZipPath, true);
                }
                if (zipPath != null && File.Exists(zipPath))
                {
                    File.Delete(zipPath);
                }
            }
        }
    }
}
