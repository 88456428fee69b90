/*
 * Fetches and writes data through the web service, building each request from the shared
 * queryBukenBase field. GetShiageHeyaDataAsync fetches the key list. writeShiageData walks a key
 * list in batches sized by a setting and, for each batch, sends in one request the heya and
 * landania records that match its keys on SHIAGE_HEYA_NO and TYPE_BETSU_FLG. Both methods report a
 * failed status by showing a message box on the UI thread and returning null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// 章・室・架台一覧のキーのリスト取得（非同期）
        /// </summary>
        /// <returns>章・室・架台一覧のキーリストWebService返却値オブジェクトのリスト</returns>
        private static async Task<IEnumerable<UdtShiageHeyaInf>> GetShiageHeyaDataAsync()
        {
            // レスポンスを取得
            var httpClient = KHttpClient.Instance;
            // The request body is the shared queryBukenBase field itself, so it must be set before
            // this call.
            var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaData", queryBukenBase);
            string returnCode = ServiceUtility.GetStatus(response);

            if (returnCode.ToEnum<ServiceStatusConstant.L010_GET_SHIAGE_HEYA>() != ServiceStatusConstant.L010_GET_SHIAGE_HEYA.SUCCESS)
            {
                // Dispatcher.Invoke shows the message box on the application's UI thread, whatever
                // thread the await resumed on.
                Application.Current.Dispatcher.Invoke(delegate
                {
                    System.Windows.MessageBox.Show(Resource.Message.EZ999_008, string.Empty, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                });
                // This is null, so callers must check for null before enumerating the result.
                return default(List<UdtShiageHeyaInf>);
            }

            return ServiceUtility.GetResponseObject<IEnumerable<UdtShiageHeyaInf>>(response);
        }

        /// <summary>
        /// 章・室・架台一覧のキー、および全ての架台情報を更新（非同期）
        /// </summary>
        /// <returns>章・室・架台一覧のキー、および全ての架台情報を更新（非同期）</returns>
        private static async Task<bool> writeShiageData(IEnumerable<UdtShiageHeyaInf> heya, IEnumerable<UdtShiageLandaniaInf> landania, IEnumerable<UdtShiageHeyaInf> heyaList)
        {
            int EDIT_ROOM_COUNT = Properties.Settings.Default.SPLIT_WRITE_HEYA_COUNT;
            // レスポンスを取得
            HttpResponseMessage response = null;

            int remainder = 0;
            // The batch count is the key count divided by the setting, rounded up. For example, 25
            // keys with a setting of 10 gives 2 remainder 5, so 3 batches covering keys 0–9, 10–19
            // and 20–24. A setting of zero makes DivRem throw.
            var totalLoopCount = Math.DivRem(heyaList.Count(), EDIT_ROOM_COUNT, out remainder);

            if (remainder > 0)
            {
                totalLoopCount++;
            }

            for (int i = 0; i < totalLoopCount; i++)
            {
                var editHeyaList = heyaList.Skip(i * EDIT_ROOM_COUNT).Take(EDIT_ROOM_COUNT);

                var shiageHeyaBase = new List<UdtShiageHeyaInf>();
                var shiageLandaniaBase = new List<UdtShiageLandaniaInf>();
                foreach (var item in editHeyaList)
                {
                    // A record is added once for each key in the batch that it matches, using the
                    // same pair of fields as in the landania loop below.
                    foreach (var heyaItem in heya.Where(x => x.SHIAGE_HEYA_NO == item.SHIAGE_HEYA_NO && x.TYPE_BETSU_FLG == item.TYPE_BETSU_FLG))
                    {
                        shiageHeyaBase.Add(heyaItem);
                    }

                    foreach (var landaniaItem in landania.Where(x => x.SHIAGE_HEYA_NO == item.SHIAGE_HEYA_NO && x.TYPE_BETSU_FLG == item.TYPE_BETSU_FLG))
                    {
                        shiageLandaniaBase.Add(landaniaItem);
                    }
                }

                // A batch that matches no records sends no request.
                if (!shiageHeyaBase.Any() && !shiageLandaniaBase.Any())
                {
                    continue;
                }

                var queryShiageLandaniaEditedWrite = new WsQueryShiageLandaniaEditedWrite
                {
                    DBConnection = queryBukenBase.DBConnection,
                    BukenName = queryBukenBase.BukenName,
                    SystemUserName = queryBukenBase.SystemUserName,
                    RoomBase = shiageHeyaBase,
                    LandaniaList = shiageLandaniaBase,
                };

                // レスポンスを取得
                var httpClient = KHttpClient.Instance;
                response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/WriteShiageData", queryShiageLandaniaEditedWrite);
                string returnCode = ServiceUtility.GetStatus(response);

                // The loop stops at the first failing batch. Batches already sent are not undone.
                if (returnCode.ToEnum<ServiceStatusConstant.L010_WRITE_SHIAGE>() != ServiceStatusConstant.L010_WRITE_SHIAGE.SUCCESS)
                {
                    Application.Current.Dispatcher.Invoke(delegate
                    {
                        System.Windows.MessageBox.Show(Resource.Message.EZ999_004, string.Empty, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    });
                    return false;
                }
            }

            // This is also reached when heyaList is empty, because the loop runs zero times.
            return true;
        }
    }
}
