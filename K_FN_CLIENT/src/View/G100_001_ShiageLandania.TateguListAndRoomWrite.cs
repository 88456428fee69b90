/*
 * Sends requests from this window to the G100_ShiageLandania.svc service to reload the
 * TateguHontai list, write the room list, update the sticky-note (fusen) colour of selected rooms,
 * get newly numbered finish codes and fetch finish list data. Each method builds a request,
 * usually starting from the DBConnection, SystemUserName and BukenName of
 * vmShiageLandania.QueryBukenBase, and posts it through the shared KHttpClient.Instance. It then
 * maps the response status to an enum for that endpoint. On any status other than OK it shows a
 * warning box and returns false or null, so callers must check the result before using it.
 * ReloadGetTateguList stores the fetched list in the view model and then, if asked, runs the room
 * and detail calculations that read that list, so the fetch has to complete first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Threading;

using PRINELIX.Utility;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.View;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;

using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using K_FN_CLIENT.Resource;
using G100 = SOLREMEX.CheckCalc.ShiageLandania;
using LandaniaMeisaiDataGrid = K_FN_CLIENT.WindowsForm.G100_001_LandaniaMeisaiDataGrid;
using System.Windows.Resources;
using System.Net.Http;
using System.Windows.Input;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Returns false only when the service status is not OK; otherwise it returns true, whether
        /// or not the recalculation ran, because result is never changed.
        /// </summary>
        private async Task<bool> ReloadGetTateguList(bool isReCalc = false)
        {
            bool result = true;
            HttpResponseMessage response;

            var httpClient = KHttpClient.Instance;
            // The whole QueryBukenBase object is sent as the request, not a request type built for
            // this endpoint.
            response = await httpClient
                .SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetTateguHontaiList", this.vmShiageLandania.QueryBukenBase);

            // Every non-OK status, whatever its value, gets the same EG100_009 message and an
            // early return, so TateguHontaiInf keeps its previous contents.
            if (response.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_TATEGU_HONTAI_LIST>() != ServiceStatusConstant.G100_GET_TATEGU_HONTAI_LIST.OK)
            {
                MessageBox.Show(Message.EG100_009, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // A null response body becomes an empty list in adjustTateguHontaiInf, so
            // TateguHontaiInf is never set to null here.
            this.vmShiageLandania.TateguHontaiInf = this.adjustTateguHontaiInf(response.GetResponseObject<IEnumerable<UdtTateguHontaiInf>>());

            //再計算の場合は、取得が完了してから呼ぶ（ユーザー操作なので問題なし、トランザクションを開始しない）
            if (isReCalc && this.processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                //部材計算（単価、価格）
                //未計算は計算対象にしない
                var vmShiageRoomListData = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>(); ;
                // This list is handed only to CalcShiageMeisai; it starts empty on each
                // recalculation.
                var errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
                // The room calculation runs before the detail calculation, and both get the same
                // active records from heyaSizeInf. Shot.FirstOrDefault() passes only the first
                // shot, or null when Shot is empty.
                G100.CalcShiageHeya(
                    (int)this.vmShiageLandania.NaigaiKbnSave
                    , this.vmShiageLandania.EditShiageLandaniaRoom.Figure
                    , vmShiageRoomListData
                    , this.vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault()
                    , this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape
                    , CalcOptionUtility.GetKobaiKeisuKeta(this.vmShiageLandania.MstCalcOptionInf));

                //見積リストの部材計算も追加で行う
                G100.CalcShiageMeisai(
                    vmShiageRoomListData
                    , this.vmShiageLandania.LandaniaListData
                    , this.vmShiageLandania.MemoryKigo
                    , errorList
                    , (int)this.vmShiageLandania.NaigaiKbnSave
                    , this.buiCategoryRangeInf
                    , this.shiageListBuiCodeCondition
                    , this.tateguFormulaSetting
                    , this.tateguQuantitySubtractMethod
                    , this.tateguCalcKbn
                    , this.teteguSunpoShosuKbn
                    , this.kobaiKeisuKetaSu
                    , this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates
                    , this.vmShiageLandania.EditShiageLandaniaRoom.Figure
                    , this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula
                    , this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape
                    , this.vmShiageLandania.TateguHontaiInf
                    , this.vmShiageLandania.AutoEnzanList
                    , this.vmShiageLandania.MstComOptionInf
                    );

                //エラーワードをVmに登録し、データグリッドを再描画
                this.setErrorWord();
                // The grid is refreshed after both calculations and setErrorWord, so it shows the
                // new values and error words. The fusen colours are then applied in ALL_CALC mode
                // with no target row.
                this.landaniaMeisaiData.Refresh();
                this.landaniaMeisaiData.SetFusenColor(LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);
            }

            // Reached on the non-recalculation path as well as after a recalculation.
            return result;
        }

        /// <summary>
        /// 取得した建具本体情報を画面用に整える（文字列型項目を非ヌルに合わせる）
        /// </summary>
        /// <param name="tateguHontaiInf">建具本体情報</param>
        /// <returns>整えた建具本体情報</returns>
        private IEnumerable<UdtTateguHontaiInf> adjustTateguHontaiInf(IEnumerable<UdtTateguHontaiInf> tateguHontaiInf)
        {
            // ToList materialises the sequence once, so the objects adjusted in the loop are the
            // same ones returned, and a lazy server sequence is not enumerated twice.
            var list = (tateguHontaiInf ?? Enumerable.Empty<UdtTateguHontaiInf>()).ToList();
            foreach (UdtTateguHontaiInf hontai in list)
            {
                // Changes each element in place; the list itself is not replaced or filtered.
                SOLREMEX.Modeler.TateguLandaniaModeler.AdjustHontaiCharTypeFields(hontai);
            }
            return list;
        }
        /// <summary>
        /// Sends rooms, their display order and their shapes together in one WriteRoomListData
        /// request, with LogUtility.LogInfo attached. Returns false after an EG100_010 warning
        /// owned by this window when the status is not OK, and true otherwise.
        /// </summary>
        private async Task<bool> writeShiageRoomDataAsync(IEnumerable<UdtShiageHeyaInf> udtShiageHeyaInf, IEnumerable<UdtShiageHeyaNarabiJunInf> udtShiageHeyaNarabiJunInf, IEnumerable<UdtHeyaKeijoInf> udtHeyaKeijoInf)
        {
            bool result = true;

            //画面情報のDB登録（リスト）
            var wsQueryShiageRoomListWrite = new WsQueryShiageRoomListWrite
            {
                //共通情報
                DBConnection        = this.vmShiageLandania.QueryBukenBase.DBConnection
                , SystemUserName    = this.vmShiageLandania.QueryBukenBase.SystemUserName
                , BukenName         = this.vmShiageLandania.QueryBukenBase.BukenName
                
                //画面情報
                , RoomList          = udtShiageHeyaInf
                , RoomNarabi        = udtShiageHeyaNarabiJunInf
                , Figure            = udtHeyaKeijoInf
                , LogInfo           = LogUtility.LogInfo
            };

            //処理実行
            HttpResponseMessage response;
            var httpClient = KHttpClient.Instance;
            response = await httpClient
                .SendAbsoluteRequestAsync("G100_ShiageLandania.svc/WriteRoomListData", wsQueryShiageRoomListWrite);

            // Only OK counts as success; any other status is treated as a failed write.
            if (response.GetStatus().ToEnum<ServiceStatusConstant.G100_WRITE_ROOM_LIST_DATA>() != ServiceStatusConstant.G100_WRITE_ROOM_LIST_DATA.OK)
            {
                MessageBox.Show(this, Message.EG100_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            return result;
        }
        /// <summary>
        /// Sets the fusen colour of the rows selected in heyaListData on the server; fusenCollar is
        /// passed through as given, including null.
        /// </summary>
        private async Task<bool> updateShiageRoomListFusenAsync(int? fusenCollar)
        {
            bool result = true;

            var wsQueryKey = new List<UdtShiageHeyaKeyInf>();
            // Only selected rows are sent, not every row in the grid.
            var vmShiageRoomListData = this.heyaListData.CollectSelectionData<VmShiageRoomInf>();
            foreach (var vmShiageRoomInf in vmShiageRoomListData)
            {
                //更新種別がZは新規行だが複写削除時等にKeyなしで残ることがあり、それがないので
                //Keyを使用して条件をかけても意味がない上に、更新エラーになると帳尻が合わなくなるのでここではこれらを除外
                if (vmShiageRoomInf.Room.UPDATE_CD != "Z") 
                {
                    // A row is identified to the server by the pair TYPE_BETSU_FLG and
                    // SHIAGE_HEYA_NO. If none are selected, or every selected row has UPDATE_CD
                    // "Z", Key is an empty list and the request is still sent.
                    wsQueryKey.Add(new UdtShiageHeyaKeyInf
                    {
                        TYPE_BETSU_FLG      = vmShiageRoomInf.Room.TYPE_BETSU_FLG,
                        SHIAGE_HEYA_NO      = vmShiageRoomInf.Room.SHIAGE_HEYA_NO
                    });
                }
            }

            WsUpdateShiageLandaniaRoomListFusen wsUpdateShiageLandaniaRoomListFusen = new WsUpdateShiageLandaniaRoomListFusen
            {
                //共通情報
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection
                , SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName
                , BukenName = this.vmShiageLandania.QueryBukenBase.BukenName

                , FusenColor        = fusenCollar
                , Key               = wsQueryKey
            };

            //処理実行
            HttpResponseMessage response;
            var httpClient = KHttpClient.Instance;
            response = await httpClient
                .SendAbsoluteRequestAsync("G100_ShiageLandania.svc/UpdateShiageRoomListFusen", wsUpdateShiageLandaniaRoomListFusen);

            // A non-OK status shows EG100_011 and returns false.
            if (response.GetStatus().ToEnum<ServiceStatusConstant.G100_UPDATE_SHIAGE_ROOM_LIST_FUSEN>() != ServiceStatusConstant.G100_UPDATE_SHIAGE_ROOM_LIST_FUSEN.OK)
            {
                MessageBox.Show(Message.EG100_011, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            return result;
        }
        /// <summary>
        /// Asks the server to number saibanSu new finish codes for buiCd, given the existing codes
        /// in udtBuiShiage. The numbering type and base value come from MstComOptionInf. Returns
        /// null after an EG100_007 warning when the status is not OK; otherwise it returns the
        /// server's list.
        /// </summary>
        private async Task<IEnumerable<UdtBuiShiage>> getNewShiageCodeAsync(int? buiCd, IEnumerable<UdtBuiShiage> udtBuiShiage, int saibanSu)
        {
            IEnumerable<UdtBuiShiage> result = null;
            HttpResponseMessage response;
            WsQueryShiageLandaniaNewShiageCode wsQueryShiageLandaniaNewShiageCode = new WsQueryShiageLandaniaNewShiageCode
            {
                //共通情報
                DBConnection    = this.vmShiageLandania.QueryBukenBase.DBConnection
                , SystemUserName= this.vmShiageLandania.QueryBukenBase.SystemUserName
                , BukenName     = this.vmShiageLandania.QueryBukenBase.BukenName

                //検索情報
                , BuiCodeKbn    = buiCd
                , ShiageCodeList= udtBuiShiage
                , ShinsuType    = this.vmShiageLandania.MstComOptionInf.COM_SHIAGE_SAIBAN_KBN
                , SaibanBase    = this.vmShiageLandania.MstComOptionInf.COM_SHIAGE_INIT
                , SaibanRequest = saibanSu
            };

            var httpClient = KHttpClient.Instance;
            response = await httpClient
                .SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetNewShiageCode", wsQueryShiageLandaniaNewShiageCode);

            // On failure result is still null here, and that null is what the caller receives.
            if (response.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_NEW_SHIAGE_CODE>() != ServiceStatusConstant.G100_GET_NEW_SHIAGE_CODE.OK)
            {
                MessageBox.Show(Message.EG100_007, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return result;
            }

            result = response.GetResponseObject<IEnumerable<UdtBuiShiage>>();

            return result;
        }
        /// <summary>
        /// Fetches finish list data for the given UdtBuiShiage entries, ordered by the finish-code
        /// ordering option from MstCalcOptionInf, which is sent as a string. Returns null after an
        /// EG100_008 warning when the status is not OK.
        /// </summary>
        private async Task<WsQueryShiageLandaniaExistPartsListResult> GetShiageList(IEnumerable<UdtBuiShiage> udtBuiShiage)
        {
            WsQueryShiageLandaniaExistPartsListResult result = null;
            HttpResponseMessage response;
            WsQueryShiageLandaniaExistPartsList wsQueryShiageLandaniaExistPartsList = new WsQueryShiageLandaniaExistPartsList
            {
                //共通情報
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection
                , SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName
                , BukenName = this.vmShiageLandania.QueryBukenBase.BukenName
                , BuiShiageList = udtBuiShiage
                , CodeOrderType = CalcOptionUtility.GetShiageCodeNarabijun(this.vmShiageLandania.MstCalcOptionInf).ToString()
            };

            var httpClient = KHttpClient.Instance;
            response = await httpClient
                .SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetShiageListExistPartsData", wsQueryShiageLandaniaExistPartsList);

            if (response.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LIST_EXIST_PARTS_DATA>() != ServiceStatusConstant.G100_GET_SHIAGE_LIST_EXIST_PARTS_DATA.OK)
            {
                MessageBox.Show(Message.EG100_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return result;
            }

            // On success the response body is deserialised into the result type and returned
            // unchanged.
            result = response.GetResponseObject<WsQueryShiageLandaniaExistPartsListResult>();

            return result;
        }
    }
}
