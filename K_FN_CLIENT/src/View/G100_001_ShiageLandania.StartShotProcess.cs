/*
 * Launches an external shot program for the current buken, first preparing its folders and CAD
 * master data. If an earlier launch is still held in processMenu.proc, the method returns without
 * starting another and brings that process to the front if it is found. Otherwise it asks the
 * service for the system folder, makes sure the server and local shot folders exist, and writes
 * the CAD master data. In cloud mode it downloads the server folder in pieces as a zip and
 * extracts it locally. It then starts the program with quoted paths and two flags, choosing the
 * Exited handler by mode.
 */
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
namespace K_FN_CLIENT.View
{

    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        private async void StartShotProcess()
        {
            bool isOutputEnabled = true;
            bool isOverwriteEnabled = true;
            // A held process means a launch already happened. GetProcessById throws
            // ArgumentException when no process with that id is running, and that case is caught
            // and also ends the method here.
            if (processMenu.proc != null)
            {
                try
                {
                    Process process = Process.GetProcessById(processMenu.proc.Id);
                    if (process != null)
                    {
                        Interaction.AppActivate(process.Id);
                    }
                    return;
                }
                catch (ArgumentException)
                {
                    return;
                }
            }
            try
            {
                // The flag stays set for the whole preparation. The outer finally clears it on
                // every exit, including the early returns below.
                isShoPreDisp = true;
                WsQueryBukenBase queryBukenBase = vmShiageLandania.QueryBukenBase;
                string originalInstanceName = queryBukenBase.DBConnection.InstanceName;
                string[] instanceNameParts = vmShiageLandania.QueryBukenBase.DBConnection.InstanceName.Split('\\');
                // Split always yields at least one element, and the machine name is compared
                // case-insensitively. For example, "PC01\SQLEXPRESS" on machine pc01 becomes
                // "localhost\SQLEXPRESS", and a bare "PC01" becomes "localhost\" with a trailing
                // backslash.
                if (instanceNameParts.Count() > 0 && Environment.MachineName.ToLower() == instanceNameParts[0].ToLower())
                {
                    queryBukenBase.DBConnection.InstanceName = "localhost" + '\\' + string.Join("\\", instanceNameParts.Skip(1));
                }

                KHttpClient client = KHttpClient.Instance;
                HttpResponseMessage response;
                // The rewritten instance name is meant only for this one request. The finally
                // restores the original even if sending throws, so later uses of queryBukenBase
                // see the unchanged name.
                try
                {
                    response = await client.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetSystemFolderFnShot", queryBukenBase);
                }
                finally
                {
                    queryBukenBase.DBConnection.InstanceName = originalInstanceName;
                }
                // The status is read as a G100_WRITE_SHOT_DATA value. Any status other than OK
                // ends the launch silently, with no message.
                if (EnumExtensions.ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.G100_WRITE_SHOT_DATA.OK)
                {
                    return;
                }

                string systemFolder = ServiceUtility.GetResponseObject<string>(response);
                string bukenName = vmShiageLandania.QueryBukenBase.BukenName;
                string shotFolder = null;
                shotFolder = systemFolder + "\\" + bukenName;
                // shotFolder is the service's system folder plus the buken name, while
                // localShotFolder sits under the install drive.
                string localShotFolder = vmShiageLandania.InstallDrive + global::K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + bukenName;
                // In cloud mode the service checks for the shot folder and creates it when the
                // check is not OK. Otherwise the client creates it directly through the file
                // system.
                if (KHttpClient.IsCloudMode)
                {
                    response = await client.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/ExistShotFolder", shotFolder);
                    if (EnumExtensions.ToEnum<ServiceStatusConstant.G100_GET_SYSTEM_FOLDER_FNSHOT>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.G100_GET_SYSTEM_FOLDER_FNSHOT.OK)
                    {
                        response = await client.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/CreateShotFolder", shotFolder);
                        if (EnumExtensions.ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.G100_WRITE_SHOT_DATA.OK)
                        {
                            MessageBox.Show(K_FN_CLIENT.Resource.Message.EB010_028, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }
                    }
                }
                else
                {
                    if (!Directory.Exists(shotFolder))
                    {
                        Directory.CreateDirectory(shotFolder);
                    }
                }

                if (!Directory.Exists(localShotFolder))
                {
                    Directory.CreateDirectory(localShotFolder);
                }

                // The master data is written into shotFolder with overwrite and output both
                // enabled. A false result shows EG100_044 and stops before any process is created.
                bool isOutput = await PRINELIX.CAD.OutPutCADMstData.outputCADMstData(shotFolder, vmShiageLandania.QueryBukenBase, KHttpClient.Instance.BaseUri, isOverwriteEnabled, isOutputEnabled);
                if (!isOutput)
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.EG100_044, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                string cloudFlag = "false";
                string referenceFlag = "false";
                if (KHttpClient.IsCloudMode)
                {
                    // The downloaded copy is extracted under localCadFolder\bukenName. shotFolder
                    // is then replaced by that local path, so the program is handed the local
                    // copy, and the cloud flag comes from settings. A failed download returns
                    // without a message from this method.
                    string localCadFolder = DObjClientUserInfo.Instance.ClientInstallDrive + global::K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_FNSHOT;
                    if (!await downloadCADFolder(localCadFolder, shotFolder, bukenName))
                    {
                        return;
                    }

                    shotFolder = localCadFolder + "\\" + bukenName;
                    cloudFlag = K_FN_CLIENT.Properties.Settings.Default.CAD_CLOUD_FLAG;
                }
                if (DObjDBConnectionInfo.IsReferenceModeClient)
                {
                    referenceFlag = "true";
                }

                string cadFolderArg = null;
                string shotFolderArg = null;
                string localShotFolderArg = null;
                // Each path is wrapped in quotes so spaces in it survive argument parsing. The
                // first two arguments both carry shotFolder, and the order is cad, shot, local
                // shot, cloud flag, reference flag, separated by TXT_HALF_BLANK.
                cadFolderArg = "\"" + (shotFolder ?? "") + "\"";
                shotFolderArg = "\"" + (shotFolder ?? "") + "\"";
                localShotFolderArg = "\"" + (localShotFolder ?? "") + "\"";
                string cloudFlagArg = cloudFlag ?? "";
                string referenceFlagArg = referenceFlag ?? "";
                string arguments = cadFolderArg + global::K_FN_CLIENT.Resource.Display.TXT_HALF_BLANK + shotFolderArg + global::K_FN_CLIENT.Resource.Display.TXT_HALF_BLANK + localShotFolderArg + global::K_FN_CLIENT.Resource.Display.TXT_HALF_BLANK + cloudFlagArg + global::K_FN_CLIENT.Resource.Display.TXT_HALF_BLANK + referenceFlagArg;
                timer.Start();
                // proc is assigned before Start, so a repeated call during the launch takes the
                // running-process branch above.
                processMenu.proc = new Process();
                processMenu.proc.StartInfo.FileName = global::K_FN_CLIENT.Properties.Settings.Default.SHOT_EXE_NAME;
                processMenu.proc.StartInfo.Arguments = arguments;
                // Exited is raised only when EnableRaisingEvents is true. The handler attached
                // depends on cloud mode.
                processMenu.proc.EnableRaisingEvents = true;
                if (KHttpClient.IsCloudMode)
                {
                    processMenu.proc.Exited += proc_cloud_Exited;
                }
                else
                {
                    processMenu.proc.Exited += proc_Exited;
                }
                processMenu.proc.Start();
            }
            catch (Exception ex)
            {
                // proc is cleared on failure so that the next call attempts a fresh launch instead
                // of looking for this process.
                processMenu.proc = null;
                MessageBox.Show(ex.Message, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            finally
            {
                isShoPreDisp = false;
            }
        }

        /// <summary>
        /// Returns true only when every piece arrived, the zip extracted into
        /// localCadPath\bukenName, and the .FDS files were moved into OriginalFiles. Any exception
        /// inside yields false. The temporary zip is deleted in finally whatever the outcome.
        /// </summary>
        private async Task<bool> downloadCADFolder(string localCadPath, string serverCadFolderPath, string bukenName)
        {
            bool isSuccess = false;
            KHttpClient client = KHttpClient.Instance;
            string tempFolder = DObjClientUserInfo.Instance.ClientInstallDrive + global::K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_TEMP;
            DateTime now = DateTime.Now;
            // The temporary zip is named by the current time to the second and has no extension.
            string tempZipPath = Path.Combine(tempFolder, now.ToString("yyyyMMddHHmmss"));
            string localBukenPath = Path.Combine(localCadPath, bukenName);
            try
            {
                try
                {
                    WsBukenOperationInfSplit request = new WsBukenOperationInfSplit();
                    request.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                    request.BukenFolderpath = serverCadFolderPath;
                    request.SplitCount = 0;
                    WsBukenOperationInfSplit splitInfo = request;
                    // Each response returns the request object with the next piece in
                    // CompressionFile. A returned SplitCount of 0 starts the file fresh; any other
                    // count reads the existing bytes, appends the piece and rewrites the whole
                    // file. For example, counts 0, 1 and 2 give one file holding pieces one to
                    // three. An OK status marks the last piece, but that piece is still written
                    // before the loop ends.
                    while (!isSuccess)
                    {
                        HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/downloadBinaryData", splitInfo);
                        string status = ServiceUtility.GetStatus(response);
                        if (EnumExtensions.ToEnum<ServiceStatusConstant.STATUS_OK_NG>(status) == ServiceStatusConstant.STATUS_OK_NG.OK)
                        {
                            isSuccess = true;
                        }
                        splitInfo = ServiceUtility.GetResponseObject<WsBukenOperationInfSplit>(response);
                        // A response with no payload ends the loop as a failure, even after an OK
                        // status.
                        if (splitInfo.CompressionFile == null)
                        {
                            isSuccess = false;
                            break;
                        }
                        if (splitInfo.SplitCount != 0)
                        {
                            using (FileStream fileStream = new FileStream(tempZipPath, FileMode.Open, FileAccess.ReadWrite))
                            {
                                byte[] writtenBytes;
                                using (BinaryReader binaryReader = new BinaryReader(fileStream))
                                {
                                    writtenBytes = binaryReader.ReadBytes((int)fileStream.Length);
                                }
                                splitInfo.CompressionFile = writtenBytes.Concat(splitInfo.CompressionFile).ToArray();
                            }
                        }
                        File.WriteAllBytes(tempZipPath, splitInfo.CompressionFile);
                        // The count is advanced and the payload cleared before the object is sent
                        // back as the next request.
                        splitInfo.SplitCount++;
                        splitInfo.CompressionFile = null;
                    }

                    if (isSuccess)
                    {
                        // An existing buken folder is deleted recursively first, because
                        // ExtractToDirectory throws when a file it extracts already exists in the
                        // target.
                        if (!Directory.Exists(localCadPath))
                        {
                            Directory.CreateDirectory(localCadPath);
                        }
                        else if (Directory.Exists(localBukenPath))
                        {
                            Directory.Delete(localBukenPath, true);
                        }
                        ZipFile.ExtractToDirectory(tempZipPath, localBukenPath);
                        string path = Path.Combine(localBukenPath, "OriginalFiles");
                        Directory.CreateDirectory(path);
                        DirectoryInfo directoryInfo = new DirectoryInfo(localBukenPath);
                        // .FDS files from every subfolder are moved flat into OriginalFiles. A
                        // name clash makes File.Move throw, and the catch then turns that into a
                        // false result.
                        FileInfo[] files = directoryInfo.GetFiles("*.FDS", SearchOption.AllDirectories);
                        foreach (FileInfo fileInfo in files)
                        {
                            File.Move(fileInfo.FullName, Path.Combine(path, fileInfo.Name));
                        }
                    }
                    else
                    {
                        // This throw sends a failed download into the catch below, which returns
                        // false the same way as any other error.
                        throw new ArgumentException();
                    }
                }
                catch
                {
                    isSuccess = false;
                }
            }
            finally
            {
                File.Delete(tempZipPath);
            }
            return isSuccess;
        }
    }
}
