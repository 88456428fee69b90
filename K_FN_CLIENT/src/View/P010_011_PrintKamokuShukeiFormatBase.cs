/*
 * Fills an Excel workbook page by page from a template sheet while a progress window lets the user
 * pause or cancel, leaving the record-specific work to subclasses. Callers first run setReoprtName
 * to resolve the template and output sheet names, then setReportConstValue to fix the page number,
 * date and title, then progressInitialize before outputReport. outputReport finds the template,
 * calls outputReportOnInit, runs outputReportMain on a worker thread and always finishes with
 * outputReportOnEnd; atOutputReportEnd then turns the result into ChohyoOutInf.ResultFlg. Inside
 * the main step, subclasses call breakPage before each detail row, which appends a 52-row page
 * block, writes the header and resets the row counters. The block, sheet, row and page counters
 * are state shared across all these calls, and the format helpers turn nullable codes and numbers
 * into cell text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Threading.Tasks;
using ZENRARIA.Utility;
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// P010_011_科目集計表（Base）
    /// </summary>
    public abstract class P010_011_PrintKamokuShukeiFormatBase {
        #region internal敵属性
        /// <summary>テンプレートシート名接頭辞</summary>
        internal const string TEMPLATE_SHEET_NAME_PREFIX = "W_";
        /// <summary>シート最大行数（Excel2010以上）</summary>
        internal const int SHEET_MAX_ROW_COUNT = 1048576;
        /// <summary>ヘッダ行数</summary>
        internal const int HEADER_ROW_COUNT = 6;
        /// <summary>明細行数</summary>
        internal const int MEISAI_ROW_COUNT = 44;
        /// <summary>A4縦1ページあたりの行数</summary>
        internal const int A_PAGE_ROW_COUNT = 52;
        /// <summary>行番号：報表名称</summary>
        internal const int ROW_NO_REPORT_NAME = 0;
        /// <summary>列番号：報表名称</summary>
        internal const int COL_NO_REPORT_NAME = 0;
        /// <summary>行番号：帳票タイトル</summary>
        internal const int ROW_NO_REPORT_TITLE = 1;
        /// <summary>列番号：帳票タイトル</summary>
        internal const int COL_NO_REPORT_TITLE = 0;
        /// <summary>行番号：印刷日</summary>
        internal const int ROW_NO_PRINT_DATE = 2;
        /// <summary>列番号：印刷日</summary>
        internal const int COL_NO_PRINT_DATE = 10;
        /// <summary>行番号：ページ番号</summary>
        internal const int ROW_NO_HEAD_PAGE_NO = 3;
        /// <summary>列番号：ページ番号</summary>
        internal const int COL_NO_HEAD_PAGE_NO = 10;
        /// <summary>行番号：集計名称</summary>
        internal const int ROW_NO_SHUKEI_MEISHO = 4;
        /// <summary>列番号：集計名称</summary>
        internal const int COL_NO_SHUKEI_MEISHO = 0;
        /// <summary>行番号：明細タイトル</summary>
        internal const int ROW_NO_DETAILS_TITLE = 5;
        /// <summary>列番号：明細タイトル・コード</summary>
        internal const int COL_NO_DETAILS_TITLE_CODE = 0;
        /// <summary>列番号：明細タイトル・場所・部位</summary>
        internal const int COL_NO_DETAILS_TITLE_BASHO_BUI = 3;
        /// <summary>列番号：明細タイトル・仕上げ名称</summary>
        internal const int COL_NO_DETAILS_TITLE_SHIAGE = 4;
        /// <summary>列番号：明細タイトル・規格寸法</summary>
        internal const int COL_NO_DETAILS_TITLE_KIKAKU = 5;
        /// <summary>列番号：明細タイトル・数量</summary>
        internal const int COL_NO_DETAILS_TITLE_SURYO = 6;
        /// <summary>列番号：明細タイトル・単位</summary>
        internal const int COL_NO_DETAILS_TITLE_TANI = 7;
        /// <summary>列番号：明細タイトル・変化係数</summary>
        internal const int COL_NO_DETAILS_TITLE_HENKAN = 8;
        /// <summary>列番号：明細タイトル・備考</summary>
        internal const int COL_NO_DETAILS_TITLE_BIKO = 9;
        /// <summary>列番号：明細タイトル・Seq</summary>
        internal const int COL_NO_DETAILS_TITLE_SEQ = 10;
        /// <summary>行番号：明細開始</summary>
        internal const int ROW_NO_DETAILS_START = 6;
        /// <summary>列番号：明細・第１レベル</summary>
        internal const int COL_NO_DETAILS_CODE1 = 0;
        /// <summary>列番号：明細・第２レベル</summary>
        internal const int COL_NO_DETAILS_CODE2 = 1;
        /// <summary>列番号：明細・第３レベル</summary>
        internal const int COL_NO_DETAILS_CODE3 = 2;
        /// <summary>列番号：明細・明細名称</summary>
        internal const int COL_NO_DETAILS_MEISHO = 3;
        /// <summary>列番号：明細・仕上名称</summary>
        internal const int COL_NO_DETAILS_SHIAGE = 4;
        /// <summary>列番号：明細・規格寸法</summary>
        internal const int COL_NO_DETAILS_KIKAKU = 5;
        /// <summary>列番号：明細・数量</summary>
        internal const int COL_NO_DETAILS_SURYO = 6;
        /// <summary>列番号：明細・単位</summary>
        internal const int COL_NO_DETAILS_TANI = 7;
        /// <summary>列番号：明細・変化係数</summary>
        internal const int COL_NO_DETAILS_HENKAN = 8;
        /// <summary>列番号：明細・備考</summary>
        internal const int COL_NO_DETAILS_BIKO = 9;
        /// <summary>列番号：明細・Seq</summary>
        internal const int COL_NO_DETAILS_SEQ = 10;
        /// <summary>行番号：フッダページ番号</summary>
        internal const int ROW_NO_TAIL_PAGE_NO = 51;
        /// <summary>列番号：フッダページ番号</summary>
        internal const int COL_NO_TAIL_PAGE_NO = 0;
        #endregion
       #region メソッドの部分実装

        /// <summary>
        /// 印刷開始前の初期化処理
        /// なお、出力ファイル名の決定はこのタイミングで行うこと
        /// </summary>
        internal abstract void outputReportOnInit();
        /// <summary>
        /// 帳票出力メイン
        /// </summary>
        /// <returns>処理成功：true／処理失敗：false</returns>
        internal abstract bool outputReportMain();
        /// <summary>
        /// 印刷終了時の開放処理
        /// </summary>
        internal abstract void outputReportOnEnd();
        /// <summary>
        /// 1ページの書式作成終了時点の追加処理
        /// 基底クラスの印刷書式・作成後に追加する処理がある場合、本メソッドを実装する
        /// </summary>
        internal abstract void atPageFormatted();

        /// <summary>
        /// 集計名称部分の文字列を生成する
        /// </summary>
        /// <returns>集計名称</returns>
        internal abstract string makeShukeiMeisho();
        #endregion

        #region public enum
        /// <summary>
        /// Result of outputReport: FAIL_OPEN when the template sheet name is not found in the
        /// workbook, FAIL_PROC when outputReportMain returns false, and SUCCESS otherwise,
        /// including a run the user cancelled part-way; atOutputReportEnd maps the two failures to
        /// error messages.
        /// </summary>
        internal enum OUTPUT_REPORT_RESULT : int {
            /// <summary>成功</summary>
            SUCCESS,
            /// <summary>テンプレートファイルのオープンに失敗</summary>
            FAIL_OPEN,
            /// <summary>印刷処理に失敗</summary>
            FAIL_PROC
        }
        #endregion

        #region public property
        /// <summary>現在の処理ウィンドウ</summary>
        internal Window processOwnerWindow { get; set; }
        /// <summary>帳票出力情報</summary>
        public DobjChohyoOutputInf ChohyoOutInf { get; set; }
        /// <summary>科目別設定情報</summary>
        internal WsKamokuBetsuOption wsKamokuBetsuOption { get; set; }
        #endregion

        #region 印刷進捗画面・主に途中キャンセルのため専用
        /// <summary>キャンセル可能な印刷進捗画面</summary>
        internal Z670_001_PrintProgress printProgress { get; set; }
        /// <summary>キャンセルボタン押下済み判定</summary>
        internal bool isPrintCancel { get; set; }
        /// <summary>一時停止押下済み判定</summary>
        internal bool suspendThread { get; set; }
        /// <summary>一時停止用</summary>
        internal System.Threading.ManualResetEvent resetEvent { get; set; }
        /// <summary>キャンセル用</summary>
        internal System.Threading.CancellationTokenSource tokenSource { get; set; }
        #endregion

        #region private変数
        /// <summary>テンプレート書込先ブック</summary>
        internal XlsxCreator excelCreator { get; set; }
        /// <summary>コピーしたテンプレートシート数（複数シートにまたがる印刷用：0始まりで参照し、+1できるシート数を数える事）</summary>
        internal int copyTemplateSheetCount { get; set; }
        /// <summary>出力シートのコピーしたテンプレート数（1 ～）</summary>
        internal int copyTemplateBlockCount { get; set; }
        /// <summary>テンプレートシート名</summary>
        internal string  templateSheetName { get; set; }
        /// <summary>テンプレートシート番号（0始まり）</summary>
        internal int templateSheetNo { get; set; }
        /// <summary>作成シート基底名</summary>
        internal string workSheetBaseName { get; set; }
        /// <summary>作成シート番号（0始まり）</summary>
        internal int workSheetNo { get; set; }
        /// <summary>印刷する報表名称</summary>
        internal string reportName { get; set; }
        /// <summary>印刷日</summary>
        internal string printDate { get; set; }
        /// <summary>印刷ページ番号</summary>
        internal int printPageNo { get; set; }
        /// <summary>印刷する帳票名</summary>
        internal string printReportName { get; set; }
        /// <summary>印刷する帳票のタイトル</summary>
        internal string printReportTitle { get; set; }
        /// <summary>明細データ数</summary>
        internal int rowCounter { get; set; }
        /// <summary>印刷明細位置</summary>
        internal int currentRowNo { get; set; }
        /// <summary>出力中判定（出力が完了したら除去する）：論理金額集計表用</summary>
        internal bool isBreakPage { get; set; }
        #endregion

        #region 進捗表示
        /// <summary>
        /// 進捗表示スレッドを起動
        /// </summary>
        /// <param name="count">件数</param>
        internal void progressInitialize(int count) {
            // 一時中断制御を初期化
            suspendThread = false;
            // キャンセラを初期化
            tokenSource = new System.Threading.CancellationTokenSource();
            // スレッド停止用のイベントを用意
            resetEvent = new System.Threading.ManualResetEvent(true);

            // Invoke runs the window creation synchronously on the UI dispatcher, so this works
            // whichever thread calls it, and the caller does not continue until the window has
            // been shown.
            System.Windows.Application.Current.Dispatcher.Invoke(() => {
                // Kept in a property so progressToNextPosition, progressToEndPosition,
                // progressFinalize and showMessageBox can reach the same window later.
                printProgress = new Z670_001_PrintProgress();

                // Both button callbacks only change state on this object (resetEvent and
                // tokenSource); the worker thread acts on them only when it next calls
                // progressWait.
                printProgress.Configure(
                    processOwnerWindow,
                    // 指定件数
                    count,
                    // 報表名称
                    reportName,
                    // 処理中の表示文言
                    null,
                    // キャンセルボタン発火処理
                    progressCancelProcess,
                    // 一時中断ボタン発火処理
                    progressSuspendResume,
                    // キャンセル処理中の表示文言
                    Message.QP010_055,
                    null
                    );

                printProgress.Show();
            });
        }
        /// <summary>
        /// 一時中断ボタン発火処理
        /// </summary>
        private void progressSuspendResume() {
            // The null check keeps a late button press harmless after progressFinalize has
            // disposed and cleared the event.
            if (resetEvent != null) {
                // suspendThread holds the current state: Set releases a worker blocked in
                // progressWait, while Reset makes its next WaitOne block.
                if (suspendThread) {
                    // 一時中断中 ⇒ 印刷を再開する
                    resetEvent.Set();
                } else {
                    // 印刷中 ⇒ 一時中断する
                    resetEvent.Reset();
                }
                // Toggled after the event change, so the first press gives Reset then true
                // (paused) and the second press gives Set then false (running).
                suspendThread = !suspendThread;
            }
        }
        /// <summary>
        /// キャンセル処理
        /// </summary>
        private void progressCancelProcess() {
            // Cancel only raises the request; the worker stops at its next progressWait, and the
            // same token is also handed to Task.Run in outputReport.
            if (tokenSource != null) {
                // キャンセルする
                tokenSource.Cancel();
            }
        }
        /// <summary>
        /// 進捗表示スレッドを次へ進める
        /// </summary>
        internal void progressToNextPosition() {
            // printProgress must be live here, which means progressInitialize has run and
            // progressFinalize has not yet.
            System.Windows.Application.Current.Dispatcher.Invoke(printProgress.ProgressNext);
        }
        /// <summary>
        /// 処理停止中判定と停止時待機
        /// </summary>
        /// <returns>True:キャンセル要求受諾、False:停止要求なし</returns>
        internal bool progressWait() {
            // キャンセル要求はないか？
            if (tokenSource != null && tokenSource.IsCancellationRequested) {
                // キャンセル済みフラグをon!
                isPrintCancel = true;
                // Returns without pausing; isPrintCancel is what later makes atOutputReportEnd
                // record CANCEL instead of SUCCESS.
                return true;
            }
            // 一時停止中なら、非シグナル状態になるまで現在のスレッドをブロック
            if (resetEvent != null && suspendThread) {
                // Blocks the worker until progressSuspendResume calls Set; the method then returns
                // false and the caller goes on to its next row.
                resetEvent.WaitOne();
            }
            // Neither a cancel request nor an active pause, or a pause that has just ended.
            return false;
        }
        /// <summary>
        /// 進捗率を100%にする
        /// </summary>
        internal void progressToEndPosition() {
            // Has the same precondition as progressToNextPosition: the progress window must still
            // exist.
            System.Windows.Application.Current.Dispatcher.Invoke(printProgress.ProgressEnd);
        }
        /// <summary>
        /// 進捗表示スレッドを終了
        /// </summary>
        internal void progressFinalize() {
            // The guard allows this method to run more than once, or without an earlier
            // progressInitialize.
            if (printProgress != null) {
                // 進捗画面を閉じる
                System.Windows.Application.Current.Dispatcher.Invoke(printProgress.Quit);
                // Once this is null, showMessageBox falls back to processOwnerWindow as the owner.
                printProgress = null;
            }
            // 一時停止中にキャンセルされる可能性があるので、このタイミングで破棄する
            if (resetEvent != null) {
                // Cleared as well as disposed, so a later pause press finds null in
                // progressSuspendResume and does nothing.
                resetEvent.Dispose();
                resetEvent = null;
            }

            // リソース開放
            if (tokenSource != null) {
                // outputReport reads tokenSource.Token, so this cleanup has to come after
                // outputReport completes; after it, progressWait and progressCancelProcess see
                // null.
                tokenSource.Dispose();
                tokenSource = null;
            }
        }
        #endregion

        /// <summary>
        /// 末尾の半角／全角／制御文字等の空白系文字を除去する。
        /// 中途に存在する空白系文字列は除去しない
        /// </summary>
        /// <param name="value">対象文字列</param>
        /// <returns>処理した結果</returns>
        internal string trimEnd(string value) {
            if (value != null) {
                return value.TrimEnd();
            } else {
                // Null becomes "", so the callers that concatenate or format the result never see
                // null.
                return string.Empty;
            }
        }
        /// <summary>
        /// 先頭末尾に対し、半角／全角／制御文字等の空白系文字を全て除去する。
        /// 中途に存在する空白系文字列は除去しない
        /// </summary>
        /// <param name="value">対象文字列</param>
        /// <returns>処理した結果</returns>
        internal string trim(string value) {
            // Null becomes "" here as well, while Trim strips leading and trailing whitespace and
            // leaves inner spaces alone.
            if (value == null) {
                return string.Empty;
            } else {
                return value.Trim();
            }
        }
        /// <summary>
        /// 文字列を指定バイト幅で抽出する
        /// </summary>
        /// <param name="value">対象文字列</param>
        /// <param name="start">抽出開始バイト</param>
        /// <param name="length">抽出長（バイト）</param>
        /// <returns>指定した文字列開始位置と幅で抽出した結果</returns>
        internal string substring(string value, int start, int length) {
            // Unlike trimEnd, null and "" are returned as they are, so a null code stays null.
            if (String.IsNullOrEmpty(value)) {
                // null、""は後処理に関わらないので処理しない
                return value;
            }
            // 開始トークンを探す
            string worked = value;
            List<string> wkList;
            // With start 0 or below the skip step is bypassed, and only the length cut applies to
            // the whole value.
            if (start > 0) {
                // The first piece from SplitString is taken as the part before the start position,
                // and its character count is how many characters get dropped.
                wkList = CommonUtility.SplitString(value, start);
                if (wkList.Count < 1) {
                    return string.Empty;
                }
                int pickStrLen = wkList[0].Length;
                // When the first piece measures less than start in CheckStrLenB terms, one more
                // character is dropped, but only if a non-empty second piece exists; otherwise the
                // result is "".
                if (CommonUtility.CheckStrLenB(wkList[0], start) < start) {
                    // 現在のトークンでは開始位置以下なら次項目を追加
                    if (wkList.Count < 2 || string.IsNullOrEmpty(wkList[1])) {
                        return string.Empty;
                    }
                    pickStrLen++;
                }
                // Stops Substring from throwing when the skip count is longer than the value; an
                // equal count leaves worked as "".
                if (pickStrLen > value.Length) {
                    return string.Empty;
                }
                worked = value.Substring(pickStrLen);
            }

            // A length below 1 means no limit, and everything from the start position onward is
            // returned.
            if (length < 1) {
                return worked;
            }
            // 切り出し長命の処理
            wkList = CommonUtility.SplitString(worked, length);
            // The first piece of the split by length is the result, and an empty split gives "".
            if (wkList.Count < 1) {
                return string.Empty;
            } else {
                return wkList[0];
            }
        }
        /// <summary>
        /// 値が数値として扱うことができるかを判定する
        /// </summary>
        /// <param name="value">対象文字列</param>
        /// <returns>True:数値として扱える／False:扱えない</returns>
        internal bool isNumeric(string value) {
            // Null and "" count as non-numeric before parsing is tried.
            if (string.IsNullOrEmpty(value)) {
                // NULLもしくはEmpty=数値ではないと判断する
                return false;
            }

            int i;
            // int.TryParse with default styles accepts leading and trailing white space and a
            // sign, so " 12" counts as numeric; values beyond the int range give false.
            return int.TryParse(value, out i);
        }
        /// <summary>
        /// 文字列の先頭から始まる所定文字を、指定文字に置き換える
        /// </summary>
        /// <param name="value">対象文字列</param>
        /// <param name="from">置き換え対象文字</param>
        /// <param name="to">置き換え文字</param>
        /// <returns>処理した結果</returns>
        internal string replacePrefix(string value, char from, char to) {
            // Null and "" pass through unchanged, matching substring.
            if (string.IsNullOrEmpty(value)) {
                // null、""は後処理に関わらないので処理しない
                return value;
            }
            char[] workChars = value.ToCharArray();
            // Only the leading run of from is replaced, and the loop stops at the first other
            // character: "007" becomes "  7", "070" becomes " 70" and "000" becomes "   ".
            for (int index = 0; index < workChars.Length; ++index) {
                if (workChars[index] != from) {
                    break;
                }
                workChars[index] = to;
            }
            return new string(workChars);
        }
        /// <summary>
        /// 細目部科コードを表示設定
        /// </summary>
        /// <param name="saimoku">核内情報#EPC087</param>
        /// <returns>変換結果</returns>
        internal string formatSaimoku(int? saimoku) {
            // A null code gives "" rather than a padded blank.
            if (saimoku == null) {
                return string.Empty;
            }
            // Right-aligns to five characters, e.g. 42 gives "   42"; values already five or more
            // characters long are left unchanged.
            return saimoku.ToString().PadLeft(5, ' ');
        }
        /// <summary>
        /// 仕上区コードを部位表示設定と仕上区別名称設定に分割する
        /// </summary>
        /// <param name="shiageListCode">仕上区コード情報#EPC074</param>
        /// <param name="buiCode">部位表示設定</param>
        /// <param name="shiageCode">仕上区別名称設定</param>
        internal void splitShiageListCode(string shiageListCode, out string buiCode, out string shiageCode) {
            // 最初の3byteを取り出す
            buiCode = substring(shiageListCode, 0, 3);

            // Leading zeros are blanked only when the three-byte head parses as an int, so "012"
            // becomes " 12" while "0AB" stays as it is; getShiageCodeHead performs the reverse
            // step.
            if(isNumeric(buiCode)) {
                // 数字ならEPC074_PREFIX_ZEROを空白に置き換え
                buiCode = replacePrefix(buiCode, '0', ' ');
            }

            // The remainder from byte 3, up to 10 bytes, has its leading zeros blanked whether or
            // not it is numeric.
            shiageCode = substring(shiageListCode, 3, 10);
            // EPC074_PREFIX_ZERO => 空白に置換え
            shiageCode = replacePrefix(shiageCode, '0', ' ');
        }
        /// <summary>
        /// 「()」でかこった内外区別名称を作る
        /// </summary>
        /// <param name="meisho">名称</param>
        /// <returns>() でかこった文字列</returns>
        internal string formatNaigaiKubunMeisho(string meisho) {
            // trimEnd turns null into "", so null gives "(  )" with two spaces between the
            // brackets.
            return string.Format("( {0} )", trimEnd(meisho));
        }
        /// <summary>
        /// 「<>」でかこった仕上区別名称を作る
        /// </summary>
        /// <param name="meisho">名称</param>
        /// <returns><> でかこった文字列</returns>
        internal string formatShiageKubunMeisho(string meisho) {
            // Follows the same rules as formatNaigaiKubunMeisho: trailing white space is dropped,
            // and null gives "<  >".
            return string.Format("< {0} >", trimEnd(meisho));
        }
        /// <summary>
        /// 報告数量を整形する
        /// </summary>
        /// <param name="suryo">報告数量</param>
        /// <returns>報告数量文字</returns>
        internal string formatSuryo(decimal? suryo) {
            // A null quantity leaves the cell text empty instead of showing "0.00".
            if (suryo == null) {
                return string.Empty;
            }
            // Group separators and two decimals under the current culture, e.g. 1234.5 gives
            // "1,234.50", 0 gives "0.00" and -3 gives "-3.00".
            return String.Format("{0:###,##0.00}", suryo);
        }
        /// <summary>
        /// Wraps text that has already been formatted, e.g. "1,234.50" becomes "(1,234.50)"; it
        /// does not check for null, and null gives "()".
        /// </summary>
        internal string appendKakoToSuryoView(string suryoView) {
            return $"({suryoView})";
        }
        /// <summary>
        /// 変化係数を整形する
        /// </summary>
        /// <param name="henkanKeisu">変化係数</param>
        /// <returns>変化係数</returns>
        internal string formatHenkanKeisu(decimal? henkanKeisu) {
            if (henkanKeisu == null) {
                return string.Empty;
            }
            // Always three decimals and no group separator, e.g. 1.5 gives "1.500" and 1234.5
            // gives "1234.500"; extra decimals are rounded by the formatter.
            return String.Format("{0:##0.000}", henkanKeisu);
        }
        /// <summary>
        /// Seqを整形する
        /// </summary>
        /// <param name="seqNo">Seqの値</param>
        /// <returns>Seqの値</returns>
        internal string formatSeqNo(int? seqNo) {
            if (seqNo == null) {
                return string.Empty;
            }
            // Right-aligns to five characters, e.g. 7 gives "    7".
            return seqNo.ToString().PadLeft(5);
        }
        /// <summary>
        /// 縦軸記号を区別して表記する設定にした場合、縦軸記号をハイフン表記に置き換える
        /// </summary>
        /// <param name="tateguKigo">縦軸記号</param>
        /// <returns>設定した表記方法にした縦軸記号</returns>
        internal string formatTateguKigo(string tateguKigo) {
            // 縦軸記号と斜方向記号を区別して表記する設定か判定
            if ((wsKamokuBetsuOption.TatKigoHenkan ?? false)) {
                // wsKamokuBetsuOption must be set before this is called, and a null TatKigoHenkan
                // counts as off; when on, every underscore becomes a hyphen, so "A_1_2" gives
                // "A-1-2".
                return tateguKigo.Replace("_", "-");
            }
            return tateguKigo;
        }
        /// <summary>
        /// 名称項目に見た目の半角スペースを入れるための2つ目を生成する
        /// </summary>
        /// <param name="meisho">名称</param>
        /// <returns>半角スペースを文字列にした直前に設定した値</returns>
        internal string appendMeishoSpacePrefix(string meisho) {
            // Adds two half-width spaces in front, so null gives "  ".
            return string.Format("  {0}", meisho);
        }
        /// <summary>
        /// 備考欄に規定の文字列を生成する
        /// </summary>
        /// <param name="checkHasBiko">備考チェック判定</param>
        /// <param name="biko">備考</param>
        /// <param name="su">数値</param>
        /// <param name="henkanKeisu">変化係数</param>
        /// <returns>規定の文字列</returns>
        internal string makeBikoBySuAndKeisu(bool checkHasBiko, string biko, decimal? su, decimal? henkanKeisu) {
            // Biko wins only when checkHasBiko is true and the text is still non-empty after
            // trailing white space is removed; it is returned in that trimmed form.
            if (checkHasBiko) {
                string workBiko = trimEnd(biko);
                if (!string.IsNullOrEmpty(workBiko)) {
                    return workBiko;
                }
            }

            // With no biko used, the "quantity, label, coefficient" text is built only for a
            // non-null, non-zero coefficient; otherwise the result is null, not "".
            if ((henkanKeisu ?? 0) != 0) {
                StringBuilder sB = new StringBuilder();
                // Quantity with three decimals, padded left to 12 and cut to the first 12
                // characters so the column stays fixed width, e.g. 12.5 gives "      12.500"; a
                // longer number loses its right-hand characters.
                sB.Append(string.Format("{0:#######0.000}", CommonUtility.EffectiveDigit(su, 3, CommonUtility.EFFECTIVE_TYPE.ROUND)).PadLeft(12).Substring(0, 12));
                sB.Append(Print.PRT_LBL_KAKERU);
                // Coefficient is handled the same way in a 7-character field, e.g. 1.25 gives "
                // 1.250".
                sB.Append(string.Format("{0:##0.000}", CommonUtility.EffectiveDigit(henkanKeisu, 3, CommonUtility.EFFECTIVE_TYPE.ROUND)).PadLeft(7).Substring(0, 7));
                return sB.ToString();
            }
            return null;
        }
        /// <summary>
        /// 仕上区物コード情報からコードの頭 3 byte を生成する
        /// </summary>
        /// <param name="shiageListCode">仕上区物コード情報#EPC074</param>
        /// <returns>処理した結果</returns>
        internal string getShiageCodeHead(string shiageListCode) {
            // Numeric heads get their leading blanks turned back into zeros; isNumeric accepts
            // leading white space, so " 12" gives "012" and "  5" gives "005", while a non-numeric
            // head is returned as cut.
            string workCode = substring(shiageListCode, 0, 3);

            if (isNumeric(workCode)) {
                // 数字なら先頭の空白を0に置き換え
                return replacePrefix(workCode, ' ', '0');
            }

            return workCode;
        }
        /// <summary>
        /// 表記する規格寸法もしくは位置名称を取得する
        /// </summary>
        /// <param name="meisaiRow">明細行書式処理判定</param>
        /// <param name="dataKubun">自動集計用か手入力集計用か判別するため</param>
        /// <param name="kikakuJodan">規格（上段）</param>
        /// <param name="kikakuGedan">規格（下段）</param>
        /// <param name="tateguSunpoMae">縦軸算法（前）</param>
        /// <param name="kindOfTateguMawari">縦軸：周長</param>
        /// <param name="kindOfMokuzaiHontai">木材１：本体</param>
        /// <param name="kindOfMokuzaiToso">木材：塗装</param>
        /// <param name="cutKigoProcess">記号合成処理</param>
        /// <returns>規格寸法もしくは位置名称</returns>
        internal string getKikakuMeisho(
            bool meisaiRow,
            int? dataKubun,
            string kikakuJodan,
            string kikakuGedan,
            string tateguSunpoMae,
            bool? kindOfTateguMawari,
            bool? kindOfMokuzaiHontai,
            bool? kindOfMokuzaiToso,
            Func<string, string> cutKigoProcess
            ) {
            // Rows that are not detail rows skip the dataKubun branches and get only the joined
            // upper and lower text, or null when it is blank.
            if (!meisaiRow) {
                return getKikakuMeishoEmptyToNull(kikakuJodan, kikakuGedan);
            }

            // A null dataKubun maps to -1, which matches no case and ends at the final fallback.
            switch (dataKubun ?? -1) {
                case 0:
                    // Case 0 joins the two parts with one space and, unlike the other paths, keeps
                    // an all-blank " " instead of turning it into null before the optional
                    // cutKigoProcess, e.g. "W900" and "H2000" give "W900 H2000".
                    string value = trimEnd(kikakuJodan) + string.Empty.PadLeft(1) + trimEnd(kikakuGedan);
                    if (cutKigoProcess != null) {
                        return cutKigoProcess(value);
                    }
                    return value;
                case 1:
                    // Kubun 1 passes the TatHontaiKikaku setting, with no further check on the
                    // kind flags.
                    return getKikakuMeishoByOption(wsKamokuBetsuOption.TatHontaiKikaku, kikakuJodan, kikakuGedan, tateguSunpoMae);
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    // Kubun 2 to 8 use the TatMawariKikaku setting only when kindOfTateguMawari is
                    // true, and a null flag counts as false.
                    if ((kindOfTateguMawari ?? false)) {
                        return getKikakuMeishoByOption(wsKamokuBetsuOption.TatMawariKikaku, kikakuJodan, kikakuGedan, tateguSunpoMae);
                    }
                    return getKikakuMeishoEmptyToNull(kikakuJodan, kikakuGedan);
                case 31:
                    // Kubun 31 follows the same pattern, keyed on kindOfMokuzaiHontai and the
                    // MokKikaku setting.
                    if ((kindOfMokuzaiHontai ?? false)) {
                        return getKikakuMeishoByOption(wsKamokuBetsuOption.MokKikaku, kikakuJodan, kikakuGedan, tateguSunpoMae);
                    }
                    return getKikakuMeishoEmptyToNull(kikakuJodan, kikakuGedan);
                case 32:
                    // Kubun 32 is keyed on kindOfMokuzaiToso and the MokTosoKikaku setting.
                    if ((kindOfMokuzaiToso ?? false)) {
                        return getKikakuMeishoByOption(wsKamokuBetsuOption.MokTosoKikaku, kikakuJodan, kikakuGedan, tateguSunpoMae);
                    }
                    return getKikakuMeishoEmptyToNull(kikakuJodan, kikakuGedan);
            }

            // Any other kubun, including the -1 that a null kubun maps to, gets the plain joined
            // text or null.
            return getKikakuMeishoEmptyToNull(kikakuJodan, kikakuGedan);
        }
        /// <summary>
        /// 表記する規格寸法もしくは位置名称を取得する
        /// 文字列がからの場合、nullを返却
        /// </summary>
        /// <param name="kikakuJodan">規格（上段）</param>
        /// <param name="kikakuGedan">規格（下段）</param>
        /// <returns>規格寸法もしくは位置名称</returns>
        private string getKikakuMeishoEmptyToNull(string kikakuJodan, string kikakuGedan) {
            // PadLeft(1) on "" yields a single space, so two empty parts give " ", which becomes
            // null below, while "A" and null give "A " with its trailing space kept.
            string value = trimEnd(kikakuJodan) + string.Empty.PadLeft(1) + trimEnd(kikakuGedan);
            if (!string.IsNullOrWhiteSpace(value)) {
                return value;
            }
            return null;
        }
        /// <summary>
        /// 表記する規格寸法もしくは位置名称を取得する
        /// </summary>
        /// <param name="option">オプション切替え変数</param>
        /// <param name="kikakuJodan">規格（上段）</param>
        /// <param name="kikakuGedan">規格（下段）</param>
        /// <param name="tateguSunpoMae">縦軸算法（前）</param>
        /// <returns>規格寸法もしくは位置名称</returns>
        private string getKikakuMeishoByOption(bool? option, string kikakuJodan, string kikakuGedan, string tateguSunpoMae) {
            return getKikakuMeishoEmptyToNull(kikakuJodan, kikakuGedan);
        }
        /// <summary>
        /// 報告用メッセージボックスを表示する（デフォルトでは進捗画面親ウィンドウ）
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="icon">表記するアイコン</param>
        /// <param name="button">表記するボタン</param>
        /// <returns>メッセージボックスの戻り値</returns>
        internal MessageBoxResult showMessageBox(string message, MessageBoxImage icon, MessageBoxButton button = MessageBoxButton.OK) {
            // While the progress window is open, the box is owned by that window and shown through
            // the dispatcher, so this can be called from the worker thread; reportName is the
            // caption.
            if (printProgress != null) {
                return System.Windows.Application.Current.Dispatcher.Invoke(() => {
                    return System.Windows.MessageBox.Show(printProgress, message, reportName, button, icon);
                });
            }
            // Without a progress window, the box is shown on the calling thread, owned by
            // processOwnerWindow.
            return System.Windows.MessageBox.Show(processOwnerWindow, message, reportName, button, icon);
        }
        /// <summary>
        /// 異常発生時の呼出メソッド
        /// 報告用メッセージボックスを表示（デフォルトでは進捗画面親ウィンドウ）
        /// 日付・場所情報・ページ番号はカット
        /// </summary>
        /// <param name="message">メッセージ</param>
        internal void atProcessError(string message) {
            // Nothing is thrown: the flag is set, the message is shown, and the caller must still
            // stop its own processing.
            ChohyoOutInf.ResultFlg = RESULT_KBN.EXCEPTION;
            showMessageBox(message, MessageBoxImage.Exclamation);
        }
        /// <summary>
        /// データ取得状態を判定し、0件の場合はnullを返却
        /// データ取得エラー => メッセージボックス＆ChohyoOutInf.ResultFlgを例外へ
        /// データが0件の場合 => ChohyoOutInf.ResultFlgを中止(=MSG表記なし)へ
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <param name="data">データ取得処理結果</param>
        /// <param name="atFailMessage">失敗時の報告メッセージ</param>
        /// <param name="atZeroMessage">データ0件時の報告メッセージ</param>
        internal bool validataReadedData<TDataObject>(IEnumerable<TDataObject> data, string atFailMessage, string atZeroMessage) {
            // Null means the fetch failed: EXCEPTION is recorded and atFailMessage is shown.
            if (data == null ) {
                ChohyoOutInf.ResultFlg = RESULT_KBN.EXCEPTION;
                showMessageBox(atFailMessage, MessageBoxImage.Exclamation);

                return false;
            } else if (!data.Any()) {
                // An empty result is recorded as ABORT and no message is shown in this case.
                ChohyoOutInf.ResultFlg = RESULT_KBN.ABORT;
                // ※MSG表記なし

                return false;
            }

            // Any() begins enumerating, so a lazy sequence has already been started once by the
            // time true comes back.
            return true;
        }


        /// <summary>
        /// 出力情報初期化
        /// </summary>
        /// <returns>処理状態 true:から出力成功, false:から出力失敗</returns>
        internal async Task<bool> setReoprtName(int? reportNameKubun) {
            // シート名
            int sheetNameKubun = 2;


            // Loads the whole name list, and the two lookups below pick entries out of it by
            // kubun.
            var mMstHanyoNmAll = await HanyoMeishoUtility.Instance.GetPrintNm();


            // テンプレートシートの判定のために取得
            UdtMstHanyoNmInf sheetNoM = null;
            // Both lookups must succeed, kubun 2 for the template sheet and reportNameKubun for
            // the report; with duplicates the first match is used.
            UdtMstHanyoNmInf reporNameNoM = null;
            // 取得成功したら
            if (mMstHanyoNmAll != null
                 && (sheetNoM = mMstHanyoNmAll.Where(x =>
                x.HANYO_MEISHO_KBN == sheetNameKubun).FirstOrDefault()) != null
                &&
                (reporNameNoM = mMstHanyoNmAll.Where(x =>
                x.HANYO_MEISHO_KBN == reportNameKubun).FirstOrDefault()) != null) {

                // テンプレートシート名を指定する
                templateSheetName = TEMPLATE_SHEET_NAME_PREFIX + sheetNoM.HANYO_NM;
                // One name serves as the output sheet base name and as the caption of the progress
                // window and message boxes, and the template sheet is "W_" plus the kubun 2 name.
                workSheetBaseName = reporNameNoM.HANYO_NM;
                reportName = reporNameNoM.HANYO_NM;
                // On failure the method returns false and the earlier sheet names are left as they
                // were.
                return true;
            }

            // 取得失敗
            return false;
        }

        /// <summary>
        /// 帳票出力情報を設定（印刷日、テンプレートシート名等の設定）
        /// </summary>
        /// <param name="isRange">報告範囲判定</param>
        /// <param name="startPageNo">報告開始ページ番号</param>
        /// <param name="reportKindName">報告書の名称</param>
        internal void setReportConstValue(bool? isRange, int? startPageNo, string reportKindName) {
            // With IshikiShiji set, numbering continues from IshikiStartPage (1 when null), and
            // isRange and startPageNo are ignored.
            printReportName = reportKindName;
            if ((ChohyoOutInf.IshikiShiji ?? false)) {
                // 起動元から引き継いだページ番号で报表する
                printPageNo = (ChohyoOutInf.IshikiStartPage ?? 1);
            }
            else {
                // startPageNo counts only when isRange is true: isRange false with start 5 gives
                // 1, and isRange true with start null also gives 1.
                if (!(isRange ?? false)) {
                    startPageNo = null;
                }
                printPageNo = startPageNo ?? 1;
            }

            // Without the date flag printDate is "", and writeHeader checks the same flag before
            // writing the date cell.
            if ((ChohyoOutInf.HizukePrintShiji ?? false)) {
                printDate = ChohyoOutInf.Hizuke;
            } else {
                printDate = string.Empty;
            }


            // KojiNm sits between the two title labels, and a null KojiNm concatenates as empty.
            printReportTitle = Print.PRT_LBL_TITLE_START + ChohyoOutInf.KojiNm + Print.PRT_LBL_TITLE_END;
        }
        /// <summary>
        /// 帳票出力処理（テンプレートシートを特定し、帳票出力メインを別スレッドで実行）
        /// </summary>
        /// <returns>報表出力結果</returns>
        internal async Task<OUTPUT_REPORT_RESULT> outputReport() {
            // The finally block makes outputReportOnEnd run on every path, including a FAIL_OPEN
            // return before outputReportOnInit was ever called and any exception from the worker.
            try {
                // テンプレートシート番号を取得
                templateSheetNo = excelCreator.SheetNo2(templateSheetName);
                // A negative sheet number is treated as "template not found".
                if (templateSheetNo < 0) {
                    return OUTPUT_REPORT_RESULT.FAIL_OPEN;
                }

                // Subclass initialisation runs on the calling thread before the worker starts.
                outputReportOnInit();

                // The main step runs on the thread pool so the window keeps responding;
                // tokenSource must already exist from progressInitialize, and ConfigureAwait(true)
                // brings the finally block and the caller back to the original context.
                if (!await Task.Run(() => outputReportMain(), tokenSource.Token).ConfigureAwait(true)) {
                    return OUTPUT_REPORT_RESULT.FAIL_PROC;
                }
            } finally {
                outputReportOnEnd();
            }
            // Reached when outputReportMain returns true, even after a cancel; isPrintCancel tells
            // the two cases apart later.
            return OUTPUT_REPORT_RESULT.SUCCESS;
        }
        /// <summary>
        /// 出力情報を出力（明細行出力時の確認）
        /// </summary>
        /// <param name="result">報表出力結果</param>
        /// <returns>報表の出力結果判定：true:成功、false:失敗</returns>
        internal bool atOutputReportEnd(OUTPUT_REPORT_RESULT result) {
            // SUCCESS matches neither case and falls through to the flag updates.
            switch (result) {
                case OUTPUT_REPORT_RESULT.FAIL_OPEN:
                    atProcessError(Message.EZ999_006);
                    return false;
                case OUTPUT_REPORT_RESULT.FAIL_PROC:
                    atProcessError(Message.EZ999_005);
                    return false;
            }

            // printPageNo already points past the last page because breakPage increments it after
            // each header: starting at 1 with three pages hands back 4.
            if ((ChohyoOutInf.IshikiShiji ?? false)) {
                // 起動元から引き継いだページ番号で报表する
                ChohyoOutInf.IshikiStartPage = printPageNo;
            }
            // A cancelled run still returns true, with CANCEL instead of SUCCESS recorded.
            if (isPrintCancel) {
                ChohyoOutInf.ResultFlg = RESULT_KBN.CANCEL;
            } else {
                ChohyoOutInf.ResultFlg = RESULT_KBN.SUCCESS;
            }
            return true;
        }
        /// <summary>
        /// 1ページ当たり印刷上限に達したか判定する
        /// </summary>
        /// <param name="skipFlg">改ページ済の判定を飛ばす：白紙ページなし用</param>
        /// <returns>出力処理判定：true:エラー出力なし,false:エラー出力あり</returns>
        /// <remarks>0件のときは出力しない</remarks>
        internal bool breakPage(bool skipFlg) {
            // A new page starts on the first call (no sheet yet), once rowCounter exceeds 44, or
            // when isBreakPage is set and skipFlg is false; header rows 0–5, detail rows 6–49 and
            // footer row 51 fit the 52-row block.
            if ((copyTemplateSheetCount == 0)
                || (rowCounter > MEISAI_ROW_COUNT)
                || (isBreakPage && !skipFlg)) {
                // Hook for subclasses, called before any copying or header writing.
                atPageFormatStart();

                // Any failure stops the method before the counters below change, so the page
                // number is not advanced.
                if (!copyTemplate()) {
                    return false;
                }
                if (!writeHeader()) {
                    return false;
                }

                // Incremented after the header is written, so the header shows the current page
                // and printPageNo then holds the next page's number.
                printPageNo += 1;
                // currentRowNo is relative to the page block, and getCell adds the block offset on
                // each write.
                currentRowNo = ROW_NO_DETAILS_START;
                // Counting restarts at 1; isBreakPage is not cleared here and is left to the
                // caller.
                rowCounter = 1;

                // 継承先で作成後の追加加工処理がある場合、このタイミングで描画する
                atPageFormatted();
            }
            return true;
        }
        /// <summary>
        /// テンプレートシートをコピー
        /// </summary>
        /// <returns>処理状態 true:からコピー成功, false:からコピー失敗</returns>
        /// <remarks>
        /// EXCELはシートの行数に上限が設けられているので、上限に達した際はシートを追加（複数枚対応）
        /// </remarks>
        private bool copyTemplate() {
            // A new sheet is made on the first call or when the next block would pass 1048576
            // rows: 20164 blocks use 1048528 rows, and a 20165th would need 1048580, so each sheet
            // holds 20164 pages.
            if ((copyTemplateSheetCount == 0)
                || (((copyTemplateBlockCount + 1) * A_PAGE_ROW_COUNT) > SHEET_MAX_ROW_COUNT)) {
                // 最大行数に到達したので、新シートにコピー

                // 作業シート番号を取得
                int newSheetNo = excelCreator.SheetCount;
                string workSheetAddName = string.Empty;

                // A negative sheet count is treated as failure.
                if (newSheetNo < 0) {
                    return false;
                }

                // From the second sheet on, NextExcelOpen is called, and the sheet count and a
                // "_01", "_02" name suffix are read after that call.
                if (copyTemplateSheetCount > 0) {
                    // 次に印刷するシートを使用可能にする
                    DobjChohyoOutputInf chohyoOutInf = ChohyoOutInf;
                    // Properties cannot be passed by ref, so the call works on a local copy that
                    // is written back below.
                    if (!PrintUtility.NextExcelOpen(ref chohyoOutInf, excelCreator, false)) {
                        return false;
                    }
                    ChohyoOutInf = chohyoOutInf;

                    // 参照カウントを更新
                    newSheetNo = excelCreator.SheetCount;
                    // _01,02...対応
                    workSheetAddName = string.Format("_{0:00}", (copyTemplateSheetCount));
                }

                // コピー前準備
                PrintUtility.ResetTemplatePageBreaks(excelCreator, excelCreator.SheetNo2(workSheetBaseName + workSheetAddName), A_PAGE_ROW_COUNT);

                // 既存のテンプレートから新規シートを作成
                excelCreator.CopySheet(templateSheetNo, newSheetNo, workSheetBaseName + workSheetAddName);
                // Each library call is followed by an ErrorNo check, and any error returns false
                // with the counters untouched.
                if (excelCreator.ErrorNo != ErrorNo.NoError) {
                    return false;
                }

                // 現在のカレントシートを切替
                excelCreator.SheetNo = newSheetNo;
                // Becomes the current sheet, so the header and detail writes that follow land on
                // it.
                if (excelCreator.ErrorNo != ErrorNo.NoError) {
                    return false;
                }

                // 現在の作業シート番号を更新
                workSheetNo = newSheetNo;
                // 新規シートの処理に切り替えたことを伝える
                copyTemplateSheetCount += 1;
                // 新規シートなので、1始まりを伝える
                copyTemplateBlockCount = 1;
            }
            else {
                // Otherwise one more 52-row page is added to the current sheet by copying each
                // template row; with copyTemplateBlockCount 1, rows go to 52–103 and the page
                // break is at row 52.
                for (int loopCount = 0; loopCount < A_PAGE_ROW_COUNT; loopCount++) {
                    // シートNo
                    excelCreator.SheetNo = templateSheetNo;
                    if (excelCreator.ErrorNo != ErrorNo.NoError) {
                        return false;
                    }
                    // 行を1行複写
                    excelCreator.RowCopy(loopCount, -1);
                    if (excelCreator.ErrorNo != ErrorNo.NoError) {
                        return false;
                    }
                    // Copy reads from the template sheet, so every row switches sheets: template
                    // for RowCopy, work sheet for RowPaste.
                    excelCreator.SheetNo = workSheetNo;
                    if (excelCreator.ErrorNo != ErrorNo.NoError) {
                        return false;
                    }
                    // 行を貼付（「作成開始行 * コピーブロック回数 +ループ位置」から貼付け)
                    excelCreator.RowPaste(((copyTemplateBlockCount * A_PAGE_ROW_COUNT) + loopCount));
                    // 改ページを追加
                    excelCreator.Pos(0, (copyTemplateBlockCount * A_PAGE_ROW_COUNT)).Break = true;
                    // Checks the paste and the break together before the next row is copied.
                    if (excelCreator.ErrorNo != ErrorNo.NoError) {
                        return false;
                    }
                }

                // 書込ブロックを加算
                copyTemplateBlockCount += 1;
            }
            return true;
        }

        /// <summary>
        /// ヘッダを書込
        /// </summary>
        /// <returns>処理状態 true:から書込成功, false:から書込失敗</returns>
        private bool writeHeader() {
            // Header cells go through setCellValue with block-relative rows, so they land on the
            // page just added; the first failing write stops the header.
            if (!setCellValue(ROW_NO_REPORT_NAME, COL_NO_REPORT_NAME, printReportName)) {
                return false;
            }
            if (!setCellValue(ROW_NO_REPORT_TITLE, COL_NO_REPORT_TITLE, printReportTitle)) {
                return false;
            }
            string workPageNo;

            // The date cell is written only when the date flag is set, and otherwise the
            // template's content is left as it is.
            if ((ChohyoOutInf.HizukePrintShiji ?? false)) {
                if (!setCellValue(ROW_NO_PRINT_DATE, COL_NO_PRINT_DATE, printDate)) {
                    return false;
                }
            }
            // Page label plus the number right-aligned to four characters, e.g. page 12 becomes
            // the label followed by "  12".
            workPageNo = Print.PRT_LBL_PAGE_TITLE + (printPageNo.ToString()).PadLeft(4);
            // PagePosition 1 puts the number in the header at row 3, col 10; 2 in the footer row
            // 51, left-aligned; 3 in the footer with the template's alignment; null or other
            // values write no page number.
            switch (ChohyoOutInf.PagePosition ?? 0) {
                case 1:
                    if (!setCellValue(ROW_NO_HEAD_PAGE_NO, COL_NO_HEAD_PAGE_NO, workPageNo)) {
                        return false;
                    }
                    break;
                case 2:
                    if (!setCellValue(ROW_NO_TAIL_PAGE_NO, COL_NO_TAIL_PAGE_NO, workPageNo, HorizontalAlignment.Left)) {
                        return false;
                    }
                    break;
                case 3:
                    if (!setCellValue(ROW_NO_TAIL_PAGE_NO, COL_NO_TAIL_PAGE_NO, workPageNo)) {
                        return false;
                    }
                    break;
            }
            // The subclass supplies the summary-name text for row 4, reusing the same local
            // variable.
            workPageNo = makeShukeiMeisho();
            if (!setCellValue(ROW_NO_SHUKEI_MEISHO, COL_NO_SHUKEI_MEISHO, workPageNo)) {
                return false;
            }

            // Row 5 holds the column titles, one label per detail column.
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_CODE, Print.PRT_LBL_SPACER + Print.PRT_LBL_CODE)) {
                return false;
            }
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_BASHO_BUI, Print.PRT_LBL_BASHOMEISHO_BUITATEGUMEI)) {
                return false;
            }
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_SHIAGE, Print.PRT_LBL_SHI_AGE_MEI_SHO)) {
                return false;
            }
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_KIKAKU, Print.PRT_LBL_KI_KAKU_SUN_PO)) {
                return false;
            }
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_SURYO, Print.PRT_LBL_SU_RYO)) {
                return false;
            }
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_TANI, Print.PRT_LBL_TANI)) {
                return false;
            }
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_HENKAN, Print.PRT_LBL_HENKAN_KEISU)) {
                return false;
            }
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_BIKO, Print.PRT_LBL_BIKO)) {
                return false;
            }
            if (!setCellValue(ROW_NO_DETAILS_TITLE, COL_NO_DETAILS_TITLE_SEQ, Print.PRT_LBL_SEQ)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ページ作成開始時の追加加工処理
        /// 基底クラスの印刷書式作成前に追加する処理がある場合、本メソッドを実装する
        /// </summary>
        internal virtual void atPageFormatStart() {
        }
        /// <summary>
        /// 印刷セル値を書込（Excel専用）
        /// </summary>
        /// <param name="rowNo">行No</param>
        /// <param name="colNo">列No</param>
        /// <param name="value">設定値</param>
        /// <param name="horizontalAlignment">左寄せにする場合は HorizontalAlignment.Left を指定</param>
        /// <returns>処理状態 true:から書込成功, false:から書込失敗</returns>
        internal bool setCellValue(int rowNo, int colNo, object value, HorizontalAlignment? horizontalAlignment = null) {
            // Rows here are relative to the current page block, so the same header and detail row
            // numbers work for every page.
            Cell cell = getCell(rowNo, colNo, false);
            if (cell == null) {
                return false;
            }
            // use value property or str property. Don't set both properties.
            string valueString = null;
            // Text starting with "=" goes to Str and everything else to Value, and only one of the
            // two is set per cell.
            bool hasEqualSign = false;
            if(value != null) {
                valueString = value.ToString();
                // A non-empty check guards the first-character test: "=SUM(A1:A3)" goes to Str,
                // while "1,234.50" or a null value goes to Value.
                if(valueString.Length >= 1 && valueString.Substring(0, 1) == "=") {
                    hasEqualSign = true;
                }
            }
            if( hasEqualSign ) {
                cell.Str = valueString;
            } else {
                cell.Value = value;
            }
            // Alignment changes only when one is passed, so otherwise the template cell's
            // alignment stays.
            if (horizontalAlignment != null) {
                cell.Attr.HorizontalAlignment = (HorizontalAlignment)horizontalAlignment;
            }

            return true;
        }
        /// <summary>
        /// セルを取得する
        /// </summary>
        /// <param name="rowNo">行No</param>
        /// <param name="colNo">列No</param>
        /// <param name="absolute">絶対位置を探すか</param>
        /// <returns>該当するセル</returns>
        internal Cell getCell(int rowNo, int colNo, bool absolute) {
            // Relative rows move down by (block − 1) × 52, e.g. block 3 and row 6 give row 110;
            // breakPage must have run so the block count is at least 1.
            if(!absolute) {
                // ブロック毎に行数を移動
                rowNo = rowNo + ((copyTemplateBlockCount - 1) * A_PAGE_ROW_COUNT);
            }

            // Pos takes the column first, then the row.
            Cell cell = excelCreator.Pos(colNo, rowNo);
            if (excelCreator.ErrorNo != ErrorNo.NoError) {
                // Returning null on a library error lets setCellValue report false.
                return null;
            }
            return cell;
        }
    }
}
