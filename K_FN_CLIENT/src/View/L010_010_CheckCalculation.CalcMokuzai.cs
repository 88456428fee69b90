/*
 * Fetches wood takeoff data from a web service and rechecks it. For each HeyaInf entry, the body,
 * spec, coating and coating-spec rows with that MOKUZAI_HEYA_NO are merged through
 * MokuzaiLandaniaModeler, and the detail and coating calculations are rerun in CHECK mode. Rows
 * that are not blank and report a change are gathered across all entries and written in a single
 * call at the end. The result is false when the fetch returns null or the write fails, and true
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SOLREMEX.CheckCalc;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.DObject;
using System.Windows;
using System.Threading.Tasks;
using System.Net.Http;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using PRINELIX.Utility;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// If HeyaInf is empty, writeMokuzaiData is still called, with two empty lists.
        /// </summary>
        public static async Task<bool> calcMokuzai()
        {
            #region 木材比較データ取得

            WsMokuzaiLandaniaInf data = await getMokuzaiLandaniaData();

            List<UdtMokuzaiHontaiInf> wkHData = new List<UdtMokuzaiHontaiInf>();
            List<UdtMokuzaiTosoInf> wkTData = new List<UdtMokuzaiTosoInf>();

            if (data != null)
            {
                foreach (var heyaInf in data.HeyaInf)
                {
                    // Each list is filtered to the current entry's MOKUZAI_HEYA_NO, so one merge
                    // never mixes rows from different entries.
                    var hontaiList = data.HontaiList.Where(x => x.MOKUZAI_HEYA_NO == heyaInf.MOKUZAI_HEYA_NO).ToArray();
                    var kikakuList = data.KikakuList.Where(x => x.MOKUZAI_HEYA_NO == heyaInf.MOKUZAI_HEYA_NO).ToArray();
                    var tosoList = data.TosoList.Where(x => x.MOKUZAI_HEYA_NO == heyaInf.MOKUZAI_HEYA_NO).ToArray();
                    var tosoKikakuList = data.TosoKiKakuList.Where(x => x.MOKUZAI_HEYA_NO == heyaInf.MOKUZAI_HEYA_NO).ToArray();
                    var landaniaMergeList = MokuzaiLandaniaModeler.MakeLandaniaMerge(heyaInf, hontaiList, kikakuList, 0);
                    // The coating merge needs the body merge built just above, and its result is
                    // folded back into that list on the next line, so these three steps must keep
                    // this order.
                    var tosoMergeInfList = MokuzaiLandaniaModeler.MakeTosoMerge(landaniaMergeList, tosoList, tosoKikakuList, 0);
                    landaniaMergeList = MokuzaiLandaniaModeler.MakeLandaniaTosoMerge(landaniaMergeList, tosoMergeInfList, 1);

                    MokuzaiLandania.MokuzaiMeisaiCalc(new ObservableCollection<VmMokuzaiLandaniaMergeInf>(landaniaMergeList), MokuzaiLandania.MOKUZAI_CALC_CHECK_TYPE.CHECK);
                    wkHData.AddRange(landaniaMergeList.Where(x => !MokuzaiLandaniaModeler.IsBlankLandaniaMergeInf(x, true) && isChangedMokuzaiLandaniaMerge(x)).Select(x => x.HontaiInfo).ToList());

                    MokuzaiLandania.MokuzaiTosoCalc(new ObservableCollection<VmMokuzaiLandaniaMergeInf>(landaniaMergeList), MokuzaiLandania.MOKUZAI_CALC_CHECK_TYPE.CHECK);
                    wkTData.AddRange(tosoMergeInfList.Where(x => !MokuzaiLandaniaModeler.IsBlankTosoMergeInf(x) && isChangedTosoMergeIf(x)).Select(x => x.TosoInfo).ToList());
                }

                // The write is reached only after a successful fetch, and a failed write makes the
                // whole check return false.
                if (!await writeMokuzaiData(wkHData, wkTData))
                {
                    return false;
                }
            }
            else
            {
                // getMokuzaiLandaniaData has already shown its own message before returning null,
                // so none is shown here.
                return false;
            }

            #endregion

            return true;
        }

        /// <summary>
        /// 木材拾いデータ取得サービス呼び出し処理
        /// </summary>

        private static async Task<WsMokuzaiLandaniaInf> getMokuzaiLandaniaData()
        {
            // The request carries only the connection, user and buken name from queryBukenBase,
            // and the same type is read back from the response.
            var request = new WsMokuzaiLandaniaInf()
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName
            };

            // サービス呼び出し
            KHttpClient kClient = KHttpClient.Instance;
            HttpResponseMessage response = await kClient.SendAbsoluteRequestAsync("H100_MokuzaiLandania.svc/GetMokuzaiLandaniaData", request);

            // 処理ステータスを取得
            string status = ServiceUtility.GetStatus(response);
            if (EnumExtensions.ToEnum<ServiceStatusConstant.H100_GET_MOKUZAI_DATA>(status) != ServiceStatusConstant.H100_GET_MOKUZAI_DATA.NORMAL)
            {
                // Dispatcher.Invoke shows the message box on the UI thread, because this code may
                // resume on another thread after the await.
                Application.Current.Dispatcher.Invoke((Action)(() =>
                {
                    MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }));

                // Null tells calcMokuzai to stop and return false.
                return null;
            }

            // サービス戻り値の取り出し
            return ServiceUtility.GetResponseObject<WsMokuzaiLandaniaInf>(response);
        }
    }
}
