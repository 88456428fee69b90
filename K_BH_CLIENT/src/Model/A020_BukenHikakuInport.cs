/*
 * Imports a .exb file the user picks. ImportProjectBukenAsync shows a file dialog and a progress
 * window, creates a temp folder and awaits PathGet, which copies the file into that folder as
 * mstSystem.zip. readFile extracts that archive and then the dataDir.zip found in the folder, and
 * readEachFile deserializes eight XML tables into the instance collections. WriteData packs the
 * collections with the current user into a WsImportBuken request for the ImportBuken service, and
 * success sets DialogResult, which becomes the return value. The progress window, counter, reset
 * event and token source are static, so every instance shares them; the finally block closes the
 * window and deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Serialization;

using Microsoft.Win32;

using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.View;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;

using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;

namespace K_BH_CLIENT.Model
{
    /// <summary>
    /// Excel出力のための格納クラス
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed. Suppression is OK here.")]
    public class A020_BukenHikakuInport
    {
        /// <summary>地域コード、見積用基準の列区分を表す列挙型クラス</summary>
        private enum COLUMN_KBN
        {
            /// <summary>支店</summary>
            SHITEN,

            /// <summary>見積用基準</summary>
            MITSUMORIKI,
        }

        /// <summary>出力モードを表す列挙型</summary>
        public enum IMP_EXP_SEL_MODE
        {
            /// <summary>インポート</summary>
            IMPORT,

            /// <summary>エクスポート</summary>
            EXPORT
        }

        /// <summary>
        /// File読み込みを行うデリゲート
        /// </summary>
        private delegate void FileReadCallback();

        /// <summary>
        /// この画面のウィンドウの幅
        /// </summary>
        private const int THIS_WIN_WIDTH = 1126;

        /// <summary>
        /// Progressカウンタ
        /// </summary>
        private static int counter = 0;

        /// <summary>
        /// 親ウィンドウを取得/設定
        /// </summary>
        private Window owner { get; set; }

        /// <summary>
        /// progress画面取得/設定
        /// </summary>
        private static Z670_001_PrintProgress progress { get; set; }

        /// <summary>
        /// thread 停止フラグ
        /// </summary>
        private static bool suspendedThread { get; set; }

        /// <summary>
        /// thread イベント
        /// </summary>
        private static ManualResetEvent resetEvent { get; set; }

        /// <summary>
        /// thread キャンセル
        /// </summary>
        private static CancellationTokenSource tokenSource { get; set; }

        /// <summary>
        /// 物件情報格納コレクション取得/設定
        /// </summary>
        private IEnumerable<UdtBukenInf> BukenInf { get; set; }

        /// <summary>
        /// 開基準格納コレクション取得/設定
        /// </summary>
        private IEnumerable<UdtBrimenixKijunInf> BrimenixKijun { get; set; }

        /// <summary>
        /// 仕上数量格納コレクション取得/設定
        /// </summary>
        private IEnumerable<UdtShiageSuryoInf> ShiageSuryo { get; set; }

        /// <summary>
        /// 立体数量格納コレクション取得/設定
        /// </summary>
        private IEnumerable<UdtTateguSuryoInf> TateguSuryo { get; set; }

        /// <summary>
        /// 開部位巣別格納コレクション取得/設定
        /// </summary>
        private IEnumerable<UdtBrimenixBuiBetsuInf> BrimenixBuiBetsu { get; set; }

        /// <summary>
        /// 手・鉄骨の開部位別格納コレクション取得/設定
        /// </summary>
        private IEnumerable<UdtTekotsuBrimenixBuiBetsuInf> TekotsuBrimenixBuiBetsu { get; set; }

        /// <summary>
        /// 内訳情報格納コレクション取得/設定
        /// </summary>
        private IEnumerable<UdtUchiwakeInf> uchiwakeInf { get; set; }

        /// <summary>
        /// 内訳情報格納コレクション取得/設定
        /// </summary>
        private IEnumerable<UdtUchiwakeDetail> uchiwakeDetail { get; set; }

        /// <summary>
        /// System名格納取得/設定
        /// </summary>
        private WsImportBuken importSysytem { get; set; }

        /// <summary>
        /// DialogResult取得/設定
        /// </summary>
        private bool? DialogResult { get; set; }

        /// <summary>
        /// データzipファイル取得/設定
        /// </summary>
        private FileInfo dataZipFile { get; set; }

        /// <summary>
        /// 復号化済みzipファイル取得/設定
        /// </summary>
        private FileInfo decryptedZipFile { get; set; }

        /// <summary>
        /// 一時ディレクトリ取得/設定
        /// </summary>
        private DirectoryInfo tempDirectory { get; set; }

        /// <summary>
        /// 出力モードを保持するプロパティ
        /// </summary>
        private IMP_EXP_SEL_MODE impexpMode { get; set; }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        public A020_BukenHikakuInport(Window owner)
        {
            // The owner is the parent for the file dialog, the progress window and every message
            // box, and it is also passed to the HTTP client with the request.
            this.owner = owner;
        }

        /// <summary>
        /// インポートを行います。
        /// </summary>
        /// <returns>Task</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Reviewed. Suppression is OK here.")]
        public async Task<bool> ImportProjectBukenAsync()
        {
            // OperationCanceledException falls through quietly, and any other exception shows the
            // generic import error and returns false; the finally block runs in all of these
            // cases.
            try
            {
                // The field is cleared so that a success left from an earlier call on this
                // instance cannot make this call return true.
                this.DialogResult = null;

                // ファイルダイアログを表示
                var ofd = new OpenFileDialog();
                ofd.Title = Display.DLG_OPEN_FILE;
                ofd.Filter = "Exports Library File (.EXB)|*.exb";

                // ダイアログが閉じられたら、キャンセル済みとして処理を終了
                if (ofd.ShowDialog(owner) == false)
                {
                    // Closing or cancelling the dialog returns false before any temp folder or
                    // progress window is created by this call.
                    return false;
                }
                
                // 「取込、出力時の連携」処理中です。
                progress = new Z670_001_PrintProgress();
                // With the cancel button hidden, progressCancelProcess cannot be triggered from
                // this window during the import.
                progress.cancel.Visibility = Visibility.Hidden;
                progress.Configure(owner, 0, string.Empty, null, progressCancelProcess, null, Message.QA010_001);
                progress.printLabel1.Content = null;
                progress.printLabel2.Content = null;
                progress.printProgress.Value = 0;
                // updateProgress sets Value from the static counter, which increments on each call
                // and is not reset here, so after the first update the bar is at or above this
                // maximum; the WPF ProgressBar clamps Value to Maximum.
                progress.printProgress.Maximum = 1;
                progress.Show();

                // tempExbファイルを準備
                this.dataZipFile = new FileInfo(ofd.FileName);

                // 一時展開用フォルダを作成
                var directory = FileUtility.CreateTempDirectory();
                // A null result means no temp folder could be created, so the import ends with the
                // error box and false; tempDirectory stays unset, so finally has no folder to
                // delete.
                if (directory == null)
                {
                    // 終了処理
                    MessageBox.Show(this.owner, Message.EI030_001, Display.DLG_IMPORT_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                else
                {
                    this.tempDirectory = directory;
                }

                // ダイアログで選択されたファイルからパスを取得
                await this.PathGet();
            }
            catch (OperationCanceledException)
            {
                // キャンセル時は何もしない(後始末は、finallyで実施)
            }
            catch (Exception)
            {
                // Errors from file copying, extraction, deserialization, the service call and
                // status parsing all end here as one generic message.
                MessageBox.Show(this.owner, Message.EI030_001, Display.DLG_IMPORT_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            finally
            {
                // progress画面を閉じる
                if (progress != null)
                {
                    // The close goes through the application dispatcher so the window is touched
                    // on its UI thread, and cancelClick is set before Quit is called.
                    App.Current.Dispatcher.Invoke(() =>
                    {
                        progress.cancelClick = true;
                        progress.Quit();
                    });
                }

                // リセットイベントの解放
                if (resetEvent != null)
                {
                    // The static handles are disposed and nulled so the next import, from any
                    // instance, does not find stale objects.
                    resetEvent.Dispose();
                    resetEvent = null;
                }

                // キャンセルトークンの解放
                if (tokenSource != null)
                {
                    tokenSource.Dispose();
                    tokenSource = null;
                }

                // 一時展開用フォルダの削除
                if (this.tempDirectory != null)
                {
                    try
                    {
                        // The recursive delete removes the copied archive and every extracted
                        // file; an exception here is swallowed so that cleanup cannot change the
                        // result or replace an earlier error.
                        this.tempDirectory.Delete(true);
                    }
                    catch
                    {
                    }

                    this.tempDirectory = null;
                }
            }

            // This is true only when PathGet recorded a successful server write; a cancelled
            // dialog, a cancellation, any exception and an ERROR status all end as false.
            return this.DialogResult == true;
        }

        /// <summary>
        /// ファイル開いた処理を実行します。
        /// </summary>
        /// <returns>Task</returns>
        private async Task PathGet()
        {
            // Each stage calls updateProgress with the same label, so the label stays fixed while
            // the counter advances.
            updateProgress(Display.TXT_INPORT);

            // 一時フォルダへシステム情報zipファイルのコピーを行う
            var file = new FileInfo(this.dataZipFile.FullName);
            // The copy must carry this exact name, because readFile extracts it from the temp
            // folder under the same name.
            var saveFileName = Path.Combine(this.tempDirectory.FullName, "mstSystem.zip");
            // The whole file is read into one array sized to its length, so memory use grows with
            // the file size.
            var buff = new byte[file.Length];
            using (var fs = new FileStream(file.FullName, FileMode.Open, FileAccess.Read))
            {
                fs.Read(buff, 0, buff.Length);
            }

            // 一時フォルダへ書き込み
            File.WriteAllBytes(saveFileName, buff);
            // Dropping the reference lets the buffer be collected before extraction and the server
            // call.
            buff = null;

            // データファイルを展開
            if (this.readFile())
            {
                // DBへ反映、画面への反映を実施
                if (await this.WriteData())
                {
                    this.DialogResult = true;
                    // The message reports the number of rows read from the UdtBukenInf table.
                    MessageBox.Show(this.owner, string.Format(Message.IA030_001, BukenInf.Count().ToString()), Display.DLG_IMPORT, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    // A false result from WriteData means the service returned the ERROR status.
                    MessageBox.Show(this.owner, Message.EI030_001, Display.DLG_IMPORT_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                // readFile returns true in the shown code, so problems during reading surface as
                // exceptions to the caller's catch rather than through this branch.
                MessageBox.Show(this.owner, Message.EI030_001, Display.DLG_IMPORT_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// サーバーにデータ書込みを行います。
        /// </summary>
        /// <returns>true,false</returns>
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1407:ArithmeticExpressionsMustDeclarePrecedence", Justification = "Reviewed. Suppression is OK here.")]
        private async Task<bool> WriteData()
        {
            updateProgress(Display.TXT_INPORT);

            var importBuken = new WsImportBuken();
            importBuken.SystemName = DObjClientUserInfo.Instance.SysName;
            importBuken.UserID = DObjClientUserInfo.Instance.UserId;
            importBuken.BukenInf = this.BukenInf;
            importBuken.BrimenixKijun = this.BrimenixKijun;
            importBuken.ShiageSuryo = this.ShiageSuryo;
            importBuken.TateguSuryo = this.TateguSuryo;
            importBuken.BrimenixBuiBetsu = this.BrimenixBuiBetsu;
            importBuken.TekotsuBrimenixBuiBetsu = this.TekotsuBrimenixBuiBetsu;
            importBuken.UchiwakeInf = this.uchiwakeInf;
            importBuken.UchiwakeDetail = this.uchiwakeDetail;

            // DB登録に必要な情報をセット
            importBuken.BukenInf.First().UPDATE_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            // Only the first BukenInf row receives the updating user ID and program name; First
            // throws if that table is empty or its file was absent, and the caller reports this as
            // an import error.
            importBuken.BukenInf.First().UPDATE_PG = DObjClientUserInfo.Instance.SysName;

            // WebServiceへのアクセス
            var client = BhHttpClient.Instance;
            // The request body carries every table read from the file, including tables that came
            // back empty.
            HttpResponseMessage msg = await client.SendRequestAsync(this.owner, "A010_BukenHikakuList.svc/ImportBuken", importBuken);

            // ステータス取得
            string status = ServiceUtility.GetStatus(msg);
            // The status text is parsed into the A010_GET_EXPORT_BUKEN_DATA enum; only ERROR
            // counts as failure and any other member counts as success, while text that matches no
            // member throws and reaches the caller's catch.
            if ((SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA), status) == SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA.ERROR)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Importファイルを読み込むメソッド
        /// </summary>
        /// <returns>データ</returns>
        private bool readFile()
        {
            updateProgress(Display.TXT_INPORT);

            // システム情報ファイルを一時展開フォルダに展開
            ZipFile.ExtractToDirectory(Path.Combine(this.tempDirectory.FullName, "mstSystem.zip"), this.tempDirectory.FullName);

            // 物件情報ファイルを一時展開フォルダへ展開
            ZipFile.ExtractToDirectory(Path.Combine(this.tempDirectory.FullName, "dataDir.zip"), this.tempDirectory.FullName);

            // ファイルをコレクションに格納
            this.readEachFile();

            // Extraction or deserialization failures throw instead of returning false, so the
            // result is true whenever this line is reached.
            return true;
        }

        /// <summary>
        /// ファイルをそれぞれテーブルとして読み込む
        /// </summary>
        private void readEachFile()
        {
            updateProgress(Display.TXT_INPORT);

            // The readers are chained into one multicast delegate, and GetInvocationList returns
            // them in the order they were added, starting with BukenInf.
            var mthDel = new FileReadCallback(readBukenInf);
            mthDel += readBrimenixKijun;
            mthDel += readShiageSuryo;
            mthDel += readTateguSuryo;
            mthDel += readBrimenixBuiBetsuSuryo;
            mthDel += readTekotsuBrimenixBuiBetsuSuryo;
            mthDel += readUchiwakeInf;
            mthDel += readUchiwakeDetail;

            // DynamicInvoke wraps any exception from a reader in TargetInvocationException, which
            // is still caught by the general catch in ImportProjectBukenAsync.
            foreach (FileReadCallback callback in mthDel.GetInvocationList())
            {
                // デリゲートに含まれる全処理を1つずつ実行
                callback.DynamicInvoke();
            }
        }

        /// <summary>
        /// 指定したファイルを指定したクラスの型で読み込む
        /// </summary>
        /// <typeparam name="Type">クラスの型</typeparam>
        /// <param name="fileName">ファイル名</param>
        /// <returns>クラス型のデータ</returns>
        private IEnumerable<Type> readFile<Type>(string fileName) where Type : KUserDataTypeBase
        {
            updateProgress(Display.TXT_INPORT);

            // The file name is the type name plus .xml; for example,
            // readFile<UdtBukenInf>("UdtBukenInf") looks for UdtBukenInf.xml in the temp folder.
            var file = new FileInfo(Path.Combine(this.tempDirectory.FullName, fileName + ".xml"));

            // A missing file yields an empty array rather than null, so that table is still sent
            // to the server, just with no rows.
            if (!file.Exists)
            {
                return new Type[] { };
            }

            IEnumerable<Type> data;
            using (var xr = new XmlTextReader(file.FullName))
            {
                // DTDs are rejected and no external resources are resolved while this XML is read.
                xr.DtdProcessing = DtdProcessing.Prohibit;
                xr.XmlResolver = null;
                // The serializer is built for an array of Type, so the file's root element must be
                // the array form that XmlSerializer expects for that element type.
                var ser = new XmlSerializer(typeof(Type[]));
                data = ser.Deserialize(xr) as IEnumerable<Type>;
            }

            return data;
        }

        /// <summary>
        /// テーブルを読み込み、コレクションに格納する
        /// </summary>
        private void readBukenInf()
        {
            // Each reader takes its file name from nameof on its element type, so renaming a Udt
            // class changes which XML file is looked for.
            var readData = this.readFile<UdtBukenInf>(nameof(UdtBukenInf));
            this.BukenInf = readData;
        }

        /// <summary>
        /// テーブルを読み込み、コレクションに格納する
        /// </summary>
        private void readBrimenixKijun()
        {
            var readData = this.readFile<UdtBrimenixKijunInf>(nameof(UdtBrimenixKijunInf));
            this.BrimenixKijun = readData;
        }

        /// <summary>
        /// テーブルを読み込み、コレクションに格納する
        /// </summary>
        private void readShiageSuryo()
        {
            var readData = this.readFile<UdtShiageSuryoInf>(nameof(UdtShiageSuryoInf));
            this.ShiageSuryo = readData;
        }

        /// <summary>
        /// テーブルを読み込み、コレクションに格納する
        /// </summary>
        private void readTateguSuryo()
        {
            var readData = this.readFile<UdtTateguSuryoInf>(nameof(UdtTateguSuryoInf));
            this.TateguSuryo = readData;
        }

        /// <summary>
        /// テーブルを読み込み、コレクションに格納する
        /// </summary>
        private void readBrimenixBuiBetsuSuryo()
        {
            var readData = this.readFile<UdtBrimenixBuiBetsuInf>(nameof(UdtBrimenixBuiBetsuInf));
            this.BrimenixBuiBetsu = readData;
        }

        /// <summary>
        /// テーブルを読み込み、コレクションに格納する
        /// </summary>
        private void readTekotsuBrimenixBuiBetsuSuryo()
        {
            var readData = this.readFile<UdtTekotsuBrimenixBuiBetsuInf>(nameof(UdtTekotsuBrimenixBuiBetsuInf));
            this.TekotsuBrimenixBuiBetsu = readData;
        }

        /// <summary>
        /// テーブルを読み込み、コレクションに格納する
        /// </summary>
        private void readUchiwakeInf()
        {
            // Unlike the readers above, this one assigns the result directly, but it works the
            // same way.
            this.uchiwakeInf = this.readFile<UdtUchiwakeInf>(nameof(UdtUchiwakeInf));
        }

        /// <summary>
        /// テーブルを読み込み、コレクションに格納する
        /// </summary>
        private void readUchiwakeDetail()
        {
            // This is the last reader in the chain, so it runs after all the other tables have
            // been loaded.
            this.uchiwakeDetail = this.readFile<UdtUchiwakeDetail>(nameof(UdtUchiwakeDetail));
        }

        /// <summary>
        /// Progress画面のキャンセルボタンが押下された際の処理
        /// </summary>
        private static void progressCancelProcess()
        {
            // キャンセル処理を呼び出す
            if (tokenSource != null)
            {
                // Cancel only acts when a token source exists; ImportProjectBukenAsync disposes
                // and clears this static field in its finally block.
                tokenSource.Cancel();
            }
        }

        /// <summary>
        /// Progress画面のProgressBarを更新する処理
        /// </summary>
        /// <param name="processingMenu">処理中メニュー名</param>
        private static void updateProgress(string processingMenu)
        {
            // BeginInvoke queues the update on the progress window's dispatcher without waiting,
            // and counter is incremented inside the queued action, so it runs on that UI thread;
            // progress must already be set before this method is called.
            progress.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    progress.printProgress.Value = counter++;
                    progress.printLabel1.Content = processingMenu;
                }));
        }
    }
}
