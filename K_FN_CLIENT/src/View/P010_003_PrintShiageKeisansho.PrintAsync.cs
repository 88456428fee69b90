/*
 * Writes the report to Excel in two passes, one for each value of typeBetsuFlg, after fetching
 * each pass's data from the P010_PrintCsv service. Each fetch helper returns null to let the
 * caller go on. It returns false after showing a message and marking ChohyoOutInf as ERROR, and
 * the room-count check returns true when there is nothing to print. The helpers share state
 * through fields: printTypeBetsuFlgInf holds the flag sent to the service, and results such as
 * keisanHeyaInf, shiageKeisanOption and tateguKeisanOption are kept on the instance for later
 * steps.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    
    
    /// <summary>
    /// P010_003_PrintShiageKeisansho
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        public async Task<bool> PrintAsync()
        {
            try
            {
                int sheetNo = this.excelCreater.SheetCount;
                this.excelCreater.SheetNo = sheetNo;
                // The first pass uses the current typeBetsuFlg and the second uses its inverse,
                // set at the end of the first pass; after both passes the field is back at its
                // starting value.
                for (int i = 0; i < 2; i++)
                {
                    // A fetch that returns a value ends the whole print with that value, while
                    // null moves on to the next fetch.
                    bool? isShoriEnd = await this.getShiageKeisanHeyaInf();
                    if (isShoriEnd.HasValue)
                    {
                        return isShoriEnd.Value;
                    }
                    isShoriEnd = await this.GetShiageKeisanMeisaiInf();
                    if (isShoriEnd.HasValue)
                    {
                        return isShoriEnd.Value;
                    }
                    isShoriEnd = await this.GetShotZahyoInf();
                    if (isShoriEnd.HasValue)
                    {
                        return isShoriEnd.Value;
                    }
                    isShoriEnd = await this.GetShotInf();
                    if (isShoriEnd.HasValue)
                    {
                        return isShoriEnd.Value;
                    }
                    isShoriEnd = await this.GetShotKonkyoInf();
                    if (isShoriEnd.HasValue)
                    {
                        return isShoriEnd.Value;
                    }
                    isShoriEnd = await this.GetHashiraKataInf();
                    if (isShoriEnd.HasValue)
                    {
                        return isShoriEnd.Value;
                    }
                    isShoriEnd = await this.GetMemoryBukenInf();
                    if (isShoriEnd.HasValue)
                    {
                        return isShoriEnd.Value;
                    }
                    isShoriEnd = await this.shiageKeisanShoIchiranSearch();

                    // Output runs only after every fetch of the pass has returned null; any result
                    // other than SUCCESS reports the error and returns false, so the second pass
                    // never runs.
                    OUTPUT_REPORT_RESULT result = this.excelOutput();
                    if (result != OUTPUT_REPORT_RESULT.SUCCESS)
                    {
                        this.outputResultErrorMes(result);
                        return false;
                    }
                    // The field and the request object are flipped together, so the next pass's
                    // service calls ask for the other flag value.
                    this.typeBetsuFlg = !this.typeBetsuFlg;
                    this.printTypeBetsuFlgInf.TypeBetsuFlg = this.typeBetsuFlg;
                }
                // When IshikiShiji is true, the page reached after both passes is stored as
                // IshikiStartPage.
                if (this.ChohyoOutInf.IshikiShiji == true)
                {
                    this.ChohyoOutInf.IshikiStartPage = this.currentPage;
                }
                this.ChohyoOutInf.ResultFlg = SOLREMEX.ViewEnum.RESULT_KBN.NOMAL;
                // A cancel during printing replaces the normal result flag, but the method still
                // returns true.
                if (this.isPrintCancel)
                {
                    this.ChohyoOutInf.ResultFlg = SOLREMEX.ViewEnum.RESULT_KBN.CANCEL;
                }
                return true;
            }
            finally
            {
                // This cleanup runs on every exit, including early returns and exceptions; Quit is
                // invoked through the application dispatcher, and each field is set to null once
                // released so the null checks skip it next time.
                if (this.printProgress != null)
                {
                    Application.Current.Dispatcher.Invoke(new Action(this.printProgress.Quit));
                    this.printProgress = null;
                }
                if (this.resetEvent != null)
                {
                    this.resetEvent.Dispose();
                    this.resetEvent = null;
                }
                if (this.tokenSource != null)
                {
                    this.tokenSource.Dispose();
                    this.tokenSource = null;
                }
            }
        }

        /// <summary>
        /// 仕上計算書の部屋情報を取得する
        /// </summary>
        /// <returns>FALSE：取得失敗、NULL：取得成功</returns>
        private async Task<bool?> getShiageKeisanHeyaInf()
        {
            // The request sends printTypeBetsuFlgInf, so the rooms returned depend on its
            // TypeBetsuFlg at the time of the call.
            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetShiageKeisanHeyaInf", this.printTypeBetsuFlgInf);
            string status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_SHIAGE_KEISAN_HEYA_INF>() != ServiceStatusConstant.P010_PRINT_CSV_GET_SHIAGE_KEISAN_HEYA_INF.Normal)
            {
                MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.ChohyoOutInf.ResultFlg = SOLREMEX.ViewEnum.RESULT_KBN.ERROR;
                return false;
            }
            // The result replaces keisanHeyaInf, so rooms from an earlier call are not kept.
            this.keisanHeyaInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageKeisanHeyaInf>>(response);
            return null;
        }

        /// <summary>
        /// Counts rooms for both flag values: it queries with the request's current flag, then with
        /// the inverse of typeBetsuFlg, and adds both counts into gokeiHeyaSu. For example, 3 rooms
        /// then 0 gives 3 and returns null, while 0 and 0 sets NODATA and returns true, so printing
        /// stops without an error message. A failure in either query is returned as is.
        /// </summary>
        private async Task<bool?> getShiageKeisanHeyaSu()
        {
            bool? result = await this.getShiageKeisanHeyaInf();
            if (result.HasValue)
            {
                return result;
            }
            this.gokeiHeyaSu = this.keisanHeyaInf.Count<UdtShiageKeisanHeyaInf>();
            this.printTypeBetsuFlgInf.TypeBetsuFlg = !this.typeBetsuFlg;

            result = await this.getShiageKeisanHeyaInf();
            if (result.HasValue)
            {
                return result;
            }
            this.gokeiHeyaSu += this.keisanHeyaInf.Count<UdtShiageKeisanHeyaInf>();
            if (this.gokeiHeyaSu == 0)
            {
                this.ChohyoOutInf.ResultFlg = SOLREMEX.ViewEnum.RESULT_KBN.NODATA;
                return true;
            }
            // Puts the request flag back to typeBetsuFlg so later fetches ask for the current
            // pass's own value.
            this.printTypeBetsuFlgInf.TypeBetsuFlg = this.typeBetsuFlg;
            return null;
        }

        /// <summary>
        /// Loads the options for bukenBase into shiageKeisanOption and follows the same null/false
        /// convention as the room fetch.
        /// </summary>
        private async Task<bool?> getShiageKeisanOptionInf()
        {
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("P010_PrintCsv.svc/GetShiageKeisanOption", this.bukenBase);
            string status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_SHIAGE_KEISANSHO_OPTION>() != ServiceStatusConstant.P010_PRINT_CSV_GET_SHIAGE_KEISANSHO_OPTION.Normal)
            {
                MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.ChohyoOutInf.ResultFlg = SOLREMEX.ViewEnum.RESULT_KBN.ERROR;
                return false;
            }
            this.shiageKeisanOption = ServiceUtility.GetResponseObject<WsShiageKeisanOption>(response);
            // Runs only after a successful fetch, once shiageKeisanOption has been assigned.
            this.setShiryoSuryoSeteiList();
            return null;
        }

        /// <summary>
        /// Follows the same pattern for GetTateguShukeiOption and stores tateguKeisanOption with no
        /// further processing.
        /// </summary>
        private async Task<bool?> getTateguKeisanOptionInf()
        {
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("P010_PrintCsv.svc/GetTateguShukeiOption", this.bukenBase);
            string status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_TATEGU_KEISANSHO_OPTION>() != ServiceStatusConstant.P010_PRINT_CSV_GET_TATEGU_KEISANSHO_OPTION.Normal)
            {
                MessageBox.Show(this.ownerWindow, Resource.Message.EP010_008, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.ChohyoOutInf.ResultFlg = SOLREMEX.ViewEnum.RESULT_KBN.ERROR;
                return false;
            }
            this.tateguKeisanOption = ServiceUtility.GetResponseObject<WsTateguShukeiOption>(response);
            return null;
        }

    }
}

#pragma warning restore 1591
