/*
 * Imports master files with a fixed extension. Execute passes this instance's task method and the
 * extension to Z900_001_MasterManagement.Execute, which supplies the folder and file list. task
 * checks its inputs, asks the user to confirm, then handles each file in turn: it derives a DB
 * name, asks the server whether that name was already imported (which may set isOverwrite), locks
 * the name, and, unless overwriting, checks for name conflicts. It then decompresses the file,
 * repacks it as a zip, uploads the bytes and releases the lock. checkMasterFile must run before
 * the conflict check for each file, because that check reads the isOverwrite flag it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO.Compression;
using System.Windows;
using System.Windows.Input;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.Constant;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 宛名取込
    /// </summary>
    public class R520_001_InputMeishoMasterFile
    {
        #region 定数

        /// <summary>
        /// ファイル拡張子
        /// </summary>
        private const string FILE_EXTENSION = ".201";

        #endregion

        #region プロパティ

        /// <summary>
        /// 上書フラグ
        /// </summary>
        private bool isOverwrite { get; set; }

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// 開始
        /// </summary>
        /// <param name="owner">オーナ</param>
        public static void Execute(Window owner)
        {
            // An instance is needed because task reads and writes the isOverwrite property, so
            // each Execute call gets its own flag.
            var logic = new R520_001_InputMeishoMasterFile();
            // 取込
            Z900_001_MasterManagement.Execute(
                owner,
                Z900_001_MasterManagement.WINDOOW_TYPE.SHIAGE_MEISHO,
                FILE_EXTENSION,
                logic.task);
        }
        /// <summary>
        /// 取込
        /// </summary>
        /// <param name="view">ビュー</param>
        /// <param name="path">フォルダパス</param>
        /// <param name="list">ファイルリスト</param>
        /// <returns></returns>
        private async Task<bool> task(Window view, string path, IEnumerable<string> list)
        {
            // With an empty or null folder, nothing is read or locked; the user is told and false
            // is returned.
            if (string.IsNullOrEmpty(path))
            {
                // 処理対象データがありません。
                MessageBox.Show(
                    view,
                    Resource.Message.IR510_003,
                    view.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
                return false;
            }
            // An empty file list ends the run the same way, before any confirmation prompt.
            if (!list.Any())
            {
                // 処理対象となるファイルが見つかりませんでした。
                MessageBox.Show(
                    view,
                    Resource.Message.IR510_009,
                    view.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
                return false;
            }
            // Any answer other than Yes cancels the run before any lock is taken.
            if (MessageBox.Show(
                view,
                Resource.Message.QR510_008,
                view.Title,
                MessageBoxButton.YesNo,
                MessageBoxImage.Question)
                != MessageBoxResult.Yes)
            {
                return false;
            }

            // The previous cursor is saved so the finally block can restore it even if a call
            // below throws.
            var oldCursor = view.Cursor;
            view.Cursor = Cursors.Wait;
            try
            {
                // message gathers one text per problem file; successCount counts files the server
                // accepted.
                IList<string> message = new List<string>();
                var successCount = 0;

                // Files are processed one at a time in list order, and each server call is awaited
                // before the next file starts.
                foreach (var v8FileName in list)
                {
                    // V8マスタファイル名をDB名に変換
                    var dbName = v8FileNameToDBName(v8FileName);
                    // マスタチェック
                    if (!await checkMasterFile(view, dbName))
                    {
                        // The user declined to overwrite, so the file is skipped silently: no lock
                        // is taken and no message is added.
                        continue;
                    }
                    // 占有
                    if (!await exclusion(view, FnCommonConstant.LOCK_KBN.KAKUTEI_IRAI_TORIKOMI, dbName))
                    {
                        // A lock failure stops the whole run and the summary is skipped. Files
                        // already handled have been unlocked by their own finally blocks.
                        return false;
                    }
                    try
                    {
                        // mstKind stays null when there is no conflict; otherwise it holds the
                        // message text for this file.
                        string mstKind = null;
                        // When overwriting, the name-conflict check is skipped and the file goes
                        // straight to writing.
                        if (!this.isOverwrite)
                        {
                            // 宛名、不動産ＤＢファイル名チェック
                            switch(await BukenUtility.CheckBukenName(dbName))
                            {
                                // Statuses not listed here leave mstKind null, so the file is
                                // written.
                                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.INAVALID_FILE_NAME:
                                    mstKind = string.Format(Resource.Message.IZ999_018, dbName);
                                  break;
                                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.EXIST_KOTEI_ZAISAN_BUKEN:
                                    //「宛名ＤＢ：{0}、不動産ＤＢ：{0}の不動産情報がすでに存在します。
                                    mstKind = string.Format(Resource.Message.IZ999_019, dbName);
                                    break;
                                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.EXIST_FILE_DB:
                                    mstKind = string.Format(Resource.Message.IZ999_020, dbName);
                                    break;
                            }
                        }

                        // A file with a conflict is reported and not written, but its lock is
                        // still released below.
                        if (mstKind != null)
                        {
                            message.Add(mstKind);
                        }
                        else
                        {
                            if (await writeV8ToV9MeishoMaster(path, v8FileName, dbName))
                            {
                                successCount++;
                            }
                            else
                            {
                                // The error message names the file as it appeared in the list, not
                                // the derived DB name.
                                message.Add(string.Format(Resource.Message.ER510_011, v8FileName));
                            }
                        }
                    }
                    finally
                    {
                        // The lock is released whether the write succeeded, failed or threw. The
                        // result is ignored because exclusion always returns true for this lock
                        // kind.
                        await exclusion(view, FnCommonConstant.LOCK_KBN.KAKUTEI_IRAI_TORIKOMI_SEIJO, dbName);
                    }
                }
                // If there are no messages and no successes, for example because every overwrite
                // was declined, no summary is shown.
                if (message.Count == 0)
                {
                    if (successCount > 0)
                    {
                        // 宛名マスタファイルの読み込みを完了しました。
                        MessageBox.Show(
                            view,
                            Resource.Message.IR510_012,
                            view.Title,
                            MessageBoxButton.OK,
                            MessageBoxImage.Information);
                    }
                }
                else
                {
                    // Each problem appears on its own line in a single dialog.
                    var messageStr = string.Join("\r\n", message);
                    MessageBox.Show(
                        view,
                        messageStr,
                        view.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Information);
                }
                // true is returned even when some files failed; false only comes from the early
                // exits.
                return true;
            }
            finally
            {
                view.Cursor = oldCursor;
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// V8マスタファイル名をDB名に変換
        /// </summary>
        /// <param name="v8FileName">V8マスタファイル名</param>
        /// <returns>DB名</returns>
        private string v8FileNameToDBName(string v8FileName)
        {
            // The folder and last extension are dropped, so a path whose stem is Db.PREFIX_V8
            // followed by ABC gives ABC. A stem without the prefix is returned unchanged. The
            // match is case-sensitive.
            var dbName = System.IO.Path.GetFileNameWithoutExtension(v8FileName);
            if (dbName.StartsWith(Db.PREFIX_V8))
            {
                return dbName.Substring(Db.PREFIX_V8.Length);
            }
            return dbName;
        }

        /// <summary>
        /// マスタチェック
        /// </summary>
        /// <param name="view">ビュー</param>
        /// <param name="dbName">DB名</param>
        /// <returns>成功: true、失敗: false</returns>
        private async Task<bool> checkMasterFile(Window view, string dbName)
        {
            // The flag is reset for every file, so an overwrite answer for one file never carries
            // over to the next.
            this.isOverwrite = false;

            WsMasterFileImportInf entity = new WsMasterFileImportInf();
            entity.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            entity.MasterName = dbName;

            KHttpClient KClient = KHttpClient.Instance;
            var response = await KClient.SendAbsoluteRequestAsync<WsMasterFileImportInf>(
                "R520_InputMeishoMasterFile.svc/CheckMasterFile",
                entity);
            var Status = ServiceUtility.GetStatus(response);
            // Any status other than NORMAL, not only "already imported", leads to the overwrite
            // question below.
            var str = PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.R520_CHECK_MASTER_FILE>(Status);
            if (str == ServiceStatusConstant.R520_CHECK_MASTER_FILE.NORMAL)
            {
                return true;
            }

            // {0}はすでに読み込まれています。
            // よろしいですか？
            if (MessageBox.Show(
                view,
                string.Format(Resource.Message.IR510_010, dbName),
                view.Title,
                MessageBoxButton.YesNo,
                MessageBoxImage.Question)
                != MessageBoxResult.Yes)
            {
                // Declining returns false, and the caller skips this file.
                return false;
            }
            this.isOverwrite = true;
            return true;
        }
        /// <summary>
        /// 取引ファイル書き込み
        /// </summary>
        /// <param name="path">フォルダパス</param>
        /// <param name="v8FileName">V8ファイル名</param>
        /// <param name="dbName">DB名</param>
        /// <returns>成功: true、失敗: false</returns>
        private async Task<bool> writeV8ToV9MeishoMaster(string path, string v8FileName, string dbName)
        {

            // コマ４ファイルの解凍
            string zipDir = null;
            // When unpacking fails, any partly created extraction folder is deleted recursively
            // before returning false.
            if (!BukenUtility.DecompressionLzh(v8FileName, "F80_", path, out zipDir))
            {
                if (zipDir != null && System.IO.Directory.Exists(zipDir))
                {
                    System.IO.Directory.Delete(zipDir, true);
                }
                return false;
            }

            // ファイル一時読み込み
            var zipDirTmp = zipDir + ".TMP";
            // The temporary archive path is the extraction folder's name plus .TMP. Create mode
            // fails if a file already exists at that path.
            using (var zip = System.IO.Compression.ZipFile.Open(
                zipDirTmp,
                System.IO.Compression.ZipArchiveMode.Create))
            {
                var dir = new System.IO.DirectoryInfo(zipDir);
                // Only files directly in the folder are archived, each entry named by its file
                // name alone; subfolders are not included.
                var files = dir.GetFiles();
                foreach (var file in files)
                {
                    zip.CreateEntryFromFile(
                        file.FullName,
                        file.Name,
                        System.IO.Compression.CompressionLevel.Optimal);
                }
            }
            byte[] bytes = null;
            using (var fs = new System.IO.FileStream(
                zipDirTmp,
                System.IO.FileMode.Open,
                System.IO.FileAccess.Read))
            using (var br = new System.IO.BinaryReader(fs))

            {
                // The whole archive is read into memory. The int cast limits it to sizes below 2
                // GB.
                bytes = br.ReadBytes((int)fs.Length);
                fs.Close();
            }

            // Cleanup errors are swallowed so that a locked or missing temporary item does not
            // stop the upload.
            try
            {
                System.IO.Directory.Delete(zipDir, true);
                System.IO.File.Delete(zipDirTmp);
            }
            catch
            { }

            WsV8To9DBInf entity = new WsV8To9DBInf();
            entity.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            entity.V8MasterDbName = v8FileName;
            // The server gets the list entry as the V8 name and Db.PREFIX_ME plus the derived DB
            // name as the target name.
            entity.V9MasterDbName = Db.PREFIX_ME + dbName;
            entity.FileInfo = bytes;

            KHttpClient KClient = KHttpClient.Instance;
            var response = await KClient.SendAbsoluteRequestAsync<WsV8To9DBInf>("R520_InputMeishoMasterFile.svc/WriteV8ToV9MeishoMaster", entity);
            var Status = ServiceUtility.GetStatus(response);
            var str = PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.R520_WRITE_V8_TO_V9_MEISHO_MASTER>(Status);
            // Only a NORMAL status counts as success; any other status makes task report the file.
            return (str == ServiceStatusConstant.R520_WRITE_V8_TO_V9_MEISHO_MASTER.NORMAL);
        }
        /// <summary>
        /// 占有
        /// </summary>
        /// <param name="view">ビュー</param>
        /// <param name="kubun">区分</param>
        /// <param name="dbName">DB名</param>
        /// <returns>成功: true、失敗: false</returns>
        private async Task<bool> exclusion(Window view, FnCommonConstant.LOCK_KBN kubun, string dbName)
        {
             // The current user's name is passed to the lock call as the lock owner.
             string userNm = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            // 排他制御
            UdtHaitaStatus udtStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.MASTER_HOKEN_SHIAGE, userNm, dbName, kubun);

            // A null result or a missing status is treated as NORMAL_END, so it falls through as
            // success.
            int haitaStatus = (udtStatus != null && udtStatus.Status.HasValue)
                ? udtStatus.Status.Value : (int)FnCommonConstant.HAITA_STATUS.NORMAL_END;

            // 取込ロック記録開始を行った場合の戻りチェック
            if (kubun == FnCommonConstant.LOCK_KBN.KAKUTEI_IRAI_TORIKOMI_SEIJO)
            {
                // On release, only ETC_ERROR raises a warning. true is always returned so that a
                // release problem never stops the import loop.
                if (haitaStatus == (int)FnCommonConstant.HAITA_STATUS.ETC_ERROR)
                {
                    // 占有ステータスで異常があった際のメッセージ（処理を終了します）
                    MessageBox.Show(
                        view,
                        Resource.Message.ER999_001,
                        view.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                }
                return true;
            }

            // This switch is reached only for the acquire kind.
            switch (haitaStatus)
            {
                // Another user holds the lock; their name from the result is shown.
                case (int)FnCommonConstant.HAITA_STATUS.OTHER_USER_HAITA_EXIST:
                    // {0} が排他中のため確定取引実行できません。
                    MessageBox.Show(
                        view,
                        string.Format(Resource.Message.EZ999_006, udtStatus.UserName),
                        view.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    return false;

                // A different process holds the lock; this message is also filled from UserName.
                case (int)FnCommonConstant.HAITA_STATUS.DIFFERENCE_PROC_ID:
                    // 処理ID:{0} の処理が排他中のため確定取引実行できません。
                    MessageBox.Show(
                        view,
                        string.Format(Resource.Message.EZ999_007, udtStatus.UserName),
                        view.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    return false;
                // Every listed technical lock error shows the same warning and refuses the lock.
                case (int)FnCommonConstant.HAITA_STATUS.ETC_ERROR:
                case (int)FnCommonConstant.HAITA_STATUS.HAITA_TABLE_OPEN_ERROR:
                case (int)FnCommonConstant.HAITA_STATUS.HAITA_START_ERROR:
                case (int)FnCommonConstant.HAITA_STATUS.HAITA_T_DELETE_ERROR:
                case (int)FnCommonConstant.HAITA_STATUS.HAITA_T_INSERT_ERROR:
                case (int)FnCommonConstant.HAITA_STATUS.HAITA_CLOSE_ERROR:
                case (int)FnCommonConstant.HAITA_STATUS.HAITA_END_ERROR:
                    // 占有ステータスで異常があった際のメッセージ（処理を終了します）
                    MessageBox.Show(
                        view,
                        Resource.Message.EZ999_004,
                        view.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    return false;
                // Any other status, including NORMAL_END, counts as a successful lock.
                default:
                    return true;
            }
        }

        #endregion
    }
}
