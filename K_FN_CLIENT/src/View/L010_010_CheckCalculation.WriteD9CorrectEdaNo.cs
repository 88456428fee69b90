/*
 * Asks the web service to correct D9 branch numbers for the current user's database connection and
 * selected buken, and reports success as a bool. It also declares a private enum of calculation
 * status flags.
 */
using BRATEFEN.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using System;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// D9の枝No補正処理
        /// </summary>
        private async Task<bool> WriteD9CorrectEdaNo()
        {
            // Any exception while building or sending the request is caught and turned into a
            // false result, so callers must check the returned flag.
            try
            {
                KHttpClient client = KHttpClient.Instance;

                // FN_WebServiceリクエスト作成
                WsQueryBukenBase ws = new WsQueryBukenBase();
                ws.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                // If no buken is selected, BukenName is sent as null instead of throwing.
                ws.BukenName = DObjClientUserInfo.Instance.SelectedBuken != null ? DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM : null;

                // FN_WebServiceリクエスト送信
                await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("L010_CheckCalc.svc/WriteD9CorrectEdaNo", ws);
            }
            catch (Exception)
            {
                // The exception detail is discarded.
                return false;
            }
            // True only means the request completed without throwing. The response content is
            // never inspected.
            return true;
        }

        /// <summary>
        /// 計算状況フラグ
        /// </summary>
        private enum CALC_STATUS
        {
            /// <summary>
            /// 計算してない
            /// </summary>
            NOT,
            /// <summary>
            /// 計算終わる
            /// </summary>
            END,
            /// <summary>
            /// エラー
            /// </summary>
            ERROR,
            /// <summary>
            /// 計算中止
            /// </summary>
            CANCEL,
            /// <summary>
            /// 合計
            /// </summary>
            TOTAL
        }
    }
}
