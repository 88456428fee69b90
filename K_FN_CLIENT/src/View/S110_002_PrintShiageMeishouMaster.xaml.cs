/*
 * Shows a modal dialog that fills a timestamped copy of an Excel template through
 * P010_026_PrintShiageMeishoMaster, then previews it, prints it, or saves it as xlsx or PDF. On
 * Loaded it binds a new DobjChohyoOutputInf as DataContext and fills the date-format, bunrui and
 * kamoku combo boxes from asynchronous lookups. That object is the shared state: it carries the
 * output conditions in and ExcelCreaterFileName and ResultFlg back out. ok_Click picks one output
 * route by radio button. Each route first calls outputExcelFile and then converts, moves or
 * deletes the temporary files. Whether SelectedBuken is set changes the label, the kamoku source,
 * the bunrui filter and the Topmost handling.
 */
using JalvoRia.ExcelCreator.Xlsx;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using RALVELOR;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using BRATEFEN.Utility;
using GALBELOR.Constant;
using ZENRARIA.Constant;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_002_PrintShiageMeishouMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_002_PrintShiageMeishouMaster : KXamRibbonWindow
    {
        /// <summary>
        /// 仕上名称リストの分類(汎用名称区分[130]の区分)のうち、科目を指定できる分類
        /// </summary>
        private enum ShiageMeishoListBunrui
        {
            /// <summary>概算</summary>
            Ensan = 1,
            /// <summary>見積</summary>
            Mitsumori = 2,
        }

        #region プロパティ

        /// <summary>
        /// マスタ登録時の帳票名[名称マスタ]
        /// </summary>
        public string meishoMasterDBName { get; set; }
        /// <summary>
        /// Created in ReadFixedFluctuationData. outputExcelFile overwrites its conditions on every
        /// run, and createPrintImage may replace it with the print object's copy, so later steps
        /// must read ExcelCreaterFileName and ResultFlg from here rather than cache them.
        /// </summary>
        private DobjChohyoOutputInf chohyoOutputInf { get; set; }

        #endregion

        /// <summary>
        /// Sets meishoMasterDBName and Owner before showing. ShowDialog blocks the caller until the
        /// window closes, and switchTopmost relies on Owner being set.
        /// </summary>
        public static void Execute(Window owner, string meishoMasterDBName)
        {
            S110_002_PrintShiageMeishouMaster window = new S110_002_PrintShiageMeishouMaster();
            window.meishoMasterDBName = meishoMasterDBName;
            window.Owner = owner;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowDialog();
        }

        /// <summary>
        /// ウィンド初期化
        /// </summary>
        public S110_002_PrintShiageMeishouMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// テキストを準備するメソッド           
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_S150_002;
            this.ok.Content = Display.BTN_OK;
            this.close.Content = Display.BTN_CLOSE;
            this.outputDevice.Header = Display.TXT_OUTPUT_DEVICE;
            this.preview.Content = Display.TXT_PREVIEW;
            this.printer.Content = Display.TXT_PRINTER;
            this.excel.Content = Display.TXT_EXCEL;
            this.pdf.Content = Display.TXT_PDF;
            this.dateGroup.Header = Display.TXT_DATE;
            this.withDate.Content = Display.TXT_PRINT_DATE;
            this.formatType.Content = Display.TXT_DATE_TYPE;
            // The chosen label text is also used by outFile as the default name in the save
            // dialog.
            this.selectTitleLabel.Content = DObjClientUserInfo.Instance.SelectedBuken != null 
                ? Display.TXT_TOROKU_MEISHO_LIST : Display.TXT_MEISHO_MASTER_LIST;
            this.buiLabel.Content = Display.TXT_BUNRUI;
            this.RangeSign.Content = Display.TXT_KAMOKU;
            this.startPageLabel.Content = Display.TXT_START_PAGE;

            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 初期状態の設定
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //名称取得    
            kamoku.IsEnabled = false;
            // Loaded is async void, so the window is already visible while the lists load; if
            // loading reports failure, the window closes itself.
            if (!await ReadFixedFluctuationData())
            {
                Close();
            }
        }

        /// <summary>
        /// 決まった変動分のデータを読み込む
        /// </summary>
        private async Task<bool> ReadFixedFluctuationData()
        {
            // A fresh object per load with date printing on and start page 1. It is assigned
            // before DataContext so the bindings pick up these defaults.
            chohyoOutputInf = new DobjChohyoOutputInf();
            chohyoOutputInf.HizukePrintShiji = true;
            chohyoOutputInf.ShiageMeishoListStartPage = 1;
            this.DataContext = chohyoOutputInf;
            var meishoHanyo = await HanyoMeishoUtility.Instance.GetDateType();

            dateTypeSelect.ItemsSource = meishoHanyo;
            // Preselects the first date format, so a format is available as soon as withDate is
            // checked.
            dateTypeSelect.SelectedIndex = 0;

            var splitMeishoHanyo = await HanyoMeishoUtility.Instance.GetShiageMeisho();
            IEnumerable<UdtMstHanyoNmInf> tempMeishoHanyo = splitMeishoHanyo;
            //明細出力を利用しない場合は明細区分を表示しない
            if (DObjClientUserInfo.Instance.SelectedBuken != null)
            {
                // When a SelectedBuken exists, entries with HANYO_MEISHO_KBN 12 are filtered out
                // of the bunrui list.
                tempMeishoHanyo = tempMeishoHanyo.Where(item => item.HANYO_MEISHO_KBN != 12);
            }
            // InsertBlankAtTop puts a blank at index 0. outputExcelFile treats index 0 as no
            // filter and sends the SelectedIndex itself as the bunrui value, so the list order
            // here fixes the numbers sent. For example, the second real entry is index 2 and
            // becomes ShiageMeishoListBunrui 2.
            this.bunrui.ItemsSource = tempMeishoHanyo.InsertBlankAtTop();

            // Uses TOROKU when a SelectedBuken exists, otherwise SHUJUTEI, matching the label
            // choice in setWindowText.
            FnCommonConstant.MASTER_KETSUGO_KBN ketugoKbn = DObjClientUserInfo.Instance.SelectedBuken != null ? FnCommonConstant.MASTER_KETSUGO_KBN.TOROKU : FnCommonConstant.MASTER_KETSUGO_KBN.SHUJUTEI;
            var kamokuInfo = await DataLoader.GetKamokuNmInf(null, ketugoKbn);
            // Index 0 is the blank entry, which outputExcelFile reads as no kamoku filter.
            this.kamoku.ItemsSource = kamokuInfo.InsertBlankAtTop();
            return true;
        }

        /// <summary>
        /// 閉じるボタンを押したときの動作
        /// </summary>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            //ウィンドウを閉じる
            Close();
        }

        /// <summary>
        /// 実行ボタンを押したときの動作
        /// </summary>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            // Only the first checked radio button in this order acts. If none is checked, nothing
            // happens.
            if (this.preview.IsChecked == true)
            {
                outPreview();
            }
            else if (this.printer.IsChecked == true)
            {
                outPrint();
            }
            else if (this.excel.IsChecked == true || this.pdf.IsChecked == true)
            {
                // outFile checks pdf again itself to decide whether to convert.
                outFile();
            }
        }

        /// <summary>
        /// プレビュー帳票を出力します。
        /// </summary>
        private async void outPreview()
        {
            //帳票出力用EXCELを作成する。
            if (await outputExcelFile())
            {
                //TOPMOSTを、一時解除する
                switchTopmost(false);

                // If PreviewExcel throws, the catch converts the temp xlsx to PDF and opens that
                // instead. The finally block restores Topmost on both routes.
                try
                {
                    //帳票出力した結果のEXCELファイルをプレビューする。
                    PrintUtility.PreviewExcel(chohyoOutputInf.ExcelCreaterFileName);
                    // Reached only when PreviewExcel returned without throwing, so the temp xlsx
                    // is removed after the preview is done with it.
                    System.IO.File.Delete(chohyoOutputInf.ExcelCreaterFileName);
                }
                catch
                {
                    // A null result means conversion failed. The temp xlsx is then deleted and the
                    // method returns, with Topmost still restored by finally.
                    string outfilepath = PrintUtility.WritePDFOutput(chohyoOutputInf.ExcelCreaterFileName);

                    if (outfilepath == null)
                    {
                        MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                        if (chohyoOutputInf.ExcelCreaterFileName != null && System.IO.File.Exists(chohyoOutputInf.ExcelCreaterFileName))
                        {
                            System.IO.File.Delete(chohyoOutputInf.ExcelCreaterFileName);
                        }
                        return;
                    }

                    Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = outfilepath;
                    process.EnableRaisingEvents = true;
                    process.Start();
                    // Blocks the UI thread until the started process exits. The PDF is deleted
                    // only afterwards, so it is not removed while it is being shown.
                    process.WaitForExit();

                    if (outfilepath != null && System.IO.File.Exists(outfilepath))
                    {
                        System.IO.File.Delete(outfilepath);
                    }
                }
                finally
                {
                    //TOPMOSTを、起動時の状態に戻す
                    switchTopmost(true);
                }
            }
        }

        /// <summary>
        /// Acts only when SelectedBuken exists and sets Topmost on Owner, so Owner must be
        /// non-null. outPreview passes false before previewing and true afterwards.
        /// </summary>
        private void switchTopmost(bool value)
        {
            if (DObjClientUserInfo.Instance.SelectedBuken != null)
            {
                // 案件ウィンドウが自身のクラスの子ウィンドウだった場合Ownerを介して、
                // 案件画面を取得する。
                this.Owner.Topmost = value;
                if (value)
                {
                    // Refocuses this dialog after the owner's Topmost is restored.
                    this.Focus();
                }
            }
        }

        /// <summary>
        /// プリンタで帳票を出力します。
        /// </summary>
        private async void outPrint()
        {
            //帳票出力用EXCELを作成する。
            if (await outputExcelFile())
            {
                // Printing always goes through a PDF. On a null result, only the temp xlsx exists
                // and is cleaned up.
                var outfilepath = PrintUtility.WritePDFOutput(chohyoOutputInf.ExcelCreaterFileName);
                if (outfilepath == null)
                {
                    MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008, Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                    if (chohyoOutputInf.ExcelCreaterFileName != null && System.IO.File.Exists(chohyoOutputInf.ExcelCreaterFileName))
                    {
                        System.IO.File.Delete(chohyoOutputInf.ExcelCreaterFileName);
                    }
                    return;
                }

                // After printing, both the PDF and the intermediate xlsx are deleted.
                var print = new K_FN_CLIENT_USER.Controls.AcrobatPrint();
                print.Print(outfilepath);
                print.BringToFront();

                if (outfilepath != null && System.IO.File.Exists(outfilepath))
                {
                    System.IO.File.Delete(outfilepath);
                }
                if (chohyoOutputInf.ExcelCreaterFileName != null && System.IO.File.Exists(chohyoOutputInf.ExcelCreaterFileName))
                {
                    System.IO.File.Delete(chohyoOutputInf.ExcelCreaterFileName);
                }
            }
        }


        /// <summary>
        /// ファイル（エクセル・PDF）として帳票を出力します。
        /// </summary>
        private async void outFile()
        {
            // Stays null for Excel output. At the end, a non-null value marks the xlsx as an
            // intermediate file to delete.
            string pdfPath = null;
            //帳票出力用EXCELを作成する。
            if (await outputExcelFile())
            {
                string excelPath = chohyoOutputInf.ExcelCreaterFileName;
                if (this.pdf.IsChecked == true)
                {
                    pdfPath = PrintUtility.WritePDFOutput(excelPath);
                    if (pdfPath == null)
                    {
                        MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008, Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                        if (chohyoOutputInf.ExcelCreaterFileName != null && File.Exists(chohyoOutputInf.ExcelCreaterFileName))
                        {
                            File.Delete(chohyoOutputInf.ExcelCreaterFileName);
                        }
                        return;
                    }
                }
                //コモンダイアログを表示して、ファイルを保存する先を選択してもらう。
                var sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.OverwritePrompt = true;
                sfd.Title = Title;
                sfd.FileName = (string)this.selectTitleLabel.Content;
                sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (this.excel.IsChecked == true)
                {
                    sfd.Filter = "EXCEL files (*.xlsx)|*.xlsx";
                }
                else
                {
                    sfd.Filter = "PDF files (*.pdf)|*.pdf";
                }

                // The file to hand to the user: the temp xlsx for Excel output, or the converted
                // PDF otherwise.
                string outputPath;
                if (this.excel.IsChecked == true)
                {
                    outputPath = excelPath;
                }
                else
                {
                    outputPath = pdfPath;
                }

                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // If the chosen name equals the temp xlsx path, nothing is moved. Otherwise
                    // any existing target is deleted first, because File.Move fails when the
                    // destination exists; OverwritePrompt has already asked the user.
                    if (excelPath != sfd.FileName)
                    {
                        if (sfd.FileName != null && File.Exists(sfd.FileName))
                        {
                            File.Delete(sfd.FileName);
                        }
                        if (outputPath != null && File.Exists(outputPath))
                        {
                            File.Move(outputPath, sfd.FileName);
                        }
                    }
                }
                else if (outputPath != null && File.Exists(outputPath))
                {
                    File.Delete(outputPath);
                }
                // For PDF output, the intermediate xlsx is removed whether or not the save dialog
                // was confirmed.
                if (pdfPath != null && excelPath != null && File.Exists(excelPath))
                {
                    File.Delete(excelPath);
                }
            }
        }

        /// <summary>
        /// 帳票出力用EXCELを作成します。
        /// </summary>
        private async Task<bool> outputExcelFile()
        {
            // Holds the temp copy's path until success, so the finally block deletes it on every
            // failed return or exception after the copy.
            string copiedFileName = null;
            try
            {
                string strXmlDirPath = System.IO.Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, 
                                        Properties.Settings.Default.CLIENT_ROOT_FOLDER, 
                                        Properties.Settings.Default.CLIENT_SUB_FOLDER);
                
                string strTemplatePath = System.IO.Path.Combine(strXmlDirPath,
                                        Resource.Folder.TEMPLATE_NAME,
                                        Properties.Settings.Default.TEMPLATE_MEISHO_MASTER_LIST);

                var fileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(strTemplatePath);
                var extension = System.IO.Path.GetExtension(strTemplatePath);            
                // The temp name is the template name plus a 14-digit yyyyMMddHHmmss stamp plus the
                // extension, e.g. "A.xlsx" becomes "A" + stamp + ".xlsx". Two runs within the same
                // second produce the same name, so File.Copy throws and the catch shows EZ999_007.
                string strTempFilePath = System.IO.Path.Combine(strXmlDirPath, Resource.Folder.TEMP_NAME, fileNameWithoutExt + DateTime.Now.ToString("yyyyMMddHHmmss") + extension);

                //出力条件の設定
                chohyoOutputInf.Hizuke = "";
                // The conditions are reset on every run so that selections from an earlier run are
                // not carried over.
                chohyoOutputInf.ShiageMeishoListBunrui = null;
                chohyoOutputInf.ShiageMeishoListKamoku = null;
                chohyoOutputInf.ExcelCreaterFileName = strTempFilePath;
                if (withDate.IsChecked == true && dateTypeSelect.SelectedItem != null && printDate.SelectedDate.HasValue)
                {
                    var date = printDate.SelectedDate.Value;
                    var selData = dateTypeSelect.SelectedItem as UdtMstHanyoNmInf;
                    // HANYO_NM of the chosen entry is used as the DateTime format string. Hizuke
                    // stays empty unless the checkbox, a format and a date are all present.
                    chohyoOutputInf.Hizuke = date.ToString(selData.HANYO_NM);
                }
                if (bunrui.SelectedIndex > 0)
                {
                    // Index 0 is the blank entry. Any other index is sent unchanged as the bunrui
                    // value.
                    chohyoOutputInf.ShiageMeishoListBunrui = bunrui.SelectedIndex;
                }
                if (kamoku.SelectedIndex > 0)
                {
                    // SelectedValue's text is parsed as an integer, so a non-numeric value throws
                    // and is reported by the catch as EZ999_007.
                    chohyoOutputInf.ShiageMeishoListKamoku = int.Parse(kamoku.SelectedValue.ToString());
                }
                // Cleared so that a flag from a previous run cannot decide this run's outcome.
                chohyoOutputInf.ResultFlg = null;


                File.Copy(strTemplatePath, strTempFilePath);
                copiedFileName = strTempFilePath;

                using (var excelCreator = new XlsxCreator())
                {
                    //印刷処理
                    excelCreator.OpenBook(strTempFilePath, string.Empty);
                    // An open failure returns false without a message; finally deletes the copy.
                    if (excelCreator.ErrorNo != JalvoRia.ExcelCreator.ErrorNo.NoError)
                        return false;

                    PrintUtility.ConfigTemplateSheet(excelCreator);


                    bool isPrintSucceded = false;

                    try
                    {
                        // The window is disabled during generation and re-enabled in finally even
                        // if generation throws.
                        this.IsEnabled = false;

                        isPrintSucceded = await createPrintImage(excelCreator);
                    }
                    finally
                    {
                        this.IsEnabled = true;
                    }


                    // A negative ResultFlg shows the error and a positive one fails silently. A
                    // null flag passes both checks, because lifted comparisons against null are
                    // false.
                    if (!isPrintSucceded || chohyoOutputInf.ResultFlg < 0)
                    {
                        MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    if (chohyoOutputInf.ResultFlg > 0)
                    {
                        return false;
                    }

                    // The template sheet is removed and the book closed only after a successful
                    // run.
                    PrintUtility.DeleteTemplateSheet(excelCreator);
                    excelCreator.CloseBook(true);
                }
                // Clearing the path keeps the finished file for the caller, which reads it from
                // ExcelCreaterFileName.
                copiedFileName = null;
            }
            catch 
            {
                // Any exception, such as a failed template copy, ends here; the finally block
                // still removes the copy if one was made.
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_007, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            finally
            {
                // 出力できなかった場合は複製ファイルを削除
                if (copiedFileName != null && File.Exists(copiedFileName))
                {
                    try
                    {
                        // Errors during cleanup are swallowed so they do not replace the result
                        // already chosen.
                        File.Delete(copiedFileName);
                    }
                    catch
                    {
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// 帳票データの作成処理
        /// </summary>
        private async Task<bool> createPrintImage(XlsxCreator excelCreator)
        {
            // The print object works on the already opened creator and the shared output object.
            P010_026_PrintShiageMeishoMaster printObject = new P010_026_PrintShiageMeishoMaster();

            //excel創作用アプリケーション
            printObject.excelCreator = excelCreator;
            printObject.ChohyoOutInf = chohyoOutputInf;

            // If print returns false with ResultFlg Normal, an informational WZ999_012 is shown
            // and the method still returns true, leaving the ResultFlg checks in outputExcelFile
            // to decide. Any other flag returns false, which leads to EZ999_008.
            if (!await printObject.print(this))
            {
                if (printObject.ChohyoOutInf.ResultFlg == RESULT_KBN.Normal)
                {
                    MessageBox.Show(this, K_FN_CLIENT.Resource.Message.WZ999_012, Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    return false;
                }
            }
            // Adopts the print object's output info so that later steps read its ResultFlg.
            chohyoOutputInf = printObject.ChohyoOutInf;
            return true;
        }

        /// <summary>
        ///分類選択
        /// </summary>
        private void bunrui_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignored when SelectedValue is the item object itself rather than a value.
            if (bunrui.SelectedValue is UdtMstHanyoNmInf)
            {
                return;
            }
            if (bunrui.SelectedValue != null)
            {
                //概算・見積を選択
                if ((int)bunrui.SelectedValue == (int)ShiageMeishoListBunrui.Ensan 
                    || (int)bunrui.SelectedValue == (int)ShiageMeishoListBunrui.Mitsumori)
                {
                    kamoku.IsEnabled = true;
                    return;
                }
            }
            // For any other selection, kamoku is reset to the blank entry, only when a date format
            // is selected, and then disabled.
            if (dateTypeSelect.SelectedItem != null)
            {
                kamoku.SelectedIndex = 0;
            }

            kamoku.IsEnabled = false;
        }

        /// <summary>
        ///日付表示形式選択
        /// </summary>
        private void dateTypeSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The same guard as in bunrui_SelectionChanged.
            if (dateTypeSelect.SelectedValue is UdtMstHanyoNmInf)
            {
                return;
            }
            //選択日付表示区分未選択
            if (dateTypeSelect.SelectedItem == null)
            {
                // Reselects the first entry when the selection is cleared, so a date format stays
                // chosen.
                dateTypeSelect.SelectedIndex = 0;
            }
        }
    }
}
