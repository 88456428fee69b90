/*
 * Prints a report from an Excel template using the settings, database and optional comparison
 * database held in chohyoOutInf. The async prn method first loads the report name, the report
 * options, the common options, the outline data and the finish-list spec data. If any load fails,
 * it shows a message, sets ResultFlg to ERROR and returns false. It then sets the start page,
 * column count and template sheet, and runs two passes that flip typeBetsuFlg. Each pass fetches
 * rows, splits them into source and comparison-target rows, and runs PrintProc on a worker thread
 * behind a progress window. All of these steps share state through fields of this partial class,
 * and the final page number, result flag and summary collections are written back to chohyoOutInf.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Interop;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using System.Collections;
using System.Collections.Concurrent;

using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Microsoft.Win32;


using K_FN_CLIENT;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using SOLREMEX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 部位別集計表の印刷用クラス。
    /// </summary>
    public partial class P010_002_PrintBuiShukeiHyo
    {
        /// <summary>
        /// 印刷を行います。
        /// </summary>
        /// <param name="owner">メッセージ表示用の親ウインドウ</param>
        /// <returns>印刷成功時 true そうでないとき false</returns>
        public async Task<bool> prn(Window owner)
        {
            //内外区分スイッチの取得
            typeBetsuFlg = chohyoOutInf.PrintType;

            //表示する帳票の印刷情報
            printInf = chohyoOutInf.PrintInf;

            // ：データ比較有無をセット
            if (chohyoOutInf.BuiBetsuBukenDB == null)
            {
                // Whether a comparison database was supplied decides, for the rest of the method,
                // whether target data is loaded, requested and counted.
                hikakuFlg = false;
            }
            else
            {
                hikakuFlg = true;
            }

            // 物件情報を保存
            bukenBase = chohyoOutInf.BukenDB;

            // 帳票名
            System.Collections.Generic.IEnumerable<UdtMstHanyoNmInf> inf = await HanyoMeishoUtility.Instance.GetPrintNm();
            // First throws if no name entry has HANYO_MEISHO_KBN 4, so that entry must exist; the
            // same name titles every message box, the template sheet name and the copied sheet.
            chohyoNm = (from item in inf where item.HANYO_MEISHO_KBN == 4 select item.HANYO_NM).First();
            this.currentChohyoNm = chohyoNm;
            // 部位別集計表オプションの取得
            if (await ReadOption() == false)
            {
                // Each load failure below follows this pattern: message, ERROR result, false, with
                // nothing printed yet.
                MessageBox.Show(owner, Message.EP010_008, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }
            // 共通オプション情報
            comOption = await DataLoader.GetComOptionInf(bukenBase);
            if (comOption == null)
            {
                MessageBox.Show(owner, Message.EP010_008, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }

            if (hikakuFlg == true)
            {
                // Comparison mode forces the output order to 1; otherwise the field keeps whatever
                // value it already holds.
                shiageListOutJun = 1;
            }

            // 概要１
            IEnumerable<UdtGaiyo1Inf> bui = await DataLoader.GetGaiyo1Inf(bukenBase);
            if (bui == null)
            {
                MessageBox.Show(owner, Message.EP010_002, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }
            else
            {
                // Only a null result is treated as an error; an empty sequence makes First throw
                // instead.
                gaiyo1 = (from item in bui select item).First();
                // 概要３種別
                gaiyo3 = await DataLoader.GetGaiyo3TypeInf(bukenBase);
                if (gaiyo3 == null)
                {
                    MessageBox.Show(owner, Message.EP010_009, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                    return false;
                }
            }

            // 表示されている単価種類の品目仕上リスト規格情報
            shiageListKikakuInfMoto = await this.ReadShiageKikakuPrintListAsync(bukenBase);
            if (shiageListKikakuInfMoto == null)
            {
                MessageBox.Show(owner, Message.EP010_007, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }

            // The comparison target's spec list is loaded the same way, so both sides are
            // available before any rows are fetched.
            if (hikakuFlg == true)
            {
                // データ比較するとき
                shiageListKikakuInfSaki = await this.ReadShiageKikakuPrintListAsync(chohyoOutInf.BuiBetsuBukenDB);
                if (shiageListKikakuInfSaki == null)
                {
                    MessageBox.Show(owner, Message.EP010_007, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                    return false;
                }
            }

            // 「意匠指示を印刷する」設定値がONのとき
            if (chohyoOutInf.IshikiShiji == true)
            {
                // 意匠指示印刷開始ページを取得する
                if ((chohyoOutInf.IshikiStartPage != null))
                {
                    // With design instructions on, numbering continues from the given page, and
                    // the final pageNo is written back to IshikiStartPage at the end.
                    pageNo = chohyoOutInf.IshikiStartPage.Value;
                }
                else
                {
                    pageNo = 1;	// 意匠指示印刷開始ページがないときは1ページに戻す
                }
            }
            else
            {
                if (chohyoOutInf.PrintInf.BUI_SHU_RG_FLG == true)
                {
                    // 「部位別集計表」印刷開始ページが指定されているとき
                    if ((chohyoOutInf.BuiBetsuShukeiStartPage != null))
                    {
                        // The outer check already guarantees a value, so in effect only a non-zero
                        // start page is applied; 0 leaves pageNo unchanged.
                        if ((chohyoOutInf.BuiBetsuShukeiStartPage != 0 || chohyoOutInf.BuiBetsuShukeiStartPage == null))
                        {
                            pageNo = chohyoOutInf.BuiBetsuShukeiStartPage.Value;
                        }
                    }
                }
            }
            // 「集計表への印刷日付を印刷する」設定値がONのとき
            if (chohyoOutInf.HizukePrintShiji == true)
            {
                // 印刷する日付を取得する
                printDate = chohyoOutInf.Hizuke;
            }

            // 内訳印刷項目をセットする
            printColumn = (int)buiShukeiOption.ShiageListOutColumns;

            // 印刷サイズのセット
            excelTemplateSheetName = excelSheetPre + chohyoNm + printColumn;
            // 印刷サイズに合わせてページの最大列数を可変にする
            if (printColumn == 6)
            {
                // A4縦でプリントアウトするとき
                pageMaxColumn = 16;
            }
            else
            {
                // A3横でプリントアウトするとき
                pageMaxColumn = 20;
            }

            // 内訳集計明細行リストを印刷項目数分作成
            shiageList = new DObjBuiShukeiPrintShiageListInf[printColumn];
            // The column count picks the template and layout: for example, 6 gives a sheet name
            // ending in "6", 16 columns per page and six list rows here.
            for (int i = 0; i < printColumn; i++)
            {
                shiageList[i] = new DObjBuiShukeiPrintShiageListInf();
            }

            // 比較元数量行を作成し、初期化
            hikakuMotoSuryo = new DObjBuiShukeiPrintSuryoGyoInf();
            hikakuMotoSuryo.Brimenix = (""); // 場所名
            hikakuMotoSuryo.Kasho = (0); // 場所数
            // Eight quantity slots are zeroed, so Suryo must have at least eight entries.
            for (int i = 0; i < 8; i++)
            {
                hikakuMotoSuryo.Suryo[i] = (0); // 場所ごとの数量
            }

            // 比較先数量行を作成し、初期化
            hikakuSakiSuryo = new DObjBuiShukeiPrintSuryoGyoInf();
            hikakuSakiSuryo.Brimenix = (""); // 場所名
            hikakuSakiSuryo.Kasho = (0); // 場所数
            for (int i = 0; i < 8; i++)
            {
                hikakuSakiSuryo.Suryo[i] = (0); // 場所ごとの数量
            }

            // 部位別科目集計データを作成
            buiColumnData = new ObservableCollection<DObjBuiKamokuShukeiInf>();
            buiColumnTypeData = new ObservableCollection<DObjBuiKamokuShukeiInf>();

            // テンプレートシートの番号を取得
            int excelSheetNoBak = excelCreator.SheetNo2(excelTemplateSheetName);
            if (excelSheetNoBak < 0)
            {
                MessageBox.Show(owner, Message.EZ999_006, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                return false;
            }
            else
            {
                // 改ページ線をリセットする
                PrintUtility.ResetTemplatePageBreaks(excelCreator, excelSheetNoBak, pageMaxRow);
            }
            // 内外区分を切り替えて2回印刷する
            bool sheetCopyFlg = false;
            // Pass 1 prints with the current typeBetsuFlg and pass 2 with its opposite. The flag
            // flips at the end of a printed pass or when a pass is skipped for lack of data.
            for (int lopCount = 0; lopCount < 2; lopCount++)
            {
                // 部位別集計表 横打ちの取得条件
                WsBuiShukeiHyoYoko udtBuiShukeiYoko1 = new WsBuiShukeiHyoYoko();
                // The request is rebuilt each pass so it carries the flag value for that pass;
                // typeBetsuFlg.Value throws if the flag is null.
                udtBuiShukeiYoko1.DBConnection = bukenBase.DBConnection;
                udtBuiShukeiYoko1.BukenName = bukenBase.BukenName;
                udtBuiShukeiYoko1.TypeBetsuFlg = typeBetsuFlg.Value;
                udtBuiShukeiYoko1.ShiageListOutJun = this.shiageListOutJun;
                udtBuiShukeiYoko1.PrintInf = printInf;

                // データ比較の場合
                if (hikakuFlg == true)
                {
                    // The comparison-target request mirrors the source request but uses the
                    // comparison database.
                    udtBuiShukeiYoko1.HikakuSakiInf = new WsBuiShukeiHyoYoko();
                    udtBuiShukeiYoko1.HikakuSakiInf.DBConnection = (chohyoOutInf.BuiBetsuBukenDB.DBConnection);
                    udtBuiShukeiYoko1.HikakuSakiInf.BukenName = (chohyoOutInf.BuiBetsuBukenDB.BukenName);
                    udtBuiShukeiYoko1.HikakuSakiInf.TypeBetsuFlg = typeBetsuFlg.Value;
                    udtBuiShukeiYoko1.HikakuSakiInf.ShiageListOutJun = this.shiageListOutJun;
                    udtBuiShukeiYoko1.HikakuSakiInf.PrintInf = printInf;
                }

                // One call returns both sides; HIKAKU_MOTO_FLG separates source rows from target
                // rows below.
                IEnumerable<UdtBuiShukeiYokoPrintInf> list = await this.ReadBuiShukeiYokoListAsync(udtBuiShukeiYoko1);
                if (list == null)
                {
                    MessageBox.Show(owner, Message.EP010_005, chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    chohyoOutInf.ResultFlg = RESULT_KBN.ERROR;
                    return false;
                }
                else
                {
                    // 比較元データを抽出
                    this.buiShukeiPrintYokoInfMoto = (from x
                                                     in list
                                                      where x.HIKAKU_MOTO_FLG == true
                                                      select x).ToArray();

                    if (hikakuFlg == true)
                    {
                        // ：データ比較の場合
                        this.buiShukeiPrintYokoInfSaki = (from x
                                                         in list
                                                          where x.HIKAKU_MOTO_FLG != true
                                                          select x).ToArray();
                        // ： 帳票出力用の比較先データ⇒列挙子変換
                        if (this.buiShukeiPrintYokoInfSaki.Count() != 0)
                        {
                            this.enumeratorBuiShukeiPrintYokoInfSaki = this.buiShukeiPrintYokoInfSaki.GetEnumerator();
                            // The enumerator is created even when there are no rows; this flag
                            // records whether any target rows exist.
                            this.buiYokoSakiEofFlg = true;
                        }
                        else
                        {
                            this.enumeratorBuiShukeiPrintYokoInfSaki = this.buiShukeiPrintYokoInfSaki.GetEnumerator();
                            this.buiYokoSakiEofFlg = false;
                        }
                    }
                    // ：EXCEL出力用の比較元データ⇒列挙子変換
                    if (this.buiShukeiPrintYokoInfMoto.Count() == 0)
                    {
                        // ：EXCEL出力用の比較元データが取得出来なかった場合

                        // ： 比較データがあるとき
                        if (hikakuFlg == true && this.buiShukeiPrintYokoInfSaki.Count() != 0)
                        {
                            // ： 比較先で出力.
                            this.buiYokoMotoEofFlg = false;
                        }
                        else
                        {
                            // ： 比較データがないとき
                            if (chohyoOutInf.ResultFlg != RESULT_KBN.THERE || chohyoOutInf.ResultFlg == null)
                            {
                                // The result becomes EOF unless an earlier pass already set THERE.
                                // For example, if pass 1 printed and pass 2 is empty, THERE is
                                // kept; if both are empty, the result is EOF.
                                chohyoOutInf.ResultFlg = RESULT_KBN.EOF;
                            }
                            // ：内外区分を切り替えて次へ
                            this.typeBetsuFlg = !this.typeBetsuFlg;
                            // Skipping still flips the flag, so the other type is tried on the
                            // next pass.
                            continue;
                        }
                    }
                    else
                    {
                        // Only here is the source enumerator replaced; when only target rows
                        // exist, the source flag is set false and the enumerator is left as it
                        // was.
                        this.enumeratorBuiShukeiPrintYokoInfMoto = this.buiShukeiPrintYokoInfMoto.GetEnumerator();
                        this.buiYokoMotoEofFlg = true;
                    }
                }
                // 印刷用テンプレートSheetをコピー
                if (sheetCopyFlg == false)
                {
                    // Excel シートの数を数える
                    int sheetCnt = excelCreator.SheetCount;
                    // The template is copied to the end of the workbook under the report name once
                    // per call, so both passes write into the same sheet.
                    excelCreator.CopySheet(excelSheetNoBak, sheetCnt, this.chohyoNm);
                    excelCreator.SheetNo = sheetCnt;
                    // Later passes skip the copy and keep SheetNo pointing at this sheet.
                    sheetCopyFlg = true;
                }

                // list is non-empty here, because a pass with neither source nor target rows was
                // skipped above. On the second pass, when the first pass did not end as EOF,
                // preparationPrintTate(true, false) runs next.
                this.targetFlg = list.First().HIKAKU_MOTO_FLG; // 先頭データの比較元フラグ

                // 2回目で、前回がデータ無しでないとき
                if (lopCount == 1 && (chohyoOutInf.ResultFlg != RESULT_KBN.EOF || chohyoOutInf.ResultFlg == null))
                {
                    // シートコピー
                    await this.preparationPrintTate(true, false);
                }

                // 内訳集計対象行数
                this.suspendThread = false;
                // Each pass gets a fresh cancellation source and an initially signalled reset
                // event, so PrintProc starts unpaused; the progress window is given the cancel and
                // suspend/resume handlers.
                this.tokenSource = new CancellationTokenSource();
                this.resetEvent = new ManualResetEvent(true);
                // The progress total counts source rows plus, when comparing, target rows; for
                // example, 40 plus 25 gives 65.
                int totalCount = buiShukeiPrintYokoInfMoto.Count();
                if (hikakuFlg == true)
                {
                    totalCount += buiShukeiPrintYokoInfSaki.Count();
                }
                this.PrintProgress = new Z670_001_PrintProgress();
                this.PrintProgress.Configure(owner, totalCount, this.chohyoNm, null, this.progressCancelProcess, this.progressSuspendResume, Message.QP010_055, null);
                this.PrintProgress.Show();
                // PrintProc runs on the thread pool so the progress window stays responsive, and
                // ConfigureAwait(true) resumes on the calling UI thread for the message boxes and
                // Show calls that follow.
                bool outputResult = await Task.Run(() => PrintProc(), this.tokenSource.Token).ConfigureAwait(true);
                if (!outputResult)
                {
                    // A false result from PrintProc ends the call with false; ResultFlg is not
                    // changed here.
                    return false;
                }
                // A cancel ends the passes early, so the second type is not printed; USER_CANCEL
                // is set after the loop.
                if (this.printCancelFlg)
                {
                    // キャンセルされた場合
                    break;
                }

                // 次の印刷に向けた準備
                chohyoOutInf.ResultFlg = RESULT_KBN.THERE; // データ有り
                this.typeBetsuFlg = !this.typeBetsuFlg;
                // 次ページの先頭から印刷するための初期化
                int startPage = row + (pageMaxRow - row % pageMaxRow);
                // row moves to the first row of the next page, row + (pageMaxRow - row %
                // pageMaxRow); with pageMaxRow 50 and row 73, this is 73 + (50 - 23) = 100.
                this.row = startPage;
                // These resets return the paging counters, end flags and subtotal state to their
                // start values, so the second pass lays out as if it were a new report.
                this.sidePageNo = 0;
                this.yokoEndFlg = RRINT_END_FLG.CONTINUE;
                this.tateHikakuMotoEndFlg = RRINT_END_FLG.CONTINUE;
                this.tateHikakuSakiEndFlg = RRINT_END_FLG.CONTINUE;
                this.tateEndFlg = RRINT_END_FLG2.CONTINUE;
                this.initFlg = true;
                this.sidePage = 1;
                this.detailCnt = 0;
                this.subTotalFlg = SUB_TOTAL_ROW_FLG.NODISP;
            }

            // The page number reached after both passes is stored back so design-instruction
            // numbering can continue from it.
            if (chohyoOutInf.IshikiShiji == true)
            {
                // 意匠印刷時にページ番号更新
                chohyoOutInf.IshikiStartPage = pageNo;
            }
            // 印刷キャンセルされたとき
            if (printCancelFlg == true)
            {
                // 戻り値に印刷キャンセルフラグをセットする
                chohyoOutInf.ResultFlg = RESULT_KBN.USER_CANCEL;
            }
            // 部位別集計表データ受け渡し
            chohyoOutInf.BuiKamokuShukeiInf = buiColumnData;
            // The summary collections created before the passes are handed back through
            // chohyoOutInf.
            chohyoOutInf.BuiKamokuShukeiTypeInf = buiColumnTypeData;
            // A cancelled run still returns true; the cancel is reported only through ResultFlg
            // being USER_CANCEL.
            return true;
        }
    }
}
