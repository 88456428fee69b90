/*
 * Sends room data for the currently selected buken to the remote G100_ShiageLandania service, and
 * reads it back, over the shared KHttpClient singleton. Every request copies the DB connection,
 * user name and buken name from the DObjClientUserInfo singleton and also carries the
 * request-specific lists. Each call checks the response status against its own status enum:
 * anything other than NORMAL shows a warning box and returns false (or null), and a NORMAL status
 * returns true or the data. getLandaniaData gathers keys from the rows selected in heyaListData.
 * The edited-data overload of writeRoomlist stores the returned room key in newHeyaKeyInf.
 * sendMovePageQuery chains a confirmation, a save, a reload, a room-list write and a second reload
 * before it rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using PRINELIX.Utility;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

using BRATEFEN.Utility;

using ZENRARIA.Constant;

using IG_CLIENT_CUSTOM;

using GrapeCity.Win.MultiRow;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G010_001_ShiageRoomList.xaml の相互作用ロジック
    /// </summary>
    public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// クエリ指定して部屋データ一括登録
        /// </summary>
        /// <param name="roomData">部屋データリスト</param>
        /// <param name="narabiJun">並順データリスト</param>
        /// <param name="keijo">図形情報リスト</param>
        /// <returns>処理実行結果</returns>
        public async Task<bool> writeRoomlist(IEnumerable<UdtShiageHeyaInf> roomData, IEnumerable<UdtShiageHeyaNarabiJunInf> narabiJun, IEnumerable<UdtHeyaKeijoInf> keijo)
        {  // Run in Remote Server
            // Connection, user name and buken name all come from this singleton, so a buken must
            // already be selected before any of these requests is sent.
            var clientUserInf = DObjClientUserInfo.Instance;
            var httpClient = KHttpClient.Instance;

            var cLib = new WsQueryShiageRoomListWrite();
            cLib.DBConnection = clientUserInf.DBConnection;
            cLib.SystemUserName = clientUserInf.SystemUserInfo.USER_NM;

            cLib.BukenName = clientUserInf.SelectedBuken.BUKEN_NM;
            cLib.RoomList = roomData;
            cLib.RoomNarabi = narabiJun;
            cLib.Figure = keijo;
            cLib.LogInfo = LogUtility.LogInfo;

            // The room list, order list and figure list are passed through unchanged, so null
            // lists are sent as given; sendMovePageQuery does this for the last two.
            using (var httpResponse = await httpClient.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/WriteRoomListData", cLib))
            {
                var status = ServiceUtility.GetStatus(httpResponse);
                // The raw status is converted to this operation's enum, and only NORMAL counts as
                // success; the response body is never read on this path.
                if ((ServiceStatusConstant.G100_WRITE_ROOM_LIST_DATA)status.ToEnum<ServiceStatusConstant.G100_WRITE_ROOM_LIST_DATA>() != ServiceStatusConstant.G100_WRITE_ROOM_LIST_DATA.NORMAL)
                {
                    MessageBox.Show(Message.EG100_010, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// クエリ指定して詳細部屋データ取得
        /// </summary>
        /// <param name="hasShot">ショットデータが(未計算であっても)存在するか</param>
        /// <returns>処理結果</returns>
        private async Task<VmShiageLandaniaViewContent> getLandaniaData(Boolean hasShot = false)
        {
            VmShiageLandaniaViewContent result = null;
            List<UdtShiageHeyaKeyInf> key = new List<UdtShiageHeyaKeyInf>();
            // Keys are built only from the rows currently selected in the grid, one key per
            // selected row.
            foreach (VmShiageRoomInf row in this.heyaListData.CollectSelectionData<VmShiageRoomInf>())
            {
                // Selected rows whose UPDATE_CD is "Z" are left out, so if every selected row is
                // "Z" the request goes out with an empty DstKey list.
                if (row.Room.UPDATE_CD != "Z")
                {
                    UdtShiageHeyaKeyInf tmp = new UdtShiageHeyaKeyInf();
                    tmp.SHIAGE_HEYA_NO = row.Room.SHIAGE_HEYA_NO;
                    tmp.TYPE_BETSU_FLG = row.Room.TYPE_BETSU_FLG;
                    key.Add(tmp);
                }
            }

            DObjClientUserInfo clientUserInf = DObjClientUserInfo.Instance;

            // サービスコンポーネント実行
            var cLib = new WsQueryShiageLandaniaInfo();
            cLib.DBConnection = clientUserInf.DBConnection;
            cLib.SystemUserName = clientUserInf.SystemUserInfo.USER_NM;

            cLib.BukenName = clientUserInf.SelectedBuken.BUKEN_NM;
            // No row lock mode and no OrgKey are sent; only DstKey identifies the rooms to fetch.
            cLib.RowLockMode = null;
            cLib.OrgKey = null;
            cLib.DstKey = key;
            var req = cLib;

            var httpClient = KHttpClient.Instance;
            using (var httpResponse = await httpClient.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetShiageLandaniaData", req))
            {
                if ((ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA)ServiceUtility.GetStatus(httpResponse).ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA>() != ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA.NORMAL)
                {
                    MessageBox.Show(this, Resource.Message.EG100_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    // A failed status returns null after the warning, so callers must check for
                    // null before they use the content.
                    return null;
                }
                else
                {
                    var retObj = ServiceUtility.GetResponseObject<WsQueryShiageLandaniaInfoResult>(httpResponse);
                    result = new VmShiageLandaniaViewContent();
                    result.RoomBase = retObj.RoomBase;
                    result.Figure = retObj.Figure;
                    result.PillarShape = retObj.PillarShape;
                    result.MemoryFormula = retObj.MemoryFormula;
                    // Shot and ShotCoordinates are always fresh empty lists, whatever hasShot
                    // says; shot data from the response is never copied here.
                    result.Shot = new List<UdtShotInf>();
                    result.ShotCoordinates = new List<UdtShotZahyoInf>();
                    result.LandaniaList = retObj.LandaniaList;

                    // With the default hasShot = false, every returned room gets SHOT_NO 0, while
                    // true keeps the numbers the service sent back.
                    if (!hasShot)
                    {
                        foreach (UdtShiageHeyaInf row in result.RoomBase)
                        {
                            row.SHOT_NO = 0;
                        }
                    }
                    
                    // Each row of the five returned lists is marked UPDATE_CD "I" and gets
                    // KARI_SHIAGE_HEYA_NO copied from its own SHIAGE_HEYA_NO; a room with
                    // SHIAGE_HEYA_NO 12, for example, comes back with KARI_SHIAGE_HEYA_NO 12.
                    foreach (UdtShiageHeyaInf row in result.RoomBase)
                    {
                        row.UPDATE_CD = "I";
                        row.KARI_SHIAGE_HEYA_NO = row.SHIAGE_HEYA_NO;
                    }

                    foreach (UdtHeyaKeijoInf row in result.Figure)
                    {
                        row.UPDATE_CD = "I";
                        row.KARI_SHIAGE_HEYA_NO = row.SHIAGE_HEYA_NO;
                    }

                    foreach (UdtHashiraGataInf row in result.PillarShape)
                    {
                        row.UPDATE_CD = "I";
                        row.KARI_SHIAGE_HEYA_NO = row.SHIAGE_HEYA_NO;
                    }

                    foreach (UdtMemoryBukenInf row in result.MemoryFormula)
                    {
                        row.UPDATE_CD = "I";
                        row.KARI_SHIAGE_HEYA_NO = row.SHIAGE_HEYA_NO;
                    }

                    foreach (UdtShiageLandaniaInf row in result.LandaniaList)
                    {
                        row.UPDATE_CD = "I";
                        row.KARI_SHIAGE_HEYA_NO = row.SHIAGE_HEYA_NO;
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// DB登録
        /// </summary>
        /// <param name="registMethod">登録タイプ　０：編集中のデータをDB登録　１：読込したまま登録　２：建物移動</param>
        /// <param name="baseRoomInf">部屋情報</param>
        /// <param name="roomShapeInf">図形情報</param>
        /// <param name="hashiraGataInf">柱形情報</param>
        /// <param name="memoryBukenInf">メモリ部材情報</param>
        /// <param name="shotInf">ショット情報</param>
        /// <param name="shotZahyoInf">ショット座標情報</param>
        /// <param name="shiagehiroiInf">鉄骨情報</param>
        /// <param name="shiageListInf">集計表情報</param>
        /// <param name="shiageKikakuInf">集計表工場or資材入力情報</param>
        /// <param name="fuichiList">不一致チェック情報</param>
        /// <returns>処理結果</returns>
        public async Task<bool> writeRoomlist(int registMethod,
                                              IEnumerable<UdtShiageHeyaInf> baseRoomInf,
                                              IEnumerable<UdtHeyaKeijoInf> roomShapeInf,
                                              IEnumerable<UdtHashiraGataInf> hashiraGataInf,
                                              IEnumerable<UdtMemoryBukenInf> memoryBukenInf,
                                              IEnumerable<UdtShotInf> shotInf,
                                              IEnumerable<UdtShotZahyoInf> shotZahyoInf,
                                              IEnumerable<UdtShiageLandaniaInf> shiagehiroiInf,
                                              IEnumerable<UdtShiageListInf> shiageListInf,
                                              IEnumerable<UdtShiageListKikakuInf> shiageKikakuInf,
                                              List<UdtShiageFuichiInf> fuichiList = null)
        {
            // Same request pattern as the room-list overload above, but this one carries the full
            // edited data set in a single request.
            var clientUserInf = DObjClientUserInfo.Instance;
            var httpClient = KHttpClient.Instance;

            var cLib = new WsQueryShiageLandaniaEditedWrite();
            cLib.DBConnection = clientUserInf.DBConnection;
            cLib.SystemUserName = clientUserInf.SystemUserInfo.USER_NM;

            cLib.BukenName = clientUserInf.SelectedBuken.BUKEN_NM;
            // registMethod is forwarded without checks, so the range 0 to 2 given in the summary
            // is left to the service to enforce.
            cLib.RegType = registMethod;
            cLib.RoomBase = baseRoomInf;
            cLib.Figure = roomShapeInf;
            cLib.PillarShape = hashiraGataInf;
            cLib.MemoryFormula = memoryBukenInf;
            cLib.Shot = shotInf;
            cLib.ShotCoordinates = shotZahyoInf;
            cLib.LandaniaList = shiagehiroiInf;
            cLib.ShiageList = shiageListInf;
            cLib.KikakuList = shiageKikakuInf;
            // When fuichiList is omitted, UnMatchList is sent as null rather than as an empty
            // list.
            cLib.UnMatchList = fuichiList;
            
            cLib.LogInfo = LogUtility.LogInfo;
            
            using (var httpResponse = await httpClient.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/WriteShiageLandaniaData", cLib))
            {
                var status = ServiceUtility.GetStatus(httpResponse);

                // On a non-NORMAL status the method returns before reading the result, so
                // newHeyaKeyInf keeps whatever value it held before.
                if ((ServiceStatusConstant.G100_WRITE_SHIAGE_LANDANIA_DATA)status.ToEnum<ServiceStatusConstant.G100_WRITE_SHIAGE_LANDANIA_DATA>() != ServiceStatusConstant.G100_WRITE_SHIAGE_LANDANIA_DATA.NORMAL)
                {
                    MessageBox.Show(Message.EG100_015, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                var res = ServiceUtility.GetResponseObject<WsQueryShiageLandaniaEditedWriteResult>(httpResponse);
                // newHeyaKeyInf is overwritten only after a successful write, which lets callers
                // read the keys the server assigned.
                newHeyaKeyInf = res.NewRoomKey;
            }
            return true;
        }

        /// <summary>
        /// 建物移動クエリ
        /// </summary>
        /// <param name="item">部屋情報</param>
        /// <returns>処理結果</returns>
        private async Task<Boolean> sendMovePageQuery(VmShiageLandaniaViewContent item)
        {
            // Any answer other than Yes returns false before anything is saved or sent.
            if (MessageBox.Show(this, Message.QG100_006, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return false;
            }

            // The pending input is saved first; if that fails, the move stops before any room is
            // marked for deletion.
            if (!await saveInputData())
            {
                return false;
            }

            //item.RoomBaseが常に１個前送信なのでWebServerで補正
            var RoomBase = new List<UdtShiageHeyaInf>();
            // ToList takes a snapshot of the selection before the loop changes UPDATE_CD on the
            // selected rooms.
            foreach (VmShiageRoomInf row in heyaListData.CollectSelectionData<VmShiageRoomInf>().ToList())
            {
                var room = row.Room;
                // Rows already marked "Z" are skipped. The others are set to "D" on the room
                // objects themselves, not on copies, and are collected for the write.
                if (room.UPDATE_CD != "Z")
                {
                    room.UPDATE_CD = "D";
                    RoomBase.Add(room);
                }
            }

            // The table is reloaded between marking the rooms and sending them, and the collected
            // room objects are still the ones sent afterwards.
            if (!await readTabel())
            {
                return false;
            }

            // Only the room list goes to the service here; the order and figure lists are sent as
            // null.
            if (!await writeRoomlist(RoomBase, null, null))
            {
                return false;
            }

            // A second reload picks up the state after the write, and any failure along the chain
            // returns false without rebinding.
            if (!await readTabel())
            {
                return false;
            }

            // The grid is rebound to the reloaded data only after every step above has succeeded.
            setDataBinding();

            // The undo/redo history is cleared and the grid management data is reset, so no
            // earlier edit can be replayed against the reloaded rows.
            shiageRedoUndoBuffer.Clear();
            initializeGridManagementData();

            return true;
        }

    }
}
