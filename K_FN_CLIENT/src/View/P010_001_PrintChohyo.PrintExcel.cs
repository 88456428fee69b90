/*
 * Builds one combined Excel workbook from the reports chosen on this form, then previews it,
 * prints it or saves it where the user picks. Each of the three public entry points first awaits
 * outputExcelFile. That method fills the shared chohyoOutputInf field from printInf, calcOption,
 * comOption and other form fields, and writes into a fresh random folder. It runs PrintShori once
 * per printJunInf entry in INSATSU_JUN order, then merges the result into the path held in
 * ExcelCreaterFileName, which the callers read only after it returns true. Callers cannot await
 * the async void entry points or catch their exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data;
using System.Windows.Threading;
using ZENRARIA.Utility;
using JalvoRia.ExcelCreator.Xlsx;
using System.Collections.ObjectModel;

using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Properties;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.Utility;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 印
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region メソッド

        #region 他フォーム印刷・出力メソッド

        /// <summary>
        /// Builds the workbook under the Print.PRT_FILE_NAME_PRINT prefix and opens it for preview.
        /// printKbn is stored as IshikiShiji, which decides where the print order comes from.
        /// </summary>
        public async void GoPrintExcel(bool printKbn)
        {
            // Nothing here sets this flag to false, so the finally block calls
            // PrintUtility.DeleteFile on every path that gets past the check.
            bool deleteFlg = true;  // Excelファイル削除フラグ

            // 実行前チェック
            if (!await outputExcelFile(printKbn, Print.PRT_FILE_NAME_PRINT))
            {
                // A false result means the template copy could not be opened or a report stopped
                // the run, so no preview is attempted.
                return;
            }

            // 印刷後Excelファイルを削除
            try
            {
                // Excelファイルを表示
                PrintUtility.PreviewExcel(this.chohyoOutputInf.ExcelCreaterFileName);
                // Excelファイルを削除
                File.Delete(this.chohyoOutputInf.ExcelCreaterFileName);
            }
            catch //プレビューでエクセル開いてたらファイルを消せないので
            {
                // Reached when the preview or File.Delete throws, for example while the previewed
                // workbook still holds the file. The warning replaces the exception, and the
                // finally block still makes a second delete attempt.
                MessageBox.Show(Message.EZ999_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                if (deleteFlg)
                    PrintUtility.DeleteFile(this.chohyoOutputInf.ExcelCreaterFileName);
            }
        }

        /// <summary>
        /// 一括印刷処理
        /// </summary>
        /// <param name="printKbn"></param>
        public async void AllChohyoPrint(bool printKbn)
        {
            // Same flow as GoPrintExcel, except that the workbook is sent to the printer instead
            // of being previewed.
            bool deleteFlg = true;  // Excelファイル削除フラグ

            // 実行前チェック
            if (!await outputExcelFile(printKbn, Print.PRT_FILE_NAME_PRINT))
            {
                return;
            }

            // 印刷後Excelファイルを削除
            try
            {
                // Excelファイルを印刷
                PrintUtility.PrintExcel(this.chohyoOutputInf.ExcelCreaterFileName);
                // 印刷が完了しました。
                MessageBox.Show(Message.IP010_061, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch //プレビューでエクセル開いてたらファイルを消せないので
            {
                // Any exception from printing or from the completion message lands here. The
                // completion message is therefore shown only when PrintExcel returned without
                // throwing.
                MessageBox.Show(Message.EZ999_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                if (deleteFlg)
                    PrintUtility.DeleteFile(this.chohyoOutputInf.ExcelCreaterFileName);
            }
        }

        /// <summary>
        /// 一括出力処理
        /// </summary>
        /// <param name="printKbn"></param>
        public async void AllChohyoExport(bool printKbn)
        {
            // pdfCreaterFileName stays null unless OUTPUT_KBN is 4. No file name prefix is passed
            // below, so the workbook is named after the template plus a timestamp.
            string excelCreaterFileName = null;
            string pdfCreaterFileName = null;

            // 実行前チェック
            if (!await outputExcelFile(printKbn))
            {
                return;
            }

            excelCreaterFileName = this.chohyoOutputInf.ExcelCreaterFileName;

            // Only code 4 converts to PDF, but the filter and the moved file are chosen by
            // comparing with 3. A code of 5 would therefore get the PDF filter with tempOutputFile
            // null, and nothing would be moved.
            if (this.printInf.OUTPUT_KBN == 4)  // PDF出力
            {
                //PDFファイル名
                pdfCreaterFileName = PrintUtility.WritePDFOutput(excelCreaterFileName);
                if (pdfCreaterFileName == null)
                {
                    // A null return from WritePDFOutput means no PDF was produced. The error is
                    // shown and no save dialog opens.
                    MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }

            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Title = this.Title;

            // The suggested name is the property name from bukenBase; the extension comes from the
            // selected filter.
            dialog.FileName = this.bukenBase.BukenName;
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (this.printInf.OUTPUT_KBN == 3)  // Excel出力
            {
                dialog.Filter = "EXCEL files (*.xlsx)|*.xlsx";
            }
            else
            {
                dialog.Filter = "PDF files (*.pdf)|*.pdf";
            }

            string tempOutputFile;
            if (this.printInf.OUTPUT_KBN == 3)  // Excel出力
            {
                tempOutputFile = excelCreaterFileName;
            }
            else
            {
                tempOutputFile = pdfCreaterFileName;
            }

            // On OK the temp file is moved to the chosen path; on cancel it is deleted, so no file
            // stays in the temp folder.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // When the chosen path equals the temp workbook path, nothing is deleted or moved
                // and no message appears.
                if (excelCreaterFileName != dialog.FileName)
                {
                    if (dialog.FileName != null && File.Exists(dialog.FileName))
                    {
                        // File.Move throws when the destination already exists, so an existing
                        // file at the chosen path is removed first.
                        File.Delete(dialog.FileName);
                    }

                    if (tempOutputFile != null && File.Exists(tempOutputFile))
                    {
                        File.Move(tempOutputFile, dialog.FileName);
                    }
                    // This message is also shown when tempOutputFile was null or missing and
                    // nothing was moved.
                    MessageBox.Show(Message.IP010_061, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else
            {
                if (tempOutputFile != null && File.Exists(tempOutputFile))
                {
                    File.Delete(tempOutputFile);
                }
            }
        }

        /// <summary>
        /// 印刷・出力共通処理
        /// </summary>
        /// <param name="printKbn"></param>
        /// <param name="outPutFileName"></param>
        /// <returns></returns>
        async Task<bool> outputExcelFile(bool printKbn, string outPutFileName = null)
        {

            #region データ取得

            #region 帳票共通情報

            //帳票共通情報
            this.chohyoOutputInf = new DobjChohyoOutputInf();

            //テンプレートファイルフルパス
            string destDir = Path.Combine(
                DObjClientUserInfo.Instance.ClientInstallDrive,
                Settings.Default.CLIENT_ROOT_FOLDER,
                Settings.Default.CLIENT_SUB_FOLDER);

            //テンプレートファイルフルパス
            string templateFile = Path.Combine(destDir, Folder.TEMPLATE_NAME, Settings.Default.TEMPLATE_PRINT_ALL);

            //ファイル名
            string outputFileNameWithoutExtension = Path.GetFileNameWithoutExtension(templateFile);

            //アウトプットファイル名
            if (outPutFileName != null)
            {
                outputFileNameWithoutExtension = outPutFileName;
            }

            string outputFileExtension = Path.GetExtension(templateFile);
            // The name is the template name, or outPutFileName when given, plus a 14-digit
            // yyyyMMddHHmmss stamp and the template extension. For example, "X" with ".xlsx"
            // becomes X followed by the stamp and ".xlsx", inside the TEMP folder.
            string outputFile = Path.Combine(destDir, Folder.TEMP_NAME,
                outputFileNameWithoutExtension + DateTime.Now.ToString("yyyyMMddHHmmss") + outputFileExtension);

            // 帳票出力情報クラスに出力格納ファイルを設定
            this.chohyoOutputInf.ExcelCreaterFileName = outputFile;

            //============================================
            //データ個別印刷
            //============================================
            //意匠印刷指示
            this.chohyoOutputInf.IshikiShiji = printKbn;
            //日付印刷指示
            this.chohyoOutputInf.HizukePrintShiji = this.printInf.HIZUKE_PRINT_FLG;
            //日付
            this.chohyoOutputInf.Hizuke = this.printInf.OUTPUT_HIZUKE;
            //ページ位置
            this.chohyoOutputInf.PagePosition = this.printInf.PAGE_POSITION;
            //区分内外部印刷順
            this.chohyoOutputInf.KubunNaigaiPrintJun = int.Parse(this.calcOption.Where(item =>
                item.OPT_CD == 1).Select(item => item.OPT_VALUE_1).First());

            //型開区分印刷順
            this.chohyoOutputInf.TypeBrimenixPrintJun = int.Parse(this.calcOption.Where(item =>
                item.OPT_CD == 2).Select(item => item.OPT_VALUE_1).First());

            //工事名
            this.chohyoOutputInf.KojiNm = this.gaiyo1Inf.Select(item => item.KOJI_NM).First();

            //印刷順型開指示
            if (this.chohyoOutputInf.TypeBrimenixPrintJun == 1)
            {
                // PrintType is true only when TypeBrimenixPrintJun is 1. That value and
                // KubunNaigaiPrintJun come from the first calcOption entry with OPT_CD 2 and 1.
                // First throws if no such entry exists, and int.Parse throws if OPT_VALUE_1 is not
                // an integer.
                this.chohyoOutputInf.PrintType = true;
            }
            else
            {
                this.chohyoOutputInf.PrintType = false;
            }

            this.chohyoOutputInf.BukenDB = this.bukenBase;
            //物件別集計開始ページ
            this.chohyoOutputInf.BuiBetsuShukeiStartPage = this.printInf.BUI_SHU_S_PAGE;
            //物件別集計計算再計算指示
            this.chohyoOutputInf.BuiBetsuShukeiKeisanKanren = this.printInf.BUIBETSU_SHUKEI_PAGE_FLG;
            //物件別集計他物件フラグ
            if (this.printInf.BUI_SHU_CMP_FLG == true)
            {
                // The other-property bases are assigned only when their compare flags are true;
                // otherwise they keep the defaults of the new DobjChohyoOutputInf.
                this.chohyoOutputInf.BuiBetsuBukenDB = this.buiShukeiOtherBukenBase;
            }
            //代価表と仕上拾積表の比較開始ページ
            this.chohyoOutputInf.ShiageListStartPage = this.printInf.SAG_LIST_RG_S_PAGE;
            //木材拾積及び計算印刷開始ページ
            this.chohyoOutputInf.MokuzaiKeisanStartPage = this.printInf.MOK_KEI_S_PAGE;
            //木材拾積印刷開始ページ
            this.chohyoOutputInf.MokuzaiShukeiStartPage = this.printInf.MOK_SHU_S_PAGE;
            //建具拾積、建具拾積計算書印刷開始ページ
            this.chohyoOutputInf.TateguBrimenixShukeiStartPage = this.printInf.TAT_BRIMENIX_SHU_S_PAGE;
            //建具計算書印刷開始ページ
            this.chohyoOutputInf.TateguKeisanStartPage = this.printInf.TAT_KEI_S_PAGE;
            //建具金物拾積印刷開始ページ
            this.chohyoOutputInf.TateguHontaiStartPage = this.printInf.TAT_H_SHU_S_PAGE;
            //建具金物拾積型開指示
            this.chohyoOutputInf.TateguHontaiBrimenixTypeShiji = this.printInf.TAT_H_SHU_BRIMENIX_SHIJI;
            //建具金物拾積印刷開始ページ（予備）
            this.chohyoOutputInf.TateguShukeiStartPage = this.printInf.TAT_SHU_S_PAGE;
            //建具金物拾積型開指示（予備）
            this.chohyoOutputInf.TateguShukeiiBrimenixTypeShiji = this.printInf.TAT_SHU_BRIMENIX_SHIJI;
            //仕上拾積比較表印刷開始ページ
            this.chohyoOutputInf.ShiageHikakuStartPage = this.printInf.SAG_CMP_S_PAGE;
            //仕上代価計算書印刷開始ページ
            this.chohyoOutputInf.ShiageKeisanStartPage = this.printInf.SAG_KEI_S_PAGE;
            //仕上代価表印刷開始ページ
            this.chohyoOutputInf.ShiageHyoStartPage = this.printInf.SAG_HYO_S_PAGE;
            //科目別拾積表印刷開始ページ
            this.chohyoOutputInf.KamokuShukeiStartPage = this.printInf.KMK_SHU_S_PAGE;
            //科目別拾積表摘要印刷指示
            this.chohyoOutputInf.KamokuShukeiBiko = this.printInf.KMK_SHU_BIKO_SHIJI;
            //科目別拾積表数量出力区分
            this.chohyoOutputInf.KamokuShukeiSuryo = this.printInf.KMK_SHU_OUT_SU_KBN;
            //科目別拾積表他物件フラグ
            if (this.printInf.KMK_SHU_CMP_FLG == true)
            {
                this.chohyoOutputInf.KamokuShukeiBukenDB = this.kamokuShukeiOtherBukenBase;
            }
            //科目別拾積表（ｋ縦し）他物件フラグ
            this.chohyoOutputInf.KamokuBrimenixShukeiStartPage = this.printInf.BRIMENIX_SHU_S_PAGE;
            if (this.printInf.BRIMENIX_SHU_CMP_FLG == true)
            {
                this.chohyoOutputInf.KamokuBrimenixDBConnection = this.brimenixKamokuShukeiOtherBukenBase;
            }

            //科目別拾積表・科目CD_3桁目
            this.chohyoOutputInf.KamokuShukeiTypeKbn = this.comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN;

            // 科目CD_3桁目
            int shukei3KetaCD = 1;
            // Finds which name column holds TXT_KAMOKU. The row is COM_KMK_SHU_TYPE_KBN minus 1,
            // and only columns 0 to 4 are checked. A match at column 2 stops with shukei3KetaCD at
            // 3.
            string kamoku = K_FN_CLIENT.Resource.Display.TXT_KAMOKU;
            for (int i = shukei3KetaCD; i < 6; i++)
            {
                // A null name table ends the search at once, leaving the position at 1 rather than
                // null. With a non-null table, COM_KMK_SHU_TYPE_KBN must have a value, because the
                // cast to int throws on null.
                if ((this.kamokuShukeiNm == null) || (this.kamokuShukeiNm[(int)this.comOption.COM_KMK_SHU_TYPE_KBN - 1][i - 1] == kamoku))
                {
                    break;
                }
                shukei3KetaCD++;
            }
            // A value of 6 means none of the five columns matched, so the number is cleared
            // instead of being set past the range 1 to 5.
            if (shukei3KetaCD > 5)
            {
                this.chohyoOutputInf.KamokuCDShukeiNO = null;
            }
            else
            {
                this.chohyoOutputInf.KamokuCDShukeiNO = shukei3KetaCD;
            }

            // Reset first, so the value stays null unless a table is chosen and one of its six
            // entries matches.
            this.chohyoOutputInf.KamokuCDShukeiNOBrimenix = null;
            string[][] tempBrimenixKamokuShukeiNm = null;
            if (this.comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN == 1)
            {
                tempBrimenixKamokuShukeiNm = this.brimenixKamokuShukeiNm1;
            }
            else if (this.comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN == 2)
            {
                // Type 2 uses the second table only when COM_KMK_SHU_TYPE_KBN is below 4. Any
                // other type code leaves the table null and skips the search.
                if (this.comOption.COM_KMK_SHU_TYPE_KBN < 4)
                {
                    tempBrimenixKamokuShukeiNm = this.brimenixKamokuShukeiNm2;
                }
            }
            if (tempBrimenixKamokuShukeiNm != null)
            {
                string[] temp = tempBrimenixKamokuShukeiNm[this.comOption.COM_KMK_SHU_TYPE_KBN.Value - 1];
                for (int i = 0; i < 6; i++)
                {
                    if (temp[i] == K_FN_CLIENT.Resource.Display.TXT_KAMOKU)
                    {
                        // Stored one-based: a match at index 2 gives 3. This search covers six
                        // columns (0 to 5), where the search above covers five.
                        this.chohyoOutputInf.KamokuCDShukeiNOBrimenix = i + 1;
                        break;
                    }
                }
            }

            #endregion

            //印刷順
            this.printJunInf = new ObservableCollection<UdtPrintJunSeteiInf>();
            // With IshikiShiji set, the order is a deep copy of ishikiPrintJunSeteiInf, so edits
            // during printing do not touch the stored list. Otherwise printJunSeteiInf passes
            // through targetPrintJunSeteiInf and then printOutputJunSetei.
            if (this.chohyoOutputInf.IshikiShiji == true)
            {
                this.printJunInf = CommonUtility.DeepCopy(this.ishikiPrintJunSeteiInf);
            }
            else
            {
                this.printJunInf = this.targetPrintJunSeteiInf(this.printJunSeteiInf);
                this.printJunInf = this.printOutputJunSetei(this.printJunInf);
            }

            //印刷情報
            this.chohyoOutputInf.PrintInf = this.printInf;

            //Excelから PDF形式で保存するとき、切り替え中はファイル名にアクセスできない
            //Excelが 完成したとき、切り替え中ファイル名は Excel 完成したのファイル名と 一致するのが難しくなる
            //反映されるまで、一時にファイルのパスを作る
            string dir = Path.GetDirectoryName(this.chohyoOutputInf.ExcelCreaterFileName);
            string name = Path.GetFileName(this.chohyoOutputInf.ExcelCreaterFileName);
            // The workbook is first built under the same file name inside a random subfolder of
            // the TEMP folder. CombineExcelFile later writes it to ExcelCreaterFileName.
            string destDirPath = Path.Combine(dir, Path.GetRandomFileName());

            // GetRandomFileName can repeat an existing name, so a new one is drawn until the
            // folder does not exist.
            while (Directory.Exists(destDirPath))
            {
                destDirPath = Path.Combine(dir, Path.GetRandomFileName());
            }

            Directory.CreateDirectory(destDirPath);

            // 帳票出力情報クラスに処理ファイルを設定
            this.chohyoOutputInf.baseFile = new FileInfo(Path.Combine(destDirPath, name));
            // 帳票出力情報クラスにテンプレートファイルフルパスを設定
            this.chohyoOutputInf.templateFileFullPath = templateFile;
            // 帳票出力情報クラスに処理結果フラグを設定
            this.chohyoOutputInf.ResultFlg = null;

            #endregion

            // All reports are written through this single XlsxCreator. It is disposed on every
            // exit from the block, including the early false returns.
            using (XlsxCreator xlsxCreator = new XlsxCreator())
            {

                //開始ページによりテンプレートファイルをコピー取得
                bool result = PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, xlsxCreator, true);
                // NextExcelOpen takes chohyoOutputInf by ref and may replace it, so the field is
                // read again after this call rather than cached.
                if (!result)
                    return false;

                bool b_outputPrintFlg = true;
                //印刷中はボタン非活性
                this.IsEnabled = false;

                // IsEnabled is restored in finally, so an exception from PrintShori re-enables the
                // window before it propagates.
                try
                {
                    //印刷メッセージ出力Listを初期化
                    outPrintInf = new List<string>();

                    //印刷帳票数
                    outPrintCnt = 0;

                    //出力対象画面情報分の帳票作成開始
                    foreach (UdtPrintJunSeteiInf pjs in this.printJunInf.OrderBy(x => x.INSATSU_JUN))
                    {
                        //印刷帳票数
                        outPrintCnt++;

                        //プリント処理
                        b_outputPrintFlg = await this.PrintShori(xlsxCreator, pjs.HANYO_MEISHO_KBN, pjs.PRINT_NM);
                        // The first report that returns false stops the loop. Later entries are
                        // neither counted nor produced.
                        if (!b_outputPrintFlg)
                        {
                            break;
                        }
                    }

                    //印刷対象抽出件数と出力件数が同じ場合はメッセージ出力中断フラグを落とす
                    if (outPrintInf.Count == outPrintCnt)
                    {
                        // When every report attempted added a message, the run counts as failed.
                        // For example, 3 reports with 3 messages leads to deletion and a false
                        // return. An empty order list also gives 0 equal to 0 and so fails.
                        b_outputPrintFlg = false;
                    }
                }
                finally
                {
                    this.IsEnabled = true;
                }

                //出力が途中で中止になった帳票がある場合、メッセージを表示
                if (outPrintInf.Count > 0)
                {
                    // The collected messages are joined with CRLF into one dialog, shown even when
                    // the run then counts as failed.
                    String outMsg = "";

                    for (int i = 0; i < outPrintInf.Count; i++)
                    {
                        outMsg += outPrintInf[i] + "\r\n";
                    }
                    MessageBox.Show(outMsg, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }

                //印刷・出力がエラーとなった場合
                if (b_outputPrintFlg == false)
                {
                    //作成・組合せを行った Excel ファイルを削除
                    PrintUtility.DeleteDirectoryAndFile(this.chohyoOutputInf.baseFile.Directory);
                    // The whole random folder holding baseFile is removed, and no combined file is
                    // written.
                    return false;
                }
                else
                {
                    //テンプレートシートの削除
                    PrintUtility.DeleteTemplateSheet(xlsxCreator);

                    //テンプレートInfo
                    bool beforeLoad_IsTemplateInfo = false;

                    // When the book being created is not the final file and its first sheet is
                    // still a template, that intermediate book is marked for deletion once it is
                    // closed.
                    if (this.chohyoOutputInf.ExcelCreaterFileName != this.chohyoOutputInf.currentCreateBook
                        && PrintUtility.IsFirstSheetTemplate(xlsxCreator))
                    {
                        beforeLoad_IsTemplateInfo = true;
                    }

                    // The book is closed before the file deletion and the combine step, because
                    // both need the files on disk.
                    xlsxCreator.CloseBook(true);


                    if (beforeLoad_IsTemplateInfo && File.Exists(this.chohyoOutputInf.currentCreateBook))
                    {
                        File.Delete(this.chohyoOutputInf.currentCreateBook);
                    }

                    try
                    {
                        // The wait cursor covers the combine step and is reset in finally, even
                        // when CombineExcelFile throws.
                        Cursor = Cursors.Wait;

                        //ファイルコンバイン
                        PrintUtility.CombineExcelFile(this.chohyoOutputInf.baseFile, this.chohyoOutputInf.ExcelCreaterFileName);
                    }
                    finally
                    {
                        Cursor = Cursors.Arrow;
                    }
                }
            }
            // true tells the caller that ExcelCreaterFileName now holds the combined workbook.
            return true;
        }

        #endregion

        #endregion
    }
}
