/*
 * Exports the selected property as a single file downloaded from a web service, shown as a modal
 * WPF window. Execute builds a default save path, asks for a target file before the window
 * appears, shows the window modally and, once it closes, releases the lock if one was taken. The
 * Loaded handler builds the request object that every service call here sends. ok_Click checks the
 * edit status, asks for confirmation and checks the option type. It then takes the lock, downloads
 * the bytes and writes them to the chosen path with ".F40" appended. The shared fields
 * saveFilePath, wsBuken and isLocked carry state between these steps.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>物件帳票一括出力 画面</summary>
    public partial class R410_001_OutputBukenCSVFile : KXamRibbonWindow
    {
        #region フィールド

        /// <summary>
        /// Used as the request's property name, the lock key, part of the default file name and the
        /// argument of the formatted messages.
        /// </summary>
        private string selectBukenNm { get; set; }          // 選択物件名

        /// <summary>
        /// Null until the Loaded handler runs; ok_Click and getEditCheckInfo send it unchanged as
        /// the request body.
        /// </summary>
        private WsQueryBukenBase wsBuken { get; set; }       // WebService物件情報

        /// <summary>
        /// Holds no extension; ok_Click appends ".F40" when writing, and displaySaveDialog replaces
        /// it with the user's choice.
        /// </summary>
        private string saveFilePath { get; set; }                           // 保存ファイルパス

        /// <summary>
        /// Set in ok_Click only after the lock succeeds, and read by Execute after ShowDialog
        /// returns.
        /// </summary>
        private bool isLocked { get; set; }                                 // true：ロック中

        #endregion

        #region 外部メソッド
        /// <summary>画面実行の外部メソッド</summary>
        /// <param name="owner">親Window</param>
        /// <param name="buken">物件情報</param>
        public static async Task Execute(Window owner, UdtBukenKanri buken)
        {
            // 物件帳票一括出力画面
            R410_001_OutputBukenCSVFile window = new R410_001_OutputBukenCSVFile();
            window.Owner = owner;
            // Must be set before the path below, which ends with this name.
            window.selectBukenNm = buken.BUKEN_NM;

            // The default path is the install drive, then the client root folder, then a file name
            // made of the prefix followed by the property name.
            window.saveFilePath = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive,
                                               Settings.Default.CLIENT_ROOT_FOLDER,
                                               Files.PREFIX_ME + window.selectBukenNm);

            // The save dialog runs before the window is shown; on cancel the window closes without
            // appearing and no lock is taken.
            if (!window.displaySaveDialog())
            {
                window.Close();
                return;
            }

            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Blocks until the window closes, so the unlock below runs only after every ok_Click
            // path has finished.
            window.ShowDialog();

            // 画面を閉じるとき、排他を解除
            if (window.isLocked)
            {
                // For UNLOCK, exclusion returns true without showing a message, so the result
                // needs no check.
                await window.exclusion(FnCommonConstant.LOCK_KBN.UNLOCK);
            }
        }
        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        private R410_001_OutputBukenCSVFile()
        {
            InitializeComponent();
        }

        #endregion

        #region 初期化
        /// <summary>画面表示文字列の設定</summary>
        public override void setWindowText()
        {
            Title = Display.WIN_R410_001;

            // 保存先
            this.saveTitle.Content = Display.TXT_SAVE_FOLDER_CORON;

            // ボタン
            this.reference.Content = Display.BTN_SANSHO;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            // Passes the reference-mode flag of the connection to the base window.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);

        }

        /// <summary>フォームロード時の処理</summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // ユーザー情報DObject
            DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;

            // WebService物件情報
            this.wsBuken = new WsQueryBukenBase
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = this.selectBukenNm
            };

            // OKボタンフォーカス
            this.ok.Focus();
        }

        #endregion

        #region イベント

        /// <summary>参照ボタン押下時の処理</summary>
        private void reference_Click(object sender, RoutedEventArgs e)
        {
            // The result is ignored; on cancel the previous path and text fields stay as they
            // were.
            displaySaveDialog();
        }

        /// <summary>終了ボタン押下時の処理</summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>OKボタン押下時の処理</summary>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // 待機カーソル、押下不可制御
                this.Cursor = Cursors.Wait;
                // Blocks further clicks during the awaits; the finally block restores the window.
                windowContent.IsEnabled = false;

                // 概算工事費更新チェック
                bool? isEditCheck = await getEditCheckInfo();
                // True only when nothing has been edited; null means the service call failed.
                if (isEditCheck != true)
                {
                    // Null selects the generic error message; false selects the "edited" message,
                    // formatted with the property name.
                    MessageBox.Show(this, string.Format((isEditCheck == null ? Message.EZ999_008 : Message.ER410_004), this.selectBukenNm), Display.WIN_R410_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.Close();
                    return;
                }

                // CSV作成確認
                if (MessageBox.Show(this, Message.QR410_001, Display.WIN_R410_001, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    // Answering No leaves the window open, so the user can press OK again.
                    return;
                }

                // 工事費コード
                UdtMstComOptionInf comOptionInf = await DataLoader.GetComOptionInf(this.wsBuken);

                // F40
                if (comOptionInf == null || comOptionInf.COM_KMK_SHU_TYPE_KBN != 6)
                {
                    // Only option type 6 may proceed; a null result means the lookup failed.
                    MessageBox.Show(this, (comOptionInf == null ? Message.EZ999_008 : Message.ER410_003), Display.WIN_R410_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.Close();
                    return;
                }

                // 排他
                bool result = await this.exclusion(FnCommonConstant.LOCK_KBN.LOCK);
                // On failure, exclusion has already shown the reason.
                if (!result)
                {
                    this.Close();
                    return;
                }

                // Set before the download, so Execute also releases the lock when the window
                // closes on a download or write failure.
                isLocked = true;

                KHttpClient client = KHttpClient.Instance;
                var response = await client.SendAbsoluteRequestAsync("R410_OutputBukenCSVFile.svc/OutputV9CSVBukenFile", wsBuken);

                // ステータスコード取得
                string statusCode = ServiceUtility.GetStatus(response);


                // Any status other than SUCCESS ends the export with the same error as a failed
                // write.
                if (statusCode.ToEnum<ServiceStatusConstant.R410_GET_OUTPUT_BUKEN_FILE>() != ServiceStatusConstant.R410_GET_OUTPUT_BUKEN_FILE.SUCCESS)
                {
                    MessageBox.Show(this, Message.ER410_005, Display.WIN_R410_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.Close();
                    return;
                }




                // ダウンロードファイルをバイナリデータとして取得
                byte[] fileBinary = ServiceUtility.GetResponseObject<byte[]>(response);

                // ダウンロードファイルにバイナリデータを書き込み
                try
                {
                    // The extension is always appended, so choosing "B1.F40" writes "B1.F40.F40";
                    // an existing file is overwritten.
                    File.WriteAllBytes(saveFilePath + ".F40", fileBinary);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // Only I/O and access errors are caught here; other exceptions leave the
                    // handler after the finally block runs.
                    MessageBox.Show(this, Message.ER410_005, Display.WIN_R410_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.Close();
                    return;
                }

                MessageBox.Show(this, Message.IR410_002, Display.WIN_R410_001, MessageBoxButton.OK, MessageBoxImage.Information);
                this.Close();
                return;
            }
            finally
            {
                // Runs after every return above, including the ones that follow Close.
                this.Cursor = null;
                windowContent.IsEnabled = true;
            }
        }

        #endregion

        /// <summary>保存ダイアログの表示</summary>
        /// <returns>false:キャンセル ture:OK</returns>
        private bool displaySaveDialog()
        {
            using (var sfDialog = new System.Windows.Forms.SaveFileDialog())
            {
                // フィルター
                sfDialog.Filter = Files.R410_FILTER;
                // Starts in the folder of the current path, which is the default path or the last
                // file chosen.
                sfDialog.InitialDirectory = Path.GetDirectoryName(saveFilePath);
                sfDialog.FileName = Path.GetFileName(saveFilePath);
                // No overwrite prompt is shown, and the later write replaces any existing file
                // without asking.
                sfDialog.OverwritePrompt = false;

                if (sfDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen name becomes the new base path; the text boxes show its folder
                    // and file name separately.
                    saveFilePath = sfDialog.FileName;
                    this.saveFolder.Text = Path.GetDirectoryName(sfDialog.FileName);
                    this.fileName.Text = Path.GetFileName(sfDialog.FileName);
                    return true;
                }

                return false;
            }
        }

        /// <summary>概算工事費の編集実績を取得する</summary>
        /// <returns>編集実績： null:エラー</returns>
        private async Task<bool?> getEditCheckInfo()
        {
            KHttpClient client = KHttpClient.Instance;
            // Sends the same request object as the export call.
            var response = await client.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/GetEditCheckInf", wsBuken);

            // ステータスコード取得
            string statusCode = ServiceUtility.GetStatus(response);

            if (statusCode.ToEnum<ServiceStatusConstant.C010_GET_EDIT_CHECK_INF>() != ServiceStatusConstant.C010_GET_EDIT_CHECK_INF.SUCCESS)
            {
                // Null keeps a service failure apart from "edits exist", which the caller reports
                // with a different message.
                return null;
            }

            UdtEditCheckInf editCheckInf = ServiceUtility.GetResponseObject<UdtEditCheckInf>(response);

            // The flags are nullable, so a null flag counts as not edited: all three null gives
            // true, and any one true gives false.
            return (editCheckInf.GAIYO_EDIT_FLG != true && editCheckInf.LANDANIA_EDIT_FLG != true && editCheckInf.KEISAN_EDIT_FLG != true);
        }

        #region 排他制御
        /// <summary>物件帳票一括出力画面の排他制御用メソッド</summary>
        /// <returns>false:終了 true:OK</returns>
        private async Task<bool> exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            // 排他
            var res = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_CSV_FILE_SAKUSEI,
                                                               DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                                                               selectBukenNm,
                                                               kubun);

            // 変数化
            UdtHaitaStatus haitaStatus = res;

            // ロック解除の場合
            if (kubun == FnCommonConstant.LOCK_KBN.UNLOCK)
            {
                // Unlocking skips the status checks and shows no message.
                return true;
            }

            string messageText = null;
            // A missing result, a missing status or status 3 all give the same message.
            if (haitaStatus == null || !haitaStatus.Status.HasValue || haitaStatus.Status.Value == 3)
            {
                messageText = Message.IZ999_015;
            }
            else
            {
                switch (haitaStatus.Status)
                {
                    // ロック成功
                    case 0:
                        return true;
                    // 他ユーザーがロックしている
                    case 1:
                        messageText = Message.IZ999_009;
                        break;
                    // "自分"がロック中(チェックロック解除などで失敗。いわゆるハングアップ。)
                    case 2:
                        messageText = Message.IZ999_010;
                        break;
                }
            }
            // The locking user's name fills the message placeholder; when no status came back, a
            // null argument is passed.
            MessageBox.Show(this, string.Format(messageText, haitaStatus?.UserName), Display.WIN_R410_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);

            return false;
        }

        #endregion
    }
}
