/*
 * Exports the data behind a list of 物件 numbers to one .exb file the user picks.
 * exportProjectBukenAsync asks for a save path, fetches every related data set from the
 * ExportBuken web service, and copies the sets into instance properties. SetExportDataStream then
 * writes each set as an XML file into a temporary folder and packs that folder into a nested zip.
 * Finally the zip bytes are written to the chosen path. The progress window, its counter and the
 * cancellation objects are static, so all instances share them. Most failures show a message box
 * and return false.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.View;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using ZENRARIA.Utility;
using System.IO;
using System.IO.Compression;
using System.Net.Mail;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Controls.Primitives;

using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using ZENRARIA.Utility;

namespace K_BH_CLIENT.Model
{
    // 用途： 物件データをエクスポートする
    public class A020_BukenHikakuExport
    {
        /// <summary>
        /// 標準モード
        /// </summary>
        private const int MODE_KBN_HYOJUN = 0;


        #region メンバ変数

        #endregion
        #region プロパティ

        /// <summary>
        /// Inner folder whose contents become the outer zip; it sits directly under tempDirectory
        /// and is named exportDir.
        /// </summary>
        private DirectoryInfo workDirectory { get; set; }
        /// <summary>
        /// Folder under workDirectory that receives the XML files; compressDirectory zips it to
        /// dataDir.zip and then deletes it.
        /// </summary>
        private DirectoryInfo dataDirectory { get; set; }
        /// <summary>
        /// Temporary root created per export; SetExportDataStream deletes it with everything under
        /// it when it finishes.
        /// </summary>
        private DirectoryInfo tempDirectory { get; set; }

        /// <summary>
        /// The 物件 number list given to the constructor; it is sent to the service as the only
        /// request content.
        /// </summary>
        private IEnumerable<UdtBukenInfListPrm> exportChushutsuBukenNo { get; set; }
        /// <summary>
        /// This and the following collections are copied from the service response before
        /// SetExportDataStream runs; the read methods treat a null collection as a failure.
        /// </summary>
        private IEnumerable<UdtBukenInf> BukenInf { get; set; }
        private IEnumerable<UdtBrimenixKijunInf> BrimenixKijunInf { get; set; }
        private IEnumerable<UdtShiageSuryoInf> ShiageSuryoInf { get; set; }
        private IEnumerable<UdtTateguSuryoInf> TateguSuryoInf { get; set; }
        private IEnumerable<UdtBrimenixBuiBetsuInf> BrimenixBuiBetsuInf { get; set; }
        private IEnumerable<UdtTekotsuBrimenixBuiBetsuInf> TekotsuBrimenixBuiBetsuInf { get; set; }
        private IEnumerable<UdtUchiwakeInf> UchiwakeInf { get; set; }
        private IEnumerable<UdtUchiwakeDetail> UchiwakeDetail { get; set; }
        /// <summary>
        /// Parent window for the dialogs and the progress screen, and passed along with each HTTP
        /// request.
        /// </summary>
        private Window owner { get; set; }

        /// <summary>
        /// Static, so one progress window is shared across instances; updateProgress assumes it has
        /// already been created.
        /// </summary>
        private static Z670_001_PrintProgress progress { get; set; }
        /// <summary>
        /// Progress bar value; each updateProgress call raises it by one, and being static it is
        /// not tied to one instance.
        /// </summary>
        private static int counter;
        private static A020_BukenHikakuExport processMenu { get; set; }
        private static bool suspendedThread { get; set; }
        private static ManualResetEvent resetEvent { get; set; }
        /// <summary>
        /// Cancelled by progressCancelProcess and disposed in the finally block of
        /// exportProjectBukenAsync; both places check for null first.
        /// </summary>
        private static CancellationTokenSource tokenSource { get; set; }

        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A020_BukenHikakuExport( Window owner, WsExportBuken BukenNoList)
        {
            // Both values are only stored here; no data is fetched until exportProjectBukenAsync
            // is called.
            this.owner = owner;


            // Only the number list is kept; the other members of BukenNoList are not read.
            exportChushutsuBukenNo = BukenNoList.BukenList;
        }
        #endregion
        #region メソッド

        /// <summary>
        /// エクスポート処理
        /// </summary>
        public async Task<bool> exportProjectBukenAsync()
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // First() throws on an empty list, and the general catch below turns that into a
                // false result with no message.
                var tempBukenInfo = exportChushutsuBukenNo.Select(item => item).First();

                // アイテムが設定されてない場合
                if (tempBukenInfo.BUKEN_NO == null)
                {
                    // An entry without a 物件 number stops the export before the save dialog is
                    // shown.
                    MessageBox.Show(owner,
                    Message.EA020_001,
                    Display.DLG_SELECT_ERROR,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);

                    return false;
                }

                saveFileDialog.FileName = "";// デフォルト選択ファイル名
                saveFileDialog.Title = Display.DLG_SAVE_EXPORT_FILE;  //title
                saveFileDialog.Filter = "Exports Library File (.EXB)|*.exb";// Filter by Extension

                Nullable<bool> showDialogResult = saveFileDialog.ShowDialog(owner);

                // ShowDialog returns true only when the user confirms a file name; if the dialog
                // is dismissed, control falls through to the final return true.
                if (showDialogResult == true && showDialogResult != null)
                {
                    progress = new Z670_001_PrintProgress();
                    // The cancel button is hidden, so the user cannot request cancellation from
                    // this window.
                    progress.cancel.Visibility = Visibility.Hidden;

                    // progressCancelProcess is registered as the cancel handler, so a cancel
                    // request goes to tokenSource.
                    progress.Configure(
                        owner,
                        0,
                        string.Empty,
                        null,
                        progressCancelProcess,
                        null,
                        Message.QA010_001,
                        null);

                    // 初期化
                    progress.printLabel1.Content = null;
                    progress.printLabel2.Content = null;
                    progress.printProgress.Value = 0;

                    // 処理中画面表示
                    progress.Show();

                    // The await has no ConfigureAwait, so the rest of the method resumes on the UI
                    // context where the message boxes and window access below are valid.
                    WsExportBuken WsExportBuken = await GetExportData();

                    //Transaction Not Found
                    updateProgress(Display.TXT_EXPORT);
                    // GetExportData returns null when the service reports that no data exists for
                    // the requested numbers.
                    if (WsExportBuken == null)
                    {
                        MessageBox.Show(owner,
                        Message.EA020_002,
                        Display.DLG_EXPORT_ERROR,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);

                        return false;
                    }

                    updateProgress(Display.TXT_EXPORT);
                    // These assignments must come before SetExportDataStream, because the read
                    // methods it calls take their data from these properties.
                    this.BukenInf = WsExportBuken.BukenInf;
                    this.BrimenixKijunInf = WsExportBuken.BrimenixKijun;
                    this.ShiageSuryoInf = WsExportBuken.ShiageSuryo;
                    this.TateguSuryoInf = WsExportBuken.TateguSuryo;
                    this.BrimenixBuiBetsuInf = WsExportBuken.BrimenixBuiBetsu;
                    this.TekotsuBrimenixBuiBetsuInf = WsExportBuken.TekotsuBrimenixBuiBetsu;
                    this.UchiwakeInf = WsExportBuken.UchiwakeInf;
                    this.UchiwakeDetail = WsExportBuken.UchiwakeDetail;

                    MemoryStream stream = SetExportDataStream();

                    // SetExportDataStream has already shown its own error message before returning
                    // null; this adds a second one.
                    if (stream == null)
                    {
                        MessageBox.Show(owner,
                        Message.EI030_001,
                        Display.DLG_EXPORT_ERROR,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);

                        return false;
                    }

                    updateProgress(Display.TXT_EXPORT);

                    // WriteAllBytes reports failure through its bool result rather than an
                    // exception, so it is checked here.
                    if (!ClientUtility.WriteAllBytes(new FileInfo(saveFileDialog.FileName), stream.ToArray()))
                    {
                        MessageBox.Show(owner,
                        Message.EZ999_007,
                        Display.DLG_EXPORT_ERROR,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);

                        return false;
                    }

                    // 保存完了のメッセージの表示
                    MessageBox.Show(owner,
                    string.Format(Message.IA020_001, this.BukenInf.Count().ToString()),
                    Display.DLG_EXPORT,
                    MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);

                    // The success message shows how many 物件 records were exported; for example,
                    // three returned records put "3" into IA020_001.
                    return true;
                }
            }
            catch (OperationCanceledException) // キャンセルが行われる時
            {

            }
            catch (Exception) // システムエラー
            {
                // Any other exception, including an empty number list or an unknown service
                // status, ends silently with false.
                return false;
            }
            finally
            {
                if (progress != null)
                {
                    // Invoke runs synchronously on the UI thread, so the progress window is closed
                    // before the method returns.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        progress.cancelClick = true;
                        progress.Quit();
                    });
                }

                // The event and the token source are disposed and set to null so a later export
                // starts without them.
                if (resetEvent != null)
                {
                    resetEvent.Dispose();
                    resetEvent = null;
                }

                if (tokenSource != null)
                {
                    tokenSource.Dispose();
                    tokenSource = null;
                }
            }
            // Reached when the save dialog is cancelled or an OperationCanceledException is
            // caught; both report true.
            return true;
        }

        /// <summary>
        ///エクスポートファイルを取得
        /// </summary>
        private async Task<WsExportBuken> GetExportData()
        {
            // The first progress step runs before the network call, so the bar moves while the
            // request is pending.
            updateProgress(Display.TXT_EXPORT);

            // 返却データのセット
            WsExportBuken readData = new WsExportBuken();

            // Only BukenList is filled; the data fields are left null because the service supplies
            // them in its response.
            readData.BukenInf = null;
            ///表中物件番号リスト
            readData.BukenList = this.exportChushutsuBukenNo;
            readData.BrimenixKijun = null;
            readData.ShiageSuryo = null;
            readData.TateguSuryo = null;

            // HTTP通信用クライアント
            BhHttpClient client = BhHttpClient.Instance;
            // Sends the request to the ExportBuken operation and awaits the raw HTTP response.
            HttpResponseMessage response = await client.SendRequestAsync(owner, "A010_BukenHikakuList.svc/ExportBuken", readData);
            // The status text is parsed into the A010_GET_EXPORT_BUKEN_DATA enum; a text that is
            // not one of its names makes Enum.Parse throw.
            var status = ServiceUtility.GetStatus(response);

            // 該当なしの場合
            if (SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA.A010_NODATA == (SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA), status))
            {
                // The caller treats null as "no data" and shows EA020_002.
                return null;
            }

            // For every status other than no-data, the response body is deserialized into a
            // WsExportBuken.
            var exportInfo = ServiceUtility.GetResponseObject<WsExportBuken>(response);

            return exportInfo;

        }

        /// <summary>
        /// エクスポートデータを取得
        /// </summary>
        private MemoryStream SetExportDataStream()
        {
            // The steps below must run in order: create the folders, write the XML files, then
            // compress. Each failure shows EZ999_007 and returns null.
            updateProgress(Display.TXT_EXPORT);

            MemoryStream outputStream;

            try
            {
                // エクスポートファイル作成
                createWorkDirectory();

                // A false result means one of the data sets was null, so no partial archive is
                // produced.
                if (!exportEachFile())
                {
                    // エクスポートエラーのメッセージの表示
                    MessageBox.Show(owner,
                          Message.EZ999_007,
                          Display.DLG_EXPORT_ERROR,
                          MessageBoxButton.OK,
                          MessageBoxImage.Error);

                    return null;
                }
                byte[] compressOutput = compressDirectory();
                if (compressOutput == null)
                {
                    // エクスポートエラーのメッセージの表示
                    MessageBox.Show(owner,
                          Message.EZ999_007,
                          Display.DLG_EXPORT_ERROR,
                          MessageBoxButton.OK,
                          MessageBoxImage.Error);

                    return null;
                }
                // The zip bytes are wrapped in a stream only for the caller, which converts them
                // back with ToArray.
                outputStream = new MemoryStream(compressOutput);
            }
            catch
            {
                // エクスポートエラーのメッセージの表示
                MessageBox.Show(owner,
                          Message.EZ999_007,
                          Display.DLG_EXPORT_ERROR,
                          MessageBoxButton.OK,
                          MessageBoxImage.Error);

                return null;
            }
            finally
            {
                // Deleting the temporary root removes the folders and both zip files in one step.
                // Errors during deletion are ignored so they cannot override the result.
                if (tempDirectory != null && tempDirectory.Exists)
                {
                    try
                    {
                        // Runs before the stream is returned, which works because the bytes are
                        // already held in memory.
                        tempDirectory.Delete(true);
                    }
                    catch
                    {
                    }
                }
            }
            return outputStream;
        }

        /// <summary>
        /// エクスポートファイル作成
        /// </summary>
        private void createWorkDirectory()
        {
            // Produces the layout temp/exportDir/dataDir under a fresh temporary folder.
            updateProgress(Display.TXT_EXPORT);

            // 一時フォルダを生成し、そのフォルダにエクスポートファイルを作成する
            tempDirectory = FileUtility.CreateTempDirectory();
            // workDirectory is not created on its own; Create on dataDirectory builds every
            // missing parent folder.
            workDirectory = new DirectoryInfo(Path.Combine(tempDirectory.FullName, "exportDir"));
            dataDirectory = new DirectoryInfo(Path.Combine(workDirectory.FullName, "dataDir")); // Xmlデータが入っている
            // After this call dataDirectory exists and is empty, ready for the XML files.
            dataDirectory.Create();
        }

        /// <summary>
        /// エクスポートデータを圧縮
        /// </summary>
        private byte[] compressDirectory()
        {
            // Builds a nested archive: the XML files go into dataDir.zip inside exportDir, and
            // exportDir then becomes exportDir.zip.
            updateProgress(Display.TXT_EXPORT);

            // The ".zip" suffix is added to dataDir's full path, so the archive lands inside
            // workDirectory next to dataDir.
            ZipFile.CreateFromDirectory(dataDirectory.FullName, dataDirectory.FullName + ".zip");
            // Removing dataDir leaves dataDir.zip as the only entry of the outer archive.
            dataDirectory.Delete(true);
            // exportDir.zip is placed in tempDirectory, outside the folder being zipped, so the
            // archive does not contain itself.
            FileInfo dataZipFile = new FileInfo(workDirectory.FullName + ".zip");
            // Any exception from zipping or reading propagates to the catch in
            // SetExportDataStream.
            ZipFile.CreateFromDirectory(workDirectory.FullName, dataZipFile.FullName);

            byte[] readBuffer;
            using (FileStream fileStream = new FileStream(dataZipFile.FullName, FileMode.Open, FileAccess.Read))
            {
                // The whole file is read into a buffer sized from the stream length.
                readBuffer = new byte[fileStream.Length];
                fileStream.Read(readBuffer, 0, readBuffer.Length);
            }

            return readBuffer;
        }

        // delegate
        private delegate bool ExportCallback();
        /// <summary>
        /// それぞれのエクスポートファイルを作成
        /// </summary>
        private bool exportEachFile()
        {
            updateProgress(Display.TXT_EXPORT);

            // The writers are chained in this order, which sets the order in which the XML files
            // are written.
            ExportCallback callbacks = new ExportCallback(readBukenInf);
            callbacks += readBrimenixKijun;
            callbacks += readShiageSuryo;
            callbacks += readTateguSuryo;
            callbacks += readBrimenixBuiBetsuSuryo;
            callbacks += readTekotsuBrimenixBuiBetsuSuryo;
            callbacks += readUchiwakeInf;
            callbacks += readUchiwakeDetail;

            // Each delegate is invoked separately, because calling the chain directly would return
            // only the last result and would not stop early.
            foreach (ExportCallback callback in callbacks.GetInvocationList())
            {
                // The first writer that returns false stops the loop, so later files are not
                // written.
                if (!callback())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 物件情報ファイル作成
        /// </summary>
        /// <returns></returns>
        private bool readBukenInf()
        {
            //物件情報確認
            if (this.BukenInf == null)
            {
                // Null means the set was missing from the response. An empty collection is not
                // null, so it is still written.
                return false;
            }

            //物件情報XmlファイルをDataDirにセット
            DataObjectUtility.SaveXmlFile(dataDirectory.FullName, "UdtBukenInf", this.BukenInf);

            // The file name base passed to SaveXmlFile is "UdtBukenInf"; the other writers follow
            // the same pattern with their own type name.
            return true;
        }

        /// <summary>
        /// 階基準情報ファイル作成
        /// </summary>
        /// <returns></returns>
        private bool readBrimenixKijun()
        {
            //階基準情報確認
            if (this.BrimenixKijunInf == null)
            {
                // A missing 階基準 set aborts the whole export through exportEachFile.
                return false;
            }

            //階基準情報XmlファイルをDataDirにセット
            DataObjectUtility.SaveXmlFile(dataDirectory.FullName, "UdtBrimenixKijunInf", this.BrimenixKijunInf);

            return true;
        }
        /// <summary>
        /// 仕上げ情報ファイル作成
        /// </summary>
        /// <returns></returns>
        private bool readShiageSuryo()
        {
            //仕上げ情報確認
            if (this.ShiageSuryoInf == null)
            {
                // A missing 仕上げ set aborts the whole export.
                return false;
            }

            //仕上げ情報XmlファイルをDataDirにセット
            DataObjectUtility.SaveXmlFile(dataDirectory.FullName, "UdtShiageSuryoInf", this.ShiageSuryoInf);

            return true;
        }

        /// <summary>
        /// 建具情報ファイル作成
        /// </summary>
        /// <returns></returns>
        private bool readTateguSuryo()
        {
            //建具情報確認
            if (this.TateguSuryoInf == null)
            {
                // A missing 建具 set aborts the whole export.
                return false;
            }

            //建具情報XmlファイルをDataDirにセット
            DataObjectUtility.SaveXmlFile(dataDirectory.FullName, "UdtTateguSuryoInf", this.TateguSuryoInf);

            return true;
        }

        /// <summary>
        /// 階部位別情報ファイル作成
        /// </summary>
        /// <returns></returns>
        private bool readBrimenixBuiBetsuSuryo()
        {
            //階部位別情報確認
            if (this.BrimenixBuiBetsuInf == null)
            {
                // A missing 階部位別 set aborts the whole export.
                return false;
            }

            //階部位別情報XmlファイルをDataDirにセット
            DataObjectUtility.SaveXmlFile(dataDirectory.FullName, "UdtBrimenixBuiBetsuInf", this.BrimenixBuiBetsuInf);

            return true;
        }

        /// <summary>
        /// 鉄骨階部位別情報ファイル作成
        /// </summary>
        /// <returns></returns>
        private bool readTekotsuBrimenixBuiBetsuSuryo()
        {
            //鉄骨階部位別情報確認
            if (this.TekotsuBrimenixBuiBetsuInf == null)
            {
                // A missing 鉄骨階部位別 set aborts the whole export.
                return false;
            }

            //鉄骨階部位別情報XmlファイルをDataDirにセット
            DataObjectUtility.SaveXmlFile(dataDirectory.FullName, "UdtTekotsuBrimenixBuiBetsuInf", this.TekotsuBrimenixBuiBetsuInf);

            return true;
        }

        /// <summary>
        /// 内訳情報ファイル作成
        /// </summary>
        /// <returns></returns>
        private bool readUchiwakeInf()
        {
            //内訳情報確認
            if (this.UchiwakeInf == null)
            {
                // A missing 内訳 set aborts the whole export.
                return false;
            }

            //内訳情報XmlファイルをDataDirにセット
            DataObjectUtility.SaveXmlFile(dataDirectory.FullName, "UdtUchiwakeInf", this.UchiwakeInf);

            return true;
        }
        /// <summary>
        /// 内訳明細情報ファイル作成
        /// </summary>
        /// <returns></returns>
        private bool readUchiwakeDetail()
        {
            //内訳明細情報確認
            if (this.UchiwakeDetail == null)
            {
                // This is the last writer in the chain; returning false here still discards the
                // files already written, because the temporary folder is deleted.
                return false;
            }

            //内訳明細情報XmlファイルをDataDirにセット
            DataObjectUtility.SaveXmlFile(dataDirectory.FullName, "UdtUchiwakeDetail", this.UchiwakeDetail);

            return true;
        }

        /// <summary>
        /// CancelBtn Click
        /// </summary>
        private static void progressCancelProcess()
        {
            // The null check keeps a cancel request from throwing when no token source exists.
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
        }

        /// <summary>
        /// progressバー更新用メソッド
        /// </summary>
        /// <param name="processingMenu">タイトル名</param>
        private static void updateProgress(string processingMenu)
        {
            // BeginInvoke queues the update on the progress window's dispatcher without waiting,
            // so it works from any thread.
            progress.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The post-increment assigns the value before incrementing; for example, with
                // counter at 0 the bar shows 0 and counter becomes 1.
                progress.printProgress.Value = counter++;
                progress.printLabel1.Content = processingMenu;
            }));
        }
        #endregion
    }
}
