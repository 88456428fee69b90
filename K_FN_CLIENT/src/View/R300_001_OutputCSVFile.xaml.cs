/*
 * Shows a modal dialog that writes CSV aggregation output for the project chosen in the calling
 * window. Execute stores the project name and opens the dialog. On load, the dialog asks the
 * server for edit-check flags and closes unless the project is free of pending edits. After that
 * it fills in the project name and a default output path. The OK click runs in order: check the
 * output path, map the chosen format to a processing kind, load report settings into chohyoExport,
 * take an exclusive CSV-output lock, copy an Excel template to a timestamped temp file, and hand
 * the work to one of two output classes. wsBuken is built on load and reused by every later server
 * call, so ok_Click depends on the load handler having run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using System.Windows.Controls.Primitives;
using System.Text;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// R300_001_OutputCSVFile.xaml の相互作用ロジック
    /// </summary>
    public partial class R300_001_OutputCSVFile : KXamRibbonWindow
    {
        /// <summary>
        ///  画面表示の物件一覧DLで選択された物件名称
        /// </summary>
        private String selectBukenNm { get; set; }

        /// <summary>
        ///　帳票フォーマット
        /// </summary>
        private DobjChohyoOutputInf chohyoExport { get; set; }

        /// <summary>
        /// QueryBuken
        /// </summary>
        private WsQueryBukenBase wsBuken { get; set; }

        /// <summary>
        /// 起動関数（static）
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="buken">物件情報</param>
        public static void Execute(Window owner, UdtBukenKanri buken)
        {
            // The constructor is private, so in this code Execute is the only way the dialog gets
            // created.
            var window = new R300_001_OutputCSVFile();
            window.Owner = owner;

            //画面表示の物件一覧DLで選択された物件名称
            //画面起動元の画面で、物件DLで選状態の物件情報
            window.selectBukenNm = buken.BUKEN_NM;

            // ShowDialog blocks the caller until the dialog closes, whether the load check closes
            // it, cancel closes it, or a successful export closes it.
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowDialog();
        }

        #region メソッド

        /// <summary>
        /// CSV用メソッド
        /// </summary>
        /// <param name="header"></param>
        /// <param name="meisai"></param>
        /// <returns></returns>
        public string Csv2WriteContents(IList<DObjCsvExportLineOutInf> header, IList<DObjCsvExportLineOutInf> meisai)
        {
            // Produces one text line per entry, header entries first and then detail entries.
            // Every value is quoted, so ["A", "", "x\"y"] becomes "A","","x""y" followed by a
            // newline. Each line is expected to carry at least one value, because the
            // trailing-comma removal takes off the last character appended so far.
            StringBuilder csvString = new StringBuilder();

            foreach (var c in header)
            {
                foreach (var s in c.CsvExportStrInf)
                {
                    // A null or empty value is written as an empty quoted field, so the column
                    // count stays the same as in the other lines.
                    if (string.IsNullOrEmpty(s))
                    {
                        csvString.Append("\"\",");
                    }
                    else
                    {
                        csvString.Append("\"");
                        // The Replace only runs when a quote is present, and the output is the
                        // same either way: each embedded quote is doubled, as CSV quoting
                        // requires.
                        if (s.IndexOf("\"") < 0)
                        {
                            csvString.Append(s);
                        }
                        else
                        {
                            //ダブルクォートを置換
                            csvString.Append(s.Replace("\"", "\"\""));
                        }
                        csvString.Append("\",");
                    }
                }
                // Drops the comma left after the last field, so a line ends on its closing quote.
                csvString.Remove(csvString.Length - 1, 1);
                // AppendLine ends the line with Environment.NewLine, not a fixed CR/LF.
                csvString.AppendLine();
            }
            // Detail lines use exactly the same quoting rules as the header lines above and are
            // appended after all of them.
            foreach (var m in meisai)
            {
                foreach (var s in m.CsvExportStrInf)
                {
                    if (string.IsNullOrEmpty(s))
                    {
                        csvString.Append("\"\",");
                    }
                    else
                    {
                        csvString.Append("\"");
                        if (s.IndexOf("\"") < 0)
                        {
                            csvString.Append(s);
                        }
                        else
                        {
                            //ダブルクォートを置換
                            csvString.Append(s.Replace("\"", "\"\""));
                        }
                        csvString.Append("\",");
                    }
                }
                csvString.Remove(csvString.Length - 1, 1);
                csvString.AppendLine();
            }

            return csvString.ToString();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private R300_001_OutputCSVFile()
        {
            // Loads the XAML-defined controls, such as bui, kamoku, outputFile and ok, that the
            // handlers below read.
            InitializeComponent();
        }

        /// <summary>
        /// 画面文言設定
        /// </summary>
        public override void setWindowText()
        {
            // Fills the title, group box, the four format radio buttons, labels and buttons from
            // the Display resource strings.
            this.Title = Display.WIN_R300_001;
            groupBox.Header = Display.TXT_SELECT_CSV;
            bui.Content = Display.TXT_FMT_BUIBETSU_SHUKEI;
            kamoku.Content = Display.TXT_FMT_KAMOKUBETSU_SHUKEI;
            brimenixKamoku.Content = Display.TXT_FMT_KAIBETSU_KAMOKUBETSU_SHUKEI;
            buiHeya.Content = Display.TXT_FMT_BUIBETSU_HEYABETSU_SHUKEI;
            bukenNmLabel.Content = Display.TXT_BUKEN_MEISHO;
            outputFileLabel.Content = Display.TXT_OUTPUT_FILENAME;
            reference.Content = Display.BTN_SANSHO;
            ok.Content = Display.BTN_OK;
            cancel.Content = Display.BTN_CANCEL;
            // Passes the client connection's reference-mode flag to the base window.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region イベント

        /// <summary>
        /// 画面表示時イベント
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //物件情報の取得
            wsBuken = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = this.selectBukenNm,
            };

            //編集チェック情報の取得
            Nullable<bool> checkAuth = await getEditCheckInfo();

            //サーバに編集可能といられなかった場合
            if (checkAuth == null || checkAuth == false)
            {
                // A null result means the service status was not OK and shows EZ999_008. A false
                // result means at least one edit flag is set and shows WR300_001. In both cases
                // the dialog closes before any field is filled.
                MessageBox.Show(this, (checkAuth != null) ? Message.WR300_001 : Message.EZ999_008, Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return;
            }

            //選択物件名称の設定
            this.bukenNm.Text = this.selectBukenNm;

            //出力ファイル名の設定
            string dataDir = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, Settings.Default.CLIENT_ROOT_FOLDER);
            // The default output is the client install drive, then the root folder, then the
            // project name plus ".csv". For a project named ABC the file name part is ABC.csv.
            this.outputFile.Text = Path.Combine(dataDir, this.selectBukenNm + ".csv");

            //「ファイル名」を選択状態
            bui.Focus();
        }

        /// <summary>
        /// 参照ボタンクリックイベント
        /// </summary>
        private void reference_Click(object sender, RoutedEventArgs e)
        {
            // Uses the WinForms SaveFileDialog; the using block disposes it after the choice is
            // read.
            using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                saveFileDialog.Filter = Files.R300_FILTER + "|" + Files.ALL_OUT_FILTER;
                // Starts the dialog in the folder and file currently shown in outputFile, so the
                // default path from the load handler is preselected.
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(outputFile.Text);
                saveFileDialog.FileName = Path.GetFileName(outputFile.Text);
                // The overwrite prompt is turned off here because ok_Click asks its own Yes/No
                // question when the file already exists.
                saveFileDialog.OverwritePrompt = false;

                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The text box changes only when the user confirms; cancelling keeps the
                    // previous path.
                    outputFile.Text = saveFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without taking a lock or contacting the server.
            this.Close();
        }

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // Becomes true only after the lock is taken, so the catch block releases a lock only
            // when this handler holds one.
            var lockAcquired = false;
            try
            {
                // Disables the whole window while the awaits below are pending, so OK cannot be
                // pressed again mid-export. The finally block re-enables it on every exit.
                IsEnabled = false;

                #region エラーチェック

                var checkResult = default(bool);
                // Holds the working file name. It may gain a ".csv" suffix below, and that
                // completed name is the one passed on for export.
                var fileNm = outputFile.Text;

                //出力ファイル名のチェック
                if (string.IsNullOrWhiteSpace(fileNm))
                {
                    MessageBox.Show(this, Message.IR300_007, Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    outputFile.Focus();
                    return;
                }

                //フォルダーの存在チェック
                var saveFolderPath = Path.GetDirectoryName(fileNm);
                // For a bare name such as "report.csv", GetDirectoryName returns an empty string
                // and Directory.Exists("") is false, so the user must give a folder that exists.
                if (!Directory.Exists(saveFolderPath))
                {
                    MessageBox.Show(this, Message.WR300_002, Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    outputFile.Focus();
                    return;
                }

                //拡張子の有無と「.csv」チェック
                var extension = Path.GetExtension(fileNm).ToLower();
                // ToLower lets ".CSV" pass. With no extension the suffix is added and shown back
                // to the user, so "C:\out\report" becomes "C:\out\report.csv".
                if (string.IsNullOrEmpty(extension))
                {
                    //拡張子を補完する
                    fileNm = fileNm + ".csv";
                    outputFile.Text = fileNm;
                }
                else if (extension != ".csv")
                {
                    // Any other extension, such as ".txt", is rejected and the path is left
                    // unchanged for correction.
                    MessageBox.Show(this, string.Format(Message.WR300_003, fileNm), Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    outputFile.Focus();
                    return;
                }

                //既存同名ファイルチェック
                if (File.Exists(fileNm))
                {
                    // An existing file is overwritten only after an explicit Yes; No returns focus
                    // to the path box.
                    if (MessageBox.Show(this, string.Format(Message.QR300_004, fileNm), Display.WIN_R300_001, MessageBoxButton.YesNo, MessageBoxImage.Question)
                        != MessageBoxResult.Yes)
                    {
                        outputFile.Focus();
                        return;
                    }
                }
                #endregion エラーチェック

                #region 帳票シート設定

                // processExport goes into csvExport.ShoriKubun, and only the value 1 selects the
                // part-based output class. kamokuCdShukeiNO becomes KamokuShukeiProgramKbn through
                // settingChohyoShijiInf.
                var processExport = int.MinValue;

                //出力形式大区分
                var outputCategory = default(string);

                var kamokuCdShukeiNO = int.MinValue;

                //集計項目
                if (bui.IsChecked == true)
                {
                    // The part-based format uses processing kind 1 with program kind 0.
                    processExport = 1;

                    kamokuCdShukeiNO = 0;
                    outputCategory = Display.TXT_BUIBETSU_SHUKEI;
                }
                else if (kamoku.IsChecked == true)
                {
                    // The account-based format uses processing kind 2 with program kind 1.
                    processExport = 2;

                    kamokuCdShukeiNO = 1;
                    outputCategory = Display.TXT_SHUKEI_KAMOKUBETSU;
                }
                else if (brimenixKamoku.IsChecked == true)
                {
                    // The brimenixKamoku format uses processing kind 3 with program kind 2.
                    processExport = 3;

                    kamokuCdShukeiNO = 2;
                    outputCategory = Display.TXT_KAIBETSU_KAMOKUBETSU;
                }
                else
                {
                    // Reached when none of the first three buttons is checked, and treated as the
                    // part-by-room format. It shares program kind 0 with the part-based format and
                    // differs only in processing kind 4.
                    processExport = 4;

                    kamokuCdShukeiNO = 0;
                    outputCategory = Display.TXT_BUIBETSU_HEYABETSU_SHUKEI;
                }

                //帳票フォーマット（集計の帳票フォーマット）設定
                if (!await settingChohyoShijiInf(kamokuCdShukeiNO)) 
                {
                    // A false result means a service call failed or a required setting was
                    // missing. No lock has been taken yet, so there is nothing to release.
                    MessageBox.Show(this, Message.EZ999_008, Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    cancel.Focus();
                    return;
                }
                #endregion

                #region 使用者情報取得

                // If the lock cannot be taken, callHaiaControl has already shown the reason. The
                // handler then falls through to finally with the dialog still open.
                if (await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.CSV_OUTPUT_EXCUSION_KBN, FnCommonConstant.LOCK_KBN.LOCK_GET, this.selectBukenNm))
                {
                    lockAcquired = true;
                    // Template and temp files both live under the install drive, then the root
                    // folder, then the sub folder.
                    string srcDir = Path.Combine(
                        DObjClientUserInfo.Instance.ClientInstallDrive
                        , Settings.Default.CLIENT_ROOT_FOLDER
                        , Settings.Default.CLIENT_SUB_FOLDER
                    );

                    // The template is the file named by TEMPLATE_PRINT_ALL in the template folder.
                    string srcFilePath = Path.Combine(srcDir, Folder.TEMPLATE_NAME, Settings.Default.TEMPLATE_PRINT_ALL);
                    string tempFileName = Path.GetFileNameWithoutExtension(srcFilePath);
                    string templateExtension = Path.GetExtension(srcFilePath);

                    //Tempフォルダのコピー先ファイル名。ファイル名の最後に日付を付加
                    string dstFilePath = Path.Combine(srcDir, Folder.TEMP_NAME, tempFileName + DateTime.Now.ToString("yyyyMMddHHmmss") + templateExtension);
                    // The temp copy's name is the template name plus a 14-digit yyyyMMddHHmmss
                    // stamp plus the template extension, so repeated exports do not collide.
                    // Storing it in chohyoExport lets the output classes and the deletion below
                    // find it.
                    chohyoExport.ExcelCreaterFileName = dstFilePath;

                    //CSV出力フォーマットデータ
                    DObjCsvExportInf csvExport = new DObjCsvExportInf
                    {
                        ShoriKubun = processExport,
                        BukenName = this.selectBukenNm,
                        FileNm = fileNm
                    };

                    //出力部分
                    File.Copy(srcFilePath, dstFilePath, true);

                    // The using block disposes the workbook creator on every path out of this
                    // block, including the early returns.
                    using (var creator = new XlsxCreator())
                    {
                        //オープン（テンプレートを開く）
                        creator.OpenBook(dstFilePath, string.Empty);
                        // If the copied template cannot be opened, the copy is deleted and the
                        // lock is released before returning, so nothing is left behind.
                        if (creator.ErrorNo != ErrorNo.NoError)
                        {
                            //ファイル異常
                            File.Delete(dstFilePath);
                            MessageBox.Show(this, Message.EZ999_006, Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.CSV_OUTPUT_EXCUSION_KBN, FnCommonConstant.LOCK_KBN.LOCK_RELEASE, this.selectBukenNm);
                            cancel.Focus();
                            return;
                        }

                        //設定
                        PrintUtility.ConfigTemplateSheet(creator);

                        // Only processing kind 1 goes to the part-based writer; kinds 2 to 4 all
                        // go to the account-based writer, which receives ShoriKubun to tell them
                        // apart.
                        if (csvExport.ShoriKubun == 1)
                        {
                            //出力文字列をセットする
                            var r301_010_Obj = new R300_001_OutputCSVBuiShukei();
                            // The writer gets this window as owner, the open workbook, the report
                            // settings and the CSV target. Its boolean result decides whether the
                            // lock is released early.
                            checkResult = await r301_010_Obj.CSVOutput(this, creator, chohyoExport, csvExport);

                            #region オンメモリ削除処理

                            // A failure to delete the temp copy is only written to the console, so
                            // it never turns a finished export into an error.
                            try
                            {
                                //オンメモリ削除
                                File.Delete(chohyoExport.ExcelCreaterFileName);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }

                            #endregion
                        }
                        else
                        {
                            //出力文字列をセットする
                            var r301_020_Obj = new R300_001_OutputCSVKamokuShukei();
                            // Same call contract as the part-based writer above.
                            checkResult = await r301_020_Obj.CSVOutput(this, creator, chohyoExport, csvExport);

                            #region オンメモリ削除処理

                            // Cleanup matches the part-based branch: deletion errors are logged
                            // and ignored.
                            try
                            {
                                //オンメモリ削除
                                File.Delete(chohyoExport.ExcelCreaterFileName);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }

                            #endregion
                        }

                        //帳票出力に失敗
                        if (!checkResult)
                        {
                            //ロック解除
                            await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.CSV_OUTPUT_EXCUSION_KBN, FnCommonConstant.LOCK_KBN.LOCK_RELEASE, this.selectBukenNm);

                            // On failure the dialog stays open after the lock release, so the user
                            // can retry or cancel.
                            cancel.Focus();

                            return;
                        }
                    }

                    //排他ロック解除
                    await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.CSV_OUTPUT_EXCUSION_KBN, FnCommonConstant.LOCK_KBN.LOCK_RELEASE, this.selectBukenNm);

                    //出力完了
                    MessageBox.Show(this, string.Format(Message.IR300_005, outputCategory), Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    // Reached only after the lock release and the completion message, whose text
                    // names the chosen output category.
                    this.Close();
                }

                #endregion
            }
            catch
            {
                // Releases the lock on an unexpected exception, but only if this handler acquired
                // it.
                if (lockAcquired)
                {
                    await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.CSV_OUTPUT_EXCUSION_KBN, FnCommonConstant.LOCK_KBN.LOCK_RELEASE, this.selectBukenNm);
                }
                // Rethrows with the original stack once the lock is handled.
                throw;
            }
            finally
            {
                // Runs on every exit, including validation returns and rethrown exceptions.
                IsEnabled = true;
            }
        }
        #endregion

        #region データ取得

        /// <summary>
        /// 編集チェック情報取得情報を取得
        /// </summary>
        private async Task<Nullable<bool>> getEditCheckInfo()
        {
            //HttpClient呼出し
            var client = KHttpClient.Instance;

            //HttpResponseMessage形式でResultが戻って来る
            var response = await client.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/GetEditCheckInf", wsBuken);

            //ステータスを取得
            var status = ServiceUtility.GetStatus(response);

            //InPutチェック
            if (status.ToEnum<ServiceStatusConstant.C010_GET_EDIT_CHECK_INF>() != ServiceStatusConstant.C010_GET_EDIT_CHECK_INF.OK)
            {
                // Null, rather than false, tells the load handler that the service call itself
                // failed.
                return default(Nullable<bool>);
            }   

            //結果より編集チェック情報を取得
            UdtEditCheckInf editCheck = ServiceUtility.GetResponseObject<UdtEditCheckInf>(response);

            //概要（物件）・入力Tab
            var gaiyo = editCheck.GAIYO_EDIT_FLG;
            //費用Tab
            var landania = editCheck.LANDANIA_EDIT_FLG;
            //建設原価Tab
            var keisan = editCheck.KEISAN_EDIT_FLG;
            //部位集計
            var bui = editCheck.BUI_SHUKEI_EDIT_FLG;
            //科目集計
            var kamoku = editCheck.KAMOKU_SHUKEI_EDIT_FLG;

            // Any one of the five edit flags being true blocks CSV output. The export runs only
            // when none is true.
            if (gaiyo == true || landania == true || keisan == true || bui == true || kamoku == true)
            {
                // False means the project has pending edits, so the dialog closes with the
                // WR300_001 warning.
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 帳票項目リストを取得
        /// </summary>
        private async Task<Boolean> settingChohyoShijiInf(int programKbn)
        {
            #region 帳票項目リスト設定

            //HttpClient呼出し
            var client = KHttpClient.Instance;

            // Reads the report instruction list for the current project through the shared wsBuken
            // request.
            var response = await client.SendAbsoluteRequestAsync("P010_PrintChohyo.svc/ReadChoHyoOutputShijiList", wsBuken);

            //ステータスを取得
            var statusP010 = ServiceUtility.GetStatus(response);

            if (statusP010.ToEnum<ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_INF>() != ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_INF.OK)
            {
                // A non-OK status stops before any settings are built, so chohyoExport keeps its
                // previous value.
                return false;
            }
            else
            {
                //結果よりP010_PrintChoHyo_RecordCountIFを取得
                var P010_PrintChoHyo_RecordCountIF = ServiceUtility.GetResponseObject<IEnumerable<UdtPrintInf>>(response);

                //帳票項目
                UdtPrintInf ChohyoShijiData = P010_PrintChoHyo_RecordCountIF.FirstOrDefault();

                //カラム名の値をセットする
                ChohyoShijiData.BUI_SHU_RG_FLG = false;

                // Only the first entry of the list is used; its three aggregation flags are
                // cleared before it is stored as PrintInf.
                ChohyoShijiData.KMK_SHU_RG_FLG = false;

                ChohyoShijiData.BRIMENIX_SHU_RG_FLG = false;
                #endregion 帳票項目リスト設定

                #region 書式設定情報

                //オプション情報設定
                var udtMstComOptionInf = await DataLoader.GetComOptionInf(wsBuken);

                //概要設定情報設定
                var udtGaiyo1Inf = await DataLoader.GetGaiyo1Inf(wsBuken);

                //計上基準オプション設定
                var udtMstCalcOptionInf = await DataLoader.GetCalcOptionInf(wsBuken
                     , FnCommonConstant.CAL_OPTION_SHORI_KBN.KBN_TSUTAJOSHIKI
                     , null
                     , null);

                //コンパス標準フォーマットの設定情報設定
                UdtMstCompassOptionInf udtMstCompassOptionInf = null;
                // The extra settings are fetched only for the part-by-room format; the other
                // formats leave udtMstCompassOptionInf null.
                if (buiHeya.IsChecked == true)
                {
                    //HttpClient呼出し
                    var responseCompass = await client.SendAbsoluteRequestAsync("R100_CompassStandardTextFile.svc/GetCompassOptionInf", wsBuken);

                    //ステータスを取得
                    var statusCompass = ServiceUtility.GetStatus(responseCompass);

                    // A failed call or an empty result for these settings stops the export just
                    // like a missing core setting.
                    if (statusCompass.ToEnum<ServiceStatusConstant.R100_GET_COMPASS_OPTION_INF>() != ServiceStatusConstant.R100_GET_COMPASS_OPTION_INF.OK)
                    {
                        return false;
                    }
                    else
                    {
                        //結果よりコンパス標準フォーマットのオプション情報を取得
                        udtMstCompassOptionInf = ServiceUtility.GetResponseObject<UdtMstCompassOptionInf>(responseCompass);

                        if (udtMstCompassOptionInf is null)
                        {
                            return false;
                        }
                    }
                }

                // The common option, the summary list and the calculation option list must all be
                // present, and both lists non-empty. First() below relies on this.
                if (udtMstComOptionInf is null || udtGaiyo1Inf is null || !udtGaiyo1Inf.Any() || udtMstCalcOptionInf is null || !udtMstCalcOptionInf.Any())
                {
                    return false;
                }
                #endregion 書式設定情報

                #region 印字順と集計CDパターン

                //区分内外印字順
                var kubunNaigaiPrintJun = CalcOptionUtility.GetInteger(udtMstCalcOptionInf, (int)FnCommonConstant.CAL_OPTION_SBT.SBT_CHO_CHO, (int)FnCommonConstant.CAL_OPTION_KMK_NO.KYOTSU_TENKAI, int.MinValue);
                //タイプ階印字順
                var typeBrimenixPrintJun = CalcOptionUtility.GetInteger(udtMstCalcOptionInf, (int)FnCommonConstant.CAL_OPTION_SBT.SBT_CHO_CHO, (int)FnCommonConstant.CAL_OPTION_KMK_NO.TYPEKAI_TENKAI, int.MinValue);

                // int.MinValue is the default returned when the option is not found, so either
                // missing print-order value aborts.
                if (kubunNaigaiPrintJun == int.MinValue || typeBrimenixPrintJun == int.MinValue)
                {
                    return false;
                }

                //集計CDパターン
                //科目一覧ソート順
                int? kamokuCDShukeiNo = null;
                // Maps the account aggregation type to an aggregation code pattern. A type
                // matching none of the cases leaves the pattern null.
                switch (udtMstComOptionInf.COM_KMK_SHU_TYPE_KBN)
                {
                    case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BUI_CD:
                    case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_CD:
                    case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BUI_NO:
                        kamokuCDShukeiNo = (int)FnCommonConstant.KAMOKU_TYPE_KBN_SHUKEI_OPTION.HENSEI_BUI;
                        break;
                    case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_KOZO_CD:
                        kamokuCDShukeiNo = (int)FnCommonConstant.KAMOKU_TYPE_KBN_SHUKEI_OPTION.HENSEI_HIRO;
                        break;
                    case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BRIMENIX:
                    case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BRIMENIX_2:
                        kamokuCDShukeiNo = (int)FnCommonConstant.KAMOKU_TYPE_KBN_SHUKEI_OPTION.SHUKEI_BRIMENIX;
                        break;
                    default:
                        break;
                }

                //集計CDパターン（科目別（階層違いの科目）表）
                int? kamokuCDShukeiNoBrimenix = null;
                // The second pattern depends on both option values. SHIYY maps each account type
                // to its own pattern. SHIMM gives HENSEI_BUI only for the three listed account
                // types. Every other combination leaves it null.
                if (udtMstComOptionInf.COM_BRIMENIX_KMK_SHU_TYPE_KBN == (int)FnCommonConstant.BRIMENIX_KAMOKU_TYPE_KBN.SHIYY)
                {
                    switch (udtMstComOptionInf.COM_KMK_SHU_TYPE_KBN)
                    {
                        case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BUI_CD:
                        case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BUI_NO:
                        case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_KOZO_CD:
                            kamokuCDShukeiNoBrimenix = (int)FnCommonConstant.KAMOKU_TYPE_KBN_SHUKEI_OPTION.SHUKEI_BRIMENIX;
                            break;
                        case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_CD:
                            kamokuCDShukeiNoBrimenix = (int)FnCommonConstant.KAMOKU_TYPE_KBN_SHUKEI_OPTION.HENSEI_HIRO;
                            break;
                        case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BRIMENIX:
                        case (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BRIMENIX_2:
                            kamokuCDShukeiNoBrimenix = (int)FnCommonConstant.KAMOKU_TYPE_KBN_SHUKEI_OPTION.SHUKEI_SHS;
                            break;
                        default:
                            break;
                    }
                }
                else if (udtMstComOptionInf.COM_BRIMENIX_KMK_SHU_TYPE_KBN == (int)FnCommonConstant.BRIMENIX_KAMOKU_TYPE_KBN.SHIMM
                         && (udtMstComOptionInf.COM_KMK_SHU_TYPE_KBN == (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BUI_CD
                             || udtMstComOptionInf.COM_KMK_SHU_TYPE_KBN == (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_CD
                             || udtMstComOptionInf.COM_KMK_SHU_TYPE_KBN == (int)FnCommonConstant.KAMOKU_TYPE_KBN.KAMOKU_BUI_NO)
                       )
                {
                    // Reached only for SHIMM combined with one of the three listed account types.
                    kamokuCDShukeiNoBrimenix = (int)FnCommonConstant.KAMOKU_TYPE_KBN_SHUKEI_OPTION.HENSEI_BUI;
                }
                #endregion

                //帳票出力用情報設定
                chohyoExport = new DobjChohyoOutputInf
                {
                    IshikiShiji = false,
                    HizukePrintShiji = false,
                    PagePosition = 1,
                    //【計上基準 /編成/編成方法】
                    //＜部位集計＞ 
                    //・計上基準オプション：30（SBT_CHO_CHO）/ 1（CAL_OPTION_KMK_CHO）=マスタ選択値
                    KubunNaigaiPrintJun = kubunNaigaiPrintJun,
                    //【計上基準 /編成/編成方法】
                    //＜科目集計＞
                    //・会社情報マスタ　＞計上基準オプション：30（SBT_CHO_CHO）/ 2（CAL_OPTION_KMK_CHO）=マスタ選択値
                    TypeBrimenixPrintJun = typeBrimenixPrintJun,
                    //印刷順型開指示（P010_001 と同じく、型開区分印刷順が1のとき）
                    PrintType = typeBrimenixPrintJun == 1,
                    KojiNm = udtGaiyo1Inf.First().KOJI_NM,
                    BukenDB = wsBuken,
                    BuiBetsuShukeiKeisanKanren = false,
                    KamokuShukeiBiko = ChohyoShijiData.KMK_SHU_BIKO_SHIJI,
                    KamokuShukeiSuryo = ChohyoShijiData.KMK_SHU_OUT_SU_KBN,

                    KamokuShukeiTypeKbn = udtMstComOptionInf.COM_BRIMENIX_KMK_SHU_TYPE_KBN,
                    KamokuShukeiProgramKbn = programKbn,

                    KamokuCDShukeiNO = kamokuCDShukeiNo,
                    KamokuCDShukeiNOBrimenix = kamokuCDShukeiNoBrimenix,

                    BuiHeyaShukeiPattern = ChohyoShijiData.BUI_HEYA_SHU_OUTPUT_KBN,
                    BuiHeyaShukeiKubunShiji = ChohyoShijiData.BUI_HEYA_SHU_SAG_KBN_SHIJI_FLG,
                    PrintInf = ChohyoShijiData
                };

                // When the extra settings were loaded, their output pattern and division flag
                // replace the values taken from ChohyoShijiData.
                if (udtMstCompassOptionInf != null)
                {
                    //コンパス標準フォーマット
                    chohyoExport.BuiHeyaShukeiPattern = udtMstCompassOptionInf.CMPS_BUI_HEYA_OUTPUT_KBN;
                    chohyoExport.BuiHeyaShukeiKubunShiji = udtMstCompassOptionInf.CMPS_SAG_KBN_SHIJI_FLG;
                }

                // chohyoExport is fully built only when this returns true; ok_Click uses it only
                // then.
                return true;
            }
        }

        /// <summary>
        /// 排他制御（ロック取得・解除）を行う
        /// </summary>
        private async Task<Boolean> callHaiaControl(Window owner, FnCommonConstant.EXCUSION_KBN haitaKbn
            , FnCommonConstant.LOCK_KBN lockKbn, string bukenName)
        {
            // The same helper takes and releases the lock, chosen by lockKbn, under the current
            // user's name.
            var haitaStatus = await ExclusionUtility.ExclusionControl(
                haitaKbn,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                bukenName,
                lockKbn);

            string message = null;
            var messageKbn = MessageBoxImage.Exclamation;
            // A null status means the call failed, and the message depends on whether a lock was
            // being taken or released.
            if (haitaStatus == null)
            {
                message = (lockKbn == FnCommonConstant.LOCK_KBN.LOCK_GET) ? Message.EZ999_015 : Message.EZ999_016;
                messageKbn = MessageBoxImage.Exclamation;
            }
            else
            {
                // EDIT and CSVOUTPUT report the user named in the status as the holder. A status
                // matching none of the three cases leaves message null and counts as success.
                switch (haitaStatus.Status)
                {
                    case (int)FnCommonConstant.HAITASTATUS.EDIT:
                        message = string.Format(Message.IZ999_009, haitaStatus.UserName);
                        break;
                    case (int)FnCommonConstant.HAITASTATUS.CSVOUTPUT:
                        message = string.Format(Message.IZ999_010, haitaStatus.UserName);
                        break;
                    case (int)FnCommonConstant.HAITASTATUS.LOCK:
                        message = (lockKbn == FnCommonConstant.LOCK_KBN.LOCK_GET) ? Message.EZ999_015 : Message.EZ999_016;
                        messageKbn = MessageBoxImage.Exclamation;
                        break;
                }
            }

            if (message != null)
            {
                // Shows the problem, owned by the given window, before reporting failure to the
                // caller.
                MessageBox.Show(owner, message, Display.WIN_B010_001, MessageBoxButton.OK, messageKbn);
                // False stops the caller from exporting; on a release call the caller ignores the
                // result.
                return false;
            }

            // True means the requested take or release went through with no conflict reported.
            return true;
        }

        #endregion
    }
}
