/*
 * Holds the row and comparison enums used by this print window, plus five async calls to the
 * P010_PrintCsv web service that fetch print options, summary detail rows and subject-match data.
 * Every call follows the same pattern: send through the shared KHttpClient.Instance, convert the
 * response status to that endpoint's own status enum, return null unless it is NORMAL, and
 * otherwise deserialize the body. The option call sends only the relative service path. The other
 * four prepend a base URL derived from the request's DB instance name. The two summary calls send
 * a body built by makeKamokuBetsuShukeiHyoRequest, while the two subject-match calls send the
 * request unchanged. Callers must treat a null result as failure.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;
using GrapeCity.Win.MultiRow;
using PRINELIX.Utility;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using SOLREMEX.Utility;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 科目別・明細書項目別集計表印刷Windowクラスです。
    /// </summary>
    public partial class P010_011_PrintKamokuShukei : P010_011_PrintKamokuShukeiFormatBase
    {
        /// <summary>列フラグ</summary>
        private enum COMPARE_STATE
        {
            /// <summary>両方値あり指示</summary>
            HAS_BOTH,
            /// <summary>元値のみ指示</summary>
            HAS_ONLY_SRC,
            /// <summary>先値のみ</summary>
            HAS_ONLY_DST,
            /// <summary>比較なし</summary>
            NONE,
        }

        /// <summary>処理モード</summary>
        private enum PROCESS_MODE
        {
            /// <summary>片方行が消経する場合</summary>
            SRC_ALIVED,
            /// <summary>その次行探す</summary>
            DST_SERACH,
            /// <summary>列行残る場合</summary>
            DST_REMAIN
        }

        /// <summary>
        /// BLANK through SHOKEI take 0 to 3. KIKAKU_ONLY is set to 5, so BASHO is 6 and
        /// SHIAGE_KUBUN is 7, and 4 is never used. NONE is -1, so it cannot collide with any real
        /// row type.
        /// </summary>
        private enum ROW_CONTROL_TYPE
        {
            /// <summary>０：空行</summary>
            BLANK,
            /// <summary>１：内外区分</summary>
            NAIGAI_KUBUN,
            /// <summary>２：明細</summary>
            MEISAI,
            /// <summary>３：小計</summary>
            SHOKEI,
            /// <summary>５：規格行 (科目一致で規格のみ有効)</summary>
            KIKAKU_ONLY = 5,
            /// <summary>６：場所名称行</summary>
            BASHO,
            /// <summary>７：仕上区分</summary>
            SHIAGE_KUBUN,
            /// <summary>未設定</summary>
            NONE = -1
        }

        #region WebService

        /// <summary>
        /// 科目別・明細書項目別集計表印刷オプションを取得。
        /// </summary>
        /// <param name="request">WebService接続情報</param>
        /// <returns>WebService接続情報</returns>
        private async Task<WsKamokuBetsuOption> wsGetKamokuBetsuOptionAsync(WsQueryBukenBase request)
        {
            KHttpClient client = KHttpClient.Instance;
            // Unlike the other four calls, this one passes only the relative path and no base URL
            // built from the instance name.
            HttpResponseMessage res = await client.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetKamokuBetsuOption", request);
            // The status is read from the response and mapped onto this endpoint's own enum. Any
            // value other than NORMAL counts as failure.
            if (ServiceUtility.GetStatus(res).ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKUBETSU_OPTION>()
                    != ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKUBETSU_OPTION.NORMAL)
            {
                // Failure is reported as null, not as an exception.
                return null;
            }

            // The body is deserialized only after the status check has passed.
            return ServiceUtility.GetResponseObject<WsKamokuBetsuOption>(res);
        }

        /// <summary>
        /// 科目別・明細書項目別集計表印刷に紐づく明細を取得。
        /// </summary>
        /// <param name="request">WebService接続情報</param>
        /// <returns>WebService接続情報</returns>
        private async Task<IEnumerable<UdtKamokuBetsuShukeiPrintInf>> wsGetKamokuBetsuShukeiAsync(WsQueryBukenBase request)
        {
            KHttpClient client = KHttpClient.Instance;
            // The body is not the request itself but what makeKamokuBetsuShukeiHyoRequest builds
            // from it. The base URL comes from the request's DBConnection.InstanceName.
            HttpResponseMessage res = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(request.DBConnection.InstanceName), "P010_PrintCsv.svc/GetKamokuBetsuShukei", makeKamokuBetsuShukeiHyoRequest(request));
            if (ServiceUtility.GetStatus(res).ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKUBETSU_SHUKEI>()
                != ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKUBETSU_SHUKEI.NORMAL)
            {
                // A null here is distinct from an empty sequence that a successful call could
                // return, so callers can tell failure from "no rows".
                return null;
            }

            // Successful responses are deserialized as a sequence of UdtKamokuBetsuShukeiPrintInf.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtKamokuBetsuShukeiPrintInf>>(res);
        }

        /// <summary>
        /// 科目別・明細書項目別集計表印刷に紐づく明細（改訂用）を取得。
        /// </summary>
        /// <param name="request">WebService接続情報</param>
        /// <returns>WebService接続情報</returns>
        private async Task<IEnumerable<UdtKamokuBetsuShukeiPrintInf>> wsGetBrimenixKamokuBetsuShukeiAsync(WsQueryBukenBase request)
        {
            KHttpClient client = KHttpClient.Instance;
            // Uses the same body builder and base URL as the summary call above. Only the endpoint
            // and its status enum differ.
            HttpResponseMessage res = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(request.DBConnection.InstanceName), "P010_PrintCsv.svc/GetBrimenixKamokuBetsuShukei", makeKamokuBetsuShukeiHyoRequest(request));
            if (ServiceUtility.GetStatus(res).ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_BRIMENIX_KAMOKUBETSU_SHUKEI>()
                    != ServiceStatusConstant.P010_PRINT_CSV_GET_BRIMENIX_KAMOKUBETSU_SHUKEI.NORMAL)
            {
                // Returns null when the revision endpoint reports anything other than NORMAL.
                return null;
            }

            return ServiceUtility.GetResponseObject<IEnumerable<UdtKamokuBetsuShukeiPrintInf>>(res);
        }

        /// <summary>
        /// 科目別・明細書項目別集計表印刷に紐づく科目一致データ取得。
        /// </summary>
        /// <param name="request">WebService接続情報</param>
        /// <returns>WebService接続情報</returns>
        private async Task<IEnumerable<UdtKamokuKagamiInf>> wsGetKamokuKagamiAsync(WsQueryBukenBase request)
        {
            KHttpClient client = KHttpClient.Instance;
            // Here the request object itself is sent as the body, not passed through
            // makeKamokuBetsuShukeiHyoRequest.
            HttpResponseMessage res = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(request.DBConnection.InstanceName), "P010_PrintCsv.svc/GetKamokuKagami", request);
            if (ServiceUtility.GetStatus(res).ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKU_KAGAMI>()
                    != ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKU_KAGAMI.NORMAL)
            {
                // Returns null when the subject-match endpoint reports anything other than NORMAL.
                return null;
            }

            return ServiceUtility.GetResponseObject<IEnumerable<UdtKamokuKagamiInf>>(res);
        }

        /// <summary>
        /// 科目別・明細書項目別集計表印刷に紐づく科目一致データ取得(改訂行)。
        /// </summary>
        /// <param name="request">WebService接続情報</param>
        /// <returns>WebService接続情報</returns>
        private async Task<IEnumerable<UdtKamokuBrimenixKagamiInf>> wsGetKamokuBrimenixKagamiAsync(WsQueryBukenBase request)
        {
            KHttpClient client = KHttpClient.Instance;
            // Same shape as the subject-match call above, but the result uses the
            // UdtKamokuBrimenixKagamiInf alias from the JALNOLIO namespace.
            HttpResponseMessage res = await client.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(request.DBConnection.InstanceName), "P010_PrintCsv.svc/GetKamokuBrimenixKagami", request);
            if (ServiceUtility.GetStatus(res).ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKU_BRIMENIX_KAGAMI>()
                    != ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKU_BRIMENIX_KAGAMI.NORMAL)
            {
                return null;
            }

            // Only reached when the status is NORMAL; the body is deserialized into the aliased
            // type.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtKamokuBrimenixKagamiInf>>(res);
        }
        #endregion
    }
}
