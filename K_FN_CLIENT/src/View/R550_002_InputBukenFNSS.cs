/*
 * Imports data from another server into the client's current connection. Depending on the mode
 * picked in a selection dialog, it imports master archives (.201 or .301), a set of system
 * masters, or whole buken. Execute runs the dialog and builds a working instance with a fresh
 * timestamped temp folder. It derives the source address and instance name from the chosen
 * connection, then hands off to one of three readers. The readers download files into the temp
 * folder from the source and then upload, convert or import them against the client's own
 * connection; the master-archive reader also takes and releases edit locks through excusion. The
 * readers swap the singletons DObjClientUserInfo.Instance.DBConnection and
 * KHttpClient.Instance.BaseUri, and Execute's finally restores both and deletes the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using System.Data;
using System.Threading.Tasks;
using System.Collections.Generic;
using SOLREMEX.Constant;
using PRINELIX.Utility;
using SOLREMEX.DataObject.UserDataType;
using System.IO.Compression;
using System.Net.Http;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject;
using ZENRARIA.Utility;
using BRATEFEN.Utility;
using R510_CHECK_BUKEN_NAME = SOLREMEX.Constant.ServiceStatusConstant.R510_CHECK_BUKEN_NAME;
using S400_MASTER_MANAGEMENT = SOLREMEX.Constant.ServiceStatusConstant.S400_MASTER_MANAGEMENT;
using W020_SETTING_OPTION = SOLREMEX.Constant.ServiceStatusConstant.W020_SETTING_OPTION;
using Z010_SEND_BUKEN_BINARY_DATA = SOLREMEX.Constant.ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA;
using STATUS_OK_NG = SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 物件取込画面(FNSから)
    /// </summary>
    public class R550_002_InputBukenFNSS
    {
        /// <summary>
        /// クライアントユーザ情報
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// 取込先物件
        /// </summary>
        private WsQueryBukenBase baseSaki { get; set; }

        /// <summary>
        /// 取込元物件
        /// </summary>
        private WsQueryBukenBase baseMoto { get; set; }

        /// <summary>
        /// 親ウィンドウ
        /// </summary>
        private Window owner { get; set; }

        /// <summary>
        /// サーバフォルダクラス
        /// </summary>
        private int serverFolderClass { get; set; }

        /// <summary>
        /// 物件ファイル拡張子
        /// </summary>
        private string fileExtension { get; set; }

        /// <summary>
        /// マスタファイル
        /// </summary>
        private byte[] masterFiles { get; set; }

        /// <summary>
        /// Processing kind that Execute sets for the meisho mode (SEISAKU_TORIKOMI_MEISHO) and the
        /// shiage mode (SEISAKU_TORIKOMI_AGE). writeAshukuFile compares it when handling a name
        /// conflict, and updateComOption uses it to choose which common-option field receives the
        /// new master name. In the other modes it keeps the enum default.
        /// </summary>
        private FnCommonConstant.S_SHORI_KBN mode;
        /// <summary>
        /// Kind of exclusive lock that excusion passes to ExclusionUtility.ExclusionControl.
        /// Execute sets it per mode. updateComOption swaps it to EdittingComOption and restores it
        /// in a finally, so any excusion call made in between locks the common option instead.
        /// </summary>
        private FnCommonConstant.EXCUSION_KBN lockKbn { get; set; }
        /// <summary>
        /// Per-run working folder whose path ends in a separator, so file names can be appended
        /// directly (as writeAshukuFile does for CopyMasterFile) or joined with Path.Combine.
        /// Execute creates it and its finally deletes it with all contents.
        /// </summary>
        private string tempFolderPath { get; set; }
        /// <summary>
        /// Destination folder given by the caller; only readBukenExecute reads it, as the import
        /// target of the FN20Import pass.
        /// </summary>
        private string selectedBukenFolder { get; set; }
        /// <summary>
        /// Caption for every message box this instance shows; Execute builds it from
        /// Display.TXT_FNSS_KESHIKI and a mode-specific text.
        /// </summary>
        private string title { get; set; }
        /// <summary>接続先インスタンス名</summary>
        public string targetInstanceName { get; set; }
        /// <summary> テンポラリ保存インスタンス情報</summary>
        public DObjDBConnectionInfo tempInstanceName { get; set; }
        /// <summary>接続先URI</summary>
        public string targetUri { get; set; }
        /// <summary> テンポラリ保存URI</summary>
        public string tempBaseUri { get; set; }
        private bool cloudConnectFlg { get; set; }


        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="owner"></param>
        public static async Task<bool> Execute(Window owner,string selectedBukenFolder, G100_007_OtherBukenSansho.MODE mode)
        {
            // This first instance exists only to carry the client's current connection into the
            // selection dialog. The actual work runs on previewWin, created below, so nothing set
            // on win carries over.
            var win = new R550_002_InputBukenFNSS();
            var result = false;
            //タイトル
            win.title = string.Empty;
            win.clientUserInfo = DObjClientUserInfo.Instance;
            win.baseSaki = new WsQueryBukenBase()
            {
                DBConnection = win.clientUserInfo.DBConnection
            };
            // Exactly one of these two is filled, depending on mode. Later branches on the same
            // mode read the matching one, so adding a mode means keeping every mode check below in
            // step.
            IEnumerable<WsQueryBukenBase> lst = null;
            Tuple<WsQueryBukenBase, List<VmMasterMeishoList>> dataForConvert = null;

            // System-master mode uses its own dialog, which returns the chosen connection plus the
            // full master list. The run ends with false before any folder is created unless at
            // least one entry has Value 1, the flag readSystemMaster treats as selected.
            if (mode == G100_007_OtherBukenSansho.MODE.FNSStoFN20_SYSTEM_MASTER)
            {
                dataForConvert = await G100_007_OtherBukenSansho.ExecuteSystemMaster(owner, win.baseSaki, mode);
                if (dataForConvert == null || dataForConvert.Item2 == null || !dataForConvert.Item2.Any(x => x.Value == 1))
                {
                    return false;
                }
            }
            else
            {
                // The other modes get the selected items. A null or empty result ends the run
                // before any temp folder or global state is touched.
                lst = await G100_007_OtherBukenSansho.Execute(owner, win.baseSaki, mode);
                if (lst == null || !lst.Any())
                {
                    return false;
                }
            }

            // Copies the client's current instance, password and user name into a new connection
            // object and records the current base address. The readers and the finally block write
            // these back to the singletons after they have been pointed at the source.
            var previewWin = new R550_002_InputBukenFNSS();
            previewWin.tempInstanceName = new DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName,
                Password = DObjClientUserInfo.Instance.DBConnection.Password,
                UserName = DObjClientUserInfo.Instance.DBConnection.UserName
            };
            previewWin.tempBaseUri = KHttpClient.Instance.BaseUri;

            // Everything from here on runs under the finally that restores the singletons and
            // removes the temp folder, whether the reader returns or throws.
            try
            {
                previewWin.owner = owner;
                //テンポラリフォルダパス
                previewWin.tempFolderPath = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive + Settings.Default.FOLDER_NAME_TEMP, DateTime.Now.ToString("yyyyMMddHHmmss") + @"\");
                // A fresh object, so setting its DBConnection below leaves win.baseSaki untouched.
                previewWin.baseSaki = new WsQueryBukenBase();
                if (mode == G100_007_OtherBukenSansho.MODE.FNSStoFN20_SYSTEM_MASTER)
                {
                    // The source connection comes from the dialog result: the tuple's first item
                    // here, or otherwise the first selected item's connection. All selected items
                    // are then read through that one connection.
                    previewWin.baseSaki.DBConnection = dataForConvert.Item1.DBConnection;
                }
                else
                {
                    previewWin.baseSaki.DBConnection = lst.First().DBConnection;
                }
                previewWin.selectedBukenFolder = selectedBukenFolder;
                // Created before any download; the finally deletes it again even when a reader
                // fails.
                System.IO.Directory.CreateDirectory(previewWin.tempFolderPath);

                // Per-mode settings. serverFolderClass is sent as FolderType in the master
                // requests, fileExtension names both the downloaded archive and the uploaded file,
                // and lockKbn picks the lock kind used by excusion.
                if (mode == G100_007_OtherBukenSansho.MODE.FNSStoFN20_MEISHO_MASTER)
                {
                    previewWin.serverFolderClass = 3;
                    previewWin.fileExtension = ".201";
                    previewWin.lockKbn = FnCommonConstant.EXCUSION_KBN.EdittingMeisho;
                    previewWin.mode = FnCommonConstant.S_SHORI_KBN.SEISAKU_TORIKOMI_MEISHO;
                    previewWin.title = string.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_MEISHO_MASTER_TORIKOMI);
                }
                else if (mode == G100_007_OtherBukenSansho.MODE.FNSStoFN20_SHIAGE_LIST)
                {
                    previewWin.serverFolderClass = 2;
                    previewWin.fileExtension = ".301";
                    previewWin.lockKbn = FnCommonConstant.EXCUSION_KBN.EdittingAgeList;
                    previewWin.mode = FnCommonConstant.S_SHORI_KBN.SEISAKU_TORIKOMI_AGE;
                    previewWin.title = string.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_SHIAGE_LIST_TORIKOMI);
                }
                else if (mode == G100_007_OtherBukenSansho.MODE.FNSStoFN20_SYSTEM_MASTER)
                {
                    // System-master mode sets only the folder class and title; readSystemMaster
                    // builds its own .001 file names, sends FolderType 5 itself and takes no
                    // locks.
                    previewWin.serverFolderClass = 4;
                    previewWin.title = string.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_SYSTEM_MASTER_TORIKOMI);
                }
                else
                {
                    // Buken mode sets only the title; readBukenExecute works with the temp folder
                    // and selectedBukenFolder instead.
                    previewWin.title = string.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_BUKEN_TORIKOMI);
                }

                //取込先物件
                previewWin.targetUri = WebServiceCallUtility.GetBaseURL(previewWin.baseSaki.DBConnection.InstanceName, "F90_");
                previewWin.targetInstanceName = previewWin.baseSaki.DBConnection.InstanceName;
                // Meisho and shiage share one reader, differing only by the extension, folder
                // class and lock kind set above. Each selected item's BukenName becomes the master
                // name, and the readers strip the prefix from its front.
                switch (mode)
                {
                    //明示マスタ
                    case G100_007_OtherBukenSansho.MODE.FNSStoFN20_MEISHO_MASTER:
                        //アシ区と形状取込
                    case G100_007_OtherBukenSansho.MODE.FNSStoFN20_SHIAGE_LIST:
                        // lst.Select is deferred, so each enumeration inside the reader builds
                        // fresh VmMasterListInf objects from lst. Changes the download phase makes
                        // to DispMeisho are therefore not seen by the write phase, which strips
                        // the prefix again itself.
                        result = await previewWin.readShiageNmShiageList(owner, lst.Select(x => new VmMasterListInf() { DispMeisho = x.BukenName }),mode);
                        break;
                    case G100_007_OtherBukenSansho.MODE.FNSStoFN20_SYSTEM_MASTER:
                        // Passes the full master list, selected or not; readSystemMaster decides
                        // per master from Value 1 what to download and send.
                        result = await previewWin.readSystemMaster(owner, dataForConvert.Item2);
                        break;
                    //物件
                    case G100_007_OtherBukenSansho.MODE.FNSStoFN20_BUKEN:
                        // Each selected buken becomes a UdtBukenKanri with its data folder and
                        // name. This is also a deferred projection, which lets readBukenExecute
                        // obtain the original names again after it rewrites a materialized copy.
                        result = await previewWin.readBukenExecute(owner, lst.Select(x => new UdtBukenKanri() { BUKEN_FOLDER = x.DataFolder, BUKEN_NM = x.BukenName }));
                        break;
                    // Any other mode value returns false; the temp folder created above is still
                    // removed by the finally.
                    default:
                        result = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows the same exception with its stack trace; the finally below still
                // restores the singletons and removes the folder before it leaves Execute.
                throw;
            }
            finally
            {
                //物件ファイルのDB接続接続情報に戻して接続し直す
                DObjClientUserInfo.Instance.DBConnection = previewWin.tempInstanceName;
                // Both singletons are pointed back at the values captured before the reader ran. A
                // reader may return early or throw before its own reset, and later screens must
                // talk to the client's own server again.
                KHttpClient.Instance.BaseUri = previewWin.tempBaseUri;
                // The recursive delete removes every file downloaded or written during this run.
                // An exception thrown by the delete itself would replace any exception coming from
                // the reader.
                if (previewWin != null && Directory.Exists(previewWin.tempFolderPath))
                {
                    //テンポラリフォルダに作成したファイルを削除
                    Directory.Delete(previewWin.tempFolderPath, true);
                }
            }
            // True only when the chosen reader reported full success.
            return result;
        }

        /// <summary>
        /// 明示or集マスタのデータ読み込み処理
        /// </summary>
        /// <param name="enumerable"></param>
        private async Task<bool> readShiageNmShiageList(Window owner, IEnumerable<VmMasterListInf> enumerable, G100_007_OtherBukenSansho.MODE mode)
        {
            // Two phases. First, every selected archive is downloaded from the source into the
            // temp folder. Only if that phase counted no failure are the archives uploaded and
            // converted on the client's own connection.
            var getDataResult = await this.getFnssAshukuData(owner, enumerable);

            var writeFileResult = false;
            if (getDataResult)
            {
                // The write phase sends several requests without an explicit base address and uses
                // DObjClientUserInfo.Instance.DBConnection, so both singletons are reset to the
                // values captured in Execute before it starts.
                DObjClientUserInfo.Instance.DBConnection = this.tempInstanceName;
                KHttpClient.Instance.BaseUri = this.tempBaseUri;
                writeFileResult = await this.writeAshukuFile(owner, enumerable, mode);
            }

            // True requires both phases to succeed; writeFileResult stays false when the download
            // phase failed.
            return getDataResult && writeFileResult;
        }

        /// <summary>
        /// 集計データ取得処理 [FNからダウンロードする]
        /// </summary>
        private async Task<bool> getFnssAshukuData(Window owner, IEnumerable<VmMasterListInf> masterListName)
        {

            // A null or empty selection shows IS400_009 and fails before any lock or request.
            if (masterListName == null || !masterListName.Any())
            {
                System.Windows.MessageBox.Show(owner, Message.IS400_009, title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return false;
            }

            // cnt counts items that failed at the lock, management or download step. logCnt counts
            // items whose lock was taken. logMsg gathers the failed names one per line for the
            // final IR550_001 message.
            var saveFileFolder = this.tempFolderPath;
            var cnt = 0;
            var logCnt = 0;
            var logMsg = string.Empty;
            if (masterListName != null || masterListName.Any())
            {
                // Names whose lock was taken. The finally releases exactly these, so an item is
                // released even when a later step for it failed or an exception ends the loop.
                var confirmFilePath = new List<string>();

                try
                {
                    foreach (VmMasterListInf vmMasterListInf in masterListName)
                    {
                        // Drops as many leading characters as "F90_" has (four) without checking
                        // what they are; for example "F90_ABC" becomes "ABC". The result names the
                        // local file, the lock and the server-side master.
                        vmMasterListInf.DispMeisho = new string(vmMasterListInf.DispMeisho.Skip("F90_".Count()).ToArray());
                        var createdFilePath = Path.Combine(saveFileFolder, vmMasterListInf.DispMeisho + this.fileExtension);

                        // A file already present in this run's folder triggers an overwrite
                        // question. Answering No skips the item without counting a failure, so it
                        // is neither locked nor downloaded.
                        var masterExists = File.Exists(createdFilePath);

                        if (masterExists)
                        {
                            var result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, createdFilePath), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation);
                            if (result != MessageBoxResult.Yes)
                                continue;
                        }

                        //物件排他確認
                        bool resultLock = await this.excusion(FnCommonConstant.LOCK_KBN.EDIT, vmMasterListInf.DispMeisho);

                        // A refused lock has already shown its own message inside excusion. Here
                        // the item is only counted and skipped, and nothing is added to the
                        // release list.
                        if (!resultLock)
                        {
                            cnt++;
                            logMsg += "\n" + vmMasterListInf.DispMeisho;

                            continue;
                        }

                        // Counted and registered for release right after the lock succeeds, before
                        // the management call that could still fail.
                        logCnt++;
                        confirmFilePath.Add(vmMasterListInf.DispMeisho);
                        //排他確認-取込(FNSS)
                        WsMasterManagementInf masterManagementInf = new WsMasterManagementInf();
                        // The request takes the client's DBConnection object and then overwrites
                        // its instance, password and user name with the source's values, so the
                        // management call authenticates against the source.
                        DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;
                        masterManagementInf.DBConnection = userInfo.DBConnection;
                        // FuncType 4 with the mode's folder class goes to the source through
                        // ExcMasterManagement(…, true). Because FuncType is not 5 and the folder
                        // class (2 or 3) is neither 9 nor 10, that call first runs the name check.
                        masterManagementInf.FuncType = 4;
                        masterManagementInf.MasterName = vmMasterListInf.DispMeisho;
                        masterManagementInf.NewMasterName = null;
                        masterManagementInf.FolderType = serverFolderClass;
                        masterManagementInf.DBConnection.InstanceName = baseSaki.DBConnection.InstanceName;
                        masterManagementInf.DBConnection.Password = baseSaki.DBConnection.Password;
                        masterManagementInf.DBConnection.UserName = baseSaki.DBConnection.UserName;

                        var resultMasterManagement = await this.ExcMasterManagement(masterManagementInf, true);
                        // A failed management call has already shown its message. The item is
                        // counted and skipped, but it stays in the release list.
                        if (!resultMasterManagement)
                        {
                            cnt++;
                            logMsg += "\n" + vmMasterListInf.DispMeisho;
                            continue;
                        }

                        WsMasterManagementInf downloadRequest = new WsMasterManagementInf();
                        // Second request for the same item, built the same way but naming the
                        // archive with its extension, for example "ABC.201". GetMasterFile
                        // downloads the bytes with it, and checkBukenName strips the extension
                        // again for its check.
                        DObjClientUserInfo clientUser = DObjClientUserInfo.Instance;
                        downloadRequest.DBConnection = clientUser.DBConnection;
                        //接続先インスタンス設定
                        downloadRequest.DBConnection.InstanceName = baseSaki.DBConnection.InstanceName;
                        downloadRequest.DBConnection.Password = baseSaki.DBConnection.Password;
                        downloadRequest.DBConnection.UserName = baseSaki.DBConnection.UserName;

                        downloadRequest.FuncType = 4;
                        if (masterListName != null)
                        {
                            downloadRequest.MasterName = vmMasterListInf.DispMeisho + this.fileExtension;
                        }
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = this.serverFolderClass;

                        // The downloaded bytes stay in the masterFiles field only until they are
                        // written. A null result means the name check, the request or its status
                        // did not succeed.
                        this.masterFiles = await GetMasterFile(downloadRequest);

                        if (this.masterFiles == null)
                        {
                            cnt++;
                            if (masterListName != null)
                            {
                                logMsg += "\n" + vmMasterListInf.DispMeisho;
                            }
                            continue;
                        }
                        //ファイル作成
                        using (var fs = new FileStream(createdFilePath, FileMode.Create, FileAccess.Write))
                        {
                            // FileMode.Create replaces any file the user agreed to overwrite; the
                            // whole array is written in one call.
                            fs.Write(this.masterFiles, 0, this.masterFiles.Length);
                            fs.Close();
                        }
                    }
                }
                finally
                {
                    // Releases every lock this loop took, through excusion on the source address.
                    // A release problem only shows a message there and does not change this
                    // method's result.
                    foreach (string bukenName in confirmFilePath)
                    {
                        //排他解除
                        await this.excusion(FnCommonConstant.LOCK_KBN.RELEASE, bukenName);
                    }
                }
            }
            // Any counted failure reports all failed names and returns false even if other items
            // succeeded, which keeps the write phase from running. With no failures it returns
            // true, including the case where every item was skipped at the overwrite question.
            if (cnt > 0)
            {
                System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.IR550_001, logMsg), this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return false;
            }
            else if (logCnt == 0)
            {
                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 物件情報、一覧情報読込
        /// </summary>
        /// <returns></returns>
        private async Task<bool> writeAshukuFile(Window owner, IEnumerable<VmMasterListInf> enumerable, G100_007_OtherBukenSansho.MODE sanshoMode)
        {
            // Runs after the download phase, with the singletons reset to the client's own server.
            // For each item it lists the .mdf names inside the saved archive and checks the first
            // one on the client side. It then locks the item through excusion, uploads the archive
            // in chunks and asks the server to convert it.
            var saveFileFolder = this.tempFolderPath;
            var cnt = 0;
            var logMsg = string.Empty;
            // A null or empty sequence shows its own message and fails before any file is read.
            if (enumerable == null)
            {
                System.Windows.MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.IS400_012, this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return false;
            }

            if (enumerable == null || !enumerable.Any())
            {
                System.Windows.MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.IS400_013, this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return false;
            }

            // Names locked in this phase; the loop after the main loop releases them.
            List<string> setMeishoEnd = new List<string>();
            if (enumerable != null || enumerable.Any())
            {
                foreach (VmMasterListInf vmMasterListInf in enumerable)
                {
                    //マスタ名の頭に"F90_"が付与されているか確認
                    if (vmMasterListInf.DispMeisho.StartsWith("F90_"))
                    {
                        // Because the sequence is a fresh projection, DispMeisho again holds the
                        // name as selected. The prefix is stripped only when present: "F90_ABC"
                        // becomes "ABC", while "ABC" stays as it is.
                        vmMasterListInf.DispMeisho = new string(vmMasterListInf.DispMeisho.Skip("F90_".Count()).ToArray());
                    }

                    //初期化
                    string errorMessage = null;
                    // str receives the .mdf names from the archive. It is filled inside the using
                    // block, so the archive is closed again before the server calls below.
                    string[] str = null;

                    // Opens the archive that the download phase saved for this item, built from
                    // the temp folder, a separator, the name and the extension.
                    using (var archive = ZipFile.OpenRead(this.tempFolderPath + "\\" + vmMasterListInf.DispMeisho + fileExtension))
                    {
                        var entryLst = new List<string>();
                        foreach (System.IO.Compression.ZipArchiveEntry entry in archive.Entries)
                        {
                            if (entry.Name.EndsWith(".mdf"))
                            {
                                var entryName = System.IO.Path.GetFileNameWithoutExtension(entry.Name);
                                // Each .mdf entry contributes its file name without extension and
                                // without a leading F90_. For example "F90_ABC.mdf" gives "ABC",
                                // and an entry in a subfolder gives only its own name, since
                                // entry.Name excludes the folder part.
                                entryLst.Add(entryName.StartsWith("F90_") ? entryName.Substring("F90_".Length) : entryName);
                            }
                        }

                        str = entryLst.ToArray();
                    }

                    //玄関マスタが見つからなかった時エラー
                    if (str == null || str.Length == 0)
                    {
                        errorMessage = Message.WZ999_012;
                        cnt++;
                        logMsg += "\n" + vmMasterListInf.DispMeisho;
                        // An archive with no .mdf entry counts a failure and break ends the whole
                        // loop, so the remaining items are not processed in this call and the
                        // method reports false.
                        break;
                    }

                    // Only the first .mdf name is checked. BukenUtility.CheckBukenName returns one
                    // of the R510_CHECK_BUKEN_NAME states handled below.
                    var bukenName = str[0];
                    var checkBukenNameResult = await BukenUtility.CheckBukenName(bukenName);

                    // Excusion and File either set an error (in the SEISAKU_SAKUSEI_* modes named
                    // there) or ask IR510_010. Answering No hits continue, which applies to the
                    // enclosing foreach and skips the item without counting it. Hozon always sets
                    // IZ999_020. Every other state, NoProblem included, goes on to the lock.
                    switch (checkBukenNameResult)
                    {
                        //排他中
                        case R510_CHECK_BUKEN_NAME.Excusion:
                            if (this.mode == FnCommonConstant.S_SHORI_KBN.SEISAKU_SAKUSEI_MEISHO)
                            {
                                errorMessage = Message.IZ999_018;
                            }
                            else if (System.Windows.MessageBox.Show(owner, String.Format(K_FN_CLIENT.Resource.Message.IR510_010, bukenName), this.title, System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                            {
                                //NOT明示マスタで排他確認ダイアログ:Noをクリックした時
                                continue;
                            }
                            break;
                        case R510_CHECK_BUKEN_NAME.File:
                            if (this.mode == FnCommonConstant.S_SHORI_KBN.SEISAKU_SAKUSEI_AGE)
                            {
                                errorMessage = Message.IZ999_019;
                            }
                            else if (System.Windows.MessageBox.Show(owner, String.Format(K_FN_CLIENT.Resource.Message.IR510_010, bukenName), this.title, System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                            {
                                //NOT明示マスタで排他確認ダイアログ:Noをクリックした時
                                continue;
                            }
                            break;

                        case R510_CHECK_BUKEN_NAME.Hozon:
                            errorMessage = Message.IZ999_020;
                            break;
                        default:
                            break;
                    }

                    //コード内でメッセージを追加する場合
                    if (errorMessage != null)
                    {
                        // An error from the switch is counted, shown with the item's name, and the
                        // item is skipped before any lock is taken.
                        cnt++;
                        logMsg += "\n" + vmMasterListInf.DispMeisho;
                        System.Windows.MessageBox.Show(owner, string.Format(errorMessage, vmMasterListInf.DispMeisho), this.title, System.Windows.MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        continue;
                    }

                    //物件排他確認
                    bool resultLock = await this.excusion(FnCommonConstant.LOCK_KBN.EDIT, vmMasterListInf.DispMeisho);

                    // A lock refusal has already been shown by excusion; the item is counted and
                    // is not added to the release list.
                    if (!resultLock)
                    {
                        cnt++;
                        logMsg += "\n" + vmMasterListInf.DispMeisho;
                        continue;
                    }
                    // Registered right after locking, so the release loop covers the item even if
                    // its upload or conversion fails below.
                    setMeishoEnd.Add(vmMasterListInf.DispMeisho);

                    //物件ファイル送信
                    var postFileData = new WsMasterFileImportInf()
                    {
                        DBConnection = DObjClientUserInfo.Instance.DBConnection,
                        MasterName = DObjClientUserInfo.Instance.DbPrefix + vmMasterListInf.DispMeisho,
                        FileType = this.fileExtension,
                        FolderType = this.serverFolderClass,
                    };

                    // Uploads the saved archive under the name DbPrefix + name, without an
                    // explicit base address. The path concatenation relies on tempFolderPath
                    // ending with a separator.
                    var setFileResult = await CopyMasterFile(postFileData, this.tempFolderPath + vmMasterListInf.DispMeisho + this.fileExtension);

                    // A failed upload is counted, and the conversion for that item is not
                    // attempted.
                    if (!setFileResult)
                    {
                        cnt++;
                        logMsg += "\n" + vmMasterListInf.DispMeisho;
                        continue;
                    }

                    //マスタ管理
                    var convertData = new WsMasterManagementInf()
                    {
                        DBConnection = DObjClientUserInfo.Instance.DBConnection,
                        FuncType = 5,
                        MasterName = vmMasterListInf.DispMeisho,
                        NewMasterName = null,
                        FolderType = this.serverFolderClass
                    };
                    // FuncType 5 is sent with fn_fn20 false, so without an explicit base address
                    // and on the client's connection. FuncType 5 also skips ExcMasterManagement's
                    // name check.
                    var convertDataResult = await ExcMasterManagement(convertData, false);

                    if (!convertDataResult)
                    {
                        cnt++;
                        logMsg += "\n" + vmMasterListInf.DispMeisho;
                        continue;
                    }
                }

                // Releases each lock registered above, again through excusion on the source
                // address.
                foreach (string bukenName in setMeishoEnd)
                {
                    //排他解除
                    await this.excusion(FnCommonConstant.LOCK_KBN.RELEASE, bukenName);
                }
            }

            // If every item succeeded or was skipped by the user, shows the IR500_010 success
            // message and returns true. Any counted failure shows one message listing the failed
            // names and returns false.
            if (cnt == 0)
            {
                System.Windows.MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.IR500_010, this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return true;

            }
            else if (cnt > 0)
            {
                System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.IR550_001, logMsg), this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// システムマスタ情報読込
        /// </summary>
        /// <returns></returns>
        private async Task<bool> readSystemMaster(Window owner, IEnumerable<VmMasterMeishoList> vmMasterMeishoList)
        {
            // Downloads each selected system master from the source into the temp folder, then
            // reads the selected files back and sends them in one DecompSystemMaster request on
            // the client's own server. The owner window is disabled with a wait cursor for the
            // whole run and re-enabled in the finally.
            var saveFileFolder = this.tempFolderPath;
            var hontaiPath = string.Empty;
            var flg = new List<bool>();

            //クライアントの操作を無効化する
            this.owner.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {

                // A master counts as selected when the first entry whose ObjectName equals the
                // given Files constant has Value 1. First throws InvalidOperationException when no
                // entry has that name, and the exception leaves the method through the rethrowing
                // catch.
                Func<string, bool> exsistsMasterList = name => vmMasterMeishoList.First(x => x.ObjectName == name).Value == 1;

                // cnt and logMsg collect failed downloads. id is the master ID: it is sent as
                // FuncType and used to look up the master's ObjectName.
                var cnt = 0;
                var logMsg = string.Empty;
                int id;

                //単位取込
                if (exsistsMasterList.Invoke(Files.TANI_MASTER))
                {
                    // Each block below follows one pattern for a fixed ID (1, 2, 3, 4, 8, 9, 10,
                    // 11, 12). It finds the ObjectName with that ID and builds F90_ + name + .001
                    // in the temp folder. It asks before overwriting an existing file, then
                    // requests GetMasterInf from the source with FuncType = ID and FolderType 5.
                    id = 1;
                    var masterName = string.Empty;

                    // The last entry with a matching ID wins. With no match, masterName stays
                    // empty and the file name becomes "F90_.001".
                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }

                    var fileName = "F90_" + masterName + ".001";
                    hontaiPath = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    // If the file already exists, answering No skips this master without counting
                    // a failure, so it is simply not downloaded in this run.
                    if (System.IO.File.Exists(hontaiPath))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        // Uses the source connection, system user and buken name from baseSaki.
                        // Between blocks only FuncType and MasterName differ, apart from the extra
                        // NewMasterName of the ID 4 block.
                        var downloadRequest = new WsMasterManagementInf();
                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        // Sent to the source with an explicit base address, so the global BaseUri
                        // does not need to change for the downloads.
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);

                        // A null byte array counts as a failed download and adds the master name
                        // to the report.
                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else
                        {
                            // FileMode.Create replaces any existing file, which the user has just
                            // agreed to.
                            using (var fs = new FileStream(hontaiPath, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                    }
                }

                //要登
                if (exsistsMasterList.Invoke(Files.YOTO_MASTER))
                {
                    // ID 2 block, same pattern. Every master shares the temp folder, so their file
                    // names must differ for the later directory scan to keep them apart.
                    id = 2;
                    var masterName = string.Empty;

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }
                    var fileName = "F90_" + masterName + ".001";
                    hontaiPath = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    if (System.IO.File.Exists(hontaiPath))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        var downloadRequest = new WsMasterManagementInf();
                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);

                        //ファイル取得失敗判定
                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else
                        {
                            using (var fs = new FileStream(hontaiPath, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                    }
                }

                //工図
                if (exsistsMasterList.Invoke(Files.KOZO_MASTER))
                {
                    // ID 3 block. As with IDs 1 and 2, any non-null response is written, including
                    // an empty array, which yields an empty file.
                    id = 3;
                    var masterName = string.Empty;

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }
                    var fileName = "F90_" + masterName + ".001";
                    hontaiPath = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    if (System.IO.File.Exists(hontaiPath))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        var downloadRequest = new WsMasterManagementInf();
                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);

                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else
                        {
                            using (var fs = new FileStream(hontaiPath, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                    }
                }

                //姿図
                if (exsistsMasterList.Invoke(Files.SUGATAZU_MASTER))
                {
                    // ID 4 block. Unlike IDs 1 to 3, an empty array here means no drawing data:
                    // warning WS500_001 is shown, no file is written and no failure is counted.
                    id = 4;
                    var masterName = string.Empty;

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }
                    var fileName = "F90_" + masterName + ".001";
                    hontaiPath = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    if (System.IO.File.Exists(hontaiPath))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        var downloadRequest = new WsMasterManagementInf();

                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        // Only this block sends NewMasterName: the four Files.SUGATAZU_* names
                        // joined by commas, for example "A,B,C,D" for names A to D.
                        downloadRequest.NewMasterName = Files.SUGATAZU_HONTAI + ","
                                                        + Files.SUGATAZU_MAWARI + ","
                                                        + Files.SUGATAZU_HONTAI_KIKAKU + ","
                                                        + Files.SUGATAZU_MAWARI_KIKAKU;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);


                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult).Length != 0)
                        {
                            using (var fs = new FileStream(hontaiPath, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                        //fileInfoの長さ0だと図面データはなかった判定
                        else if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult).Length == 0)
                        {
                            // Only a warning. No file exists for this master, so the directory
                            // scan below does not pick it up, and the method can still succeed.
                            System.Windows.MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.WS500_001, this.title, MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                            flg.Add(false);
                        }
                    }
                }

                //建具関連
                if (exsistsMasterList.Invoke(Files.TATEGU_KANREN_MASTER))
                {
                    // ID 8 block, with the same empty-array handling as ID 4 but message
                    // WS500_002.
                    id = 8;
                    var masterName = string.Empty;

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }
                    var fileName = "F90_" + masterName + ".001";
                    hontaiPath = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    if (System.IO.File.Exists(hontaiPath))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        var downloadRequest = new WsMasterManagementInf();
                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);


                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult).Length != 0)
                        {
                            using (var fs = new FileStream(hontaiPath, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                        //fileInfoの長さ0だと図面データはなかった判定
                        else if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult).Length == 0)
                        {
                            System.Windows.MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.WS500_002, this.title, MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                            flg.Add(false);
                        }
                    }
                }

                //学習履歴
                if (exsistsMasterList.Invoke(Files.GAKUSHU_MASTER))
                {
                    // ID 9 block, again with the empty-array warning (WS500_003). It uses a local
                    // path variable instead of hontaiPath, with the same kind of value.
                    id = 9;
                    var masterName = string.Empty;

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }
                    var fileName = "F90_" + masterName + ".001";
                    var path = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    if (System.IO.File.Exists(path))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        var downloadRequest = new WsMasterManagementInf();
                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);

                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult).Length != 0)
                        {
                            using (var fs = new FileStream(path, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                        //fileInfoの長さ0だと図面データはなかった判定
                        else if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult).Length == 0)
                        {
                            System.Windows.MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.WS500_003, this.title, MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                            flg.Add(false);
                        }
                    }
                }

                //共通オプション
                if (exsistsMasterList.Invoke(Files.COMMON_OPTION_SETTING))
                {
                    // IDs 10, 11 and 12 follow the pattern of IDs 1 to 3: any non-null response,
                    // even an empty one, is written.
                    id = 10;
                    var masterName = string.Empty;

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }
                    var fileName = "F90_" + masterName + ".001";
                    var path = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    if (System.IO.File.Exists(path))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        var downloadRequest = new WsMasterManagementInf();
                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);

                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else
                        {
                            using (var fs = new FileStream(path, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                    }
                }

                //演算条件
                if (exsistsMasterList.Invoke(Files.CALC_CONDITION_SETTING))
                {
                    id = 11;
                    var masterName = string.Empty;

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }
                    var fileName = "F90_" + masterName + ".001";
                    var path = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    if (System.IO.File.Exists(path))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        var downloadRequest = new WsMasterManagementInf();
                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);

                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else
                        {
                            using (var fs = new FileStream(path, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                    }
                }

                //コンパス出力条件
                if (exsistsMasterList.Invoke(Files.COMPASS_OUTPUT_SETTING))
                {
                    id = 12;
                    var masterName = string.Empty;

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {
                        if (a.ID == id)
                        {
                            masterName = a.ObjectName;
                        }
                    }
                    var fileName = "F90_" + masterName + ".001";
                    var path = System.IO.Path.Combine(this.tempFolderPath, fileName);

                    MessageBoxResult result;
                    if (System.IO.File.Exists(path))
                    {
                        result = System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.QS400_014, masterName), this.title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                    }
                    else
                    {
                        result = MessageBoxResult.Yes;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        var downloadRequest = new WsMasterManagementInf();
                        downloadRequest.DBConnection = this.baseSaki.DBConnection;
                        downloadRequest.SystemUserName = this.baseSaki.SystemUserName;
                        downloadRequest.BukenName = this.baseSaki.BukenName;
                        downloadRequest.FuncType = id;
                        downloadRequest.MasterName = fileName;
                        downloadRequest.NewMasterName = null;
                        downloadRequest.FolderType = 5;

                        var httpClient = KHttpClient.Instance;
                        var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S500_SystemMasterManagement.svc/GetMasterInf", downloadRequest);

                        if (ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult) == null)
                        {
                            cnt++;
                            logMsg += '\n' + masterName;
                        }
                        else
                        {
                            using (var fs = new FileStream(path, FileMode.Create))
                            {
                                var fileInfo = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);
                                fs.Write(fileInfo, 0, fileInfo.Length);
                                flg.Add(true);
                            }
                        }
                    }
                }

                //DBを仮保存情報に戻して接続し直す
                DObjClientUserInfo.Instance.DBConnection = this.tempInstanceName;
                // Restores the client's connection and base address before the upload.
                // DecompSystemMaster below is sent without an explicit base address and under
                // DObjClientUserInfo.Instance.DBConnection.
                KHttpClient.Instance.BaseUri = this.tempBaseUri;

                // Any failed download lists the failed masters and aborts before anything is sent
                // to the client's server.
                if (cnt > 0)
                {
                    System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.IR550_001, logMsg), this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return false;
                }

                //テンポラリフォルダのマスタファイルを検索して配列にする
                var masterGetFile = Directory.GetFiles(this.tempFolderPath, "F90_" + Display.TXT_ASTERISK + ".001");

                //配列のリストを作る
                var flieList = new System.Collections.ArrayList(masterGetFile);

                //取り込まないマスタ要素を削除する
                if (!exsistsMasterList.Invoke(Files.TANI_MASTER))
                {
                    // Unselected masters are removed by exact path, built from Files.PREFIX_ME and
                    // a Display name. ArrayList.Remove does nothing when no entry equals the
                    // string, so a file whose name differs from that string stays in the list.
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_TANI_MASTER + ".001");
                }
                if (!exsistsMasterList.Invoke(Files.YOTO_MASTER))
                {
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_YOTO_MASTER + ".001");
                }

                if (!exsistsMasterList.Invoke(Files.KOZO_MASTER))
                {
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_KOZO_MASTER + ".001");
                }

                if (!exsistsMasterList.Invoke(Files.SUGATAZU_MASTER))
                {
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_SUGATAZU_MASTER + ".001");
                }

                if (!exsistsMasterList.Invoke(Files.TATEGU_KANREN_MASTER))
                {
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_TATEGU_KANREN_MASTER + ".001");
                }

                if (!exsistsMasterList.Invoke(Files.GAKUSHU_MASTER))
                {
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_GAKUSHU_MASTER + ".001");
                }

                if (!exsistsMasterList.Invoke(Files.COMMON_OPTION_SETTING))
                {
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_SETEI_COMMON_OPTION + ".001");
                }

                if (!exsistsMasterList.Invoke(Files.CALC_CONDITION_SETTING))
                {
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_SETEI_KEISAN_JOKEN + ".001");
                }

                if (!exsistsMasterList.Invoke(Files.COMPASS_OUTPUT_SETTING))
                {
                    flieList.Remove(this.tempFolderPath + "\\" + Files.PREFIX_ME + Display.TXT_SETEI_COMPASS_OUTPUT + ".001");
                }

                //リストを配列に戻す
                masterGetFile = (string[])flieList.ToArray(typeof(string));

                //内容をバイナリ配列にして格納
                byte[] tanimasterFile = null;
                // One byte array per master slot. A slot stays null when no matching file was read
                // and is sent as null.
                byte[] yotoMasterFile = null;
                byte[] kozoMasterFile = null;
                byte[] sugatazuMasterFile = null;
                byte[] tateguKanrenMasterFile = null;
                byte[] gakushuMasterFile = null;
                byte[] comOptionMasterFile = null;
                byte[] calcOptionMasterFile = null;
                byte[] compassOptionMasterFile = null;
                int convertId;

                //配列内からファイル検索
                foreach (string path in masterGetFile)
                {
                    // Each file is matched back to its master ID by comparing its name without
                    // extension to F90_ + ObjectName. A file that matches no entry keeps ID 0 and
                    // fills no slot.
                    convertId = 0;
                    //ファイルパスから拡張子を取り除きファイル名を取ってくる
                    string masterName = System.IO.Path.GetFileNameWithoutExtension(path);

                    foreach (VmMasterMeishoList a in vmMasterMeishoList)
                    {

                        if (masterName == "F90_" + a.ObjectName)
                        {
                            convertId = a.ID;
                            break;
                        }
                    }

                    //ファイル読込
                    var fs = new FileStream(path, FileMode.Open, FileAccess.Read);

                    //単位
                    if (convertId == 1)
                    {
                        // Each slot is sized to the file's length and filled from its start; the
                        // stream is closed inside each branch.
                        tanimasterFile = new byte[fs.Length];
                        fs.Read(tanimasterFile, 0, tanimasterFile.Length);
                        fs.Close();
                    }
                    // 要登
                    else if (convertId == 2)
                    {
                        yotoMasterFile = new byte[fs.Length];
                        fs.Read(yotoMasterFile, 0, yotoMasterFile.Length);
                        fs.Close();
                    }
                    // 工図
                    else if (convertId == 3)
                    {
                        kozoMasterFile = new byte[fs.Length];
                        fs.Read(kozoMasterFile, 0, kozoMasterFile.Length);
                        fs.Close();
                    }
                    // 姿図
                    else if (convertId == 4)
                    {
                        sugatazuMasterFile = new byte[fs.Length];
                        fs.Read(sugatazuMasterFile, 0, sugatazuMasterFile.Length);
                        fs.Close();
                    }
                    // 建具関連
                    else if (convertId == 8)
                    {
                        tateguKanrenMasterFile = new byte[fs.Length];
                        fs.Read(tateguKanrenMasterFile, 0, tateguKanrenMasterFile.Length);
                        fs.Close();
                    }
                    // 学習履歴
                    else if (convertId == 9)
                    {
                        gakushuMasterFile = new byte[fs.Length];
                        fs.Read(gakushuMasterFile, 0, gakushuMasterFile.Length);
                        fs.Close();
                    }
                    // 共通オプション
                    else if (convertId == 10)
                    {
                        comOptionMasterFile = new byte[fs.Length];
                        fs.Read(comOptionMasterFile, 0, comOptionMasterFile.Length);
                        fs.Close();
                    }
                    // 演算条件
                    else if (convertId == 11)
                    {
                        calcOptionMasterFile = new byte[fs.Length];
                        fs.Read(calcOptionMasterFile, 0, calcOptionMasterFile.Length);
                        fs.Close();
                    }
                    // コンパス出力条件
                    else if (convertId == 12)
                    {
                        compassOptionMasterFile = new byte[fs.Length];
                        fs.Read(compassOptionMasterFile, 0, compassOptionMasterFile.Length);
                        fs.Close();
                    }
                }

                // The request carries all nine slots and the full master list with its Value
                // flags, entries not selected included. IsFNSSConvert is true, and the client's
                // own connection and user name are used.
                var request = new WsSystemMasterFile();
                request.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                request.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                request.MstTaniInf = tanimasterFile;
                request.MstYotoInf = yotoMasterFile;
                request.MstKozoInf = kozoMasterFile;
                request.MstSugatazuInf = sugatazuMasterFile;
                request.MstTateguKanrenInf = tateguKanrenMasterFile;
                request.MstGakushuInf = gakushuMasterFile;
                request.MstComOptionInf = comOptionMasterFile;
                request.MstCalcOptionInf = calcOptionMasterFile;
                request.MstCompassOptionInf = compassOptionMasterFile;
                request.MasterMeishoList = vmMasterMeishoList.ToList();
                request.IsFNSSConvert = true;
                var client = KHttpClient.Instance;

                // Sent without an explicit base address, after BaseUri was restored above. A
                // non-null string in the response is treated as error text and shown inside
                // ES400_017.
                var decompResult = await client.SendAbsoluteRequestAsync<WsSystemMasterFile>(@"S500_SystemMasterManagement.svc/DecompSystemMaster", request);
                if (ServiceUtility.GetResponseObject<string>(decompResult) != null)
                {
                    System.Windows.MessageBox.Show(owner, string.Format(K_FN_CLIENT.Resource.Message.ES400_017, "\n" + ServiceUtility.GetResponseObject<string>(decompResult)), this.title, MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    return false;
                }
                System.Windows.MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.IR500_010, this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return true;
            }
            catch
            {
                // Rethrows; the finally still clears the wait cursor and re-enables the owner.
                throw;
            }
            finally
            {
                //クライアントの操作を再度有効化する
                Mouse.OverrideCursor = null;
                // owner is the window passed into Execute. It is also re-enabled on the early
                // returns, such as the failed-download and error-text paths.
                this.owner.IsEnabled = true;
            }
        }

        /// <summary>
        /// 物件情報読込
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private async Task<bool> readBukenExecute(Window win, IEnumerable<UdtBukenKanri> list)
        {
            // Two BukenOperation passes: a preview download from the source into the temp folder,
            // then an import from the temp folder into selectedBukenFolder. After that, a DBHosei
            // call runs for each buken on the client's server.
            this.owner.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // ToList materializes the projection, so the edits below persist in tempList.
                // tempboxList enumerates the projection again and gets fresh items, so it keeps
                // the names as selected even after tempList's names are rewritten.
                var tempList = list.ToList();
                var tempboxList = list.Select(x => x.BUKEN_NM).ToList();

                // The preview pass gets the source address and instance explicitly. The owner cast
                // yields null when the window is not a B010_001_BukenMenu.
                var target = await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.FNSStoFN20_BUKEN_Preview, tempList, this.tempFolderPath, null, this.owner as B010_001_BukenMenu, targetUri, targetInstanceName);
                // A failed preview shows IZ999_011 and falls through to the final return false.
                if (!target)
                    //処理失敗
                    System.Windows.MessageBox.Show(this.owner, Message.IZ999_011, this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);

                else
                {
                    foreach (UdtBukenKanri bukenInf in tempList)
                    {
                        // Points each item at the temp folder itself. GetDirectoryName on a path
                        // ending in a separator drops only that separator, so "D:\TEMP\X\" becomes
                        // "D:\TEMP\X", and the single-argument Combine returns it unchanged.
                        bukenInf.BUKEN_FOLDER = Path.Combine(Path.GetDirectoryName(this.tempFolderPath));
                        // Rewrites each name to DbPrefix + the file part of the old name + .001;
                        // for example, prefix P and name "ABC" give "PABC.001".
                        bukenInf.BUKEN_NM = DObjClientUserInfo.Instance.DbPrefix + Path.GetFileName(bukenInf.BUKEN_NM) + ".001";
                    }
                    // The import pass gets no address or instance name, unlike the preview pass.
                    var bukenWrite = await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.FN20Import, tempList, this.selectedBukenFolder, null, this.owner as B010_001_BukenMenu);
                    if (!bukenWrite)
                        System.Windows.MessageBox.Show(this.owner, Message.IZ999_011, this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    //物件ファイル処理
                    else
                    {
                        // Each original name gets a DBHosei request to the current BaseUri. The
                        // first NG status shows EZ999_021 and returns false at once, without
                        // calling DBHosei for the remaining names; the finally still re-enables
                        // the owner.
                        using (List<string>.Enumerator enumerator = tempboxList.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                string current = enumerator.Current;
                                WsStringData request = new WsStringData();
                                request.data = current;
                                request.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                                HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(this.owner, KHttpClient.Instance.BaseUri, @"Z010_GyomuCommon.svc/DBHosei", request);
                                string index = ServiceUtility.GetStatus(response);
                                // Enum.Parse throws ArgumentException when the status text is not
                                // a STATUS_OK_NG member, and that exception leaves through the
                                // catch below.
                                if ((STATUS_OK_NG)System.Enum.Parse(typeof(STATUS_OK_NG), index) == STATUS_OK_NG.NG)
                                {
                                    System.Windows.MessageBox.Show(this.owner, K_FN_CLIENT.Resource.Message.EZ999_021, Display.WIN_B010_001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                                    return false;
                                }
                            }
                        }
                        // These two boxes are shown without an owner window. target is true at
                        // this point, so the method reports success.
                        System.Windows.MessageBox.Show(Message.IR500_014, this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        System.Windows.MessageBox.Show(Message.IR500_010, this.title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return target;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                this.owner.IsEnabled = true;
            }

            // Reached only when the preview pass or the import pass failed.
            return false;
        }

        /// <summary>
        /// 取込元サーバーからマスタファイルを取得する
        /// </summary>
        /// <returns></returns>
        private async Task<byte[]> GetMasterFile(WsMasterManagementInf newMasterManagementInf)
        {
            // Downloads one master's bytes from the source address. It returns null both when
            // checkBukenName returns true and when the service status is not Success, so a caller
            // cannot tell the two cases apart.
            var httpClient = KHttpClient.Instance;

            // The name check is skipped for FolderType 9 or 10 and for FuncType 5. The download
            // phase sends FuncType 4 with folder class 2 or 3, so there the check always runs.
            if (newMasterManagementInf.FolderType != 9
                && newMasterManagementInf.FolderType != 10
                && newMasterManagementInf.FuncType != 5)
            {
                // マスタ名確認
                if (await this.checkBukenName(newMasterManagementInf.MasterName))
                {
                    return null;
                }
            }

            //１．マスタのファイル取得
            var cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S400_MasterManagement.svc/getMasterFile", newMasterManagementInf);

            // Any status other than Success returns null without reading the response body.
            var fileStatus = ServiceUtility.GetStatus(cloudSerevrResult);

            if (fileStatus.ToEnum<S400_MASTER_MANAGEMENT>() != S400_MASTER_MANAGEMENT.Success)
            {
                return null;
            }

            var masterFile = ServiceUtility.GetResponseObject<byte[]>(cloudSerevrResult);

            return masterFile;
        }

        /// <summary>
        /// 排他
        /// </summary>
        /// <returns></returns>
        private async Task<bool> excusion(FnCommonConstant.LOCK_KBN lockKubun, string dbName)
        {
            //物件排他-処理中
            var beforInstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName;
            // Records the current instance name and base address, then points both at the source
            // so that ExclusionUtility.ExclusionControl works there. The finally puts both back
            // even if the call throws.
            var beforBaseUri = KHttpClient.Instance.BaseUri;

            try
            {
                DObjClientUserInfo.Instance.DBConnection.InstanceName = this.targetInstanceName;
                KHttpClient.Instance.BaseUri = this.targetUri;

                // The lock kind comes from the lockKbn field and the user from the client's system
                // user. dbName may be null, as in updateComOption's calls.
                var hanteiResult = await ExclusionUtility.ExclusionControl(this.lockKbn, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, dbName, lockKubun);

                // A null result is treated as NonLocked, so an unanswered EDIT request fails with
                // IZ999_015.
                var status = hanteiResult?.Status ?? (int)FnCommonConstant.EXCUSION_STATUS.NonLocked;

                // For EDIT, only a status outside Haita, Mitori and NonLocked counts as success.
                // The Haita and Mitori messages name the user holding the lock.
                if (lockKubun == FnCommonConstant.LOCK_KBN.EDIT)
                {
                    switch (status)
                    {
                        case (int)FnCommonConstant.EXCUSION_STATUS.Haita:
                            System.Windows.MessageBox.Show(this.owner, string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, hanteiResult.UserName)
                              , this.title
                              , System.Windows.MessageBoxButton.OK
                              , System.Windows.MessageBoxImage.Exclamation);
                            return false;

                        case (int)FnCommonConstant.EXCUSION_STATUS.Mitori:
                            System.Windows.MessageBox.Show(this.owner, string.Format(K_FN_CLIENT.Resource.Message.IZ999_010, hanteiResult.UserName)
                              , this.title
                              , System.Windows.MessageBoxButton.OK
                              , System.Windows.MessageBoxImage.Exclamation);
                            return false;

                        case (int)FnCommonConstant.EXCUSION_STATUS.NonLocked:
                            System.Windows.MessageBox.Show(this.owner, K_FN_CLIENT.Resource.Message.IZ999_015
                              , this.title
                              , System.Windows.MessageBoxButton.OK
                              , System.Windows.MessageBoxImage.Exclamation);
                            return false;

                        default:
                            return true;
                    }
                }
                else
                {
                    // Every RELEASE request returns true; a NonLocked status only adds message
                    // IZ999_016.
                    if (status == (int)FnCommonConstant.EXCUSION_STATUS.NonLocked)
                    {
                        System.Windows.MessageBox.Show(this.owner, Message.IZ999_016
                          , this.title
                          , System.Windows.MessageBoxButton.OK
                          , System.Windows.MessageBoxImage.Exclamation);
                    }
                }
                return true;
            }
            finally
            {
                //物件排他-処理が終わったからDB情報戻ってくる
                DObjClientUserInfo.Instance.DBConnection.InstanceName = beforInstanceName;
                KHttpClient.Instance.BaseUri = beforBaseUri;
            }
        }

        /// <summary>
        /// ManagementサービスへのAPIのリクエストURIの統括
        /// </summary>
        /// <param name="masterManagementInf"></param>
        /// <param name="fn_fn20"></param>
        /// <returns></returns>
        private async Task<bool> ExcMasterManagement(WsMasterManagementInf masterManagementInf, bool fn_fn20)
        {
            // Sends one S400 ExcMasterManagement request and shows the messages tied to its
            // FuncType. fn_fn20 true sends it to the source address; false sends it without an
            // explicit base address.
            var httpClient = KHttpClient.Instance;

            // Same pre-check as GetMasterFile, but here a true result shows WZ999_012 together
            // with IZ999_011 and returns false.
            if (masterManagementInf.FolderType != 9
                && masterManagementInf.FolderType != 10
                && masterManagementInf.FuncType != 5)
            {
                // マスタ名確認
                if (await this.checkBukenName(masterManagementInf.MasterName))
                {
                    System.Windows.MessageBox.Show(this.owner, K_FN_CLIENT.Resource.Message.WZ999_012 + System.Environment.NewLine + K_FN_CLIENT.Resource.Message.IZ999_011
                       , this.title
                       , System.Windows.MessageBoxButton.OK
                       , System.Windows.MessageBoxImage.Exclamation);

                    return false;
                }
            }

            //２．物件のコンバート
            //２――１
            //説明；取込ファイルを物件に変換する処理／物件管理情報も作成
            HttpResponseMessage cloudSerevrResult;
            if (fn_fn20)
            {
                cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(this.targetUri, @"S400_MasterManagement.svc/ExcMasterManagement",
                                       masterManagementInf);
            }
            else
            {
                cloudSerevrResult = await httpClient.SendAbsoluteRequestAsync<WsMasterManagementInf>(@"S400_MasterManagement.svc/ExcMasterManagement",
                                       masterManagementInf);
            }

            var cloudSerevrResult2Status = ServiceUtility.GetStatus(cloudSerevrResult);
            // Any status other than Success shows IZ999_011 and fails.
            if (cloudSerevrResult2Status.ToEnum<S400_MASTER_MANAGEMENT>() != S400_MASTER_MANAGEMENT.Success)
            {
                System.Windows.MessageBox.Show(this.owner, K_FN_CLIENT.Resource.Message.IZ999_011
                   , this.title
                   , System.Windows.MessageBoxButton.OK
                   , System.Windows.MessageBoxImage.Exclamation);

                return false;
            }
            // After a successful call, FuncType selects an extra information message. For the two
            // P2000 kinds, the common option is updated first, and a failed update turns the whole
            // call into false.
            if (masterManagementInf.FuncType == (int)FnCommonConstant.CLOUD_CONVERT_KBN.CONVERT_FN_TO_FNSS
                || masterManagementInf.FuncType == (int)FnCommonConstant.CLOUD_CONVERT_KBN.CONVERT_FNSS_TO_FN)
            {
                System.Windows.MessageBox.Show(this.owner, K_FN_CLIENT.Resource.Message.IS400_004
                  , this.title
                  , System.Windows.MessageBoxButton.OK
                  , System.Windows.MessageBoxImage.Information);
            }

            if (masterManagementInf.FuncType == (int)FnCommonConstant.CLOUD_CONVERT_KBN.DOWNLOAD_FN20_TO_BUKEN_FORM ||
               masterManagementInf.FuncType == (int)FnCommonConstant.CLOUD_CONVERT_KBN.UPLOAD_BUKEN_FORM_TO_FN20)
            {
                System.Windows.MessageBox.Show(this.owner, string.Format(K_FN_CLIENT.Resource.Message.IS400_006, masterManagementInf.MasterName)
                   , this.title
                   , System.Windows.MessageBoxButton.OK
                   , System.Windows.MessageBoxImage.Information);
            }

            // updateComOption receives Files.PREFIX_ME + NewMasterName. The callers in this file
            // pass NewMasterName null, and C# string concatenation then yields just the prefix.
            if (masterManagementInf.FuncType == (int)FnCommonConstant.CLOUD_CONVERT_KBN.DOWNLOAD_BUKEN_TO_P2000
              || masterManagementInf.FuncType == (int)FnCommonConstant.CLOUD_CONVERT_KBN.UPLOAD_P2000_TO_BUKEN)
            {
                //共通オプション書き込み
                var convertResult = await updateComOption(Files.PREFIX_ME + masterManagementInf.NewMasterName);

                if (!convertResult)
                {
                    System.Windows.MessageBox.Show(this.owner, K_FN_CLIENT.Resource.Message.IZ999_011
                       , this.title
                       , System.Windows.MessageBoxButton.OK
                       , System.Windows.MessageBoxImage.Exclamation);

                    return false;
                }
                System.Windows.MessageBox.Show(this.owner, string.Format(K_FN_CLIENT.Resource.Message.IS400_008, masterManagementInf.MasterName)
                   , this.title
                   , System.Windows.MessageBoxButton.OK
                   , System.Windows.MessageBoxImage.Information);
            }

            return true;
        }
        /// <summary>
        /// 作成中・保存中の物件がないかチェック
        /// </summary>
        /// <param name="dbName"></param>
        /// <returns></returns>
        private async Task<bool> checkBukenName(string dbName)
        {
            // A null name skips the extension stripping and is sent as null.
            if (dbName != null)
            {
                // Replace removes every occurrence, so "ABC.201" becomes "ABC". This is what lets
                // GetMasterFile pass the archive name with its extension.
                dbName = dbName.Replace(".201", string.Empty);
                dbName = dbName.Replace(".301", string.Empty);
            }

            var writeInfData = new WsQueryBukenEditState()
            {
                DBConnection = this.baseSaki.DBConnection,
                BukenName = dbName
            };

            //サーバに接続
            var httpClient = KHttpClient.Instance;
            // Checked on the source address, using the source connection held in baseSaki.
            var response = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenEditState>(this.targetUri, @"R510_InputBukenFile.svc/CheckBukenName", writeInfData);
            var status = ServiceUtility.GetStatus(response);

            // True only when the status parses to NoProblem.
            return status.ToEnum<R510_CHECK_BUKEN_NAME>() == R510_CHECK_BUKEN_NAME.NoProblem;
        }

        /// <summary>
        /// コンバート終了後に共通オプションのデータを更新する
        /// </summary>
        /// <param name="newMasterName"></param>
        /// <returns></returns>
        private async Task<bool> updateComOption(string newMasterName)
        {
            // lockKbn is swapped to EdittingComOption so that excusion locks the common option.
            // The finally restores the mode's lock kind whatever happens.
            var beforeLockKbn = this.lockKbn;
            var result = false;
            this.lockKbn = FnCommonConstant.EXCUSION_KBN.EdittingComOption;

            try
            {
                //コンバート後の共通オプションマスタの排他
                var resultLock = await this.excusion(FnCommonConstant.LOCK_KBN.EDIT, null);

                if (!resultLock)
                {
                    return result;
                }

                //共通オプションマスタの情報取得
                var tmp = await DataLoader.GetComOptionInf(null);

                //コンバート後の共通オプションマスタ情報作成
                UdtMstComOptionInf comOptionInf = tmp;

                //各種アシパスを更新したマスタファイル名で更新
                if (this.mode == FnCommonConstant.S_SHORI_KBN.SEISAKU_TORIKOMI_MEISHO)
                {
                    // Meisho mode replaces COM_MEISHO_MST_DB; every other mode replaces
                    // COM_SHIAGE_LIST_DB.
                    comOptionInf.COM_MEISHO_MST_DB = newMasterName;
                }
                else
                {
                    comOptionInf.COM_SHIAGE_LIST_DB = newMasterName;
                }

                KHttpClient client = KHttpClient.Instance;

                DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;

                WsMstComOptionInf comOptionInfData = new WsMstComOptionInf()
                {
                    DBConnection = userInfo.DBConnection,
                    SystemUserName = userInfo.SystemUserInfo.USER_NM,
                    BukenName = null,
                };

                // Sent as UPDATE_TABLE without an explicit base address, under the client's
                // connection and user name. result becomes true only on a Success status.
                comOptionInfData.SHORI_KBN = (int)FnCommonConstant.CLOUD_SERVER_SHORI_KBN.UPDATE_TABLE;
                comOptionInfData.MstComOptionInf = comOptionInf;

                var resultCloud = await client.SendAbsoluteRequestAsync<WsMstComOptionInf>(@"W020_SettingOption.svc/WriteMstComOptionInf",
                                       comOptionInfData);

                var status = ServiceUtility.GetStatus(resultCloud);

                if (status.ToEnum<W020_SETTING_OPTION>().Equals(W020_SETTING_OPTION.Success))
                {
                    result = true;
                }

                //排他解除
                await this.excusion(FnCommonConstant.LOCK_KBN.RELEASE, null);
            }
            finally
            {
                this.lockKbn = beforeLockKbn;
            }

            return result;
        }

        /// <summary>
        /// マスタファイルの転送
        /// </summary>
        /// <param name="newMasterFileImportInf"></param>
        /// <param name="fileInfoPath"></param>
        /// <returns></returns>
        private async Task<bool> CopyMasterFile(WsMasterFileImportInf newMasterFileImportInf, string fileInfoPath)
        {
            // Uploads a file in pieces of at most ASHUKU_DATA_MAX_BYTE bytes, one request per
            // piece, with SplitCount giving the piece index starting at 0. With a chunk of 1000
            // and a 2500-byte file: piece 0 reads bytes 0–999 (2500 remaining), piece 1 seeks to
            // 1000 (1500 remaining), and piece 2 seeks to 2000 and reads 500. Since 500 is less
            // than 1000, the loop ends after piece 2 is sent.
            var isContinue = true;
            var loopEnd = true;

            var httpClient = KHttpClient.Instance;

            long chunckSize = Settings.Default.ASHUKU_DATA_MAX_BYTE;

            // SplitCount is set on the caller's request object and holds the final count after the
            // method returns.
            newMasterFileImportInf.SplitCount = 0;  // 集計ファイルの取得数
            try
            {
                while (true == loopEnd)
                {
                    // ファイル分割取得
                    using (var fs = new FileStream(fileInfoPath, FileMode.Open, FileAccess.ReadWrite))
                    using (var br = new BinaryReader(fs))
                    {
                        // ファイルサイズがサイズ上限値を越える
                        if (fs.Length > chunckSize)
                        {
                            // The file is reopened on every pass, so the offset is recomputed from
                            // SplitCount rather than kept in the stream.
                            if (newMasterFileImportInf.SplitCount != 0)
                            {
                                // 最初の集計データ以外は、取得した分ファイルを進める
                                br.BaseStream.Seek(chunckSize * (long)newMasterFileImportInf.SplitCount, SeekOrigin.Begin);
                            }
                            // 集計ファイルを保存配列に読込
                            newMasterFileImportInf.FileInfo = br.ReadBytes((int)chunckSize);

                            // Remaining bytes are measured from the current piece's start offset.
                            // When fewer than one chunk remain, this is the last piece.
                            if (chunckSize > ((int)fs.Length - ((long)newMasterFileImportInf.SplitCount * chunckSize)))
                            {
                                loopEnd = false;
                            }
                        }
                        else
                        {
                            // A file no larger than one chunk is read whole.
                            newMasterFileImportInf.FileInfo = br.ReadBytes((int)fs.Length);
                            if (chunckSize > ((int)fs.Length - ((long)newMasterFileImportInf.SplitCount * chunckSize)))
                            {
                                loopEnd = false;
                            }
                        }
                    }

                    // サーバ転送
                    var serverResult1 = await httpClient.SendAbsoluteRequestAsync<WsMasterFileImportInf>(@"S400_MasterManagement.svc/CopyMasterFile",
                                           newMasterFileImportInf);

                    var fileStatus = ServiceUtility.GetStatus(serverResult1);

                    // A Failed status stops at once with false; any other status moves on to the
                    // next piece.
                    if (fileStatus.ToEnum<Z010_SEND_BUKEN_BINARY_DATA>().Equals(Z010_SEND_BUKEN_BINARY_DATA.Failed))
                    {
                        isContinue = false;
                        break;
                    }

                    newMasterFileImportInf.SplitCount += 1;
                }

                return isContinue;
            }
            catch
            {
                // Any exception, such as a missing file or a failed request, returns false instead
                // of propagating.
                return false;
            }
        }
    }
}
