/*
 * Imports V8 list files picked in the shared master-management window. Each file is repacked as a
 * zip and uploaded to a web service that writes it into a V9 master database. Execute passes this
 * instance's task method, with the ".301" extension, to Z900_001_MasterManagement as the callback.
 * For each file, task derives a DB name, calls checkMasterFile, takes a lock and checks the name
 * unless overwriting. It then uploads through writeV8ToV9ShiageList and releases the lock in a
 * finally. isOverwrite is state shared between checkMasterFile and task, so it must be read right
 * after checkMasterFile runs for that same file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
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

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 支給リストファイル入力クラス
    /// </summary>
    public class R530_001_InputShiageListFile
    {
        /// <summary>
        /// 支給リストファイル(.301)
        /// </summary>
        private const string FILE_EXTENSION = ".301";

        /// <summary>
        /// Set to false at the start of every checkMasterFile call, and set to true only when the
        /// service returns a non-normal status and the user answers Yes. While it is true, task
        /// skips the name check for that file.
        /// </summary>
        private bool isOverwrite { get; set; }

        #region Publicメソッド

        /// <summary>
        /// 処理を実行します。
        /// </summary>
        public static void Execute(Window owner)
        {
            // A new instance on each call keeps isOverwrite from carrying over between runs.
            var view = new R530_001_InputShiageListFile();

            // The master-management window calls view.task with the folder path and the list of
            // files it collected.
            Z900_001_MasterManagement.Execute(owner, Z900_001_MasterManagement.WINDOOW_TYPE.SHIAGE_LIST, FILE_EXTENSION, view.task);
        }

        /// <summary>
        /// 【DB名】変換済みV8マスタファイル取込処理を実行します。
        /// </summary>
        private async Task<bool> task(Window view, string path, IEnumerable<string> list)
        {
            // path is later the folder that each file is decompressed into, so an empty path stops
            // the run before any confirmation is shown.
            if (string.IsNullOrEmpty(path))
            {
                MessageBox.Show(view, Message.IR510_003, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            if (!list.Any())
            {
                MessageBox.Show(view, Message.IR510_009, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // A single Yes/No confirmation covers the whole batch.
            if (MessageBox.Show(view, Message.QR510_008, view.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return false;
            }

            // The original cursor is kept so the outer finally can restore it, even if a step
            // throws.
            var cursor = view.Cursor;

            try
            {
                view.Cursor = Cursors.Wait;

                var errMessageList = new List<string>();
                int successCount = 0;

                // Files are handled one after another, and each web call is awaited before the
                // next step.
                foreach (var item in list)
                {
                    var dbName = this.v8FileNameToDBName(item);

                    // A file the user declines to overwrite is skipped without a lock or an error
                    // entry.
                    if (!await this.checkMasterFile(view, dbName))
                    {
                        continue;
                    }

                    // A failed lock ends the whole batch and returns false. Files already uploaded
                    // stay imported, and the summary below is never shown. exclusion has already
                    // displayed the reason.
                    if (!await this.exclusion(view, FnCommonConstant.LOCK_KBN.LOCK, dbName))
                    {
                        return false;
                    }

                    var message = default(string);

                    try
                    {
                        // When overwriting, the name check is skipped, so message stays null and
                        // the upload goes ahead.
                        if (!isOverwrite)
                        {
                            var status = await BukenUtility.CheckBukenName(dbName);

                            // Any status other than these three leaves message null, and the file
                            // is uploaded.
                            switch (status)
                            {
                                case R510_CHECK_BUKEN_NAME.R510_CHECK_BUKEN_NAME_DISUSED:
                                    message = string.Format(Message.IZ999_018, dbName);
                                    break;

                                case R510_CHECK_BUKEN_NAME.R510_CHECK_BUKEN_NAME_GARBAGED:
                                    message = string.Format(Message.IZ999_019, dbName);
                                    break;

                                case R510_CHECK_BUKEN_NAME.R510_CHECK_BUKEN_NAME_EXIST:
                                    message = string.Format(Message.IZ999_020, dbName);
                                    break;
                            }
                        }

                        if (message != default(string))
                        {
                            errMessageList.Add(message);
                        }
                        else
                        {
                            // Upload failures are reported by the file path (item), not by the DB
                            // name.
                            if (!await this.writeV8ToV9ShiageList(path, item, dbName))
                            {
                                errMessageList.Add(string.Format(Message.ER510_011, item));
                            }
                            else
                            {
                                successCount++;
                            }
                        }
                    }
                    finally
                    {
                        // The unlock runs even if the upload throws, and its result is ignored
                        // because exclusion shows its own message.
                        await this.exclusion(view, FnCommonConstant.LOCK_KBN.UNLOCK, dbName);
                    }
                }

                // The success message appears only when there were no errors and at least one
                // upload. If every file was skipped, nothing is shown.
                if (errMessageList.Count.Equals(0))
                {
                    if (successCount > 0)
                    {
                        MessageBox.Show(view, Message.IR510_012, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                else
                {
                    // All errors are joined with CRLF into one message box.
                    var message = string.Join("\r\n", errMessageList);

                    MessageBox.Show(view, message, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }

                // Returns true whenever the loop completes, even if some files produced errors.
                return true;
            }
            finally
            {
                view.Cursor = cursor;
            }
        }

        #endregion

        #region privateメソッド
        /// <summary>
        /// [v8ファイル名]を[DB名]に変換します。
        /// </summary>
        /// <param name="v8FileName">v8ファイル名</param>
        /// <returns>DB名</returns>
        private string v8FileNameToDBName(string v8FileName)
        {
            // The directory and extension are dropped, then Db.PREFIX_V8 is removed if the name
            // starts with it. Otherwise the bare name is used unchanged.
            string result = Path.GetFileNameWithoutExtension(v8FileName);

            if (result.StartsWith(Db.PREFIX_V8))
            {
                return result.Substring(Db.PREFIX_V8.Length);
            }

            return result;
        }

        /// <summary>
        /// [マスターファイル取込情報].チェックマスターファイル処理を実行します。
        /// </summary>
        /// <param name="view">view object</param>
        /// <param name="dbName">[DB名]</param>
        /// <returns>true;正常/false;異常or処理中止</returns>
        private async Task<bool> checkMasterFile(Window view, string dbName)
        {
            // Reset on each call so the answer given for the previous file does not apply to this
            // one.
            this.isOverwrite = false;

            var inf = new WsMasterFileImportInf
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                MasterName = dbName
            };

            var http = KHttpClient.Instance;
            var response = await http.SendAbsoluteRequestAsync("R530_InputShiageListFile.svc/CheckMasterFile", inf);
            var status = ServiceUtility.GetStatus(response);

            // Any status other than normal leads to the Yes/No prompt below instead of a failure.
            if (status.ToEnum<R530_CHECK_MASTER_FILE>().Equals(R530_CHECK_MASTER_FILE.R530_CHECK_MASTER_FILE_NORMAL))
            {
                return true;
            }

            var message = string.Format(Message.IR510_010, dbName);

            if (MessageBox.Show(view, message, view.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return false;
            }

            this.isOverwrite = true;

            return true;
        }

        /// <summary>
        /// Ｖ８→Ｖ９支給リスト取込処理を実行します。
        /// </summary>
        /// <param name="path">支給リストファイル出力フォルダ名</param>
        /// <param name="dbName">[マスタファイルDB名]</param>
        /// <returns>処理結果</returns>
        private async Task<bool> writeV8ToV9ShiageList(string path, string v8FileName, string dbName)
        {
            // Extracts the file into a new folder under path. On failure, a partly created output
            // folder is deleted before returning false.
            if (!BukenUtility.DecompressionLzh(v8FileName, "F80_", path, out string outputDirectoryPath))
            {
                if (outputDirectoryPath != null && Directory.Exists(outputDirectoryPath))
                {
                    Directory.Delete(outputDirectoryPath, true);
                }

                return false;
            }

            // The zip is written next to the extracted folder, with ".TMP" appended to the folder
            // name.
            var path2 = outputDirectoryPath + ".TMP";

            // The using block must close the archive before the bytes are read, because the zip is
            // only complete once it is disposed.
            using (var archive = ZipFile.Open(path2, ZipArchiveMode.Create))
            {
                var directory = new DirectoryInfo(outputDirectoryPath);

                // GetFiles returns only top-level files, so subfolders of the extracted output are
                // not packed.
                FileInfo[] filelist = directory.GetFiles();

                foreach (FileInfo file in filelist)
                {
                    archive.CreateEntryFromFile(file.FullName, file.Name, CompressionLevel.Optimal);
                }
            }

            byte[] fileInfo;

            using (var inputStr = new FileStream(path2, FileMode.Open, FileAccess.Read))
            using (var reader = new BinaryReader(inputStr))
            {
                // The whole zip is loaded into memory. The Int32 cast assumes the file is smaller
                // than 2 GB.
                fileInfo = reader.ReadBytes((Int32)inputStr.Length);

                inputStr.Close();
            }

            // Cleanup errors are swallowed. The upload still proceeds because the zip bytes are
            // already in memory.
            try
            {
                Directory.Delete(outputDirectoryPath, true);

                File.Delete(path2);
            }
            catch
            {
                ;
            }

            // V8MasterDbName receives the full selected file path, while the V9 name is
            // Db.PREFIX_ME followed by the derived DB name.
            var inf = new WsV8To9DBInf
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                V8MasterDbName = v8FileName,
                V9MasterDbName = Db.PREFIX_ME + dbName,
                FileInfo = fileInfo
            };

            var http = KHttpClient.Instance;
            var response = await http.SendAbsoluteRequestAsync("R530_InputShiageListFile.svc/WriteV8ToV9ShiageList", inf);
            var status = ServiceUtility.GetStatus(response);
            // True only when the service reports the normal status.
            return status.ToEnum<R530_WRITE_V8_TO_V9_SHIAGE_LIST>().Equals(R530_WRITE_V8_TO_V9_SHIAGE_LIST.R530_WRITE_V8_TO_V9_SHIAGE_LIST_NORMAL);
        }

        /// <summary>
        /// 【マスタファイル情報(WS)】排他制御処理を実行します。
        /// </summary>
        /// <param name="view">view object</param>
        /// <param name="kubun">区分(ロック/アンロック)</param>
        /// <param name="dbName">[DB名]</param>
        /// <returns>true;正常/false;異常or処理中止</returns>
        private async Task<bool> exclusion(Window view, FnCommonConstant.LOCK_KBN kubun, string dbName)
        {
            // The same service call both takes and releases the master-file lock, keyed by DB name
            // and the current user's name.
            var haitaStatus = await ExclusionUtility.ExclusionControl(
                    FnCommonConstant.EXCUSION_KBN.MASTER_FILE,
                    DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    dbName,
                    kubun);

            // A null response or a missing status is treated as status 3.
            var status = haitaStatus != null && haitaStatus.Status.HasValue
                ? haitaStatus.Status.Value
                : 3;

            // Unlocking always returns true, and only status 3 produces a notice.
            if (kubun.Equals(FnCommonConstant.LOCK_KBN.UNLOCK))
            {
                if (status.Equals(3))
                {
                    MessageBox.Show(view, Message.IZ999_016, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }

                return true;
            }

            // For a lock request, statuses 1 and 2 show messages containing the UserName from the
            // response, and status 3 shows a fixed message. All three refuse the lock. Any other
            // value counts as the lock being taken.
            switch (status)
            {
                case 1:
                    MessageBox.Show(view, string.Format(Message.IZ999_009, haitaStatus.UserName), view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;

                case 2:
                    MessageBox.Show(view, string.Format(Message.IZ999_010, haitaStatus.UserName), view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;

                case 3:
                    MessageBox.Show(view, Message.IZ999_015, view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
            }

            return true;
        }
        #endregion
    }
}
