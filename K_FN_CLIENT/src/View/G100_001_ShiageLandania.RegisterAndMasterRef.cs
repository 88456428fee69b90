/*
 * Implements two parts of the window: a check run before registering room data, and the handlers
 * for the reference commands. asyncRegisterDataBukken takes two exclusive locks in turn, queries
 * the web service for each room's user and returns false at the first failed lock, failed query or
 * room held by another user name. KickCommandMasterReference_ExecuteAsync picks between the Tategu
 * reference and a name-master request. KickCommandShiageListReference_ExecuteAsync brings back the
 * list window held in ShiageListRef, or derives a part code class and finish code from the active
 * detail row and stores the newly opened window there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Net.Http;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using PRINELIX;
using PRINELIX.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using K_FN_CLIENT_USER;
using GrapeCity.Win.MultiRow;


namespace K_FN_CLIENT.View
{
    /**********************************************************************************/
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    /**********************************************************************************/
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region 非同期機能

        /// <summary>
        /// 排他制御を行い、選択部屋が他ユーザーで使用中でないか確認する。
        /// </summary>
        /// <returns>続行可能な場合true。</returns>
        /// <remarks><![CDATA[Windows標準のメッセージボックス使用仕様。]]></remarks>
        private async Task<bool> asyncRegisterDataBukken()
        {
            // The two lock calls run in order, so a failure here returns before the second lock is
            // attempted.
            if (await callHaiaControl(this, LOCK_KBN.UpLoadW_Query, EXCUSION_KBN.KASHIKINI, (int)vmShiageLandania.NaigaiKbn) == false) return false;

            if (await callHaiaControl(this, LOCK_KBN.UpLoad_Bukken_Data, EXCUSION_KBN.KASHIKINI, (int)vmShiageLandania.NaigaiKbn) == false) return false;

            // 選択行の部屋No.取得
            var selectedRoomNoList = new List<int?>(); 
            // Room numbers are collected as nullable values; rows without a number are kept here
            // and dropped by the HasValue filter in the check loop below.
            foreach (var selectedRow in heyaListData.SelectedRows)
            {
                selectedRoomNoList.Add(((VmShiageRoomInf)selectedRow.DataBoundItem).SHIAGE_HEYA_NO);
            }

            // 検索条件設定
            int shoriKubn = 0;
            string shiageKubn = null;
            string brimenixCodeS = null;
            string brimenixCodeE = null;
            int? gai3TypeNo = null;

            // DATA_KAISO selects the processing class: 0 gives 1, 1 gives 2, and 2 gives 3 or 4
            // depending on TYPE_BETSU_FLG; any other combination leaves shoriKubn at 0.
            var dataKaiso = vmShiageLandania.SelectedTreeInf.Tree.DATA_KAISO;
            if (dataKaiso == 0) {
                shoriKubn = 1;
            }else if(dataKaiso == 1){
                shoriKubn = 2;
            }else if (dataKaiso == 2
            &&  vmShiageLandania.SelectedTreeInf.Tree.TYPE_BETSU_FLG == false) {
                shoriKubn = 3;
            }else if (dataKaiso == 2
            &&  vmShiageLandania.SelectedTreeInf.Tree.TYPE_BETSU_FLG == true) {
                shoriKubn = 4;
            }
            // SHIAGE_KBN goes through its string form and is parsed back as an integer below; 5
            // becomes "5" and then 5, while a string form that isn't an integer makes shiageType
            // null.
            shiageKubn = vmShiageLandania.SelectedTreeInf.Tree.SHIAGE_KBN.ToString();
            brimenixCodeS = vmShiageLandania.SelectedTreeInf.Tree.BRIMENIX_CD_S;
            brimenixCodeE = vmShiageLandania.SelectedTreeInf.Tree.BRIMENIX_CD_E;
            gai3TypeNo = vmShiageLandania.SelectedTreeInf.Tree.TATEMONO_TYPE_NO;

            int val = 0;
            int? shiageType;
            if (int.TryParse(shiageKubn, out val)) {
                shiageType = val;
            }
            else {
                shiageType = null;
            }
            // 集計区分
            int shiageShukei = GetShiageKbnShukeiKbn((int)vmShiageLandania.NaigaiKbnSave);

            // The request combines connection, user and property name from QueryBukenBase with the
            // filters derived from the selected tree node.
            var _wsQueryShiageRoomInfo = new WsQueryShiageRoomInfo()
            {
                DBConnection = vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = vmShiageLandania.QueryBukenBase.BukenName,
                QueryType = 2,
                NaigaiKubun = (int)vmShiageLandania.NaigaiKbnSave,
                ShoriKubun = shoriKubn,
                ShiageKubun = shiageType,
                BrimenixCodeS = brimenixCodeS,
                BrimenixCodeE = brimenixCodeE,
                Gai3TypeNo = gai3TypeNo,
                ShiageShukei = shiageShukei
            };

            // 部屋情報取得
            var httpRespoenseMessage = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryShiageRoomInfo>
                                      ("G100_ShiageLandania.svc/GetShiageRoomData", _wsQueryShiageRoomInfo);

            // Any status other than SUCCESS shows warning EG100_003 and ends the check with false.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.G100_GET_ROOMDATA>(ServiceUtility.GetStatus(httpRespoenseMessage)) != ServiceStatusConstant.G100_GET_ROOMDATA.SUCCESS)
            {
                MessageBox.Show(this, Message.EG100_003, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            var responseData = ServiceUtility.GetResponseObject<WsQueryShiageRoomInfoResult>(httpRespoenseMessage);
            // Maps room number to user name; by LINQ rules, ToDictionary throws if the response
            // lists the same room number twice.
            var roomShiageUser = responseData.RoomList.ToDictionary(x => x.SHIAGE_HEYA_NO, x => x.USER_NM);

            foreach (var roomNo in selectedRoomNoList.Where(x => x.HasValue))
            {
                // A selected room blocks only when it is in the response, has a non-blank user
                // name and that name differs from LoginUserName; rooms not returned or held by the
                // login user pass.
                if (roomShiageUser.ContainsKey(roomNo)
                &&  !string.IsNullOrWhiteSpace(roomShiageUser[roomNo])
                &&  roomShiageUser[roomNo] != vmShiageLandania.LoginUserName)
                {
                    // 他ユーザーが使用中
                    MessageBox.Show(this, string.Format(Message.IZ999_009, roomShiageUser[roomNo]), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    // Only the first blocking room found in selection order is reported.
                    return false;
                }
            }

            // Also reached when no selected row has a room number.
            return true;
        }

        /// <summary>
        /// 参照コマンド実行。
        /// F1起動時は建具参照、それ以外は名称マスタ参照を行う。
        /// </summary>
        /// <param name="parameter"></param>
        private async Task KickCommandMasterReference_ExecuteAsync(object parameter)
        {
            // On F1 start-up only the Tategu reference runs, and only if its CanExecute allows;
            // the method returns either way, so no name-master request follows.
            if (F1StartUpJudg())
            {
                if (KickCommandTateguReference_CanExecute(parameter))
                {
                    this.KickCommandTateguReference_Execute(parameter);
                }
                return;
            }

            var lstShubetsu = RefMstSyubetuJudg();
            // An Empty master type means there is nothing to reference, so no request is sent.
            if (lstShubetsu == MASTER_SHUBETSU.Empty) return;

            // The code value derived for the chosen master type goes to the request together with
            // YOBIDASHI_MODE.Other.
            var strCodeVal = GetPamRefDisp(lstShubetsu);
            await processMenu.MeishoMasterRequest(lstShubetsu, YOBIDASHI_MODE.Other, strCodeVal);
        }

        /// <summary>
        /// 仕上リスト画面を表示する。
        /// 既に表示中の場合は前面に出す。
        /// </summary>
        private async Task KickCommandShiageListReference_ExecuteAsync()
        {
            // Must succeed before anything else, even when the list window is already open.
            if (!await overWriteAsyncLight()) return;

            int? buiCodeKbn = null;
            string shiageCode = null;

            // An open window is only restored and focused; the codes of the current row are not
            // passed to it.
            if (ShiageListRef != null)
            {
                if (ShiageListRef.WindowState == WindowState.Minimized)
                {
                    ShiageListRef.WindowState = WindowState.Normal;
                    ShiageListRef.WindowStyle = WindowStyle.SingleBorderWindow;
                }
                ShiageListRef.Activate();
                ShiageListRef.Focus();
                return;
            }

            // 選択行の部位コード区分・仕上コード取得
            var selected = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
            buiCodeKbn = selected.BuiCodeKbn;
            // Fallback to the group's first line: a row with MEISAI_NARABI_JUN 3 and
            // LIST_NARABI_JUN 2 takes BUI_CD_KBN from the line with 3 and 1.
            if (!buiCodeKbn.HasValue && selected.MeisaiInfo != null)
            {
                buiCodeKbn = vmShiageLandania.LandaniaListData
                    .Where(x => x.MeisaiInfo != null && x.MeisaiInfo.MEISAI_NARABI_JUN == selected.MeisaiInfo.MEISAI_NARABI_JUN && x.MeisaiInfo.LIST_NARABI_JUN == 1)
                    .Select(x => x.MeisaiInfo.BUI_CD_KBN)
                    .FirstOrDefault();
            }

            shiageCode = selected.ShiageCode;
            if (string.IsNullOrWhiteSpace(shiageCode) && selected.MeisaiInfo != null)
            {
                // The same first-line lookup for the finish code; a null SHIAGE_CD becomes an
                // empty string before trimming.
                shiageCode = (vmShiageLandania.LandaniaListData
                    .Where(x => x.MeisaiInfo != null && x.MeisaiInfo.MEISAI_NARABI_JUN == selected.MeisaiInfo.MEISAI_NARABI_JUN && x.MeisaiInfo.LIST_NARABI_JUN == 1)
                    .Select(x => x.MeisaiInfo.SHIAGE_CD)
                    .FirstOrDefault() ?? string.Empty).Trim();
            }

            // 未入力行の場合は最終行の値を使用
            if (!buiCodeKbn.HasValue && string.IsNullOrWhiteSpace(shiageCode))
            {
                // With both values still empty the row counts as unentered; if the cursor is at or
                // past the number of alive lines (5 alive lines are indexes 0 to 4, cursor at 5),
                // the codes come from the last alive line's group; otherwise they stay empty.
                var alivedList = ShiageLandaniaModeler.FilterAlivedLandaniaList(vmShiageLandania.LandaniaListData).ToList();
                if (alivedList.Any() && landaniaMeisaiData.CurrentRow.Index >= alivedList.Count)
                {
                    selected = alivedList.LastOrDefault();
                    buiCodeKbn = vmShiageLandania.LandaniaListData
                        .Where(x => x.MeisaiInfo != null && x.MeisaiInfo.MEISAI_NARABI_JUN == selected.MeisaiInfo.MEISAI_NARABI_JUN && x.MeisaiInfo.LIST_NARABI_JUN == 1)
                        .Select(x => x.MeisaiInfo.BUI_CD_KBN)
                        .FirstOrDefault();
                    shiageCode = (vmShiageLandania.LandaniaListData
                        .Where(x => x.MeisaiInfo != null && x.MeisaiInfo.MEISAI_NARABI_JUN == selected.MeisaiInfo.MEISAI_NARABI_JUN && x.MeisaiInfo.LIST_NARABI_JUN == 1)
                        .Select(x => x.MeisaiInfo.SHIAGE_CD)
                        .FirstOrDefault() ?? string.Empty).Trim();
                }
            }

            // The returned window is kept in ShiageListRef so that the next call reuses it through
            // the branch above.
            ShiageListRef = await E010_001_ShiageList.Execute(CALL_KBN.ShiageLandania, buiCodeKbn, shiageCode, this, processMenu, (WsQueryBukenBase)null, (IEnumerable<UdtMstGakushuInf>)null, false);
        }
        #endregion
    }
}
