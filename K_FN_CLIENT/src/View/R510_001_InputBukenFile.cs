/*
 * Imports older-format project files into the server, one file at a time. Execute hands the task
 * method to a shared master-management window as a callback and, after that window returns,
 * reports whether any import call got past the upload stage. For each selected file, task checks
 * the project name derived from the file name and refuses the whole import if the configured
 * name-master or finish-list database names would themselves pass that name check. It then locks
 * every accepted name, and only then calls importV8Buken for each locked file. importV8Buken
 * extracts the archive, re-zips the extracted files, uploads them in one request or in chunks, and
 * asks the server to run the import. The locks are released in a finally block, so they are freed
 * even if an import throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    public class R510_001_InputBukenFile
    {
        private const string FILE_EXTENSION = ".001";

        /// <summary>
        /// Set only by Execute and read only when building the final import request, where it is
        /// sent as BukenFolder.
        /// </summary>
        private string bukenFolder { get; set; }

        /// <summary>
        /// Set to true whenever an import returns anything other than NOT_FOUND_BUKEN, including
        /// the error results that are sorted into the error lists below; Execute returns this value
        /// to its caller.
        /// </summary>
        private bool hasNewComer { get; set; }

        public static bool Execute(Window owner, string folderPath)
        {
            var window = new R510_001_InputBukenFile();
            window.bukenFolder = folderPath;
            // The instance method task is passed as the callback, so bukenFolder must be assigned
            // before this call and hasNewComer is read only after it returns.
            Z900_001_MasterManagement.Execute(owner, Z900_001_MasterManagement.WINDOOW_TYPE.BUKEN, FILE_EXTENSION, window.task);

            return window.hasNewComer;
        }

        /// <summary>
        /// Receives the folder path and the selected file names from the management window. Returns
        /// false for every early exit (empty input, declined prompt, all names rejected, missing or
        /// conflicting settings, lock failure). Returns true once the import loop has run, even if
        /// every file failed.
        /// </summary>
        private async Task<bool> task(Window view, string path, IEnumerable<string> list)
        {
            // パスのチェック
            if (string.IsNullOrEmpty(path))
            {
                MessageBox.Show(view, Message.IR510_003, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
            if (!list.Any())
            {
                MessageBox.Show(view, Message.IR510_004, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // 物件取り込みしますか？
            if (MessageBox.Show(view, Message.QR510_001, view.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return false;
            }

            // The cursor is saved before the try so the finally block can restore it on every
            // return path, including the early returns inside.
            var cursor = view.Cursor;
            try
            {
                view.Cursor = Cursors.Wait;

                // 対象ファイル取得
                var targetBukenList = new List<string>();
                // Each rejected name gets its own message box and is skipped; accepted names go on
                // to be locked.
                foreach (var v8FileName in list)
                {
                    var bukenName = V8FileNameToBukenName(v8FileName);

                    // V8の物件名がルールにあているかチェックする
                    // ファイル名で判定
                    var errMsg = default(string);
                    var check = await BukenUtility.CheckBukenName(bukenName);
                    // Only NG_I, NG_O and NG_R map to a message; any other result, including OK,
                    // leaves errMsg null and the name is accepted.
                    switch (check)
                    {
                        case R510_CHECK_BUKEN_NAME.NG_I:
                            errMsg = Resource.Message.IZ999_018;
                            break;
                        case R510_CHECK_BUKEN_NAME.NG_O:
                            errMsg = Resource.Message.IZ999_019;
                            break;
                        case R510_CHECK_BUKEN_NAME.NG_R:
                            errMsg = Resource.Message.IR510_005;
                            break;
                        default:
                            break;
                    }

                    if (errMsg != null)
                    {
                        // The rejected project name fills the message's first placeholder.
                        var msg = string.Format(errMsg, bukenName);

                        MessageBox.Show(view, msg, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        continue;
                    }

                    targetBukenList.Add(bukenName);
                }

                // If every name was rejected, the user has already seen a message per file, so
                // this returns without another one.
                if (targetBukenList.Count == 0)
                {
                    return false;
                }

                // 物件名の一致チェック
                // 名称マスタ（物件名）の名称と照合
                var comOptionInf = await DataLoader.GetComOptionInf();
                if (comOptionInf == null)
                {
                    MessageBox.Show(view, Message.EZ999_008, view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                // The database name with Db.PREFIX_ME removed is run through the same name rule.
                // If it would pass as a valid project name, the import is refused with a warning
                // naming that database.
                if (await BukenUtility.CheckBukenName(comOptionInf.COM_MEISHO_MST_DB.Replace(Db.PREFIX_ME, string.Empty)) == R510_CHECK_BUKEN_NAME.OK)
                {
                    MessageBox.Show(view, string.Format(Message.WC010_009, comOptionInf.COM_MEISHO_MST_DB) + Environment.NewLine + Message.IF010_014, view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                if (await BukenUtility.CheckBukenName(comOptionInf.COM_SHIAGE_LIST_DB.Replace(Db.PREFIX_ME, string.Empty)) == R510_CHECK_BUKEN_NAME.OK)
                {
                    MessageBox.Show(view, string.Format(Message.WC010_010, comOptionInf.COM_SHIAGE_LIST_DB) + Environment.NewLine + Message.IF010_014, view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                // 排他制御
                var lockedBukenList = new List<string>();
                // lockedBukenList is filled as each lock succeeds, so after a refusal part-way
                // through it holds exactly the names that must be released.
                if (!await this.lockExclusion(view, targetBukenList, lockedBukenList))
                {
                    // Releases only the locks taken before the refusal; the name that was refused
                    // is not in the list.
                    await this.unlockExclusion(view, lockedBukenList);
                    return false;
                }

                try
                {
                    var importedBukenList = new List<string>();
                    var errBukenNameList1 = new List<string>();
                    var errBukenNameList2 = new List<string>();
                    var errBukenNameList3 = new List<string>();
                    var errBukenNameList4 = new List<string>();
                    // Walks the original file list rather than targetBukenList, so each file keeps
                    // its full name for the import call. Files whose names were rejected earlier
                    // are skipped because they never entered lockedBukenList.
                    foreach (var v8FileName in list)
                    {
                        if (!lockedBukenList.Contains(V8FileNameToBukenName(v8FileName)))
                        {
                            continue;
                        }


                        var result = await this.importV8Buken(path, v8FileName);
                        // A not-found result collects a ready-formatted message with the full file
                        // name; the other lists below hold only the bare project name.
                        if (result == R510_IMPORT_V8_BUKEN.NOT_FOUND_BUKEN)
                        {
                            errBukenNameList1.Add(string.Format(Message.ER510_006, v8FileName));
                        }
                        else
                        {
                            // One result can go into several lists: COMPRESS_ERROR goes into lists
                            // 2 and 3, EXECUTE_ERROR into 2 and 4, KEIMEI_V8_FOLDER_ERROR into 3
                            // and 4, and MAINTAIN into all three. Results not named here go into
                            // none of them.
                            if (result == R510_IMPORT_V8_BUKEN.COMPRESS_ERROR || result == R510_IMPORT_V8_BUKEN.SEND_FILE_ERROR || result == R510_IMPORT_V8_BUKEN.EXECUTE_ERROR || result == R510_IMPORT_V8_BUKEN.MAINTAIN)
                            {
                                errBukenNameList2.Add(V8FileNameToBukenName(v8FileName));
                            }
                            if (result == R510_IMPORT_V8_BUKEN.KEIMEI_ERROR || result == R510_IMPORT_V8_BUKEN.KEIMEI_V8_FOLDER_ERROR || result == R510_IMPORT_V8_BUKEN.COMPRESS_ERROR || result == R510_IMPORT_V8_BUKEN.MAINTAIN)
                            {
                                errBukenNameList3.Add(V8FileNameToBukenName(v8FileName));
                            }
                            if (result == R510_IMPORT_V8_BUKEN.V8_FOLDER_ERROR || result == R510_IMPORT_V8_BUKEN.EXECUTE_ERROR || result == R510_IMPORT_V8_BUKEN.KEIMEI_V8_FOLDER_ERROR || result == R510_IMPORT_V8_BUKEN.MAINTAIN)
                            {
                                errBukenNameList4.Add(V8FileNameToBukenName(v8FileName));
                            }
                            this.hasNewComer = true;
                        }
                    }

                    // The summary with the per-category lines is shown only when no file was
                    // reported not found. Otherwise only the not-found messages are shown, and the
                    // contents of lists 2 to 4 are not displayed.
                    if (errBukenNameList1.Count == 0)
                    {
                        var sb = new System.Text.StringBuilder();
                        sb.AppendLine(Message.IR510_007);

                        // Lines are appended in the order of list 4, then list 2, then list 3,
                        // each formatted with the project name.
                        if (errBukenNameList4.Any())
                        {
                            foreach (var item in errBukenNameList4)
                            {
                                sb.AppendLine(string.Format(Message.IR500_013, item));
                            }
                        }

                        if (errBukenNameList2.Any())
                        {
                            foreach (var item in errBukenNameList2)
                            {
                                sb.AppendLine(string.Format(Message.IR500_011, item));
                            }
                        }

                        if (errBukenNameList3.Any())
                        {
                            foreach (var item in errBukenNameList3)
                            {
                                sb.AppendLine(string.Format(Message.IR500_012, item));
                            }
                        }

                        var sb2 = sb.ToString();
                        // AppendLine leaves a trailing line break after the last entry; it is
                        // trimmed so the dialog has no blank last line.
                        sb2 = sb2.TrimEnd('\r', '\n');

                        MessageBox.Show(view, sb2, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        var msg = string.Join("\r\n", errBukenNameList1);
                        MessageBox.Show(view, msg, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    return true;
                }
                finally
                {
                    // Runs even if an import throws, so every lock taken above is released before
                    // the outer finally restores the cursor.
                    await this.unlockExclusion(view, lockedBukenList);
                }
            }
            finally
            {
                view.Cursor = cursor;
            }
        }

        /// <summary>
        /// V8ファイル名からV8物件名を取得します
        /// </summary>
        /// <param name="v8FileName"></param>
        /// <returns></returns>
        private string V8FileNameToBukenName(string v8FileName)
        {
            // Removes the directory part and the last extension. For a name such as
            // <Db.PREFIX_V8>ABC.001 the stem is <Db.PREFIX_V8>ABC, and the prefix is then cut off
            // to give ABC. A stem without the prefix is returned unchanged.
            var v8bukenName = Path.GetFileNameWithoutExtension(v8FileName);
            if (v8bukenName.StartsWith(Db.PREFIX_V8))
            {
                return v8bukenName.Substring(Db.PREFIX_V8.Length);
            }

            return v8bukenName;
        }

        /// <summary>
        /// 物件取り込み時の排他
        /// </summary>
        /// <param name="view"></param>
        /// <param name="targetBukenList"></param>
        /// <param name="lockedBukenList"></param>
        /// <returns></returns>
        private async Task<bool> lockExclusion(Window view, IList<string> targetBukenList, IList<string> lockedBukenList)
        {
            // Locks names in order and stops at the first refusal. The caller is responsible for
            // releasing the locks already recorded.
            foreach (var bukenName in targetBukenList)
            {
                var hasLock = await exclusion(LOCK_KBN.OPEN, bukenName);
                // Statuses 1 and 2 report the user name carried in the response, and 3 shows a
                // fixed message. Any other status, including a null response, which makes the
                // switch value null, is treated as a successful lock.
                switch (hasLock?.Status)
                {
                    case 1:
                        MessageBox.Show(view, string.Format(Message.IZ999_009, hasLock.UserName), view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;

                    case 2:
                        MessageBox.Show(view, string.Format(Message.IZ999_010, hasLock.UserName), view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;

                    case 3:
                        MessageBox.Show(view, Resource.Message.IZ999_015, view.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;

                    default:
                        lockedBukenList.Add(bukenName);
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// 排他解除
        /// </summary>
        /// <param name="view"></param>
        /// <param name="targetBukenList"></param>
        /// <returns></returns>
        private async Task unlockExclusion(Window view, IList<string> targetBukenList)
        {
            foreach (var bukenName in targetBukenList)
            {
                var hasLock = await exclusion(LOCK_KBN.CLOSE, bukenName);
                // On release, status 3 is the expected answer. Any other value, including a null
                // response, shows a notice for that name, and the loop still goes on to release
                // the remaining names.
                if (hasLock?.Status != 3)
                {
                    MessageBox.Show(view, Message.IZ999_016, view.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    continue;
                }
            }
        }

        /// <summary>
        /// 排他制御
        /// </summary>
        /// <param name="kubun">物件オープン／物件クローズ</param>
        /// <param name="bukenName"></param>
        /// <returns></returns>
        private async Task<UdtHaitaStatus> exclusion(LOCK_KBN kubun, string bukenName)
        {
            // Locking and unlocking share this one call and differ only in kubun. The lock is
            // keyed by the project-information category, the logged-in user's name and the project
            // name.
            return await ExclusionUtility.ExclusionControl(
                         EXCUSION_KBN.BUKEN_INF,
                         DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                         bukenName,
                         kubun);
        }

        /// <summary>
        /// 単建物件取り込みを行います
        /// </summary>
        /// <param name="path"></param>
        /// <param name="v8FileName"></param>
        /// <returns></returns>
        private async Task<R510_IMPORT_V8_BUKEN> importV8Buken(string path, string v8FileName)
        {
            // 圧縮ファイルの解凍
            if (!BukenUtility.DecompressionLzh(v8FileName, "F80_", path, out var outFolderPath))
            {
                // 解凍失敗

                // 解凍したフォルダが残る場合があるので、ここで破棄する
                if (outFolderPath != null && Directory.Exists(outFolderPath))
                {
                    // Extraction can fail after its output folder was created, so a leftover
                    // folder is deleted before reporting failure.
                    Directory.Delete(outFolderPath, true);
                }

                // Extraction failure is reported as NOT_FOUND_BUKEN, the same result used for
                // path-lookup and upload failures below, so the caller lists it as a missing file.
                return R510_IMPORT_V8_BUKEN.NOT_FOUND_BUKEN;
            }

            // 解凍フォルダを圧縮
            var compressionFile = $"{outFolderPath}.TMP";
            // The archive is written next to the extracted folder as <folder>.TMP.
            // DirectoryInfo.GetFiles with no search option lists only top-level files, so
            // subfolders are not included.
            using (var archive = ZipFile.Open(compressionFile, ZipArchiveMode.Create))
            {
                var directoryInfo = new DirectoryInfo(outFolderPath);
                var files = directoryInfo.GetFiles();

                foreach (var f in files)
                {
                    ZipFileExtensions.CreateEntryFromFile(archive, f.FullName, f.Name, CompressionLevel.Optimal);
                }
            }

            // V8フォルダパス生成用にパラメータ生成
            var wsParam = new WsQueryBukenBase();
            {
                wsParam.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                wsParam.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                // The folder lookup is sent with no project name set.
                wsParam.BukenName = null;

                // サーバー側が0.0.0.0でもローカルホストでつながるようにするため
                var cInstanceName = wsParam.DBConnection.InstanceName.Split('\\');
                // For an instance name such as HOST\INST where HOST equals this machine's name
                // (compared case-insensitively), the value becomes localhost\INST. A name without
                // a backslash is left as it is.
                if (cInstanceName.Count() > 1)
                {
                    if (Environment.MachineName.ToLower() == cInstanceName[0].ToLower())
                    {
                        wsParam.DBConnection.InstanceName = @"localhost\" + cInstanceName[1];
                    }
                }
            }

            // V8フォルダパス取得
            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetSystemFolderFnShot", wsParam);
            // G100_WRITE_SHOT_DATA.NO is the success value here. Any other status removes the
            // extracted folder and the archive and returns NOT_FOUND_BUKEN.
            if (response.GetStatus().ToEnum<G100_WRITE_SHOT_DATA>() != G100_WRITE_SHOT_DATA.NO)
            {
                // V8フォルダパス取得失敗
                try
                {
                    // Cleanup failures are ignored so they cannot replace the result being
                    // returned.
                    Directory.Delete(outFolderPath, true);
                    File.Delete(compressionFile);
                }
                catch { }

                return R510_IMPORT_V8_BUKEN.NOT_FOUND_BUKEN;
            }

            // V8フォルダパス取得成功
            var v9Path = response.GetResponseObject<string>();
            var tempPath = Path.Combine(Directory.GetParent(v9Path).FullName, Properties.Settings.Default.DIR_TEMP);
            var tempFileName = Path.Combine(tempPath, Path.GetFileName(compressionFile));

            // The chunk size limit comes from application settings and decides between a single
            // request and a split upload.
            var byteMaxCount = Properties.Settings.Default.ASHUKU_DATA_MAX_BYTE; // 転送後圧縮ファイル最大バイト数
            var index = 0;
            var isSend = true;

            // 対象物件情報
            // 物件名のみ取り込みサーバーに渡せばよいので、物件名のみセットしておく
            var taishoBukenInf = new UdtBukenKanri();
            {
                // This file-name value is overwritten with the extracted folder's name before
                // every send; only the name is needed on the server side.
                taishoBukenInf.BUKEN_NM = v8FileName;
            }

            // 最大バイト数を超える場合は分割送信
            using (var fs = new FileStream(compressionFile, FileMode.Open, FileAccess.Read))
            {
                using (var br = new BinaryReader(fs))
                {
                    // The whole archive is read into memory at once. The length is cast to int,
                    // which ReadBytes requires.
                    var zipbyte = br.ReadBytes((int)fs.Length);
                    // A file that fits within the limit goes in one request with SplitCount 0.
                    if (zipbyte.Length <= byteMaxCount)
                    {
                        // 一括モード
                        taishoBukenInf.BUKEN_NM = Path.GetFileName(outFolderPath);

                        var wsParam2 = new WsBukenOperationInfSplit();
                        {
                            wsParam2.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                            wsParam2.BukenFolderpath = null;
                            wsParam2.CompressionFile = zipbyte;
                            wsParam2.FunctionFlg = false;
                            wsParam2.SplitCount = index;
                            wsParam2.TaishoBukenInf = taishoBukenInf;
                            wsParam2.VersionInf = null;
                        }

                        response = await client.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", wsParam2);
                        // Only SEND_BUKEN_ERROR counts as a failure; any other status is treated
                        // as sent.
                        if (response.GetStatus().ToEnum<Z010_SEND_BUKEN_BINARY_DATA>() == Z010_SEND_BUKEN_BINARY_DATA.SEND_BUKEN_ERROR)
                        {
                            // 送信失敗
                            isSend = false;
                        }
                    }
                    else
                    {
                        // 分割モードで送信
                        var zipByteAll = zipbyte;
                        var zipDataAllByte = (long)zipByteAll.Length;

                        // Example with a limit of 100 and a 250-byte archive: chunks of 100, 100
                        // and 50 bytes go out with SplitCount 0, 1 and 2. The remaining count goes
                        // 250, 150, 50, then -50, which ends the loop.
                        while (zipDataAllByte > 0)
                        {
                            var zipDataByte = new byte[byteMaxCount];
                            // Take returns at most the limit, so the final chunk is just the bytes
                            // that remain.
                            zipDataByte = zipByteAll.Take(zipDataByte.Length).ToArray();

                            taishoBukenInf.BUKEN_NM = Path.GetFileName(outFolderPath);

                            var wsParam2 = new WsBukenOperationInfSplit();
                            {
                                wsParam2.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                                wsParam2.BukenFolderpath = null;
                                wsParam2.CompressionFile = zipDataByte;
                                wsParam2.FunctionFlg = false;
                                wsParam2.SplitCount = index;
                                wsParam2.TaishoBukenInf = taishoBukenInf;
                                wsParam2.VersionInf = null;
                            }

                            response = await client.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", wsParam2);
                            if (response.GetStatus().ToEnum<Z010_SEND_BUKEN_BINARY_DATA>() == Z010_SEND_BUKEN_BINARY_DATA.SEND_BUKEN_ERROR)
                            {
                                // 送信失敗
                                isSend = false;
                                // The first failed chunk stops the upload, and the later chunks
                                // are never sent.
                                break;
                            }

                            zipDataAllByte -= byteMaxCount;
                            if (zipDataAllByte > 0)
                            {
                                var zipTmp = new byte[zipDataAllByte];
                                // The buffer is shortened by the bytes just sent, so the next Take
                                // starts at the following chunk.
                                zipTmp = zipByteAll.Skip(zipDataByte.Length).ToArray();
                                zipByteAll = zipTmp;
                            }

                            index++;
                        }
                    }
                }
            }

            try
            {
                // The local extracted folder and archive are removed whether the upload succeeded
                // or not, before the result is checked.
                Directory.Delete(outFolderPath, true);
                File.Delete(compressionFile);
            }
            catch { }

            if (!isSend)
            {
                // An upload failure is also reported as NOT_FOUND_BUKEN.
                return R510_IMPORT_V8_BUKEN.NOT_FOUND_BUKEN;
            }

            // バージョン情報の取得
            var memFileVerInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            var majorVersion = memFileVerInfo.FileMajorPart;
            var minorVersion = memFileVerInfo.FileMinorPart;
            // Revision takes the file version's private part, the fourth component, not the build
            // part.
            var revision = memFileVerInfo.FilePrivatePart;

            // V8 8.3物件の取込み処理起動(R510)
            var wsParam3 = new WsV8To9BukenImportInf();
            {
                wsParam3.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                wsParam3.BukenFolder = this.bukenFolder;
                wsParam3.V8FileName = v8FileName;
                // The extracted folder's name is the same name sent as BUKEN_NM during upload,
                // which ties this import request to the uploaded data.
                wsParam3.V8TempFileName = Path.GetFileName(outFolderPath);
                wsParam3.MajorVersion = majorVersion;
                wsParam3.MinorVersion = minorVersion;
                wsParam3.Revision = revision;
            }

            response = await client.SendAbsoluteRequestAsync("R510_InputBukenFile.svc/ImportV8Buken", wsParam3);
            var status = response.GetStatus();
            // The server's status is converted straight to the result enum. task then sorts that
            // value into its error lists.
            return status.ToEnum<R510_IMPORT_V8_BUKEN>();
        }
    }
}
