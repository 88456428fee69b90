/*
 * Handles a change of selection in the room tree. It first commits any pending detail-grid edit.
 * It then sorts the move by the DATA_KAISO of the old and new nodes, and, outside list mode,
 * checks the room list, checks whether other users hold the room data, takes or drops the record
 * lock, and saves or reloads the room list. Next it resets the screen for the move type, binds the
 * data and records the new selection; leaving an unsaved new node also reloads the tree and
 * reselects that node. The finally block restores control enablement on every exit, and flags such
 * as savedFlg, alreadyReadHeyaListFlg and ListReferFlg carry state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using GrapeCity.Win.MultiRow;
using LogUtility = K_FN_CLIENT.Utility.LogUtility;
using K_FN_CLIENT.Utility;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Resource;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : KXamRibbonWindow
    {
        #region メソッド

        /// <summary>
        /// 部屋ツリーの選択行が変わったときの処理
        /// </summary>
        /// <param name="newSelection">選択された行</param>
        /// <param name="oldSelection">変更前の選択行</param>
        public async Task<Boolean> onTreeItemSelectedChanged(VmTree<UdtShiageHeyaTreeInf> newSelection, VmTree<UdtShiageHeyaTreeInf> oldSelection)
        {
            //明細の編集を確定する
            if (this.landaniaMeisaiData != null)
            {
                // Commits a cell still being edited in the detail grid, so the value is in the
                // bound data before the save and reload steps below read it.
                this.landaniaMeisaiData.MultiRow.EndEdit();
            }

            //ツリー情報を読み込み済みかどうかのフラグ
            bool treeReadFlg = false;

            // Every return false below, and any exception, still passes through the finally block,
            // which re-enables controls and refreshes command state.
            try
            {
                // SelectedTreeInf is only replaced by newSelection further down, so on the very
                // first selection this whole block is skipped and the node is simply recorded.
                if (this.vmShiageLandania.SelectedTreeInf != null)
                {
                    //移動の種類
                    G100_MOVE_TYPE moveType;

                    //閉じるモードレス指示
                    G100_CLOSE_TIMING closeModelessTiming;

                    // With no previous node the move counts as Other with no modeless close
                    // timing.
                    if (oldSelection == null)
                    {
                        moveType = G100_MOVE_TYPE.Other;
                        closeModelessTiming = G100_CLOSE_TIMING.None;
                    }
                    else
                    {
                        // Move table: HEYA_LIST to HEYA_LIST is AddSpace, HEYA_LIST to any other
                        // level is HeyaToLandania, another level to HEYA_LIST is Other, and any
                        // other pair is AddRoom. Example: leaving a HEYA_LIST node for a TREE node
                        // gives HeyaToLandania with timing LeftMoveHeyaListCommand.
                        if (oldSelection.Tree.DATA_KAISO == G100_FLOOR.HEYA_LIST)
                        {
                            if (newSelection.Tree.DATA_KAISO == G100_FLOOR.HEYA_LIST)
                            {
                                moveType = G100_MOVE_TYPE.AddSpace;
                                closeModelessTiming = G100_CLOSE_TIMING.AddSpace;
                            }
                            else
                            {
                                moveType = G100_MOVE_TYPE.HeyaToLandania;
                                closeModelessTiming = G100_CLOSE_TIMING.LeftMoveHeyaListCommand;
                            }
                        }
                        else if (newSelection.Tree.DATA_KAISO == G100_FLOOR.HEYA_LIST)
                        {
                            moveType = G100_MOVE_TYPE.Other;
                            closeModelessTiming = G100_CLOSE_TIMING.None;
                        }
                        else
                        {
                            moveType = G100_MOVE_TYPE.AddRoom;
                            closeModelessTiming = G100_CLOSE_TIMING.AddRoom;
                        }
                    }

                    //配置ボタンを押下できないようにする
                    this.switchEnabled(false);

                    //一覧参照中の場合 リストモードをチェックする
                    if (vmShiageLandania.FuncModeValue == G100_FUNC_MODE.List)
                    {
                        // If list mode was only being viewed for reference, the mode returns to
                        // Meisai and the reference flag stays only when the new node is a
                        // HEYA_LIST. Every other path clears the flag, so FuncModeValue is still
                        // List below only when list mode was entered without the reference flag.
                        if (vmShiageLandania.ListReferFlg)
                        {
                            //戻す
                            vmShiageLandania.FuncModeValue = G100_FUNC_MODE.Meisai;

                            // Keeping the flag here means a HEYA_LIST target still ends in
                            // reference mode and the placement buttons stay disabled.
                            if (newSelection.Tree.DATA_KAISO == G100_FLOOR.HEYA_LIST)
                            {
                                vmShiageLandania.ListReferFlg = true;
                            }
                            else
                            {
                                vmShiageLandania.ListReferFlg = false;
                            }
                        }
                        else
                        {
                            vmShiageLandania.ListReferFlg = false;
                        }
                    }
                    else
                    {
                        vmShiageLandania.ListReferFlg = false;
                    }

                    // Validation, locking, saving and tree reloading run only when the screen is
                    // not in list mode after the step above.
                    if (this.vmShiageLandania.FuncModeValue != G100_FUNC_MODE.List)
                    {
                        //部屋一覧が編集中の場合
                        if (this.vmShiageLandania.AllowEditHeya && newSelection.Tree.DATA_KAISO != G100_FLOOR.TREE)
                        {
                            //部屋一覧情報チェックを行う
                            if (!this.roomListVerification(this.vmShiageLandania.NaigaiKbnSave, null))
                            {
                                // A room list that fails verification stops the move; the tree
                                // selection is not recorded because the update happens further
                                // down.
                                return false;
                            }
                        }

                        //同期表示状態の設定
                        if (!this.SyncModelessDisp(closeModelessTiming))
                        {
                            // The modeless display must accept the close timing chosen from the
                            // move table before any data is touched.
                            return false;
                        }

                        //他ユーザーが使用中かどうか
                        bool allHeyaDataDelete = false;

                        // A HEYA_LIST target leads to a room-data query that finds out whether the
                        // data is held elsewhere before the list may be edited.
                        if ((newSelection.Tree.DATA_KAISO == G100_FLOOR.HEYA_LIST))
                        {
                            //部屋情報のチェック
                            string bukenInfoCreatedUser = string.Empty;

                            // The request reuses the connection, user and property name of
                            // QueryBukenBase and passes the saved inside/outside division, both as
                            // the division and through GetShiageKbnShukeiKbn.
                            WsQueryShiageRoomInfo wsQueryShiageRoomInfo = new WsQueryShiageRoomInfo
                            {
                                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                                SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                                BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                                QueryType = 2,
                                NaigaiKubun = (int)this.vmShiageLandania.NaigaiKbnSave,
                                ShoriKubun = 1,
                                ShiageKubun = null,
                                BrimenixCodeS = null,
                                BrimenixCodeE = null,
                                Gai3TypeNo = null,
                                ShiageShukei = this.GetShiageKbnShukeiKbn((int)vmShiageLandania.NaigaiKbnSave),
                            };

                            //Web呼び出し
                            var httpClient = KHttpClient.Instance;
                            // The base URL is built from the connection's instance name, and the
                            // service path is appended to it.
                            var responseTask =
                                httpClient.SendAbsoluteRequestAsync(
                                    Utility.WebServiceCallUtility.GetBaseURL(wsQueryShiageRoomInfo.DBConnection.InstanceName),
                                "G100_ShiageLandania.svc/GetShiageRoomData",
                                wsQueryShiageRoomInfo
                                    );

                            //結果取得
                            var response = await responseTask;

                            //ステータスチェック
                            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_GET_ROOMDATA>() != ServiceStatusConstant.G100_GET_ROOMDATA.Normal)
                            {
                                // Any status other than Normal shows EG100_003 and stops, leaving
                                // the edit state as it was.
                                MessageBox.Show(this, Message.EG100_003, this.Title,MessageBoxButton.OK, MessageBoxImage.Warning);
                                return false;
                            }

                            //取得したデータをオブジェクトに変換し取得
                            var wsQueryShiageRoomInfoResult = ServiceUtility.GetResponseObject<WsQueryShiageRoomInfoResult>(response);

                            // Rows whose TYPE_BETSU_FLG is not true are treated as room data held
                            // by another user; any such row blocks editing.
                            var roomUsers = wsQueryShiageRoomInfoResult.RoomList
                                .Where((x) => x.TYPE_BETSU_FLG != true).ToArray();
                            if (roomUsers.Any())
                            {
                                // Only the first holder's user name goes into the IZ999_009
                                // warning.
                                bukenInfoCreatedUser = roomUsers.Select(x => x.USER_NM).FirstOrDefault();
                                
                                MessageBox.Show(this, string.Format(Message.IZ999_009, bukenInfoCreatedUser), this.Title,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                                // This flag later sends the screen into read-only list reference
                                // mode, once the lock has been released.
                                allHeyaDataDelete = true;
                            }

                            // The record lock is tried only when no holder name was taken from the
                            // query rows.
                            if (bukenInfoCreatedUser == string.Empty)
                            {
                                // A record lock on UDT500 for the current division; if it fails,
                                // the list is treated as unavailable in the same way as when
                                // another user holds it.
                                var success = await this.callHaiaControl(this, FnCommonConstant.LOCK_KBN.RECORD_LOCK,
                                    FnCommonConstant.EXCUSION_KBN.UDT500, (int)this.vmShiageLandania.NaigaiKbn);
                                //排他制御でエラーが発生した場合
                                if (success == false)
                                {
                                    allHeyaDataDelete = true;
                                }
                                else
                                {
                                    //不要な排他情報を全て削除する
                                    await this.callHaiaControl(this, FnCommonConstant.LOCK_KBN.INFO_ALL_DELETE, FnCommonConstant.EXCUSION_KBN.UDT500,
                                        (int)this.vmShiageLandania.NaigaiKbn);
                                }
                            }

                            // The room list becomes editable only when no other user holds it and
                            // the lock did not fail.
                            if (!allHeyaDataDelete)
                            {
                                heyaListData.TransitionToEditableState();

                                this.vmShiageLandania.ListMode = G100_LIST_MODE.Edit;
                                this.shiageLandaniaReadOnlyFlg = false;
                                // Clearing the reference flag lets the placement buttons be
                                // re-enabled later in this method and in the finally block.
                                this.vmShiageLandania.ListReferFlg = false;
                            }
                        }
                        else if (newSelection.Tree.DATA_KAISO != G100_FLOOR.TREE)
                        {
                            //参照モードに遷移
                            this.vmShiageLandania.AllowEditHeya = false;
                            // Any target below the tree root other than HEYA_LIST puts the room
                            // list back into reference mode and unticks the edit toggle.
                            heyaListData.TransitionToReferenceState();

                            this.vmShiageLandania.ListMode = G100_LIST_MODE.None;

                            if (this.editR.IsChecked == true)
                                this.editR.IsChecked = false;
                        }

                        // When either flag is already set, the save and reload are skipped; the
                        // else branch clears alreadyReadHeyaListFlg and marks the tree as read, so
                        // the reload near the end is not repeated.
                        if (!this.alreadyReadHeyaListFlg && !this.savedFlg)
                        {
                            // Input is saved and the list reloaded only when the old node was not
                            // a finishing-room or detail node; those moves only refresh the tree.
                            if (oldSelection != null &&
                                oldSelection.Tree.DATA_KAISO != G100_FLOOR.SHIAGE_HEYA &&
                                oldSelection.Tree.DATA_KAISO != G100_FLOOR.LANDANIA_MEISAI)
                            {
                                try
                                {
                                    // The log context set here is cleared in the inner finally, so
                                    // later logging does not carry this method's name.
                                    LogUtility.InitializeLogInfo(this.GetType().Name, "onTreeItemSelectedChanged");

                                    //入力情報を保存する
                                    if (!await this.SaveInputData(false, false, false))
                                        return false;

                                    //部屋一覧情報を更新する
                                    await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.TREE, this.vmShiageLandania.NaigaiKbnSave, newSelection);

                                    //新規の部屋を親ノードに追加する
                                    if (newSelection.Tree.NO != int.MinValue && newSelection.Tree.DATA_KAISO == G100_FLOOR.HEYA_LIST)
                                    {
                                        // A new room that has no SHIAGE_HEYA_NO yet is attached
                                        // under the parent found by OYA_NO from the root node, and
                                        // a Children collection is created when the parent has
                                        // none.
                                        if (!newSelection.Tree.SHIAGE_HEYA_NO.HasValue)
                                        {
                                            VmTree<UdtShiageHeyaTreeInf> parentNode = this.searchNode(
                                                this.vmShiageLandania.TreeInfo[0], null, newSelection.Tree.OYA_NO);

                                            if (parentNode.Children == null)
                                            {
                                                parentNode.Children = new System.Collections.ObjectModel.ObservableCollection<VmTree<UdtShiageHeyaTreeInf>>(
                                                    new VmTree<UdtShiageHeyaTreeInf>[] { newSelection });
                                            }
                                            else
                                            {
                                                parentNode.Children.Add(newSelection);
                                            }

                                        }
                                    }

                                    // Marks the tree as reloaded so the reload and reselect for a
                                    // left-behind new node at the end are skipped.
                                    treeReadFlg = true;
                                }
                                finally
                                {
                                    LogUtility.LogInfo = null;
                                }
                            }
                            else if (oldSelection != null)
                            {
                                //部屋ツリーを設定する
                                await this.setHeyaTree(false);
                            }

                            //キーのないエラー情報がある場合
                            if (this.errorInf.Any(x => !x.ERROR_KEY_1.HasValue))
                            {
                                // When keyless errors exist, any room-addition errors keyed to the
                                // newly selected node's NO are dropped first. Example: an error
                                // with DATA_ID HEYA_TSUIKA and ERROR_KEY_1 5 is removed when the
                                // new node's NO is 5.
                                string dataIDD1 = L010_DATA_ID.HEYA_TSUIKA.ToString();

                                //対象データのエラー情報を除外する
                                if (this.errorInf.Any(x => x.DATA_ID == dataIDD1 && x.ERROR_KEY_1 == newSelection.Tree.NO))
                                {
                                    this.errorInf = this.errorInf
                                        .Where(x => !(x.DATA_ID == dataIDD1 && x.ERROR_KEY_1 == newSelection.Tree.NO)).ToList();
                                }

                                // If keyless errors remain after that, the first base row of the
                                // loaded room gives the key, its data is fetched again, and the
                                // room-addition errors are added back to errorInf.
                                if (this.errorInf.Any(x => !x.ERROR_KEY_1.HasValue))
                                {
                                    UdtShiageHeyaKeyInf keyInf = new UdtShiageHeyaKeyInf();
                                    keyInf.TYPE_BETSU_FLG = this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().TYPE_BETSU_FLG;
                                    keyInf.SHIAGE_HEYA_NO = this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO;

                                    //部屋追加のエラー情報を再設定する
                                    if (await this.GetShiageLandaniaInf(keyInf))
                                    {
                                        this.addHeyaTsuikaErrorInfToErrorInf();
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.alreadyReadHeyaListFlg = false;
                            treeReadFlg = true;
                            this.savedFlg = true;
                        }

                        //部屋情報キーのロックを解除する
                        await this.ReleaseLookFunc(FnCommonConstant.EXCUSION_KBN.UDT500, (int)this.vmShiageLandania.NaigaiKbnSave);
                        // The release runs whichever branch was taken, and savedFlg is cleared
                        // afterwards, so a value set at the else branch lasts only within this
                        // call.
                        this.savedFlg = false;

                        //他ユーザーが使用中の場合は一覧参照モードにする
                        if (newSelection.Tree.DATA_KAISO == G100_FLOOR.HEYA_LIST && allHeyaDataDelete)
                        {
                            // Data held by another user, or a failed lock, forces read-only list
                            // reference mode. Because ListReferFlg is set, the finally block
                            // enables only the tree, division panel and detail grid.
                            this.vmShiageLandania.AllowEditHeya = false;
                            heyaListData.TransitionToReferenceState();
                            
                            this.vmShiageLandania.ListMode = G100_LIST_MODE.None;
                            this.shiageLandaniaReadOnlyFlg = true;
                            this.vmShiageLandania.FuncModeValue = G100_FUNC_MODE.List;
                            this.vmShiageLandania.ListReferFlg = true;
                        }
                    }

                    #region 画面リセット処理

                    //画面リセット処理が成功したかどうかのフラグ
                    bool allReset = false;

                    //移動の種類ごとに画面リセット処理を行う
                    if (moveType == G100_MOVE_TYPE.HeyaToLandania ||
                        moveType == G100_MOVE_TYPE.AddRoom)
                    {
                        //モードレス表示を閉じる
                        if (moveType == G100_MOVE_TYPE.HeyaToLandania)
                        {
                            // The modeless close timing matches the move type, as in the move
                            // table at the top.
                            this.CloseModelessDisp(G100_CLOSE_TIMING.LeftMoveHeyaListCommand);
                        }
                        else
                        {
                            this.CloseModelessDisp(G100_CLOSE_TIMING.AddRoom);
                        }

                        // On a move from the room list back to the detail view in Meisai mode, the
                        // current room's detail is fetched before the room list is reloaded.
                        if (moveType == G100_MOVE_TYPE.HeyaToLandania &&
                            this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.Meisai)
                        {
                            //拾い情報を取得する
                            await this.GetShiageLandaniaInf(this.vmShiageLandania.ShiageHeyaKeyInf);
                        }

                        //部屋一覧情報を取得する
                        if(newSelection.Tree.DATA_KAISO == G100_FLOOR.TREE)
                        {
                            // Only the last argument differs between a TREE node and other nodes;
                            // both paths mark the tree as reloaded.
                            allReset = await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.SELECTED_ROOM, this.vmShiageLandania.NaigaiKbnSave, newSelection, true);
                            treeReadFlg = true;
                        }
                        else
                        {
                            allReset = await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.SELECTED_ROOM, this.vmShiageLandania.NaigaiKbnSave, newSelection, false);
                            treeReadFlg = true;
                        }

                        // A failed reload returns at once, without the general reset-error message
                        // shown further down.
                        if (!allReset)
                        {
                            return false;
                        }

                        //部屋一覧グリッドを参照にする
                        this.vmShiageLandania.AllowEditHeya = false;
                        // The room grid is made read-only, its filters are cleared, and the first
                        // visible row is selected so a visible row is current.
                        this.heyaListData.MultiRow.ViewMode = ViewMode.ReadOnly;
                        this.heyaListData.MultiRow.ClearAllFilters();

                        int firstRow = this.heyaListData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Visible);
                        this.heyaListData.MultiRow.Rows[firstRow].Selected = true;
                    }
                    else if (moveType == G100_MOVE_TYPE.Other ||
                            moveType == G100_MOVE_TYPE.AddSpace)
                    {
                        //モードレス表示を閉じる
                        if (moveType == G100_MOVE_TYPE.Other)
                        {
                            this.CloseModelessDisp(G100_CLOSE_TIMING.None);
                        }
                        else
                        {
                            this.CloseModelessDisp(G100_CLOSE_TIMING.AddSpace);
                        }

                        // A node with a room number loads that room's data; a node without one
                        // opens the add-room mode instead.
                        if (newSelection.Tree.SHIAGE_HEYA_NO != null)
                        {
                            allReset = await this.GetShiageLandaniaInf(newSelection);
                        }
                        else
                        {
                            //部屋を追加する
                            allReset = await this.modeMoveAddRoom(false);
                        }
                    }

                    // Each of the four move types sets allReset, so false here means the chosen
                    // reset failed; isFirst picks between the two warning texts.
                    if (!allReset)
                    {
                        //エラーメッセージ
                        string message = this.isFirst ? Message.EZ999_001 : Message.EZ999_008;
                        MessageBox.Show(this, message, Display.WIN_G100_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    //配置ボタンを押下できるようにする
                    if (!this.vmShiageLandania.ListReferFlg)
                        this.switchEnabled(true);

                    //表示情報の種類を設定
                    if (moveType == G100_MOVE_TYPE.AddRoom ||
                        moveType == G100_MOVE_TYPE.HeyaToLandania)
                    {
                        // Room-level moves show room information, and the other two show
                        // single-item information.
                        this.vmShiageLandania.DispInfSuchValue = G100_DISP_INF_SUCH.ROOM;
                    }
                    else if (moveType == G100_MOVE_TYPE.Other ||
                            moveType == G100_MOVE_TYPE.AddSpace)
                    {
                        this.vmShiageLandania.DispInfSuchValue = G100_DISP_INF_SUCH.SINGLE;
                    }

                    if (moveType == G100_MOVE_TYPE.HeyaToLandania)
                    {
                        // After a move from the room list to the detail view, the room grid goes
                        // from the read-only view set above back to the default view, and detail
                        // editing is turned off.
                        this.ResetRoomListDisp();

                        //部屋一覧グリッドは参照に戻す
                        this.vmShiageLandania.AllowEditHeya = false;
                        this.heyaListData.MultiRow.ViewMode = ViewMode.Default;

                        int noRecordRow = this.heyaListData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Visible);
                        this.heyaListData.MultiRow.Rows[noRecordRow].Selected = true;

                        this.vmShiageLandania.AllowEditLandania = false;
                    }
                    else if (moveType == G100_MOVE_TYPE.Other ||
                            moveType == G100_MOVE_TYPE.AddSpace)
                    {
                        //編集モードを終了し参照モードに戻す
                        this.vmShiageLandania.AllowEditHeya = false;
                        // The edit toggle is unticked only when it is checked, so it is left alone
                        // when it is already off.
                        if (this.editR.IsChecked == true)
                            this.editR.IsChecked = false;
                        this.heyaListData.MultiRow.ViewMode = ViewMode.Default;

                        //リストモードを初期化
                        this.vmShiageLandania.ListMode = G100_LIST_MODE.None;

                        //拾い表示を初期化
                        this.ResetLandaniaDisp();

                        //部屋一覧グリッドの先頭行をアクティブにする
                        this.heyaListGrid.Records[0].IsActive = true;

                        //一覧モードかどうかを判定
                        if (this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.List)
                        {
                            // Detail editing is allowed on these moves unless the screen is still
                            // in list mode.
                            this.vmShiageLandania.AllowEditLandania = false;
                        }
                        else
                        {
                            this.vmShiageLandania.AllowEditLandania = true;
                        }
                    }

                    //読み取った情報を画面に設定
                    await this.SetDataBind(true);

                    #endregion
                }

                // This also runs on the first selection, when the reset block above was skipped.
                if (!this.vmShiageLandania.ListReferFlg)
                    this.switchEnabled(true);
                
                if (this.vmShiageLandania.SelectedTreeInf != null)
                {
                    // Focus moves to the detail area only when the new node is a HEYA_LIST and a
                    // node was already selected.
                    if (newSelection.Tree.DATA_KAISO == G100_FLOOR.HEYA_LIST)
                    {
                        this.setFocusMeisai();
                    }
                }

                //ツリー情報を新しい選択行で更新する
                this.vmShiageLandania.SelectedTreeInf = newSelection;

                //移動元が新規の場合はIsSelectedを一旦falseにする
                if (oldSelection?.Tree != null && oldSelection.Tree.SHIAGE_HEYA_NO == null && 
                    oldSelection.Tree.HYOJI_NM == Display.TXT_SHINKI)
                {
                    // Leaving an unsaved new node (no room number and the new-item label) first
                    // clears the selection flag of the newly recorded node.
                    this.vmShiageLandania.SelectedTreeInf.IsSelected = false;

                    if (!treeReadFlg)
                    {
                        // A deep copy of the selection is taken before the tree is reloaded, so
                        // its NO can still be used to find and reselect the node afterwards.
                        VmTree<UdtShiageHeyaTreeInf> newOldSelection
                            = ZENRARIA.Utility.CommonUtility.DeepCopy(this.vmShiageLandania.SelectedTreeInf);

                        //配置ボタンを押下できないようにする
                        this.switchEnabled(false);

                        // Reloads the whole tree with no narrowing; a failure returns false and
                        // the finally block re-enables the controls.
                        if (!await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.TREE,
                            this.vmShiageLandania.NaigaiKbnSave, G100_SHIBORIKOMI_KBN.NO_APPLICABLE))
                            return false;

                        //該当するノードを選択する
                        if (newOldSelection.Tree.NO != int.MinValue)
                        {
                            // If no node has that NO, nothing is selected; a NO of int.MinValue
                            // selects the root node instead.
                            var oldNode =
                                this.searchNode(this.vmShiageLandania.TreeInfo[0], null, newOldSelection.Tree.NO);
                            if (oldNode != null)
                                oldNode.IsSelected = true;
                        }
                        else
                        {
                            this.vmShiageLandania.TreeInfo[0].IsSelected = true;
                        }


                        //配置ボタンを押下できるようにする
                        if (!this.vmShiageLandania.ListReferFlg)
                            this.switchEnabled(true);
                    }
                }

                return true;
            }
            finally
            {
                // In list reference mode, only the division panel, tree and detail grid stay
                // usable, and the room grid and size panel are locked; otherwise
                // switchEnabled(true) restores the normal set.
                if (this.vmShiageLandania.ListReferFlg)
                {
                    this.naigaiPanel.IsEnabled = true;
                    this.roomTree.IsEnabled = true;
                    this.heyaListGrid.IsEnabled = false;
                    this.heyaSizeInf.IsEnabled = false;
                    this.landaniaMeisaiData.Enabled = true;
                }
                else
                {
                    this.switchEnabled(true);
                }

                this.changeTaheyaSansyou();
                // InvalidateRequerySuggested makes WPF query CanExecute again for bound commands,
                // so their buttons reflect the new mode; GC.Collect then forces a full garbage
                // collection.
                CommandManager.InvalidateRequerySuggested();
                GC.Collect();
            }
        }

        #endregion
    }
}
