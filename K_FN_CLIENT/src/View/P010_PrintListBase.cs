namespace K_FN_CLIENT.View
{
    using JalvoRia.ExcelCreator.Xlsx;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using K_FN_CLIENT.Utility;
    using BRATEFEN.Utility;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.ViewEnum;

    /// <summary>
    /// 一覧形式帳票の共通処理（作業シート作成、見出し、明細、改ページ）
    /// P010_001_PrintBuiSiryo／P010_004_PrintShiageHeyaHikaku／P010_006_PrintTateguHontaiShukei／P010_010_PrintMokuzaiKeisansho が使用する
    /// </summary>
    public abstract class P010_PrintListBase
    {
        #region 定数
        /// <summary>テンプレートシート名接頭辞</summary>
        private const string excelSheetPre = "W_";
        /// <summary>１ページの行数</summary>
        private const int pageMaxRow = 52;
        /// <summary>１ページの明細行数</summary>
        private const int detailMaxRow = 44;
        /// <summary>見出し行（ページ内）</summary>
        private const int labelRowPos = 4;
        private const int printTitleRowPos = 0;
        private const int kojiNmTitleRowPos = 1;
        private const int printDateRowPos = 2;
        private const int pageRightUpRowPos = 3;
        private const int pageDownRowPos = 51;
        /// <summary>サービスの処理NGステータス</summary>
        private const string statusSyoriNgError = "syoriNgError";
        #endregion

        #region メンバー
        /// <summary>エクセルクリエイター</summary>
        public XlsxCreator excelCreator;
        /// <summary>帳票名</summary>
        protected string chohyoNm;
        /// <summary>エラーメッセージ</summary>
        protected string errorMsg;
        private Z670_001_PrintProgress PrintProgress;
        private CancellationTokenSource tokenSource;
        private ManualResetEvent resetEvent;
        private bool suspendThread;
        private bool printCancelFlg;
        private string excelTemplateSheetName;
        private int pageNo = 1;
        /// <summary>ページ先頭行</summary>
        private int pageTopRow = 0;
        private int detailRow = 0;
        #endregion

        #region プロパティ
        /// <summary>帳票出力情報</summary>
        public DobjChohyoOutputInf ChohyoOutInf { get; set; }

        /// <summary>帳票区分（汎用名称の帳票名区分）</summary>
        protected abstract CHOHYO_NM ChohyoKbn { get; }

        /// <summary>開始ページ</summary>
        protected abstract int? StartPage { get; }

        /// <summary>明細見出し</summary>
        protected abstract string[] Labels { get; }
        #endregion

        #region メソッド
        /// <summary>
        /// データ取得（失敗時は errorMsg を設定して false）
        /// </summary>
        protected abstract Task<bool> readData();

        /// <summary>
        /// 明細行（１要素１行、列順の文字列）
        /// </summary>
        protected abstract IList<string[]> detailRows();

        /// <summary>
        /// 印刷処理を行う
        /// </summary>
        /// <param name="owner">呼出し元</param>
        /// <returns>処理成功の有無</returns>
        public async Task<bool> print(Window owner)
        {
            if (this.ChohyoOutInf.IshikiShiji == true && this.ChohyoOutInf.IshikiStartPage != null)
            {
                this.pageNo = (int)this.ChohyoOutInf.IshikiStartPage;
            }
            else if (this.StartPage != null && this.StartPage != 0)
            {
                this.pageNo = (int)this.StartPage;
            }

            this.chohyoNm = (await HanyoMeishoUtility.Instance.GetPrintNm()).Where(item => item.HANYO_MEISHO_KBN == (int)this.ChohyoKbn)
                                                                         .Select(item => item.HANYO_NM)
                                                                         .First();

            // データ取得
            if (!await this.readData())
            {
                MessageBox.Show(owner, this.errorMsg, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.ChohyoOutInf.ResultFlg = RESULT_KBN.NG;
                return false;
            }

            IList<string[]> rows = this.detailRows();
            if (rows.Count == 0)
            {
                this.ChohyoOutInf.ResultFlg = RESULT_KBN.NODATA;
                return true;
            }

            // 作業シート作成
            this.excelTemplateSheetName = excelSheetPre + this.chohyoNm;
            int sheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName);
            if (sheetNo < 0)
            {
                MessageBox.Show(owner, K_FN_CLIENT.Resource.Message.EZ999_006, this.chohyoNm, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.ChohyoOutInf.ResultFlg = RESULT_KBN.NG;
                return false;
            }

            int sheetCnt = this.excelCreator.SheetCount;
            PrintUtility.ResetTemplatePageBreaks(this.excelCreator, sheetNo, pageMaxRow);
            this.excelCreator.CopySheet(sheetNo, sheetCnt, this.chohyoNm);
            this.excelCreator.SheetNo = sheetCnt;

            this.suspendThread = false;
            this.tokenSource = new CancellationTokenSource();
            this.resetEvent = new ManualResetEvent(true);
            this.PrintProgress = new Z670_001_PrintProgress();
            this.PrintProgress.Configure(owner, rows.Count, this.chohyoNm, null, this.progressCancelProcess, this.progressSuspendResume, K_FN_CLIENT.Resource.Message.QP010_055);
            this.PrintProgress.Show();

            await Task.Run(() =>
            {
                this.outputHeaderInf();
                foreach (string[] cells in rows)
                {
                    if (this.detailRow >= detailMaxRow)
                    {
                        this.newPage();
                    }

                    int detailRowPos = this.pageTopRow + labelRowPos + 1 + this.detailRow;
                    for (int col = 0; col < cells.Length; col++)
                    {
                        if (cells[col] != null)
                        {
                            this.excelCreator.Pos(col, detailRowPos).Str = cells[col];
                        }
                    }

                    this.detailRow++;
                    Application.Current.Dispatcher.Invoke(this.PrintProgress.ProgressNext);
                    if (this.tokenSource.IsCancellationRequested)
                    {
                        this.printCancelFlg = true;
                        break;
                    }

                    if (this.suspendThread)
                    {
                        this.resetEvent.WaitOne();
                    }
                }

                Application.Current.Dispatcher.Invoke(this.PrintProgress.Quit);
            }).ConfigureAwait(true);

            this.PrintProgress = null;
            this.resetEvent.Dispose();
            this.resetEvent = null;
            this.tokenSource.Dispose();
            this.tokenSource = null;

            if (this.ChohyoOutInf.IshikiShiji == true)
            {
                this.ChohyoOutInf.IshikiStartPage = this.pageNo;
            }

            this.ChohyoOutInf.ResultFlg = this.printCancelFlg ? RESULT_KBN.CANCEL : RESULT_KBN.OK;
            return true;
        }

        /// <summary>
        /// サービスを呼び出し、一覧を取得する
        /// </summary>
        /// <typeparam name="T">一覧の型</typeparam>
        /// <typeparam name="TParam">送信データの型</typeparam>
        /// <param name="operation">サービス操作（"サービス.svc/操作"）</param>
        /// <param name="parameter">送信データ</param>
        /// <returns>一覧（処理NGの場合 null）</returns>
        protected async Task<IEnumerable<T>> readList<T, TParam>(string operation, TParam parameter)
        {
            HttpResponseMessage wsResult = await KHttpClient.Instance.SendAbsoluteRequestAsync<TParam>(operation, parameter);
            if (ServiceUtility.GetStatus(wsResult) == statusSyoriNgError)
            {
                this.errorMsg = string.Format(K_FN_CLIENT.Resource.Message.EP010_001, this.chohyoNm);
                return null;
            }

            return ServiceUtility.GetResponseObject<IEnumerable<T>>(wsResult) ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// 内外区分の名称
        /// </summary>
        protected static string naigaiNm(int? naigaiKbn)
        {
            switch (naigaiKbn)
            {
                case 1:
                    return K_FN_CLIENT.Resource.Print.PRT_LBL_GAI;
                case 2:
                case 4:
                    return K_FN_CLIENT.Resource.Print.PRT_LBL_NAI;
                case 3:
                    return K_FN_CLIENT.Resource.Print.PRT_LBL_ZATSU;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 数値の表示文字列（０、未設定は空欄）
        /// </summary>
        protected static string suNm(decimal? su, int decimals)
        {
            return su == null || su == 0 ? null : Math.Round((decimal)su, decimals, MidpointRounding.AwayFromZero).ToString();
        }

        /// <summary>
        /// 名称（上段＋下段）
        /// </summary>
        protected static string jodanGedan(string jodan, string gedan)
        {
            string nm = jodan == null ? string.Empty : jodan.Trim();
            nm += gedan == null ? string.Empty : string.Empty.PadLeft(1) + gedan.Trim();
            return nm;
        }

        /// <summary>
        /// ヘッダー出力（タイトル、工事名、日付、ページ、明細見出し）
        /// </summary>
        private void outputHeaderInf()
        {
            int lastCol = this.Labels.Length - 1;
            this.excelCreator.Pos(0, this.pageTopRow + printTitleRowPos).Str = this.chohyoNm;
            this.excelCreator.Pos(0, this.pageTopRow + kojiNmTitleRowPos).Str = K_FN_CLIENT.Resource.Print.PRT_LBL_TITLE_START + this.ChohyoOutInf.KojiNm + K_FN_CLIENT.Resource.Print.PRT_LBL_TITLE_END;

            // 日付印刷指示が「する」の場合のみ印刷
            if (this.ChohyoOutInf.HizukePrintShiji == true)
            {
                this.excelCreator.Pos(lastCol, this.pageTopRow + printDateRowPos).Str = this.ChohyoOutInf.Hizuke;
            }

            // ページ印刷
            string pageTitle = K_FN_CLIENT.Resource.Print.PRT_LBL_PAGE_TITLE + this.pageNo.ToString().PadLeft(4);
            switch (this.ChohyoOutInf.PagePosition)
            {
                case 1:
                    // 右上
                    this.excelCreator.Pos(lastCol, this.pageTopRow + pageRightUpRowPos).Str = pageTitle;
                    break;
                case 2:
                    this.excelCreator.Pos(0, this.pageTopRow + pageDownRowPos).Str = pageTitle;
                    this.excelCreator.Pos(0, this.pageTopRow + pageDownRowPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.LeftErea;
                    break;
                case 3:
                    this.excelCreator.Pos(0, this.pageTopRow + pageDownRowPos).Str = pageTitle;
                    this.excelCreator.Pos(0, this.pageTopRow + pageDownRowPos).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.CenterErea;
                    break;
                default:
                    break;
            }

            this.pageNo++;

            // 明細見出し
            for (int col = 0; col < this.Labels.Length; col++)
            {
                this.excelCreator.Pos(col, this.pageTopRow + labelRowPos).Str = this.Labels[col];
            }

            this.detailRow = 0;
        }

        /// <summary>
        /// 改ページ（テンプレートの１ページ分を複写して見出しを出力）
        /// </summary>
        private void newPage()
        {
            this.pageTopRow += pageMaxRow;
            int row = this.pageTopRow;
            for (int i = 0; i < pageMaxRow; i++)
            {
                this.excelCreator.SheetNo = this.excelCreator.SheetNo2(this.excelTemplateSheetName);
                this.excelCreator.RowCopy(i, -1);
                this.excelCreator.SheetNo = this.excelCreator.SheetNo2(this.chohyoNm);
                this.excelCreator.RowPaste(row);
                row++;
            }

            this.excelCreator.Pos(0, this.pageTopRow).Break = true;
            this.outputHeaderInf();
        }

        private void progressSuspendResume()
        {
            if (this.resetEvent != null)
            {
                if (this.suspendThread)
                {
                    this.resetEvent.Set();
                }
                else
                {
                    this.resetEvent.Reset();
                }

                this.suspendThread = !this.suspendThread;
            }
        }

        private void progressCancelProcess()
        {
            if (this.tokenSource != null)
            {
                this.tokenSource.Cancel();
            }
        }
        #endregion
    }
}
