/*
 * Moves the ShiageLandania window from the NaigaiKbn kept in NaigaiKbnSave to the NaigaiKbn now
 * chosen, and returns true only when the whole switch completes. Outside List mode, when room
 * editing is allowed, it rechecks the current room list and asks the G100_ShiageLandania service
 * for room data of the new value. If a NAIKAI room appears among the filtered rooms, editing is
 * refused; otherwise it takes the SAKUSEI lock for the new value. It then syncs modeless windows,
 * restores the saved sort, saves input, may re-search the room information, releases the old
 * value's lock and rereads the room list, while List mode only closes modeless windows and
 * rereads. Every exit, including early false returns, passes through the finally block, which
 * re-enables the window and requeries command states.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using SortOrder = System.Windows.Forms.SortOrder;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 内外切換処理
        /// </summary>
        /// <param name="isDataclear">データクリアフラグ</param>
        /// <returns></returns>
        private async Task<bool> switchNaigai(bool isDataclear)
        {
            // 編集可能フラグ
            bool editableFlag = false;

            // 部屋一覧更新フラグ
            bool heyaListRefreshFlag = true;

            // Controls are disabled below, and the finally block re-enables them on every return
            // path, including the early returns that do not call switchEnabled(true) themselves.
            try
            {
                // 内外区分が変わらない場合
                if (this.vmShiageLandania.NaigaiKbn == this.vmShiageLandania.NaigaiKbnSave)
                {
                    // Nothing to switch, so the method returns false. The finally block still runs
                    // here, so switchEnabled(true) is called even though nothing was disabled.
                    return false;
                }

                // Deactivate処理
                this.switchEnabled(false);

                // 参照モードである場合
                if (this.vmShiageLandania.FuncModeValue != G100_FUNC_MODE.List)
                {
                    // Only when room editing is currently allowed is the new value queried and
                    // locked. Otherwise editableFlag stays false and the method ends in view mode.
                    if (this.vmShiageLandania.AllowEditHeya == true)
                    {
                        // 対象建物の部屋一覧を取得し、再度確認
                        if (!this.roomListVerification(this.vmShiageLandania.NaigaiKbnSave))
                        {
                            // GUI上の内外区分を再度元に戻す
                            this.vmShiageLandania.OnPropertyChanged(nameof(this.vmShiageLandania.AllowEditHeya));

                            // Activate処理
                            this.switchEnabled(true);

                            // No service call or lock has happened yet, so nothing needs releasing
                            // before this return.
                            return false;
                        }

                        // brimenix_cd重複フラグ
                        bool allowEditHeyaListVerification;

                        #region 部屋情報取得要求

                        // リクエストインスタンスを生成
                        WsQueryShiageRoomInfo request = new WsQueryShiageRoomInfo();

                        // 検索情報設定
                        request.DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection;
                        // Connection, user and building name come from QueryBukenBase, so the room
                        // query targets the same building as the current search.
                        request.SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName;
                        request.BukenName = this.vmShiageLandania.QueryBukenBase.BukenName;

                        // インターフェース：検索種別の設定
                        request.QueryType = 2; // 固定

                        // 内外区分
                        request.NaigaiKubun = (int)this.vmShiageLandania.NaigaiKbn;

                        // 処理区分
                        request.ShoriKubun = 1; // 固定

                        // 未指定項目
                        request.ShiageKubun = null;
                        request.BrimenixCodeS = null;
                        request.BrimenixCodeE = null;
                        request.Gai3TypeNo = null;

                        // 設定した内外区分から所属する内外区分集計を取得
                        request.ShiageShukei = this.GetShiageKbnShukeiKbn((int)this.vmShiageLandania.NaigaiKbn);


                        // サービス呼び出し
                        HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetShiageRoomData", request);

                        // Any status other than SUCCESS stops the switch with a warning. No lock
                        // has been requested at this point, and the finally block re-enables the
                        // window.
                        if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_GET_ROOMDATA>() != ServiceStatusConstant.G100_GET_ROOMDATA.SUCCESS)
                        {
                            MessageBox.Show(this, Message.EG100_003, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                            return false;
                        }
                        // The following filter keeps only rooms with no BRIMENIX_NO and no GAI_NO,
                        // GAI1 and GAI2 kinds of zero, and a GAI3 kind equal to the aggregation
                        // value that was also sent as ShiageShukei.
                        WsQueryShiageRoomInfoResult responseResult = ServiceUtility.GetResponseObject<WsQueryShiageRoomInfoResult>(response);


                        #endregion

                        #region brimenix_cd重複チェック

                        // 設定した内外区分から1対1の対象となるデータが作成された場合、brimenix_cd重複チェック

                        // 内外フィルタ処理を行う
                        var filteredRoomList = responseResult.RoomList.Where(n => n.BRIMENIX_NO == null && n.GAI_NO == null 
                                                                                  && n.GAI1_BRIMENIX_KBN == 0 && n.GAI2_BRIMENIX_KBN == 0 
                                                                                  && n.GAI3_BRIMENIX_KBN == this.GetShiageKbnShukeiKbn((int)this.vmShiageLandania.NaigaiKbn)).ToArray();

                        // 内１階の物件を検索
                        if (filteredRoomList.Any(n => n.NaigaiKbn == (int)FnCommonConstant.NAIGAI_KBN.NAIKAI) == true)
                        {
                            // 内１階の物件のkaiCdを取得
                            string brimenixCdOfNaikai1 = filteredRoomList.Where(n => n.NaigaiKbn == (int)FnCommonConstant.NAIGAI_KBN.NAIKAI).Select(m => m.BRIMENIX_CD_S).FirstOrDefault();

                            // メッセージ表示
                            MessageBox.Show(this, string.Format(Message.IZ999_009, brimenixCdOfNaikai1), this.Title, MessageBoxButton.OK,MessageBoxImage.Exclamation);

                            // Any NAIKAI room among the filtered rows counts as a duplicate. The
                            // message shows the BRIMENIX_CD_S of the first such room, and the lock
                            // request below is skipped.
                            allowEditHeyaListVerification = true;
                        }
                        else
                        {
                            // No NAIKAI room was found, so the SAKUSEI lock for the new value is
                            // requested next.
                            allowEditHeyaListVerification = false;
                        }

                        #endregion

                        #region 排他制御

                        // 書込可能フラグ
                        bool? _executableFlag = true;

                        // 重複がない場合
                        if (allowEditHeyaListVerification == false)
                        {
                            // 排他制御（作成）
                            _executableFlag = await callHaiaControl(this, FnCommonConstant.LOCK_KBN.SAKUSEI, FnCommonConstant.EXCUSION_KBN.SHIAGE_LANDANIA, (int)this.vmShiageLandania.NaigaiKbn);
                        
                        }

                        #endregion

                        // 重複がなく、書込不可でない場合は編集可能
                        if (allowEditHeyaListVerification != true && _executableFlag != false)
                        {
                            // _executableFlag is nullable, and a null lock result is not false, so
                            // it still allows editing. Only an explicit false or a found duplicate
                            // blocks it. When a duplicate was found, the lock was never requested
                            // and the flag stays at its initial true, but the duplicate alone
                            // blocks editing.
                            editableFlag = true;
                        }
                        else
                        {
                            editableFlag = false;
                        }

                        // 編集不可の場合
                        if (editableFlag != true)
                        {
                            // Editing is switched off as soon as the checks fail. It is cleared
                            // again after the list is reread, together with the edit toggle.
                            this.vmShiageLandania.AllowEditHeya = false;
                        }

                        #region 部屋一覧描画処理

                        // The grid is put in row view and its filters are cleared before the first
                        // visible row is looked up, so the selection is taken after filtering is
                        // removed.
                        this.heyaListData.MultiRow.ViewMode = ViewMode.Row;
                        this.heyaListData.MultiRow.ClearAllFilters();

                        // 先頭の表示行を選択
                        int setCurrentCellExCounter = this.heyaListData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Visible);
                        this.heyaListData.MultiRow.Rows[setCurrentCellExCounter].Selected = true;

                        if (editableFlag != true)
                        {
                            // A failed lock or a found duplicate puts the list into SANSHO mode.
                            this.vmShiageLandania.ListMode = G100_LIST_MODE.SANSHO;
                        }

                        #endregion
                    }

                    // モードレス画面の同期
                    if (this.SyncModelessDisp(G100_CLOSE_TIMING.SHIAGE_LANDANIA) == false)
                    {
                        // Activate処理
                        this.switchEnabled(true);

                        return false;
                    }

                    // This flag is set only around the sort restore and SaveInputData. Both the
                    // failure and success paths of the save reset it to false.
                    this.skipSetDataWhenNaigaiChanging = true;

                    //フィルタ状態保持初期化
                    if (this.ascFilter)
                    {
                        // If both ascFilter and descFilter are true, the descending block runs
                        // second and its sort order and filter number are the ones kept.
                        Settings.Default.SHIAGEHIROI_SORT = SortOrder.Ascending;
                        Settings.Default.SHIAGEHIROI_FILTER_NO = this.filterNoAsc;
                    }
                    if (this.descFilter)
                    {
                        Settings.Default.SHIAGEHIROI_SORT = SortOrder.Descending;
                        Settings.Default.SHIAGEHIROI_FILTER_NO = this.filterNoDesc;
                    }

                    // 昇順ソート復元
                    if (Settings.Default.SHIAGEHIROI_SORT == SortOrder.Ascending)
                    {
                        // Filter numbers 1 to 21 each pick one column's ascending sort. Any other
                        // number matches no case, so no sort is applied.
                        switch (Settings.Default.SHIAGEHIROI_FILTER_NO)
                        {
                            case 1: this.heyaListData.SetShiageKbnAscSort(); break;
                            case 2: this.heyaListData.SetBrimenixSAscSort(); break;
                            case 3: this.heyaListData.SetBrimenixEAscSort(); break;
                            case 4: this.heyaListData.SetTypeAscSort(); break;
                            case 5: this.heyaListData.SetHeyaNoAscSort(); break;
                            case 6: this.heyaListData.SetHeyaNmAscSort(); break;
                            case 7: this.heyaListData.SetHeyaNmKbnAscSort(); break;
                            case 8: this.heyaListData.SetKashoAscSort(); break;
                            case 9: this.heyaListData.SetGaibuKeijoAscSort(); break;
                            case 10: this.heyaListData.SetXsunpoAscSort(); break;
                            case 11: this.heyaListData.SetYsunpoAscSort(); break;
                            case 12: this.heyaListData.SetXzougenAscSort(); break;
                            case 13: this.heyaListData.SetYzougenAscSort(); break;
                            case 14: this.heyaListData.SetTenjoAscSort(); break;
                            case 15: this.heyaListData.SetHabakiAscSort(); break;
                            case 16: this.heyaListData.SetBashoNmAscSort(); break;
                            case 17: this.heyaListData.SetBashoNmKbnAscSort(); break;
                            case 18: this.heyaListData.SetBikoAscSort(); break;
                            case 19: this.heyaListData.SetTantoshaAscSort(); break;
                            case 20: this.heyaListData.SetSeqAscSort(); break;
                            case 21: this.heyaListData.SetUserAscSort(); break;
                        }
                    }

                    // 降順ソート復元
                    if (Settings.Default.SHIAGEHIROI_SORT == SortOrder.Descending)
                    {
                        // This uses the same column numbering as the ascending switch, applied in
                        // descending order.
                        switch (Settings.Default.SHIAGEHIROI_FILTER_NO)
                        {
                            case 1: this.heyaListData.SetShiageKbnDescSort(); break;
                            case 2: this.heyaListData.SetBrimenixSDescSort(); break;
                            case 3: this.heyaListData.SetBrimenixEDescSort(); break;
                            case 4: this.heyaListData.SetTypeDescSort(); break;
                            case 5: this.heyaListData.SetHeyaNoDescSort(); break;
                            case 6: this.heyaListData.SetHeyaNmDescSort(); break;
                            case 7: this.heyaListData.SetHeyaNmKbnDescSort(); break;
                            case 8: this.heyaListData.SetKashoDescSort(); break;
                            case 9: this.heyaListData.SetGaibuKeijoDescSort(); break;
                            case 10: this.heyaListData.SetXsunpoDescSort(); break;
                            case 11: this.heyaListData.SetYsunpoDescSort(); break;
                            case 12: this.heyaListData.SetXzougenDescSort(); break;
                            case 13: this.heyaListData.SetYzougenDescSort(); break;
                            case 14: this.heyaListData.SetTenjoDescSort(); break;
                            case 15: this.heyaListData.SetHabakiDescSort(); break;
                            case 16: this.heyaListData.SetBashoNmDescSort(); break;
                            case 17: this.heyaListData.SetBashoNmKbnDescSort(); break;
                            case 18: this.heyaListData.SetBikoDescSort(); break;
                            case 19: this.heyaListData.SetTantoshaDescSort(); break;
                            case 20: this.heyaListData.SetSeqDescSort(); break;
                            case 21: this.heyaListData.SetUserDescSort(); break;
                        }
                    }

                    // 入力データ保存
                    if ((await this.SaveInputData(true, false)) == false)
                    {
                        // The save failed, so the skip flag is cleared before leaving.
                        // NaigaiKbnSave keeps the old value, so the next call compares against it
                        // again.
                        this.skipSetDataWhenNaigaiChanging = false;

                        // Activate処理
                        this.switchEnabled(true);

                        return false;
                    }

                    this.skipSetDataWhenNaigaiChanging = false; 

                    // 参照モードかつ部屋情報表示中の場合、拾い情報を再検索する
                    if ((this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.SANSHO) && (this.vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.HEYAINFO_SHURUI) && (this.shiageLandaniaReadOnlyFlg == false) )
                    {
                        /*SelectedTreeInf.Treeでは遷移先の一つ前のTreeの状態になるため、内外区分の比較としてのみ利用できない
                          (遷移先は室情報から取得しているGetRoom使用）*/
                        var room = this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault();
                        var selectedTreeInf = this.vmShiageLandania.SelectedTreeInf.Tree;
                        // True when the current key info has neither SHIAGE_HEYA_NO nor
                        // TYPE_BETSU_FLG set.
                        bool isHiroikataShiteiHeya = (this.vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO == null && this.vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG == null);

                        // The tree node is compared with the first room of the read room data,
                        // field by field, to find whether they point at different rooms.
                        bool isShiageHeyaNoChanged = selectedTreeInf.SHIAGE_HEYA_NO != room.SHIAGE_HEYA_NO;
                        bool isBrimenixCdSChanged;
                        // Blank or whitespace codes become null before comparing, so "  " and null
                        // count as equal. When the S codes match, the flag reflects whether the E
                        // codes differ; when they differ, it is set to true directly. For example,
                        // tree S "A1" with E "" against room S "A1" with E null gives false.
                        if (!((String.IsNullOrWhiteSpace(selectedTreeInf.BRIMENIX_CD_S) ? null : selectedTreeInf.BRIMENIX_CD_S) != (String.IsNullOrWhiteSpace(room.BRIMENIX_CD_S) ? null : room.BRIMENIX_CD_S)))
                        {
                            isBrimenixCdSChanged = (String.IsNullOrWhiteSpace(selectedTreeInf.BRIMENIX_CD_E) ? null : selectedTreeInf.BRIMENIX_CD_E) !=
                                             (String.IsNullOrWhiteSpace(room.BRIMENIX_CD_E) ? null : room.BRIMENIX_CD_E);
                        }
                        else
                        {
                            isBrimenixCdSChanged = true;
                        }
                        bool isShiageKbnChanged = selectedTreeInf.SHIAGE_KBN != room.SHIAGE_KBN;
                        bool isTypeCdChanged = selectedTreeInf.TYPE_CD != room.TYPE_CD;


                        // Empty key info, or any difference between the selected tree node and the
                        // first room, rebuilds ShiageHeyaKeyInf before the search.
                        if (isHiroikataShiteiHeya || isShiageHeyaNoChanged || isBrimenixCdSChanged || isShiageKbnChanged || isTypeCdChanged)
                        {
                            // 遷移先と室情報の当該建物室を強制的にあわせる
                            // ※　遷移先の1つ前の状態で取得されてしまう
                            UdtShiageHeyaKeyInf udtShiageHeyaKeyInf = new UdtShiageHeyaKeyInf();
                            // searchNode starts from the root TreeInfo[0] and looks for the first
                            // room's SHIAGE_HEYA_NO. When nothing is found, the root node's own
                            // values are used instead.
                            VmTree<UdtShiageHeyaTreeInf> selectedTreeInf2 = this.searchNode(this.vmShiageLandania.TreeInfo[0], this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO, null);
                            if (selectedTreeInf2 != null)
                            {
                                udtShiageHeyaKeyInf.TYPE_BETSU_FLG = selectedTreeInf2.Tree.TYPE_BETSU_FLG;
                                udtShiageHeyaKeyInf.SHIAGE_HEYA_NO = selectedTreeInf2.Tree.SHIAGE_HEYA_NO;
                            }
                            else
                            {
                                udtShiageHeyaKeyInf.TYPE_BETSU_FLG = this.vmShiageLandania.TreeInfo[0].Tree.TYPE_BETSU_FLG;
                                udtShiageHeyaKeyInf.SHIAGE_HEYA_NO = this.vmShiageLandania.TreeInfo[0].Tree.SHIAGE_HEYA_NO;
                            }
                            // A new key object replaces the old one, so the search below uses the
                            // room's node rather than the previously selected tree state.
                            this.vmShiageLandania.ShiageHeyaKeyInf = udtShiageHeyaKeyInf;
                        }


                        // 検索実行
                        await this.GetShiageLandaniaInf(this.vmShiageLandania.SelectedTreeInf);

                        // 先頭の部屋をアクティブにする
                        this.heyaSizeInf.ActiveDataItem = this.vmShiageLandania.RoomData.FirstOrDefault().Room;
                        // Both grids get the same first room as their active item.
                        this.heyaListGrid.ActiveDataItem = this.vmShiageLandania.RoomData.FirstOrDefault().Room;
                        // エラー情報がある場合、部屋追加エラー情報を追加
                        if (this.errorInf.Any(n => Equals(n.KoufukuErrFlg, true)))
                        {
                            // Room-add error info is appended only when some errorInf entry has
                            // KoufukuErrFlg equal to true.
                            this.addHeyaTsuikaErrorInfToErrorInf();
                        }
                    }

                    // 部屋一覧の排他解除
                    await callHaiaControl(this, FnCommonConstant.LOCK_KBN.KAIJO, FnCommonConstant.EXCUSION_KBN.SHIAGE_LANDANIA, (int)this.vmShiageLandania.NaigaiKbnSave);

                    // モードレスの解放
                    this.CloseModelessDisp(G100_CLOSE_TIMING.SHIAGE_LANDANIA);

                    // 次の部屋一覧の検索処理
                    if ((await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.KENCHIKUBUTSU_SHITEI, this.vmShiageLandania.NaigaiKbn, G100_SHIBORIKOMI_KBN.KOMI, null, null, null, null, true)) == false)
                    {
                        // Activate処理
                        this.switchEnabled(true);

                        // The old value's lock was already released and the modeless windows
                        // closed before this read. On failure, NaigaiKbnSave still holds the old
                        // value.
                        return false;
                    }

                    // The list has just been reread, so the flag passed to SetDataBind is cleared.
                    heyaListRefreshFlag = false;

                    // The new value is recorded only after a successful reread. Any earlier
                    // failure leaves the old value, so the equality check at the top does not
                    // treat the switch as done.
                    this.vmShiageLandania.NaigaiKbnSave = this.vmShiageLandania.NaigaiKbn;

                    if (this.vmShiageLandania.FuncModeValue != G100_FUNC_MODE.List)
                    {
                        // The process menu receives the new value after conversion by
                        // convertToNaigaiKubun.
                        this.processMenu.ShiageLandaniaNaigaiKbn = this.convertToNaigaiKubun(this.vmShiageLandania.NaigaiKbnSave);
                    }
                }
                else if (this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.List)
                {
                    //確定モードで内外を切替えた場合、モードレスの解放後即座にまた部屋一覧検索
                    this.CloseModelessDisp(G100_CLOSE_TIMING.SHIAGE_LANDANIA);

                    // 次の部屋一覧の検索処理
                    if ((await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.KENCHIKUBUTSU_SHITEI, this.vmShiageLandania.NaigaiKbn, G100_SHIBORIKOMI_KBN.KOMI, null, null, null, null, true)) == false)
                    {
                        // Activate処理
                        this.switchEnabled(true);

                        return false;
                    }

                    heyaListRefreshFlag = false;

                    // List mode takes no lock and never sets editableFlag, so this path always
                    // continues into view mode below.
                    this.vmShiageLandania.NaigaiKbnSave = this.vmShiageLandania.NaigaiKbn;
                }

                // 編集不可の場合は閲覧に移行する
                if (editableFlag != true)
                {
                    // This is reached whenever editableFlag is false: in List mode, when editing
                    // was not allowed at the start, or after a duplicate or a refused lock.
                    this.vmShiageLandania.AllowEditHeya = false;

                    this.editR.IsChecked = false;
                }

                // 表示選択の初期化
                this.vmShiageLandania.DispInfSuchValue = G100_DISP_INF_SUCH.SEKISAN;
                // Both branches reset the display choice and list data before rebinding.
                this.vmShiageLandania.LandaniaListData = null;

                // 室グリッドソース初期化
                this.vmShiageLandania.RoomData = null;
                // By this point both branches have cleared heyaListRefreshFlag, so the following
                // SetDataBind call receives false.
                this.ResetRoomListDisp();

                // データバインド
                await this.SetDataBind(heyaListRefreshFlag);

                // True is returned only after the reread, the stored value update and the rebind
                // have all finished.
                return true;
            }
            finally
            {
                // This runs on every exit, including early returns and exceptions.
                this.RestShapeAreaShyutyo();

                // Activate処理
                this.switchEnabled(true);

                // Asks WPF's CommandManager to re-evaluate CanExecute for bound commands, because
                // the window's enabled state has just changed.
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }
}
