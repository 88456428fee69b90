/*
 * Fetches collection data for one record through a web service and then forwards it to a separate
 * collection server. getBukenDataForCollect sends the current user's DB connection together with
 * the given record, reads the status, deserializes a WsFNCollection and passes it to
 * sendCollectionServer. sendCollectionServer posts that object to the address held in the
 * COLLECT_CONNECTION_STRING setting. Both methods use the KHttpClient instance and treat only
 * ERR_UNTOWN as failure.
 */
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using JALNOLIO.DataObject.WebService.FN;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// 情報収集ユーティリティクラス
    /// </summary>
    public class CollectionUtility
    {
        /// <summary>
        /// 物件情報取得
        /// </summary>
        /// <param name="buken"></param>
        /// <returns></returns>
        public async Task<WsFNCollection> getBukenDataForCollect(UdtBukenKanri buken)
        {
            WsBukenOperationInf bukenOperationInf = new WsBukenOperationInf()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                TaishoBukenInf = buken
            };

            var httpClient = KHttpClient.Instance;
            // 物件情報取得Webサービス
            var response = await httpClient.SendAbsoluteRequestAsync((Window)null, "B010_BukenMenu.svc/ReadCollectionBukenRecords", bukenOperationInf);

            // webサービス通信ステータスを取得
            string status = ServiceUtility.GetStatus(response);

            // Enum.Parse throws if the status string is not a member name of C000_GET_PROJECT_INF.
            // Any status other than ERR_UNTOWN, including other error members, carries on to
            // deserialization.
            if ((Enum.Parse(typeof(ServiceStatusConstant.C000_GET_PROJECT_INF), status)).Equals(ServiceStatusConstant.C000_GET_PROJECT_INF.ERR_UNTOWN))
            {
                // 未到エラー
                return null;
            }
            // 情報収集情報取得
            var ws = ServiceUtility.GetResponseObject<WsFNCollection>(response);
            // 情報収集情報送信
            await sendCollectionServer(ws);

            // ws is returned whether the forwarding call reported true or false.
            return ws;
        }

        /// <summary>
        /// 情報収集情報送信
        /// </summary>
        /// <param name="ws"></param>
        public async Task<bool> sendCollectionServer(WsFNCollection ws)
        {
            var httpClient = KHttpClient.Instance;

            // 情報収集情報送信
            var response = await httpClient.SendAbsoluteStandAloneToHttpsAsync(
                K_FN_CLIENT.Properties.Settings.Default.COLLECT_CONNECTION_STRING,
                "A001_CollectInsert.svc/CollectionInsertFN",
                ws);

            // webサービス通信ステータスを取得
            string status = ServiceUtility.GetStatus(response);

            // Only ERR_UNTOWN yields false; every other parsed status counts as success.
            if ((Enum.Parse(typeof(ServiceStatusConstant.C000_GET_PROJECT_INF), status)).Equals(ServiceStatusConstant.C000_GET_PROJECT_INF.ERR_UNTOWN))
            {
                // 未到エラー
                return false;
            }

            // 成功
            return true;
        }
    }
}
