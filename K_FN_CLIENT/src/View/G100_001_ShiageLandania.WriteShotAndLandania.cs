/*
 * Saves, deletes and re-sorts finishing-list and shot data by sending requests to the
 * G100_ShiageLandania.svc web service, all on behalf of this window. Each method builds a request
 * from the database connection, system user and building name in vmShiageLandania.QueryBukenBase,
 * plus its own data. It sends the request through the shared KHttpClient.Instance and converts the
 * response status to an endpoint-specific enum. On any unexpected status it shows a warning box
 * owned by or titled after this window, and reports failure as false or a null shot number.
 * DeleteShotDataItemAsync goes through WriteShotInf, and WriteShotInf and WriteShiageFuichiInf
 * also read vmShiageLandania.RoomData or pass back server results through the caller's list.
 */
using System.Windows;
using System.Windows.Controls;

using System.Collections.Generic;
using IG_CLIENT_CUSTOM;
using System.Threading.Tasks;
using System.Net.Http;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using System.Runtime.CompilerServices;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows;
using Infragistics.Controls.Editors;
using K_FN_CLIENT.Resource;
using System.Windows.Documents;

using ZENRARIA.Constant;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;



namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : KXamRibbonWindow ,  IReceivableFromParent, IReceivableFromParentMaster
    {
        #region DBからの部屋リスト抽出
            /// <summary>DBからの部屋リスト補正抽出を行います
            /// </summary>
            /// <returns>データ</returns>
            private async Task<bool> ReloadShiageRoomListSortAsync()
            {
                // The result stays true unless the service status differs from SORT_SUCCESS, so no
                // response body is read here.
                bool blResult = true;
                
                // WEBサービスへのi数
                var qsShiageRoomListSort = new WsQueryShiageRoomListSort
                {
                    DBConnection = vmShiageLandania.QueryBukenBase.DBConnection,
                    SystemUserName = vmShiageLandania.QueryBukenBase.SystemUserName,
                    BukenName = vmShiageLandania.QueryBukenBase.BukenName,
                    NaigaiKubun = (int)vmShiageLandania.NaigaiKbnSave
                };

                //サーバーのメソッドを呼び出し、処理を実行する。
                var httpClient = KHttpClient.Instance;
                // The inside/outside division saved on the view model is sent as an int, so the
                // server sorts only the room list for that division of the building.
                var response = await httpClient.SendAbsoluteRequestAsync<WsQueryShiageRoomListSort>(
                    "G100_ShiageLandania.svc/SortShiageRoomList", qsShiageRoomListSort);

                // Any status other than SORT_SUCCESS counts as failure, including statuses that
                // map to other members of the enum.
                if (EnumExtensions.ToEnum<ServiceStatusConstant.G100_SORT_SHIAGE_ROOM_LIST>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.G100_SORT_SHIAGE_ROOM_LIST.SORT_SUCCESS)
                {
                    // The user is warned here, so the caller only receives false and has no
                    // message left to show.
                    MessageBox.Show(Message.EG100_012, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    blResult = false;
                }

                return blResult;
            }
        #endregion 

        #region 仕上げ情報を登録する

            /// <summary>登録処理を行います。</summary>
            /// <param name="udtShiageListInf">仕上げリスト情報</param>
            /// <param name="udtShiageListKikakuInf">仕上げリスト規格情報</param>
            /// <param name="saimokuData">採目情報</param>
            /// <returns>処理結果</returns>
            private async Task<bool> WriteShiageLandaniaShotDataItemAsync(IEnumerable<UdtShiageListInf> udtShiageListInf, IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf, List<UdtSaimokuInf> saimokuData)
            {
                // RoomInf carries only the first entry of RoomData, or the element type's default
                // when RoomData is empty, while the list and spec collections are passed on as
                // given.
                var qsShiageLandaniaInf = new WsReWriteShiageLandaniaShiageList
                {
                    DBConnection = vmShiageLandania.QueryBukenBase.DBConnection,
                    SystemUserName = vmShiageLandania.QueryBukenBase.SystemUserName,
                    BukenName = vmShiageLandania.QueryBukenBase.BukenName,

                    ShiageList = udtShiageListInf,
                    KikakuList = udtShiageListKikakuInf,
                    RoomInf = vmShiageLandania.RoomData.FirstOrDefault(),
                    SaimokuInf = saimokuData
                };

                var httpClient = KHttpClient.Instance;
                var response = await httpClient.SendAbsoluteRequestAsync<WsReWriteShiageLandaniaShiageList>("G100_ShiageLandania.svc/ReWriteShiageListData", qsShiageLandaniaInf);

                // Success needs exactly RE_WRITE_SUCCESS, and nothing from the response body is
                // used on either path.
                if (EnumExtensions.ToEnum<ServiceStatusConstant.G100_RE_WRITE_SHIAGE_LIST_DATA>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.G100_RE_WRITE_SHIAGE_LIST_DATA.RE_WRITE_SUCCESS)
                {
                    MessageBox.Show(Message.EG100_013, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                return true;
            }

        #endregion

        #region 商品コードを削除する
        /// <summary>削除処理を行います。</summary>
        /// <param name="delShotCd">製品番号</param>
        /// <returns>処理結果</returns>
        private async Task<bool> DeleteShotDataItemAsync(int delShotCd)
        {
            // Only UPDATE_CD and SHOT_NO are set, so the server receives a record identified
            // solely by the shot number with the "D" update code.
            UdtShotInf UdtShotInf = new UdtShotInf()
            {
                UPDATE_CD = "D",
                SHOT_NO = delShotCd
            };

            // Empty coordinate and basis lists are sent so the request carries no child rows for
            // the shot.
            List < UdtShotZahyoInf > shotZahyo = new List<UdtShotZahyoInf>();
            List<UdtShotKonkyoInf> shotKonkyo = new List<UdtShotKonkyoInf>();
            // delFlg is false, so WriteShotInf adds no second record for the room's current shot.
            // Its returned number is discarded and this method returns true whatever the outcome;
            // a failure reaches the user only through WriteShotInf's warning box.
            _ = await WriteShotInf(UdtShotInf, shotZahyo, shotKonkyo, false);

            return true;
        }
        #endregion

        #region 商品を登録する

        /// <summary>登録処理を行います。</summary>
        /// <param name="udtShotInf">製品データ</param>
        /// <param name="udtShotZahyoInf">座標データ</param>
        /// <param name="udtShotKonkyoInf">根拠データ</param>
        /// <param name="delFlg">削除フラグ</param>
        /// <returns>製品番号</returns>
        private async Task<int?> WriteShotInf(UdtShotInf udtShotInf, IEnumerable<UdtShotZahyoInf> udtShotZahyoInf, IEnumerable<UdtShotKonkyoInf> udtShotKonkyoInf, bool delFlg)
        {
            // Stays null on a failed status and otherwise takes the shot number read from the
            // response.
            int? pShotCd;
            //仕上げ一覧の特注品データを新規登録する
            List<UdtShotInf> lShotData = new List<UdtShotInf>
            {
                udtShotInf
            };

            // With delFlg set, the list holds the passed record first and then a "D" record for
            // the room's current shot. For example, if the first room's SHOT_NO is 12, Shot
            // becomes [udtShotInf, {UPDATE_CD "D", SHOT_NO 12}].
            if (delFlg == true)
            {
                // The current shot number is taken from the first RoomData entry, and the same
                // expression is read again when the delete record is built.
                int? ShotNoSel = vmShiageLandania.RoomData.FirstOrDefault().Room.SHOT_NO;

                // A nullable int compares unequal to 0 when null, so only an explicit 0 skips the
                // extra delete record; both a set number and null add one.
                if (ShotNoSel != 0)
                {
                    UdtShotInf delUdtShotInf = new UdtShotInf()
                    {
                        UPDATE_CD = "D",
                        SHOT_NO = vmShiageLandania.RoomData.FirstOrDefault().Room.SHOT_NO
                    };

                    //削除情報追加
                    lShotData.Add(delUdtShotInf);
                }
            }
            //  WEBサービスへの引数
            var qsShiageLandaniaInf = new WsWriteShiageLandaniaShotData
            {
                DBConnection = vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = vmShiageLandania.QueryBukenBase.BukenName,
                Shot = lShotData,
                ShotCoordinates = udtShotZahyoInf,
                ShotKonkyo = udtShotKonkyoInf
            };

            var httpClient = KHttpClient.Instance;
            // The shot list, coordinates and basis rows all travel in one WriteShotData request.
            var response = await httpClient.SendAbsoluteRequestAsync<WsWriteShiageLandaniaShotData>("G100_ShiageLandania.svc/WriteShotData", qsShiageLandaniaInf);
            // Only UPDATE_SUCCESS leads to reading the response body; every other status ends with
            // a warning.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.G100_WRITE_SHOT_DATA.UPDATE_SUCCESS)
            {
                MessageBox.Show(Message.EG100_014, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                // new int?() is null, which is how the caller tells a failed write from a returned
                // shot number.
                pShotCd = new int?();
                return pShotCd;
            }

            // On success the shot number comes from the response object, deserialised as a
            // nullable int.
            pShotCd = ServiceUtility.GetResponseObject<int?>(response);
            return pShotCd;
        }

        #endregion 

        #region 登録処理CL
        /// <summary>登録処理を行います。</summary>
        /// <param name="syoriKbn">処理区分</param>
        /// <param name="udtShiageHeyaInf">仕上げ部屋情報</param>
        /// <param name="udtHeyaKeijoInf">部屋形状情報</param>
        /// <param name="udtHashiraGataInf">柱型情報</param>
        /// <param name="udtMemoryBukenInf">一時予約部分情報</param>
        /// <param name="udtShotInf">製品情報</param>
        /// <param name="udtShotZahyoInf">座標情報</param>
        /// <param name="udtShiageLandaniaInf">仕上げ広い情報</param>
        /// <param name="udtShiageListInf">仕上げリスト情報</param>
        /// <param name="udtShiageListKikakuInf">仕上げリスト規格情報</param>
        /// <param name="udtShiageFuichiInf">歩掛情報</param>
        private async Task<bool> WriteShiageLandania(
               FnShiageLandaniaConstant.TOROK_SYORI_KBN syoriKbn,
               IEnumerable<UdtShiageHeyaInf> udtShiageHeyaInf,
               IEnumerable<UdtHeyaKeijoInf> udtHeyaKeijoInf,
               IEnumerable<UdtHashiraGataInf> udtHashiraGataInf,
               IEnumerable<UdtMemoryBukenInf> udtMemoryBukenInf,
               IEnumerable<UdtShotInf> udtShotInf,
               IEnumerable<UdtShotZahyoInf> udtShotZahyoInf,
               IEnumerable<UdtShiageLandaniaInf> udtShiageLandaniaInf,
               IEnumerable<UdtShiageListInf> udtShiageListInf,
               IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf,
               List<UdtShiageFuichiInf> udtShiageFuichiInf)
        {
            // The processing category enum is sent as its int value in RegType, and every
            // collection is forwarded unchanged in a single request.
            WsQueryShiageLandaniaEditedWrite qsShiageLandaniaWriteInf = new WsQueryShiageLandaniaEditedWrite()
            {
                RegType = (int)syoriKbn,
                DBConnection = vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = vmShiageLandania.QueryBukenBase.BukenName,
                RoomBase = udtShiageHeyaInf,
                Figure = udtHeyaKeijoInf,
                PillarShape = udtHashiraGataInf,
                MemoryFormula = udtMemoryBukenInf,
                LandaniaList = udtShiageLandaniaInf,
                Shot = udtShotInf,
                ShotCoordinates = udtShotZahyoInf,
                ShiageList = udtShiageListInf,
                KikakuList = udtShiageListKikakuInf,
                UnMatchList = udtShiageFuichiInf
            };

            var httpClient = KHttpClient.Instance;
            var response = await httpClient.SendAbsoluteRequestAsync<WsQueryShiageLandaniaEditedWrite>("G100_ShiageLandania.svc/WriteShiageLandaniaData", qsShiageLandaniaWriteInf);
            // Here ToEnum is called as an extension method, and only the NORMAL status counts as
            // success.
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_WRITE_SHIAGE_LANDANIA_DATA>() != ServiceStatusConstant.G100_WRITE_SHIAGE_LANDANIA_DATA.NORMAL)
            {
                // Passing this as owner keeps the warning box tied to this window.
                MessageBox.Show(this, Message.EG100_015, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // On success the result object is read, and the null-conditional checks skip the merge
            // when the result or its UnMatchList is missing. Returned mismatch rows are appended
            // to the same list that was sent as UnMatchList, after its existing entries. When the
            // caller passed null, nothing is added.
            var qsShiageLandaniaEditedWriteResult = ServiceUtility.GetResponseObject<WsQueryShiageLandaniaEditedWriteResult>(response);
            // 不一致情報は呼出し元が仕上げリスト不一致画面に渡す
            if (qsShiageLandaniaEditedWriteResult?.UnMatchList != null) udtShiageFuichiInf?.AddRange(qsShiageLandaniaEditedWriteResult.UnMatchList);

            // True is returned only after any mismatch rows have been added to the caller's list.
            return true;
        }
        #endregion
    }
}
