/*
 * Runs a modal dialog that gathers output options for the shiage list report and then produces it
 * as a preview, a printout, or a saved Excel or PDF file. Execute creates the window and stores
 * the database name, and the Loaded handler fills the date-type and part (bui) combo boxes,
 * closing the window if part names cannot be read. The OK button checks the part range and passes
 * control to outPreview, outPrint or outFile. Each of these first calls outputExcelFile, which
 * copies the Excel template to a timestamped temporary workbook, copies the control values into
 * chohyoOutputInf and has P010_016_PrintShiageList write the report into it. chohyoOutputInf is
 * shared state: it is the DataContext, it carries the print parameters, and it holds the name of
 * the generated workbook that the output routines preview, convert, move or delete.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;

using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S150_001_ShiageListOutputSetting.xaml の相互作用ロジック
    /// </summary>
    public partial class S150_001_ShiageListOutputSetting : KXamRibbonWindow
    {
        /// <summary>
        /// Item list shared by both buiFrom and buiTo, so both combos show the same entries. Index
        /// 0 is an empty pair that stands for "no part selected", and checkFromTo and
        /// outputExcelFile rely on that position.
        /// </summary>
        private ObservableCollection<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>> buiList;

        /// <summary>
        /// Report parameters: this object is the DataContext, is passed to the print class, and is
        /// replaced by that class's copy after a successful print. It also holds
        /// ExcelCreaterFileName, the temporary workbook path that the output methods use.
        /// </summary>
        private SOLREMEX.DataObject.DObject.DobjChohyoOutputInf chohyoOutputInf { get; set; }

        /// <summary>
        /// Set only by Execute, before the window is shown. ReadFixedFluctuationData reads it to
        /// pick the part-name filter: an empty or null value gives KETSUGO_KBN_ALL, and any other
        /// value gives KETSUGO_KBN_KESSAN.
        /// </summary>
        private string shiageListDbName { get; set; }

        public static void Execute(Window owner, string shiageListDbName)
        {
            // The constructor is private, so callers go through this method. The database name
            // must be assigned before ShowDialog, because Loaded runs during ShowDialog and reads
            // it.
            S150_001_ShiageListOutputSetting dialog = new S150_001_ShiageListOutputSetting();
            dialog.shiageListDbName = shiageListDbName;
            dialog.Owner = owner;
            dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            dialog.ShowDialog();
        }

        #region "コンストラクタ"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private S150_001_ShiageListOutputSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// TITLEテキストを設定
        /// </summary>
        public override void setWindowText()
        {
            // Fills every caption from the Display resources, then marks the window according to
            // the client's reference-database mode.
            this.Title = Resource.Display.WIN_S150_002;
            this.ok.Content = Resource.Display.BTN_OK;
            this.close.Content = Resource.Display.BTN_CLOSE;
            this.outputDevice.Header = Resource.Display.TXT_OUTPUT_DEVICE;
            this.preview.Content = Resource.Display.TXT_PREVIEW;
            this.printer.Content = Resource.Display.TXT_PRINTER;
            this.excel.Content = Resource.Display.TXT_EXCEL;
            this.pdf.Content = Resource.Display.TXT_PDF;
            this.dateGroup.Header = Resource.Display.TXT_DATE;
            this.withDate.Content = Resource.Display.TXT_PRINT_DATE;
            this.formatType.Content = Resource.Display.TXT_DATE_TYPE;
            this.selectTitleLabel.Content = Resource.Display.TXT_SHIAGE_LISTFILE;
            this.hani.Content = Resource.Display.TXT_HANI;
            this.buiLabel.Content = Resource.Display.TXT_BUI;
            this.RangeSign.Content = Resource.Display.TXT_RANGE_SIGN;
            this.startPageLabel.Content = Resource.Display.TXT_START_PAGE;
            // 参照データベース情報
            this.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// KXamRibbonWindow.Loadedイベント
        /// FormShownイベント相当
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 定変の初期化にエラーが発生していたらClose
            if (await ReadFixedFluctuationData() == false)
            {
                // ReadFixedFluctuationData returns false only when the part-name lookup returns
                // null; it has already shown the warning by then, so the dialog simply closes.
                this.Close();
            }
        }

        #endregion

        #region "DB取得"

        /// <summary>
        /// 設定ファイル読み込み
        /// </summary>
        private async Task<bool> ReadFixedFluctuationData()
        {
            // Builds a new parameter object with defaults: the date is printed, the start page is
            // 1 and the range flag is off. It is bound as DataContext before the awaits below, so
            // bindings see these defaults at once.
            this.chohyoOutputInf = new SOLREMEX.DataObject.DObject
                .DobjChohyoOutputInf();
            this.chohyoOutputInf.PrintInf = new SOLREMEX.DataObject
                .UserDataType.UdtPrintInf();
            this.chohyoOutputInf.HizukePrintShiji = true;
            this.chohyoOutputInf.ShiageListStartPage = 1;
            this.chohyoOutputInf.PrintInf.SAG_LIST_RG_FLG = false;
            this.DataContext = this.chohyoOutputInf;
            // - ユーザー認証情報集約
            // - 各サーバへの接続設定
            this.chohyoOutputInf.BukenDB = new SOLREMEX.DataObject.WebService
                .WsQueryBukenBase();
            // The query object reuses the logged-in client's DB connection rather than opening its
            // own.
            this.chohyoOutputInf.BukenDB.DBConnection =
                    SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance
                    .DBConnection;

            // - 汎用名称情報1(日付種類)
            var dateType =
                await K_FN_CLIENT.Utility.HanyoMeishoUtility.Instance
                .GetDateType();
            // Selects the first date type by default. dateTypeSelect_SelectionChanged restores
            // index 0 if the selection later becomes empty.
            this.dateTypeSelect.ItemsSource = dateType;
            this.dateTypeSelect.SelectedIndex = 0;

            SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN kbn
                = string.IsNullOrEmpty(this.shiageListDbName)
                ? SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO_KBN_ALL
                : SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO_KBN_KESSAN;
            // リスト初期化
            this.buiList = new ObservableCollection<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>>();
            // 部位名称情報
            var dtblBuiNmInf = await K_FN_CLIENT.Utility.DataLoader.GetBuiNmInf(null, kbn);
            // A null result is treated as a load failure: a warning is shown and false is returned
            // so the Loaded handler closes the window. An empty result is not an error and simply
            // leaves only the blank entry.
            if (dtblBuiNmInf == null)
            {
                System.Windows.MessageBox.Show(Resource.Message.EZ999_008,
                this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            // Blank first entry with null Code and Name, so SelectedIndex 0 means "no bound" for
            // both range ends.
            this.buiList.Add(new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>
            {
            });
            foreach (SOLREMEX.DataObject.UserDataType
                .UdtMstBuiNmInf udtBuiNmInf in dtblBuiNmInf)
            {
                SOLREMEX.DataObject.ViewModel.VmCodeNamePair
                    <int?, string> codeNamePair = new SOLREMEX
                    .DataObject.ViewModel
                    .VmCodeNamePair<int?, string>();
                codeNamePair.Code =
                    udtBuiNmInf.BUI_CD_KBN;
                // Display text is the code right-aligned to width 3, then a space, then the name;
                // for example, code 7 with name N shows as "  7 N", which keeps the names lined up
                // in the list.
                codeNamePair.Name =
                    udtBuiNmInf.BUI_CD_KBN.ToString().PadLeft(3) + " " +
                    udtBuiNmInf.BUI_NM;
                this.buiList.Add(codeNamePair);
            }

            // Both combos bind Code as SelectedValue, and outputExcelFile casts that value to int
            // when a non-blank entry is chosen.
            this.buiFrom.ItemsSource = this.buiList;
            this.buiFrom.DisplayMemberPath = "Name";
            this.buiFrom.SelectedValuePath = "Code";

            this.buiTo.ItemsSource = this.buiList;
            this.buiTo.DisplayMemberPath = "Name";
            this.buiTo.SelectedValuePath = "Code";

            return true;
        }

        #endregion

        #region ボタン押下時

        /// <summary>
        /// 閉じるボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            // On a failed range check the warning names the part field by inserting buiLabel's
            // caption into the message, and nothing is produced.
            if (!checkFromTo())
            {
                System.Windows.MessageBox.Show(this,
                    string.Format(Resource.Message.EP010_042, this.buiLabel.Content),
                    this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Output devices are tested in the order preview, printer, then Excel or PDF, and the
            // first checked one wins. If none is checked, OK does nothing. The called methods are
            // async void and are not awaited, so this handler returns before output finishes.
            if (this.preview.IsChecked.HasValue && this.preview.IsChecked.Value)
            {
                // プレビュー
                this.outPreview();
            }
            else if (this.printer.IsChecked.HasValue && this.printer.IsChecked.Value)
            {
                // プリンタ
                this.outPrint();
            }
            else if ((this.excel.IsChecked.HasValue && this.excel.IsChecked.Value)
                    || (this.pdf.IsChecked.HasValue && this.pdf.IsChecked.Value))
            {
                // エクセル、ＰＤＦ
                this.outFile();
            }
        }
        #endregion

        #region ファイルチェック

        /// <summary>
        /// Returns false only when the range option is checked, the "to" part is a real entry and
        /// the "from" entry sits below it in the list. Examples: from 5 and to 3 fails, from 3 and
        /// to 0 (blank) passes, and from 0 and to 3 passes. The comparison uses list positions,
        /// which follow the order in which the part names were loaded.
        /// </summary>
        private bool checkFromTo()
        {
            // 範囲指定の場合のみチェックする
            if (this.hani.IsChecked.HasValue && this.hani.IsChecked.Value)
            {
                // 1項目目が未選択(ブランク)の場合は未選択相当
                // ※未選択と同等なため、エラーにならない
                if ((0 < this.buiTo.SelectedIndex) && (this.buiFrom.SelectedIndex > this.buiTo.SelectedIndex))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region 各帳票出力

        /// <summary>
        /// Builds the workbook, shows it as an Excel preview and deletes it. If the preview or the
        /// delete throws, the same workbook is converted to PDF and that PDF is shown instead.
        /// </summary>
        private async void outPreview()
        {
            // 印刷イメージ作成
            if (await this.outputExcelFile() == false)
            {
                return;
            }

            try
            {
                // エクセルプレビュー
                K_FN_CLIENT.Utility.PrintUtility.PreviewExcel(this.chohyoOutputInf.ExcelCreaterFileName);
                System.IO.File.Delete(this.chohyoOutputInf.ExcelCreaterFileName);
            }
            catch
            {
                // プレビュー異常時にＰＤＦ変換して、プレビュー
                string pdfFileName = K_FN_CLIENT.Utility.PrintUtility.WritePDFOutput(this.chohyoOutputInf.ExcelCreaterFileName);
                // A null name from WritePDFOutput means conversion failed. The warning is shown
                // and the temporary workbook is removed before returning.
                if (pdfFileName == null)
                {
                    System.Windows.MessageBox.Show(this, Resource.Message.EZ999_008,
                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    if (this.chohyoOutputInf.ExcelCreaterFileName != null && System.IO.File.Exists(this.chohyoOutputInf.ExcelCreaterFileName))
                    {
                        System.IO.File.Delete(this.chohyoOutputInf.ExcelCreaterFileName);
                    }
                    return;
                }

                // ＰＤＦcreate and Preview
                var pi = new System.Diagnostics.Process();
                pi.StartInfo.FileName = pdfFileName;
                pi.EnableRaisingEvents = true;
                pi.Start();  // ファイルをプロセスで開く
                pi.WaitForExit();
                if (pdfFileName != null && System.IO.File.Exists(pdfFileName))
                {
                    System.IO.File.Delete(pdfFileName);
                }
            }
        }

        /// <summary>
        /// Printing always goes through PDF: the workbook is converted, the PDF is sent to
        /// AcrobatPrint, and then both temporary files are deleted.
        /// </summary>
        private async void outPrint()
        {
            // 印刷イメージ作成
            if (await this.outputExcelFile() == false)
            {
                return;
            }

            // ＰＤＦファイル名作成
            string pdfFileName = K_FN_CLIENT.Utility.PrintUtility.WritePDFOutput(this.chohyoOutputInf.ExcelCreaterFileName);
            if (pdfFileName == null)
            {
                System.Windows.MessageBox.Show(this, Resource.Message.EZ999_008,
                    this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                if (this.chohyoOutputInf.ExcelCreaterFileName != null
                    && System.IO.File.Exists(this.chohyoOutputInf.ExcelCreaterFileName))
                {
                    System.IO.File.Delete(this.chohyoOutputInf.ExcelCreaterFileName);
                }
                return;
            }
            // 直接印刷
            var print = new K_FN_CLIENT_USER.Controls.AcrobatPrint();
            print.Print(pdfFileName);
            print.BringToFront();
            // Both temporary files are deleted right after Print returns.
            if (pdfFileName != null && System.IO.File.Exists(pdfFileName))
            {
                System.IO.File.Delete(pdfFileName);
            }
            if (this.chohyoOutputInf.ExcelCreaterFileName != null
                && System.IO.File.Exists(this.chohyoOutputInf.ExcelCreaterFileName))
            {
                System.IO.File.Delete(this.chohyoOutputInf.ExcelCreaterFileName);
            }
        }

        /// <summary>
        /// Produces the workbook and, when PDF is checked, converts it. It then asks for a
        /// destination and moves the chosen output there, or deletes it if the dialog is cancelled.
        /// </summary>
        private async void outFile()
        {
            // 印刷イメージ作成
            if (await this.outputExcelFile() == false)
            {
                return;
            }

            // Kept in a local because chohyoOutputInf may have been replaced during printing, and
            // both the move and the final cleanup need this path.
            string excelFileName = this.chohyoOutputInf.ExcelCreaterFileName;

            string pdfFileName = null;
            if (this.pdf.IsChecked.HasValue && this.pdf.IsChecked.Value)
            {
                // ＰＤＦファイル名作成
                pdfFileName = K_FN_CLIENT.Utility.PrintUtility.WritePDFOutput(excelFileName);
                if (pdfFileName == null)
                {
                    System.Windows.MessageBox.Show(this, Resource.Message.EZ999_008,
                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                    if (this.chohyoOutputInf.ExcelCreaterFileName != null
                        && System.IO.File.Exists(this.chohyoOutputInf.ExcelCreaterFileName))
                    {
                        System.IO.File.Delete(this.chohyoOutputInf.ExcelCreaterFileName);
                    }
                    return;
                }
            }

            // Uses the WinForms save dialog, starts in the user's Personal folder and asks before
            // overwriting. The filter follows the selected format, with PDF used whenever Excel is
            // not checked.
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.Title = this.Title;
            saveFileDialog.FileName = "仕上リスト";
            saveFileDialog.InitialDirectory =
              System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            if (this.excel.IsChecked.HasValue && this.excel.IsChecked.Value)
            {
                saveFileDialog.Filter = "EXCEL files (*.xlsx)|*.xlsx";
            }
            else
            {
                saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
            }

            // The file to hand over to the user: the workbook itself for Excel, or the converted
            // PDF otherwise.
            string originalFileName;
            if (this.excel.IsChecked.HasValue && this.excel.IsChecked.Value)
            {
                originalFileName = excelFileName;
            }
            else
            {
                originalFileName = pdfFileName;
            }
            // 事前に"ダイアログ"と"ユーザー指定ファイル名"を整えて、
            // ダイアログのキャンセルとファイル名の状態で後処理をとる
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen name is compared with the temporary workbook path. When they differ,
                // any existing file at the target is deleted first so that File.Move, which will
                // not overwrite, can succeed. When they match, the file is already in place.
                if (excelFileName != saveFileDialog.FileName)
                {
                    // ファイル名に変更あり
                    if (saveFileDialog.FileName != null && System.IO.File.Exists(saveFileDialog.FileName))
                    {
                        System.IO.File.Delete(saveFileDialog.FileName);
                    }

                    if (originalFileName != null && System.IO.File.Exists(originalFileName))
                    {
                        System.IO.File.Move(originalFileName, saveFileDialog.FileName);
                    }
                }
                // Okがおされたけど、ファイル名に変更なし
                // → 何もしない
            }
            else
            {
                // キャンセルされたので、出力ファイルがあれば削除
                if (originalFileName != null && System.IO.File.Exists(originalFileName))
                {
                    System.IO.File.Delete(originalFileName);
                }
            }
            // In the PDF case the intermediate workbook is no longer needed and is removed whether
            // the dialog was accepted or cancelled. In the Excel case pdfFileName is null, so the
            // workbook stays where it was moved.
            if (pdfFileName != null && excelFileName != null && System.IO.File.Exists(excelFileName))
            {
                System.IO.File.Delete(excelFileName);
            }
        }

        /// <summary>
        /// Returns true only when the workbook has been fully written and saved. The temporary path
        /// is stored in ExcelCreaterFileName before the copy, so callers always know which file to
        /// clean up.
        /// </summary>
        private async Task<bool> outputExcelFile()
        {
            string copiedFileName = null;
            try
            {
                // excel
                string testDataFolder = System.IO.Path.Combine(
                    SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.ClientInstallDrive,
                    K_FN_CLIENT.Properties.Settings.Default.CLIENT_ROOT_FOLDER,
                    K_FN_CLIENT.Properties.Settings.Default.CLIENT_SUB_FOLDER);
                string templateExcelFileName = System.IO.Path.Combine(testDataFolder,
                    K_FN_CLIENT.Resource.Folder.TEMPLATE_NAME,
                    K_FN_CLIENT.Properties.Settings.Default.TEMPLATE_SHIAGE_LIST);
                string FilceCopy_NmWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(templateExcelFileName);
                string FilceCopy_Extension = System.IO.Path.GetExtension(templateExcelFileName);
                // Temporary name: the template's base name plus the current time to the second,
                // then the original extension, placed in the TEMP folder. File.Copy does not
                // overwrite, so an existing file with that name makes the copy throw, and the
                // catch shows EZ999_007.
                string FilceCopy_NewName = System.IO.Path.Combine(testDataFolder,
                    K_FN_CLIENT.Resource.Folder.TEMP_NAME,
                    FilceCopy_NmWithoutExtension + DateTime.Now.ToString("yyyyMMddHHmmss") + FilceCopy_Extension);

                // 出力引数設定
                this.chohyoOutputInf.Hizuke = "";
                // Resets the per-run parameters, including the part range bounds, to 0 so that
                // values from an earlier run do not carry over.
                this.chohyoOutputInf.IshikiShiji = false;
                this.chohyoOutputInf.KojiNm = null;

                // 参照モードDB
                this.chohyoOutputInf.RefereneDbFlg = true;
                // 部位
                this.chohyoOutputInf.PrintInf.SAG_LIST_RG_BUI_S = 0;
                this.chohyoOutputInf.PrintInf.SAG_LIST_RG_BUI_E = 0;

                this.chohyoOutputInf.ExcelCreaterFileName = FilceCopy_NewName;
                // A date is printed only when the date box is checked, a type is chosen and a date
                // is picked. The type's HANYO_NM is used as the DateTime format string; otherwise
                // Hizuke stays empty.
                if (this.withDate.IsChecked == true && this.dateTypeSelect.SelectedItem != null && this.printDate.SelectedDate.HasValue)
                {
                    DateTime date = this.printDate.SelectedDate.Value;
                    if (this.dateTypeSelect.SelectedItem is
                        SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf dateData)
                    {
                        this.chohyoOutputInf.Hizuke = date.ToString(dateData.HANYO_NM);
                    }
                }
                // Part bounds are read only from enabled combos with a non-blank entry. Otherwise
                // they stay 0, for example when the range option is unchecked, because
                // hani_CheckChanged then disables both combos.
                this.chohyoOutputInf.PagePosition = 1;   // 差し込み位置を記入
                if (this.buiFrom.SelectedIndex > 0 && this.buiFrom.IsEnabled)
                    this.chohyoOutputInf.PrintInf.SAG_LIST_RG_BUI_S = (int)this.buiFrom.SelectedValue;
                if (this.buiTo.SelectedIndex > 0 && this.buiTo.IsEnabled)
                    this.chohyoOutputInf.PrintInf.SAG_LIST_RG_BUI_E = (int)this.buiTo.SelectedValue;
                // 帳票結果区分 初期化
                this.chohyoOutputInf.ResultFlg = null;
                // 複製を行う
                System.IO.File.Copy(templateExcelFileName, FilceCopy_NewName);
                // From here on the copy exists. copiedFileName stays set through every early
                // return and exception, so the finally block deletes the partial workbook; it is
                // cleared only after CloseBook succeeds.
                copiedFileName = FilceCopy_NewName;

                // 帳票の出力
                using (var excelCreator =
                    new JalvoRia.ExcelCreator.Xlsx.XlsxCreator())
                {
                    excelCreator.OpenBook(FilceCopy_NewName, string.Empty);
                    if (excelCreator.ErrorNo !=
                        JalvoRia.ExcelCreator.ErrorNo.NoError)
                    {
                        return false;
                    }

                    // get sheets
                    K_FN_CLIENT.Utility.PrintUtility.ConfigTemplateSheet(excelCreator);

                    bool isError = false;
                    try
                    {
                        // Disables the window while the print class runs, so the user cannot start
                        // a second output. The finally block turns it back on even if printing
                        // throws.
                        this.IsEnabled = false;

                        // 印刷データの作成
                        isError = await this.createPrintImage(excelCreator);
                    }
                    finally
                    {
                        this.IsEnabled = true;
                    }

                    if (isError == false)
                    {
                        // Both branches read ResultFlg, which the print class sets. If it is still
                        // null, these lifted comparisons are all false and the code goes on to
                        // save. A negative value, no data or a cancel returns false; the no-data
                        // case shows its message in both branches, while EZ999_008 appears only in
                        // the else branch.
                        if (this.chohyoOutputInf.ResultFlg < 0)
                        {
                            // エラー発生の場合
                            return false;
                        }
                        else if (this.chohyoOutputInf.ResultFlg
                            == SOLREMEX.ViewEnum.RESULT_KBN.NODATA)
                        {
                            // 対象データがないの場合
                            System.Windows.MessageBox.Show(this,
                                string.Format(Resource.Message.IP010_056,
                                    Resource.Display.TXT_SHIAGELIST),
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        else if (this.chohyoOutputInf.ResultFlg
                            == SOLREMEX.ViewEnum.RESULT_KBN.CANCEL)
                        {
                            // 途中で取消(Escキー入力)の場合
                            return false;
                        }

                    }
                    else
                    {
                        if (this.chohyoOutputInf.ResultFlg < 0)
                        {
                            // エラー発生の場合
                            System.Windows.MessageBox.Show(this, Resource.Message.EZ999_008,
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        else if (this.chohyoOutputInf.ResultFlg
                            == SOLREMEX.ViewEnum.RESULT_KBN.NODATA)
                        {
                            // 対象データがないの場合
                            System.Windows.MessageBox.Show(this,
                                string.Format(Resource.Message.IP010_056,
                                    Resource.Display.TXT_SHIAGELIST),
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        else if (this.chohyoOutputInf.ResultFlg
                            == SOLREMEX.ViewEnum.RESULT_KBN.CANCEL)
                        {
                            // 途中で取消(Escキー入力)の場合
                            return false;
                        }
                    }

                    // テンプレートシートの削除
                    K_FN_CLIENT.Utility.PrintUtility.DeleteTemplateSheet(excelCreator);

                    // 保存
                    excelCreator.CloseBook(true);
                }
                // Saved successfully, so the copy is no longer treated as a partial file and the
                // finally block keeps it.
                copiedFileName = null;
            }
            catch
            {
                // Any exception while copying, opening or writing ends here with a generic
                // warning; the finally block still removes the copy.
                System.Windows.MessageBox.Show(this, Resource.Message.EZ999_007,
                        this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            finally
            {
                // 出力できなかった場合は複製ファイルを削除
                if (copiedFileName != null && System.IO.File.Exists(copiedFileName))
                {
                    // A failed delete is ignored so that cleanup cannot replace the result already
                    // decided above.
                    try
                    {
                        System.IO.File.Delete(copiedFileName);
                    }
                    catch
                    {
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Hands the open workbook and current parameters to P010_016_PrintShiageList. Returns its
        /// print result, and adopts its parameter object only when that result is true.
        /// </summary>
        private async Task<bool> createPrintImage(JalvoRia.ExcelCreator.Xlsx.XlsxCreator excelCreator)
        {
            P010_016_PrintShiageList p010_016 = new P010_016_PrintShiageList();
            p010_016.excelCreator = excelCreator;
            p010_016.ChohyoOutInf = this.chohyoOutputInf;

            if (await p010_016.print(this) == false)
            {
                return false;
            }

            // 変更があるかもしれないので、復元しておく
            this.chohyoOutputInf = p010_016.ChohyoOutInf;
            return true;
        }
        #endregion

        #region コンボボックスイベント
        /// <summary>
        /// 日付種類変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTypeSelect_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Only an empty selection is acted on, by reselecting the first date type; any other
            // selection is left as it is.
            if (this.dateTypeSelect.SelectedValue
                is SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf)
            {
                // 汎用名称情報なら、特にセットなし
                return;
            }
            else if (this.dateTypeSelect.SelectedItem == null)
            {
                // 未選択なら、先頭にする
                this.dateTypeSelect.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 部位開始指定変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buiFrom_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }
        #endregion

        #region チェックボックスイベント

        /// <summary>
        /// 範囲チェック変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hani_CheckChanged(object sender, RoutedEventArgs e)
        {
            // Enables both part combos only while the range option is checked. An indeterminate
            // (null) state leaves them as they are. outputExcelFile ignores disabled combos, so
            // unchecking the box also drops any chosen range.
            if (this.hani.IsChecked.HasValue
                && this.hani.IsChecked.Value)
            {
                this.buiFrom.IsEnabled = true;
                this.buiTo.IsEnabled = true;
            }
            else if (this.hani.IsChecked.HasValue
                && !this.hani.IsChecked.Value)
            {
                // チェックを外しているときのみロジック実行
                this.buiFrom.IsEnabled = false;
                this.buiTo.IsEnabled = false;
            }
        }
        #endregion
    }
}
