/*
 * Produces an Excel listing of name-master entries for the current user. print loads the name
 * categories the user can see and narrows them to the requested category, or drops category 12
 * when a property (SelectedBuken) is selected. getMeishoMasterInf turns each category's entries
 * into flat DObjMeishoMasterPrintInf rows. outputDetailInf then writes those rows on a worker
 * thread onto a copy of a template sheet while a progress dialog is shown. newPage, sheetCopy and
 * outputHeaderInf share the row, pageNo and meishoMasterRec fields, so each new page is stamped
 * from the template and headed before its details are written. The caller must set excelCreator
 * and ChohyoOutInf before calling print, which reports its outcome in ChohyoOutInf.ResultFlg.
 */
#region Using定義

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

using JalvoRia.ExcelCreator.Xlsx;

using BRATEFEN.Utility;

using ZENRARIA.Utility;

using PRINELIX.Utility;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;

using K_FN_CLIENT.Utility;

#endregion //Using定義

namespace K_FN_CLIENT.View
{
#region P010_026_PrintShiageMeishoMaster 仕上名称マスタ一覧

    /******************************************************************
     * P010_026_PrintShiageMeishoMaster
     * 
     * 11999_印刷_Excel出力共通処理
     * 
     * 機能概要：11999_印刷_Excel出力共通処理
     * 
     ****************************************************************/
    public class P010_026_PrintShiageMeishoMaster
    {

        #region 定数／列挙

        /// <summary>
        /// ExcelテンプレートSheet名
        /// </summary>
        private const string excelSheetPre = "W_";
        /// <summary>
        /// Sheet rows taken by one printed page. sheetCopy rounds row up to a multiple of this and
        /// pastes this many template rows for each new page, and print passes it to
        /// ResetTemplatePageBreaks.
        /// </summary>
        private const int pageMaxRow = 60;
        /// <summary>
        /// 明細行の最大行数
        /// </summary>
        private const int detailMaxRow = 55;

        /// <summary>
        /// 処理種別
        /// </summary>
        enum SHORI_KBN
        {
            /// <summary>
            /// ShoriKbn value sent to the all-list services when no property is selected.
            /// </summary>
            MEISHO_MASTER = 1,
            /// <summary>
            /// ShoriKbn value sent to the all-list services when a property is selected.
            /// </summary>
            MEISHO_TSUIKA = 2,
        }
        #endregion

        #region インスタンス変数

        /// <summary>
        /// 進捗表示
        /// </summary>
        private Z670_001_PrintProgress PrintProgress;

        /// <summary>
        /// 帳票出力情報
        /// </summary>
        private DobjChohyoOutputInf chohyoOutInf;

        /// <summary>
        /// 日付
        /// </summary>
        private string printDate = "";

        /// <summary>
        /// Workbook writer that the caller must assign before print. print looks up the template
        /// sheet in it and adds the output sheet to it.
        /// </summary>
        public XlsxCreator excelCreator;
        /// <summary>
        /// Set in print to excelSheetPre + printLabelTitle, and used again by sheetCopy to find the
        /// template sheet for each new page.
        /// </summary>
        string excelTemplateSheetName;
        /// <summary>
        /// Rows for all categories, appended by getMeishoMasterInf in category order and read once,
        /// front to back, by outputDetailInf.
        /// </summary>
        ObservableCollection<DObjMeishoMasterPrintInf> meishoMasterInf;          // メイン画面に表示するマスター名称リスト
        /// <summary>
        /// Record being written. outputDetailInf sets it before calling newPage, so outputHeaderInf
        /// prints the MasterNm of the record that opens the new page.
        /// </summary>
        private DObjMeishoMasterPrintInf meishoMasterRec;

        // add start 20130708 仕上名称/仕上項目名称を取得する処理を追加（仕上名称/仕上項目名称/工事店/注文書画面で使用している） ---
        /// <summary>
        /// ユーザーのマスタ結合区分を考慮した名称一覧（システム結合マスタと物件結合マスタ）
        /// </summary>
        IEnumerable<UdtMstHanyoNmInf> shiageMeishoMasterNm;
        // add end ------------------------------------------------------------------------------------

        /// <summary>
        /// 印字ラベル
        /// </summary>
        private string printLabelTitle;
        /// <summary>
        /// Labels read from the print resources in the constructor. The Kako start, Kako end and
        /// Meisho labels wrap category names in getMeishoMasterInf, and the remaining labels head
        /// the page and the columns in outputHeaderInf.
        /// </summary>
        private string printLabelPageTitle;
        private string printLabelKakoStart;
        private string printLabelKakoEnd;
        private string printLabelMeisho;
        private string printLabelShumokuNm;
        private string printLabelKamokuNm;
        private string printLabelMeishoJodan;
        private string printLabelMeishoGedan;

        /// <summary>
        /// 行数
        /// </summary>
        private int row = 1;
        /// <summary>
        /// ページ数
        /// </summary>
        private int pageNo = 1;

        #endregion

        #region プロパティ

        /// <summary>
        /// Title written in the sheet header, in the message boxes and in the progress dialog. It
        /// differs from printLabelTitle when a property is selected.
        /// </summary>
        private string printTitle { get; set; }

        /// <summary>
        /// 帳票出力情報
        /// </summary>
        public DobjChohyoOutputInf ChohyoOutInf { get { return chohyoOutInf; } set { chohyoOutInf = value; } }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public P010_026_PrintShiageMeishoMaster()
        {
            // Set to the same value whatever property is selected, because it builds both the
            // template sheet name (after the prefix) and the name of the output sheet.
            printLabelTitle = Resource.Print.PRT_LBL_MEISHO_MASTER_LIST;
            // Chosen once, at construction, from whether a property is selected. A later change of
            // selection does not alter it for this instance.
            printTitle = DObjClientUserInfo.Instance.SelectedBuken != null ? Resource.Print.PRT_LBL_TOROKU_MEISHO_LIST : Resource.Print.PRT_LBL_MEISHO_MASTER_LIST;
            printLabelPageTitle = Resource.Print.PRT_LBL_PAGE_TITLE;
            // The Kako start and end labels enclose the category name in MasterNm, as start + name
            // + Meisho label + end.
            printLabelKakoStart = Resource.Print.PRT_LBL_KAKO_START2;
            printLabelKakoEnd = Resource.Print.PRT_LBL_KAKO_END2;
            printLabelMeisho = Resource.Print.PRT_LBL_MEISHO;
            printLabelShumokuNm = Resource.Print.PRT_LBL_SHUMOKU_NM;
            printLabelKamokuNm = Resource.Print.PRT_LBL_KAMOKU_NM;
            printLabelMeishoJodan = Resource.Print.PRT_LBL_MEISHO_JODAN;
            printLabelMeishoGedan = Resource.Print.PRT_LBL_MEISHO_GEDAN;

        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// 印刷
        /// </summary>
        /// <param name="owner">親Window</param>
        /// <returns>処理結果 True:成功 False:失敗</returns>
        public async Task<bool> print(Window owner)
        {
            // add start 20130708 仕上名称/仕上項目名称を取得する処理を追加（仕上名称/仕上項目名称/工事店/注文書画面で使用している） ---

            //ユーザーのマスタ結合区分を考慮した名称一覧を取得（システム結合・物件結合マスタ）
            this.shiageMeishoMasterNm = await HanyoMeishoUtility.Instance.GetShiageMeisho();
            
            // add end ------------------------------------------------------------------------------------
            if (this.shiageMeishoMasterNm == null)
            {
                //	該当データが存在しない
                MessageBox.Show(owner, Resource.Message.EZ999_008, this.printTitle, MessageBoxButton.OK, MessageBoxImage.Warning);

                // Nothing has been written to the workbook at this point, so the caller sees ERROR
                // and gets an untouched workbook.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;

                return false;
            }

            // Categories to print: either the single category given in ShiageMeishoListBunrui, or
            // every visible category.
            IEnumerable<UdtMstHanyoNmInf> targetMeishoNm;

            // 項目別名称印刷で、抽出区分=項目別が選択されている場合は、該当の明細を絞り込む
            if (chohyoOutInf.ShiageMeishoListBunrui != null)
            {
                // The Where is deferred, so this filter runs again both when it is counted below
                // and when it is enumerated. ShiageMeishoListBunrui is read on each run.
                targetMeishoNm = this.shiageMeishoMasterNm.Where(item =>
                {
                    return item.HANYO_MEISHO_KBN == chohyoOutInf.ShiageMeishoListBunrui;
                });
            }
            else
            {
                // Copies the categories in their given order. Category 12 is skipped only when a
                // property is selected; with no property every category is kept.
                var newItems = new ObservableCollection<UdtMstHanyoNmInf>();
                foreach (var item in shiageMeishoMasterNm)
                {
                    if ((DObjClientUserInfo.Instance.SelectedBuken != null)
                           && (item.HANYO_MEISHO_KBN == 12))
                        continue; //物件系の場合、システムのみの明細は不要

                    newItems.Add(item);
                }
                targetMeishoNm = newItems;
            }
            // The progress maximum starts at the number of categories. It is lowered below for
            // each category that adds no rows.
            int rowCnt = targetMeishoNm.Count();
            // preRowCnt and norRowCnt hold meishoMasterInf.Count before and after each category is
            // fetched.
            int preRowCnt = 0;
            int norRowCnt = 0;
            bool isSuccess = true;

            // 印刷用マスター名称リストインスタンス化
            this.meishoMasterInf = new ObservableCollection<DObjMeishoMasterPrintInf>();
            // Categories are fetched one at a time in the order given. Each fetch appends to
            // meishoMasterInf, which fixes the order in which rows and pages are printed.
            foreach (var item in targetMeishoNm)
            {
                // getMeishoMasterInf returns false when a loader or service returns null. The loop
                // stops at the first such category, and the rows gathered so far are not printed.
                if (!(await this.getMeishoMasterInf(item.HANYO_MEISHO_KBN.Value)))
                {
                    isSuccess = false;
                    break;
                }
                //取得後のデータ数取得
                norRowCnt = this.meishoMasterInf.Count;

                //開始前と終了後の件数が同一の場合、非表示レコードと考え、総件数を-1
                if (preRowCnt == norRowCnt)
                {
                    // Example: three categories where the second returns nothing give counts
                    // 0→5→5→9, so rowCnt drops from 3 to 2, the number of categories that
                    // contribute rows.
                    rowCnt--;
                }
                preRowCnt = norRowCnt;
            }
            // A failed fetch is shown with the same message as the no-data case above.
            if (!isSuccess)
            {
                //データの取得に失敗
                MessageBox.Show(owner, Resource.Message.EZ999_008, this.printTitle, MessageBoxButton.OK, MessageBoxImage.Warning);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;

                return false;
            }

            //物件登録・システムの名称リストが存在しない場合
            if (this.meishoMasterInf.Count == 0)
            {
                // NO_DATA is returned without a message box, unlike the error paths.
                this.chohyoOutInf.ResultFlg = RESULT_KBN.NO_DATA;
                return false;
            }

            // 開始ページの指定有りなら開始ページ数を設定
            if (this.chohyoOutInf.ShiageMeishoListStartPage != null)
            {
                // Changes only the printed page number; the sheet layout still starts at row 1.
                this.pageNo = this.chohyoOutInf.ShiageMeishoListStartPage.Value;
            }

            //日付指定がされた場合のみ代入
            if ((this.chohyoOutInf.HizukePrintShiji == true)
                && (this.chohyoOutInf.Hizuke != null))
            {
                // The date is printed only when the flag is true and a date string is given.
                // Otherwise printDate stays empty and the date cell is left blank.
                printDate = this.chohyoOutInf.Hizuke;
            }

            // Excelテンプレートとして使用するシート名を、ExcelシートNo.に変換する
            this.excelTemplateSheetName = excelSheetPre + printLabelTitle;
            // A negative result is treated as "no sheet with this name" and ends the run with
            // ERROR.
            int excelTemplateSheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName);
            if (excelTemplateSheetNo < 0)
            {
                //テンプレートファイルが無い
                MessageBox.Show(owner, Resource.Message.EZ999_006, this.printTitle, MessageBoxButton.OK, MessageBoxImage.Warning);

                this.chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;

                return false;
            }

            // 設置したページブレークをコピー
            PrintUtility.ResetTemplatePageBreaks(this.excelCreator, excelTemplateSheetNo, pageMaxRow);

            //作業用としてワークシートを追加
            var excelDataSheetNo = this.excelCreator.SheetCount;
            // Appends a copy of the template at index SheetCount, after the last sheet, and names
            // it printLabelTitle. sheetCopy later finds this sheet again by that name.
            this.excelCreator.CopySheet(excelTemplateSheetNo, excelDataSheetNo, printLabelTitle);
            // Makes the copy the active sheet, so the first page's header and details are written
            // on it.
            this.excelCreator.SheetNo = excelDataSheetNo;

            //印刷進捗ダイアログ表示
            this.PrintProgress = new Z670_001_PrintProgress();

            //プログレスバーのMax値
            this.PrintProgress.Configure(owner, rowCnt, this.printTitle, null, null, null, null, null);
            // The maximum is rowCnt, the number of categories with rows. outputDetailInf advances
            // the bar from the worker thread when the category changes.
            this.PrintProgress.Show();

            //別スレッドで実行する
            await Task.Run(() =>
            {
                // Runs on a thread-pool thread, so the Excel writes happen off the UI thread.
                // ConfigureAwait(true) resumes on the captured context, so Quit below runs on the
                // UI thread. An exception thrown in the worker is rethrown by the await, and print
                // then does not reach the OK assignment.
                outputDetailInf();
            }).ConfigureAwait(true);

            //印刷進捗ダイアログ表示止め
            this.PrintProgress.Quit();
            this.PrintProgress = null;

            // OK is set only after every detail row has been written.
            this.chohyoOutInf.ResultFlg = RESULT_KBN.OK;

            return true;
        }

        /// <summary>
        /// 帳票の明細出力処理
        /// </summary>
        /// <returns>処理結果 True:成功 False:失敗</returns>
        private bool outputDetailInf()
        {
            // Number of the next detail on the current page, starting at 1. It is checked against
            // detailMaxRow before a row is written, so a page holds at most 55 details.
            int detailRowCnt = 1;
            // Category and Kamoku code of the previous row, used to detect a change of category
            // and repeated Kamoku codes.
            int? preKamokuShubetu = null;
            int? preKamokuCdKbn = null;
            // Sheet columns: 0 Shumoku code, 1 Shumoku name, 2 Kamoku code, 3 Kamoku name, 4
            // detail-level code, 5 upper name, 6 lower name.
            int celPosShumokuCd = 0;
            int celPosShumokuNm = 1;
            int celPosKamokuCd = 2;
            int celPosKamokuNm = 3;
            int celPosBuiCd = 4;
            int celPosBuiNm = 5;
            int celPosGedanNm = 6;

            // print returns NO_DATA before reaching here when the list is empty, so this MoveNext
            // succeeds and Current is the first record.
            var ite = this.meishoMasterInf.GetEnumerator();
            var able = ite.MoveNext();
            this.meishoMasterRec = ite.Current;

            //ヘッダ部分セット
            this.outputHeaderInf();

            //各種別によって表示する工事種別名称を設定
            preKamokuShubetu = this.meishoMasterRec.MasterShubetu;
            //前回の科目コードを保持
            preKamokuCdKbn = this.meishoMasterRec.KamokuCdKbn;

            //初度は改ページ関数によって改ページしてもヘッダ部分の名称はそのまま継続印刷
            while (able)
            {
                // Must be set before newPage so that the new page's header shows this record's
                // MasterNm.
                this.meishoMasterRec = ite.Current;
                //明細がMax超えた場合または名称種別（Max区分）が変わった場合に改ページ（1ページ目は改ページ不要）
                if ((detailRowCnt > detailMaxRow) || (preKamokuShubetu != this.meishoMasterRec.MasterShubetu))
                {
                    // Also runs when the category changes, so each category starts on its own
                    // page. The first record never triggers this, because preKamokuShubetu was set
                    // from that record.
                    newPage();
                    // The reset also makes categories 10 and 11 print their Kamoku columns on the
                    // first row of the new page.
                    detailRowCnt = 1;
                }

                // Only rows with MasterShubetu 1 fill columns 0 and 1; all other rows leave those
                // cells as they are in the template.
                if (meishoMasterRec.MasterShubetu == 1)
                {
                    //工種CD
                    this.excelCreator.Pos(celPosShumokuCd, this.row).Str = this.meishoMasterRec.ShumokuCdKbn.ToString();
                    //工種名称
                    this.excelCreator.Pos(celPosShumokuNm, this.row).Str = this.meishoMasterRec.ShumokuNm;
                }

                // Category 2 always prints the Kamoku code and name. Categories 10 and 11 print
                // them only on a page's first row or when the code differs from the row above. For
                // example, codes 5, 5, 7 on one page print 5, blank, 7.
                if ((meishoMasterRec.MasterShubetu == 2) || (meishoMasterRec.MasterShubetu == 10) || (meishoMasterRec.MasterShubetu == 11))
                {
                    //科目名称は常に、仕上名称・規格名称の場合の科目情報は
                    // 改ページされたページの最初の行の場合または
                    // 科目が前回印刷時と差があればコードと名称を印刷
                    if ((meishoMasterRec.MasterShubetu == 2) || (detailRowCnt == 1) || (preKamokuCdKbn != this.meishoMasterRec.KamokuCdKbn))
                    {
                        //科目CD
                        this.excelCreator.Pos(celPosKamokuCd, this.row).Str = this.meishoMasterRec.KamokuCdKbn.ToString();
                        //科目名称
                        this.excelCreator.Pos(celPosKamokuNm, this.row).Str = this.meishoMasterRec.KamokuNm;
                    }
                }
                // Every category except 1 and 2 prints the detail-level code and upper name, in
                // columns 4 and 5.
                if ((meishoMasterRec.MasterShubetu != 1) && (meishoMasterRec.MasterShubetu != 2))
                {
                    //仕上項目情報
                    // 明細レベルコード
                    this.excelCreator.Pos(celPosBuiCd, this.row).Str = this.meishoMasterRec.JogedanCdKbn.ToString();
                    // 明細レベル名称(名称種別＝仕上名称の場合は上段)
                    this.excelCreator.Pos(celPosBuiNm, this.row).Str = this.meishoMasterRec.JodanNm;
                }

                // Only categories 10 and 11 print the lower name, in column 6.
                if ((meishoMasterRec.MasterShubetu == 10) || (meishoMasterRec.MasterShubetu == 11))
                {
                    //下段名称出力
                    this.excelCreator.Pos(celPosGedanNm, this.row).Str = this.meishoMasterRec.GedanNm;
                }

                // Progress advances once for each change of category between consecutive rows.
                // This check must come before preKamokuShubetu is updated below.
                if (preKamokuShubetu != this.meishoMasterRec.MasterShubetu)
                {
                    // PrintProgress is a UI object, so the call is marshalled to the UI thread.
                    // Invoke waits until ProgressNext has run.
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(PrintProgress.ProgressNext));
                }
                preKamokuShubetu = this.meishoMasterRec.MasterShubetu;
                preKamokuCdKbn = this.meishoMasterRec.KamokuCdKbn;

                // row advances together with detailRowCnt, so the next detail goes on the
                // following sheet row.
                detailRowCnt++;
                this.row++;

                //終端の次へ
                able = ite.MoveNext();
            }

            return true;
        }

        /// <summary>
        /// ヘッダ情報出力
        /// </summary>
        private void outputHeaderInf()
        {
            // Header layout: first row holds the title (column 0), master name (column 2) and date
            // (column 6); second row holds the page number in column 6; third row holds the column
            // labels in columns 1, 3, 5 and 6.
            int celPosMasterNm = 0;
            int celPosMaster = 2;
            int celPosHizuke = 6;
            int celPosPageNo = 6;
            int celPosShumokuNm = 1;
            int celPosKamokuNm = 3;
            int celPosMeishoJodan = 5;
            int celPosMeishoGedan = 6;
            //名称Excel表示
            //名称
            this.excelCreator.Pos(celPosMasterNm, this.row).Str = printTitle;

            //登録されているマスタ名称
            this.excelCreator.Pos(celPosMaster, this.row).Str = this.meishoMasterRec.MasterNm;

            //作成日時
            this.excelCreator.Pos(celPosHizuke, this.row).Str = printDate;
            // Each header row advances row, so details start three rows below the header's first
            // row. On the first page row goes from 1 to 4.
            this.row++;

            //ページ番号
            var pageNoStr = printLabelPageTitle + this.pageNo;
            // printLabelPageTitle followed by the number; with pageNo 3 the cell holds the label
            // and then 3.
            this.excelCreator.Pos(celPosPageNo, this.row).Str = pageNoStr;
            this.row++;

            //項目名称ラベル
            this.excelCreator.Pos(celPosShumokuNm, this.row).Str = printLabelShumokuNm;
            this.excelCreator.Pos(celPosKamokuNm, this.row).Str = printLabelKamokuNm;
            this.excelCreator.Pos(celPosMeishoJodan, this.row).Str = printLabelMeishoJodan;
            this.excelCreator.Pos(celPosMeishoGedan, this.row).Str = printLabelMeishoGedan;
            this.row++;

        }

        /// <summary>
        /// 新しいシートを追加
        /// </summary>
        /// <returns>なし</returns>
        private void newPage()
        {
            //シートコピー
            this.sheetCopy();

            //ページ番号を更新し改ページ
            this.pageNo++;

            //アウトプットヘッダ部データ取得
            this.outputHeaderInf();
        }
    
        /// <summary>
        /// シートコピー
        /// </summary>
        /// <returns>なし</returns>
        private void sheetCopy()
        {
            int excelTemplateSheetNo;
            //行数を次のページ境界まで進める
            if (this.row % pageMaxRow > 0)
            {
                // Rounds row up to the next multiple of pageMaxRow and leaves it as is when
                // already on one. Trace: a full first page leaves row at 59, which becomes 60.
                // Template rows are pasted at 60–119, the break goes on 120, and row ends at 61.
                // The next header then starts at 61 and its details at 64, the same offsets within
                // the page as rows 1 and 4 on the first page.
                this.row += pageMaxRow - this.row % pageMaxRow;
            }
            // First output-sheet row that receives template rows. row itself stays on the boundary
            // until the end of this method.
            int currentRow = this.row;
            // Copies template rows 0 to pageMaxRow-1 one at a time. For each row the code makes
            // the template sheet active for RowCopy and the output sheet active for RowPaste,
            // finding both sheets by name on every pass.
            for (int idx = 0; idx < pageMaxRow; idx++)
            {
                //Excelシートコピー
                excelTemplateSheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName);
                this.excelCreator.SheetNo = excelTemplateSheetNo;
                this.excelCreator.RowCopy(idx, -1);

                // Finds the output sheet by the name given to it by CopySheet in print.
                excelTemplateSheetNo = this.excelCreator.SheetNo2(this.printLabelTitle);
                this.excelCreator.SheetNo = excelTemplateSheetNo;
                this.excelCreator.RowPaste(currentRow);
                currentRow++;
            }

            //有効データの最終行をブレークにする（EXCELでプリントする場合の改ページブレーク）
            this.excelCreator.Pos(0, currentRow).Break = true;

            //行数を更新
            this.row++;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 印刷データを作成する
        /// </summary>
        /// <returns>true：成功、false：失敗</returns>
        private async Task<bool> getMeishoMasterInf(int shubetu)
        {
            //共通情報の取得
            var processDiv = (DObjClientUserInfo.Instance.SelectedBuken == null) ?
                                                    FnCommonConstant.MASTER_KETSUGO_KBN.SYSTEM_MASTER :
                                                    FnCommonConstant.MASTER_KETSUGO_KBN.BUKKEN_MASTER;

            // Query sent to every loader below. Its BukenName is null exactly when no property is
            // selected, and processDiv then picks the system master combination instead of the
            // property one.
            var query = new WsQueryBukenBase();
            query.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            query.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            query.BukenName = (DObjClientUserInfo.Instance.SelectedBuken == null) ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            // Display name of this category. shubetu always comes from targetMeishoNm, which is
            // drawn from shiageMeishoMasterNm, so First finds a match.
            var inMeishoNm = this.shiageMeishoMasterNm.Where(item =>
            {
                return item.HANYO_MEISHO_KBN == shubetu;
            }).Select(item =>
            {
                return item.HANYO_NM;
            }).First();

            //名称VIEW抽出
            switch (shubetu)
            {
                // Each case loads one master through DataLoader, returns false if the loader gives
                // null, and appends one print record per entry. An empty list appends nothing, and
                // print then counts the category as having no rows.
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.SHUMOKU:
                    //工種情報の取得
                    var ShumokuNmList = await DataLoader.GetShumokuNmInf(query, processDiv);
                    if (ShumokuNmList == null)
                        return false;

                    foreach (UdtMstShumokuNmInf item in ShumokuNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        // MasterNm is the same for every record of a category: Kako start label +
                        // category name + Meisho label + Kako end label.
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        // .Value on the nullable code throws if an entry comes back without a
                        // code; the same holds for each code read below.
                        newRec.ShumokuCdKbn = item.SHUMOKU_CD_KBN.Value;
                        newRec.ShumokuNm = item.SHUMOKU_NM;
                        meishoMasterInf.Add(newRec);
                    }

                    break;
                // Kamoku entries fill only the Kamoku code and name, which outputDetailInf prints
                // in columns 2 and 3.
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.KAMOKU:
                    //分類名称リスト
                    var KamokuNmList = await DataLoader.GetKamokuNmInf(query, processDiv);    //科目
                    if (KamokuNmList == null)
                        return false;

                    foreach (UdtMstKamokuNmInf item in KamokuNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        newRec.KamokuCdKbn = item.KAMOKU_CD_KBN.Value;
                        newRec.KamokuNm = item.KAMOKU_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
                // The cases from here through BASHO_NM put the entry's code and name into
                // JogedanCdKbn and JodanNm, printed in columns 4 and 5.
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.BUI:
                    //分類名称リスト
                    var BuiNmList = await DataLoader.GetBuiNmInf(query, processDiv);    //部位
                    if (BuiNmList == null)
                        return false;

                    foreach (UdtMstBuiNmInf item in BuiNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        newRec.JogedanCdKbn = item.BUI_CD_KBN.Value;
                        newRec.JodanNm = item.BUI_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.SHUKEI:
                    //分類名称リスト
                    var ShkeiNmList = await DataLoader.GetShukeiNmInf(query, processDiv);    //集計部
                    if (ShkeiNmList == null)
                        return false;

                    foreach (UdtMstShukeiNmInf item in ShkeiNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        newRec.JogedanCdKbn = item.SHUKEI_CD_KBN.Value;
                        newRec.JodanNm = item.SHUKEI_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.NAIGAI:
                    //分類名称リスト
                    var NaigaiNmList = await DataLoader.GetNaigaiNmInf(query, processDiv);    //内外
                    if (NaigaiNmList == null)
                        return false;

                    foreach (UdtMstNaigaiNmInf item in NaigaiNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        newRec.JogedanCdKbn = item.NAIGAI_KBN.Value;
                        newRec.JodanNm = item.NAIGAI_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.SHIAGE_KBN:
                    //分類名称リスト
                    var ShiageKbnNmList = await DataLoader.GetShiageKbnNmInf(query, processDiv);    //仕上区分
                    if (ShiageKbnNmList == null)
                        return false;

                    foreach (UdtMstShiageKbnNmInf item in ShiageKbnNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        newRec.JogedanCdKbn = item.SHIAGE_KBN.Value;
                        newRec.JodanNm = item.SHIAGE_KBN_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.HEYA_TYPE:
                    //分類名称リスト
                    var HeyaTypeNmList = await DataLoader.GetHeyaTypeNmInf(query, processDiv);    //部屋タイプ
                    if (HeyaTypeNmList == null)
                        return false;

                    foreach (UdtMstHeyaTypeNmInf item in HeyaTypeNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        newRec.JogedanCdKbn = item.HEYA_TYPE_CD_KBN.Value;
                        newRec.JodanNm = item.HEYA_TYPE_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.HEYA_NM:
                    //分類名称リスト
                    var HeyaNmList = await DataLoader.GetHeyaNmInf(query, processDiv);    //部屋名称
                    if (HeyaNmList == null)
                        return false;

                    foreach (UdtMstHeyaNmInf item in HeyaNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        newRec.JogedanCdKbn = item.HEYA_NM_CD_KBN.Value;
                        newRec.JodanNm = item.HEYA_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.BASHO_NM:
                    //分類名称リスト
                    var BashoNmList = await DataLoader.GetBashoNmInf(query, processDiv);    //場所名称
                    if (BashoNmList == null)
                        return false;

                    foreach (UdtMstBashoNmInf item in BashoNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelMeisho + printLabelKakoEnd;

                        newRec.JogedanCdKbn = item.BASHO_NM_CD_KBN.Value;
                        newRec.JodanNm = item.BASHO_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
                // The entries are narrowed to one Kamoku only when this category was requested in
                // ShiageMeishoListBunrui and a Kamoku is given. Otherwise the full list comes from
                // the service call in getShiageNmAllList.
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.SHIAGE:
                    //仕上名称の場合は、科目名称を取得
                    IEnumerable<UdtMstShiageNmInf> ShiageNmList = null;

                    //仕上名称 かつ 科目が抽出指定されている場合
                    if ((chohyoOutInf.ShiageMeishoListBunrui == (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.SHIAGE)
                            && (chohyoOutInf.ShiageMeishoListKamoku != null))
                    {
                        ShiageNmList = await DataLoader.GetShiageNmInf(chohyoOutInf.ShiageMeishoListKamoku, query, processDiv);
                    }
                    else
                    {
                        ShiageNmList = await this.getShiageNmAllList(query);    //仕上名称
                    }

                    if (ShiageNmList == null)
                        return false;

                    // With a property name set, Kamoku names come from the system master only
                    // (SYSTEM_ONLY). Otherwise processDiv, which is the system master setting in
                    // that case, is used.
                    var KamokuNmList1 = await DataLoader.GetKamokuNmInf(query, query.BukenName == null?processDiv:FnCommonConstant.MASTER_KETSUGO_KBN.SYSTEM_ONLY);    //科目

                    if (KamokuNmList1 == null)
                        return false;

                    foreach (UdtMstShiageNmInf item in ShiageNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        // MasterNm here leaves out the Meisho label, unlike the categories above.
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelKakoEnd;
                        newRec.KamokuCdKbn = item.KAMOKU_CD_KBN.Value;
                        // The Kamoku name is looked up by code and the first match wins. With no
                        // match, or an empty Kamoku list, KamokuNm is not assigned.
                        if (KamokuNmList1.Count() > 0)
                        {
                            var kamokuNmFiltered = KamokuNmList1.Where(subItem => subItem.KAMOKU_CD_KBN == item.KAMOKU_CD_KBN);
                            if (kamokuNmFiltered.Any())
                            {
                                newRec.KamokuNm = kamokuNmFiltered.First().KAMOKU_NM;
                            }
                        }

                        //明細レベル名称
                        newRec.JogedanCdKbn = item.SHIAGE_NM_CD_KBN.Value;
                        // Both upper and lower names are kept; outputDetailInf prints the lower
                        // name only for categories 10 and 11.
                        newRec.JodanNm = item.SHIAGE_NM_JODAN;
                        newRec.GedanNm = item.SHIAGE_NM_GEDAN;
                        this.meishoMasterInf.Add(newRec);
                    }

                    break;
                // Same flow as the SHIAGE case, using the Kikaku loader and getKikakuNmAllList.
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.KIKAKU:
                    //規格名称の場合は、科目名称を取得
                    IEnumerable<UdtMstKikakuNmInf> KikakuNmList = null;

                    //規格名称 かつ 科目が抽出指定されている場合
                    if ((chohyoOutInf.ShiageMeishoListBunrui == (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.KIKAKU)
                            && (chohyoOutInf.ShiageMeishoListKamoku != null))
                    {
                        KikakuNmList = await DataLoader.GetKikakuNmInf(chohyoOutInf.ShiageMeishoListKamoku, query, processDiv);
                    }
                    else
                    {
                        KikakuNmList = await this.getKikakuNmAllList(query);    //規格名称
                    }

                    if (KikakuNmList == null)
                        return false;

                    // Same source choice for Kamoku names as in the SHIAGE case.
                    var KamokuNmList2 = await DataLoader.GetKamokuNmInf(query, query.BukenName == null?processDiv:FnCommonConstant.MASTER_KETSUGO_KBN.SYSTEM_ONLY);    //科目

                    if (KamokuNmList2 == null)
                        return false;

                    foreach (UdtMstKikakuNmInf item in KikakuNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelKakoEnd;
                        newRec.KamokuCdKbn = item.KAMOKU_CD_KBN.Value;
                        if (KamokuNmList2.Count() > 0)
                        {
                            // First matching Kamoku code wins; with no match KamokuNm is not
                            // assigned.
                            var kamokuNmFiltered = KamokuNmList2.Where(subItem => subItem.KAMOKU_CD_KBN == item.KAMOKU_CD_KBN);
                            if (kamokuNmFiltered.Any())
                            {
                                newRec.KamokuNm = kamokuNmFiltered.First().KAMOKU_NM;
                            }
                        }

                        //明細レベル名称
                        newRec.JogedanCdKbn = item.KIKAKU_CD_KBN.Value;
                        newRec.JodanNm = item.KIKAKU_NM_JODAN;
                        newRec.GedanNm = item.KIKAKU_NM_GEDAN;
                        this.meishoMasterInf.Add(newRec);
                    }

                    break;
                // Group entries carry only a code and name, and their MasterNm leaves out the
                // Meisho label.
                case (int)SOLREMEX.Constant.KFnConstant.MEISHO_KBN.SHIAGE_GROUP:
                    //分類名称リスト
                    var ShiageGrpNmList = await DataLoader.GetShiageGroupNmInf(query, processDiv);    //仕上グループ
                    if (ShiageGrpNmList == null)
                        return false;

                    foreach (UdtMstShiageMeishoGrpInf item in ShiageGrpNmList)
                    {
                        var newRec = new DObjMeishoMasterPrintInf();
                        newRec.MasterShubetu = shubetu;
                        newRec.MasterNm = printLabelKakoStart + inMeishoNm + printLabelKakoEnd;

                        newRec.JogedanCdKbn = item.SHIAGE_NM_GRP_CD_KBN.Value;
                        newRec.JodanNm = item.SHIAGE_NM_GRP_NM;
                        this.meishoMasterInf.Add(newRec);
                    }
                    break;
            }
            // Also reached for a shubetu that no case matches. Such a category adds no records and
            // counts as empty in print.
            return true;
        }
        #endregion

        /// <summary>
        /// 引数に仕上名称一覧（物件と物件一括）を取得(帳票出力側)
        /// </summary>
        /// <param name="bukenBase">　物件のWSQueryデータ　</param>
        /// <returns>全ての仕上名称リスト　</returns>
        private async Task<IEnumerable<UdtMstShiageNmInf>> getShiageNmAllList(WsQueryBukenBase bukenBase)
        {
            //ユーザオプション名称テーブル情報取得
            var ComOptInf = await DataLoader.GetComOptionInf(bukenBase);

            // Null is returned without option info, because the request needs its
            // COM_MEISHO_MST_DB table name. getMeishoMasterInf treats that null as a failed fetch.
            if (ComOptInf == null)
                return null;

            //パラメータの作成
            var param = new WsMeishoMasterInf();
            param.DBConnection = bukenBase.DBConnection;
            param.SystemUserName = bukenBase.SystemUserName;
            param.BukenName = bukenBase.BukenName;

            // 1 (MEISHO_MASTER) when no property is selected, 2 (MEISHO_TSUIKA) when one is.
            param.ShoriKbn = (DObjClientUserInfo.Instance.SelectedBuken == null) ? (int)SHORI_KBN.MEISHO_MASTER : (int)SHORI_KBN.MEISHO_TSUIKA;

            //物件のユーザOP名称テーブル
            param.MeishoMasterName = ComOptInf.COM_MEISHO_MST_DB;

            var client = KHttpClient.Instance;

            //通信の実行
            var httpResponse = await client.SendAbsoluteRequestAsync("P010_PrintCsv.svc/ReadShiageMeishoAllList", param);
            // The status is read from the response. Only the ERROR value counts as failure; any
            // other status goes on to read the body.
            var serviceStatus = ServiceUtility.GetStatus(httpResponse);

            if (serviceStatus.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_SHIAGE_NM_ALL_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_SHIAGE_NM_ALL_LIST.ERROR)
            {
                return null;
            }
            // Deserializes the body as the Shiage entry list; getMeishoMasterInf checks the result
            // for null.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstShiageNmInf>>(httpResponse);
        }

        /// <summary>
        /// 引数に規格名称一覧（物件と物件一括）を取得(帳票出力側)
        /// </summary>
        /// <param name="bukenBase">　物件のWSQueryデータ　</param>
        /// <returns>全ての規格名称リスト　</returns>
        private async Task<IEnumerable<UdtMstKikakuNmInf>> getKikakuNmAllList(WsQueryBukenBase bukenBase)
        {
            //ユーザオプション名称テーブル情報取得
            var ComOptInf = await DataLoader.GetComOptionInf(bukenBase);

            // Same handling as in getShiageNmAllList: no option info gives null, and the caller
            // treats that as a failed fetch.
            if (ComOptInf == null)
                return null;

            //パラメータの作成
            var param = new WsMeishoMasterInf();
            param.DBConnection = bukenBase.DBConnection;
            param.SystemUserName = bukenBase.SystemUserName;
            param.BukenName = bukenBase.BukenName;

            // Chosen the same way as in getShiageNmAllList, from whether a property is selected.
            param.ShoriKbn = (DObjClientUserInfo.Instance.SelectedBuken == null) ? (int)SHORI_KBN.MEISHO_MASTER : (int)SHORI_KBN.MEISHO_TSUIKA;

            //物件のユーザOP名称テーブル
            param.MeishoMasterName = ComOptInf.COM_MEISHO_MST_DB;

            var client = KHttpClient.Instance;

            //通信の実行
            var httpResponse = await client.SendAbsoluteRequestAsync("P010_PrintCsv.svc/ReadKikakuMeishoAllList", param);
            var serviceStatus = ServiceUtility.GetStatus(httpResponse);

            // Only the ERROR status returns null; any other status goes on to read the Kikaku list
            // from the body.
            if (serviceStatus.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_KIKAKU_NM_ALL_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_KIKAKU_NM_ALL_LIST.ERROR)
            {
                return null;
            }
            // Deserializes the body as the Kikaku entry list; getMeishoMasterInf checks the result
            // for null.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstKikakuNmInf>>(httpResponse);
        }

    }
    #endregion P010_026_PrintShiageMeishoMaster 仕上名称マスタ一覧
}
