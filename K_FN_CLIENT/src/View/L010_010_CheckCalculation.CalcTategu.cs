/*
 * Runs the tategu check calculation for the selected project. It loads hontai and mawari data,
 * merges each hontai row with its spec rows, recalculates that hontai and then the mawari rows
 * attached to it, and keeps only the rows the calculation changed. The changed rows are sent in
 * one request to the write service, and its status decides the result. False comes from either a
 * failed load or a write status other than Success.
 */
#region namespace
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using SOLREMEX.CheckCalc;
using PRINELIX.Utility;
using BRATEFEN.Utility;
using Infragistics.Windows.DataPresenter;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Net.Http;
using System.Windows.Controls;
using System.Threading.Tasks;
using GrapeCity.Win.MultiRow;
using static SOLREMEX.Constant.ServiceStatusConstant;
using static BRATEFEN.Utility.ServiceUtility;
using static SOLREMEX.Modeler.TateguLandaniaModeler;
using static SOLREMEX.CheckCalc.Tategu;
using static K_FN_CLIENT.Utility.CalcOptionUtility;
using static System.Windows.MessageBox;
using static SOLREMEX.Modeler.MokuzaiLandaniaModeler;
#endregion

namespace K_FN_CLIENT.View
{
	public partial class L010_010_CheckCalculation
	{
        #region メソッド

        /// <summary>
        /// 建具計算処理
        /// </summary>
        public static async Task<bool> CalcTategu()
        {
            // getTateguData yields null on failure, and Dispatcher.Invoke shows the warning on the
            // UI thread whichever thread continues after the await.
            var res = await getTateguData();

            if (res == null)
            {
                Application.Current.Dispatcher.Invoke(() =>
                    MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                return false;
            }

            // 本体・見切マージ情報
            var hontaiMerge = MakeHontaiMerge(res.HontaiList, res.HontaiKikakuList, 0);
            // Only rows the calculation changed are collected here, so untouched data is not
            // written back. Both lists may end up empty and are still passed to the write.
            var newHontaiList = new List<UdtTateguHontaiInf>();
            var newMawariList = new List<UdtTateguMawariInf>();

            // 本体・見切毎に、建具本体計算実行
            foreach (var hontaiMergeInf in hontaiMerge)
            {
                // 対象の建具本体キー
                var hontaiKey = ConvertHontaiInfToKey(hontaiMergeInf.HontaiCopy);

                // 建具本体キーが同じ見切マージ情報を取得
                var mawariList = res.MawariList
                .Where(x =>
                x.TYPE_BETSU_FLG == hontaiKey.TYPE_BETSU_FLG &&
                x.TATEGU_HONTAI_NO == hontaiKey.TATEGU_HONTAI_NO)
                .ToList();
                // Mawari rows belong to this hontai when both TYPE_BETSU_FLG and TATEGU_HONTAI_NO
                // match its key. They are merged with the mawari spec rows, passing the same 0
                // argument as the hontai merge.
                var mawariMergeInf = MakeMawariMerge(hontaiKey, mawariList, res.MawariKikakuList, 0);
                
                // 建具本体計算実行
                CalcTateguHontai(new List<VmTateguHontaiMergeInf>() { hontaiMergeInf }, CalcOptionUtility.GetTateguSunpoShosuKbn(calcOption));
                // 本体情報に変更あった時のみ、本体情報を取得
                if (isChangedTateguHontaiMerge(hontaiMergeInf))
                {
                    // The HontaiInfo collected here is the same object that CalcTateguMawari
                    // receives below after CalcTateguHontai has run, so the mawari step works from
                    // the recalculated hontai. Swapping the two calls would change that input.
                    newHontaiList.Add(hontaiMergeInf.HontaiInfo);
                }

                // 建具見切計算実行
                CalcTateguMawari(mawariMergeInf, hontaiMergeInf.HontaiInfo, TATEGU_GENCHI_KBN.Genichi);

                // 見切情報に変更あった時だけ、見切情報を取得
                newMawariList.AddRange(
                    mawariMergeInf
                    .Where(x => !IsBlankMawariMergeInf(x, true) && isChangedTateguMawariMerge(x))
                    .Select(x => x.MawariInfo)
                    .ToList()
                    );
            }

            // Only the hontai and mawari lists are sent. With hontaiSquare passed as null, the
            // request carries no CheckParams.
            var writeRes = await writeTateguData(newHontaiList, null, newMawariList, null, null, null, false, false);
            // A failed write is reported to the caller only as false, and no message is shown.
            if (!writeRes) { return false; } 
            return true;
        }

        /// <summary>
        /// 建具編集データの書込処理
        /// </summary>
        /// <param name="hontai">建具本体情報リスト</param>
        /// <param name="hontaiKikaku">建具本体規格情報リスト</param>
        /// <param name="mawari">建具見切り情報リスト</param>
        /// <param name="mawariKikaku">建具見切規格目地情報リスト</param>
        /// <param name="hontaiNarabiJun">建具本体並び順情報リスト</param>
        /// <param name="hontaiSquare">建具本体スクエア情報リスト</param>
        /// <param name="runDuplicationCheck">重複チェックを実行するか</param>
        /// <param name="hasKaibetuSummary">階別総括図有無判断</param>
        /// <returns>Async Task<bool></returns>
        private static async Task<bool> writeTateguData(
                IEnumerable<UdtTateguHontaiInf> hontai,
                IEnumerable<UdtTateguHontaiKikakuInf> hontaiKikaku,
                IEnumerable<UdtTateguMawariInf> mawari,
                IEnumerable<UdtTateguMawariKikakuInf> mawariKikaku,
                IEnumerable<UdtTateguHontaiNarabiJunInf> hontaiNarabiJun,
                IEnumerable<VmTateguHontaiMergeInf> hontaiSquare,
                bool runDuplicationCheck,
                bool hasKaibetuSummary)
        {
            // The user info singleton supplies the connection, user name and project name, so a
            // project must already be selected; a null SelectedBuken would throw here.
            DObjClientUserInfo dobj = DObjClientUserInfo.Instance;

            // Only Hontai and Mawari are filled from the arguments, while the kikaku, narabi and
            // square slots are always null. When hontaiSquare is non-null, CheckParams is built
            // from values defined outside this method, such as the duplication check flag on
            // processMenu.VmMenu.
            var _Query = new WsQueryTateguWrite
            {
                DBConnection = dobj.DBConnection,
                SystemUserName = dobj.SystemUserInfo.USER_NM,
                BukenName = dobj.SelectedBuken.BUKEN_NM,
                Hontai = hontai,
                HontaiKikaku = null,
                Mawari = mawari,
                MawariKikaku = null,
                HontaiNarabi = null,
                HontaiSquare = null,
                CheckParams = (hontaiSquare == null) ? null : new WsQueryTateguWriteParams()
                {
                    RunDuplicationCheck = processMenu.VmMenu.IsTateguDuplicationCheckAri,
                    HasKaibetuSummary = tateguKaibetsu,
                    FloorList = brimenixList,
                    ComOptionInf = comOption,
                    Gaiyo3TypeInf = typeList
                },
                IsLearning = false,
                NeedWroteResult = false
            };

            var _httpClient = KHttpClient.Instance;

            // The query is posted to the WriteTateguData service path through the shared client,
            // and the status is then read from the response.
            var _httpRes = await _httpClient.SendAbsoluteRequestAsync("F010_TateguLandania.svc/WriteTateguData", _Query);
            var _status = BRATEFEN.Utility.ServiceUtility.GetStatus(_httpRes);

            // Only the Success value counts as a completed write. Every other status code leads to
            // false.
            if (_status.ToEnum<F010_WRITE_TATEGU_DATA>() == F010_WRITE_TATEGU_DATA.Success)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
