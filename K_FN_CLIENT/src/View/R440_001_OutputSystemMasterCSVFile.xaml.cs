/*
 * Lets the user tick any of five master kinds, choose a folder and then save each ticked master as
 * a file returned by a web service. Execute loads the name list first and shows the dialog only if
 * that list was obtained. ok_Click checks the ticks, asks for a folder, takes an exclusion lock
 * and disables the window, then calls outputMasterFile once per ticked master in a fixed order.
 * Each output writes the returned bytes into the chosen folder. releaseProc restores the window
 * and releases the lock on every exit path after the lock is taken, using isLocked to know whether
 * a release is still owed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using SOLREMEX.Constant;
using K_FN_CLIENT;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using BRATEFEN.Utility;
using MessageBox = System.Windows.MessageBox;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Interaction logic for R440_001_OutputSystemMasterCSVFile window
    /// </summary>
    public partial class R440_001_OutputSystemMasterCSVFile
    {
        #region Variables

        /// <summary>
        /// Set in Execute before the dialog is shown. ok_Click searches it by HANYO_MEISHO_KBN for
        /// each master's table name, and First throws if a code is missing, which the catch in
        /// ok_Click turns into the error message.
        /// </summary>
        private IEnumerable<UdtMstHanyoNmInf> hanyoMeishoList { get; set; }
        /// <summary>
        /// Assigned from the folder browser before any request is sent, and used by
        /// outputMasterFile as the directory for every written file.
        /// </summary>
        private string saveFolder { get; set; }
        /// <summary>
        /// True only from the moment the lock is taken until releaseProc releases it, so a release
        /// is sent only for a lock that was taken, and at most once per OK run.
        /// </summary>
        private bool isLocked { get; set; }

        #endregion

        #region Execute

        /// <summary>
        /// Shows the dialog
        /// </summary>
        /// <param name="owner">The owner window</param>
        public static async Task Execute(Window owner)
        {
            var win = new R440_001_OutputSystemMasterCSVFile();
            win.Owner = owner;

            // The list is awaited before the window is shown; a null result means the dialog
            // cannot resolve table names, so it warns and closes without ever being displayed.
            win.hanyoMeishoList = await K_FN_CLIENT.Utility.HanyoMeishoUtility.Instance.GetCsvFileNameV9();
            if (win.hanyoMeishoList == null)
            {
                MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.EZ999_008, K_FN_CLIENT.Resource.Display.WIN_R430_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                win.Close();
                return;
            }

            win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            win.ShowDialog();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        private R440_001_OutputSystemMasterCSVFile()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Methods

        /// <summary>
        /// Fills every caption from resources and passes the client reference-mode flag to the base
        /// class.
        /// </summary>
        public override void setWindowText()
        {
            this.Title = K_FN_CLIENT.Resource.Display.WIN_R430_001;
            this.tani.Content = K_FN_CLIENT.Resource.Display.TXT_TANI_MASTER;
            this.sugatazu.Content = K_FN_CLIENT.Resource.Display.TXT_SUGATAZU_MASTER;
            this.yoto.Content = K_FN_CLIENT.Resource.Display.TXT_YOTO_MASTER;
            this.tateguKanren.Content = K_FN_CLIENT.Resource.Display.TXT_TATEGU_KANREN_MASTER;
            this.kozo.Content = K_FN_CLIENT.Resource.Display.TXT_KOZO_MASTER;
            this.allSelect.Content = K_FN_CLIENT.Resource.Display.BTN_SELECT_ALL;
            this.allReset.Content = K_FN_CLIENT.Resource.Display.BTN_RESET_ALL;
            this.ok.Content = K_FN_CLIENT.Resource.Display.BTN_OK;
            this.cancel.Content = K_FN_CLIENT.Resource.Display.BTN_CANCEL;
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// Puts focus on the first checkbox when the window opens.
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            tani.Focus();
        }

        /// <summary>
        /// Handles the select all button click event
        /// </summary>
        /// <param name="sender">The button sender object</param>
        /// <param name="e">The event args</param>
        private void allSelect_Click(object sender, RoutedEventArgs e)
        {
            this.tani.IsChecked = true;
            this.sugatazu.IsChecked = true;
            this.yoto.IsChecked = true;
            this.tateguKanren.IsChecked = true;
            this.kozo.IsChecked = true;
        }

        /// <summary>
        /// Handles the reset all button click event
        /// </summary>
        /// <param name="sender">The button sender object</param>
        /// <param name="e">The event args</param>
        private void allReset_Click(object sender, RoutedEventArgs e)
        {
            this.tani.IsChecked = false;
            this.sugatazu.IsChecked = false;
            this.yoto.IsChecked = false;
            this.tateguKanren.IsChecked = false;
            this.kozo.IsChecked = false;
        }

        /// <summary>
        /// Handles the cancel button click event
        /// </summary>
        /// <param name="sender">The button sender object</param>
        /// <param name="e">The event args</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the OK button click event
        /// </summary>
        /// <param name="sender">The button sender object</param>
        /// <param name="e">The event args</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so "!= true" treats both false and null as unticked;
            // with nothing ticked the user is told and the run stops before any folder prompt or
            // lock.
            if (this.tani.IsChecked != true && this.sugatazu.IsChecked != true && this.yoto.IsChecked != true && this.tateguKanren.IsChecked != true && this.kozo.IsChecked != true)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.IR440_001, Resource.Display.WIN_R430_001, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.tani.Focus();
                return; // Process terminated.
            }

            // Starting folder for the browser, built from the client install drive and the root
            // folder setting.
            var defaultPath = System.IO.Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, Properties.Settings.Default.CLIENT_ROOT_FOLDER);

            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                folderBrowser.Description = Resource.Display.TXT_PLEASE_CHOOSE_FOLDER;
                folderBrowser.SelectedPath = defaultPath;

                // Cancelling here leaves nothing to undo, because no lock has been taken yet.
                if (folderBrowser.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return; // process terminated
                }

                // User selects folder
                this.saveFolder = folderBrowser.SelectedPath;
            }

            // The lock is requested only after a folder is chosen; on failure exclusion has
            // already shown the reason, and isLocked stays false.
            if (!await this.exclusion(FnCommonConstant.LOCK_KBN.LOCK))
            {
                return; // Process terminated.
            }

            // The window is disabled and isLocked is set, so releaseProc re-enables the window and
            // knows it must release the lock.
            this.windowContent.IsEnabled = false;
            this.Cursor = System.Windows.Input.Cursors.Wait;
            this.isLocked = true;

            // One request object is reused for every master; each ticked branch overwrites
            // ShoriKbn, MstFileNm and MstTableNm before sending.
            var request = new WsOutputStandardSystemMstFileCSVFileInf
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = null
            };

            try
            {
                // Masters are sent in the order tani (1), yoto (3), kozo (5), sugatazu (2),
                // tateguKanren (4), so ShoriKbn values are not sent in numeric order; each branch
                // picks its table name by its own code (18, 64, 65, 66, 13).
                if (this.tani.IsChecked == true)
                {
                    request.ShoriKbn = 1;
                    request.MstFileNm = Resource.Files.PREFIX_ME + Resource.Files.TANI_MASTER;
                    request.MstTableNm = this.hanyoMeishoList.Where(a => a.HANYO_MEISHO_KBN == 18).First().HANYO_NM;
                    // A false result means outputMasterFile has already shown the error and
                    // released the lock, so returning here skips the success message; files
                    // written by earlier branches stay on disk.
                    if (!await this.outputMasterFile(request))
                    {
                        return;
                    }
                }

                if (this.yoto.IsChecked == true)
                {
                    request.ShoriKbn = 3;
                    request.MstFileNm = Resource.Files.PREFIX_ME + Resource.Files.YOTO_MASTER;
                    request.MstTableNm = this.hanyoMeishoList.Where(a => a.HANYO_MEISHO_KBN == 64).First().HANYO_NM;
                    if (!await this.outputMasterFile(request))
                    {
                        return;
                    }
                }

                if (this.kozo.IsChecked == true)
                {
                    request.ShoriKbn = 5;
                    request.MstFileNm = Resource.Files.PREFIX_ME + Resource.Files.KOZO_MASTER;
                    request.MstTableNm = this.hanyoMeishoList.Where(a => a.HANYO_MEISHO_KBN == 65).First().HANYO_NM;
                    if (!await this.outputMasterFile(request))
                    {
                        return;
                    }
                }

                if (this.sugatazu.IsChecked == true)
                {
                    request.ShoriKbn = 2;
                    request.MstFileNm = Resource.Files.PREFIX_ME + Resource.Files.SUGATAZU_MASTER;
                    request.MstTableNm = this.hanyoMeishoList.Where(a => a.HANYO_MEISHO_KBN == 66).First().HANYO_NM;
                    if (!await this.outputMasterFile(request))
                    {
                        return;
                    }
                }

                if (this.tateguKanren.IsChecked == true)
                {
                    request.ShoriKbn = 4;
                    request.MstFileNm = Resource.Files.PREFIX_ME + Resource.Files.TATEGU_KANREN_MASTER;
                    request.MstTableNm = this.hanyoMeishoList.Where(a => a.HANYO_MEISHO_KBN == 13).First().HANYO_NM;
                    if (!await this.outputMasterFile(request))
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // Catches failures from a missing list entry, the service call or the file write,
                // then shows the error and releases the lock the same way a failed status does.
                MessageBox.Show(this, Resource.Message.ER440_003, Resource.Display.WIN_R430_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                await this.releaseProc();
                return;
            }

            // Reached only when every ticked master was written; the lock is released before the
            // success message is shown.
            await this.releaseProc();

            MessageBox.Show(this, K_FN_CLIENT.Resource.Message.IR440_002, Resource.Display.WIN_R430_001, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// Output master file
        /// </summary>
        /// <returns>
        /// True: successfull<br/>
        /// False: fail</returns>
        private async Task<bool> outputMasterFile(WsOutputStandardSystemMstFileCSVFileInf request)
        {
            // Shared client instance; the request goes to a fixed service path.
            var httpClient = KHttpClient.Instance;

            // Response service
            var response = await httpClient.SendAbsoluteRequestAsync("R440_OutputSystemMasterCSVFile.svc/OutputV9CSVFile", request);

            // Any status other than OK shows the error and calls releaseProc here, so callers must
            // not release again; releaseProc's isLocked check would skip a second release anyway.
            var result = ServiceUtility.GetStatus(response);
            if (result.ToEnum<ServiceStatusConstant.R440_OUTPUT_COMPRESSION_FILE>() != ServiceStatusConstant.R440_OUTPUT_COMPRESSION_FILE.OK)
            {
                MessageBox.Show(this, Resource.Message.ER440_003, Resource.Display.WIN_R430_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                await this.releaseProc();
                return false;
            }

            // The response body is read as raw bytes and saved as MstFileNm plus ".F41" in
            // saveFolder; File.WriteAllBytes replaces an existing file of that name, and its
            // exceptions reach the catch in ok_Click.
            var resObj = ServiceUtility.GetResponseObject<byte[]>(response);
            var filePath = Path.Combine(this.saveFolder, request.MstFileNm + ".F41");

            File.WriteAllBytes(filePath, resObj);
            return true;
        }

        /// <summary>
        /// Exclusion control
        /// </summary>
        /// <param name="kubun">Lock division (lock or release)</param>
        /// <returns>True: Process OK<br/>False: Process NG</returns>
        private async Task<bool> exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            // The same call both takes and releases the lock for the master-output kind, keyed by
            // the current user name; only kubun differs.
            var hs = await K_FN_CLIENT.Utility.ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.MASTER_OUTPUT, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, null, kubun);
            // When releasing, the result is ignored and true is returned, so a failed release
            // never shows a message.
            if (kubun == FnCommonConstant.LOCK_KBN.RELEASE)
            {
                return true; // Cannot lock again, return mandatory
            }

            string msg = null;
            // A missing response, a missing status or status 3 all produce the same message.
            if (hs == null || !hs.Status.HasValue || hs.Status.Value == 3)
            {
                msg = Resource.Message.IZ999_015;
            }
            else
            {
                switch (hs.Status.Value)
                {
                    // Status 0 is the only value that grants the lock; 1 and 2 each choose their
                    // own message and fall through to the warning.
                    case 0:
                        return true;
                    case 1:
                        msg = Resource.Message.IZ999_009;
                        break;
                    case 2:
                        msg = Resource.Message.IZ999_010;
                        break;
                }
            }

            // The message is formatted with the response's user name as its first argument, or
            // null when there is no response.
            MessageBox.Show(this, string.Format(msg, hs == null ? null : hs.UserName), Resource.Display.WIN_R430_001, MessageBoxButton.OK, MessageBoxImage.Warning);
            return false;
        }

        /// <summary>
        /// Clears the busy state and releases the lock
        /// </summary>
        private async Task releaseProc()
        {
            // Clear busy
            this.Cursor = null;
            // The window is re-enabled before the release call, so the user regains control even
            // while the release is awaited.
            this.windowContent.IsEnabled = true;

            // Release process
            if (this.isLocked)
            {
                // isLocked is cleared after the release so later calls skip it; it is then false
                // for the next OK run, which takes a new lock.
                await this.exclusion(FnCommonConstant.LOCK_KBN.RELEASE);
                this.isLocked = false;
            }

            // Focus moves to Cancel after every finished, failed or rejected run that reaches this
            // method.
            this.cancel.Focus();
        }
        #endregion
    }
}
