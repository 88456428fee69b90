/*
 * Saves the finishing list of this window to the web service and moves the grid's active cell.
 * writeShiageListData validates the grid rows, builds the register lists and sends them, and it
 * records deleted entries in deletedListForShiageLandania. okProc calls it according to
 * paramCallKbn, then passes those entries to a G100_001_ShiageLandania parent and releases the
 * part lock. The isProcessing flag keeps okProc from running twice at once. The Tab handler
 * commits the current edit before moving to the next cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;   // ServiceUtility
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using PRINELIX.Utility;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>内訳システムの仕上げ書込みを行います。</summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region メソッド：定型外
        /// <summary>仕上げリストの保存処理を行います。</summary>
        /// <returns>true : 処理が正しく終了した場合<br />
        /// false: 異常終了の場合</returns>
        public async Task<bool> writeShiageListData(int? beforeBuiCdKbn = null)
        {
            // 編集モードならば終了
            if (this.isEditMode() > 0) return true;
            // With no rows there is nothing to send, so the method only clears append-input mode
            // and the undo/redo buffer and reports success.
            if (this.shiageListGrid.Records.Count() == 0)
            {
                this.appendInputModeFlg = false;
                this.resetRedoUndoBuffer();
                return true;
            }
            var vm = this.vmShiageList;

            // Counts rows that have both a part code class and a non-empty finishing code; for
            // example 5 rows with 4 complete gives 4.
            int count = (from rec in vm.ShiageListGridInf
                         where rec.BuiCodeKbn != null &&
                                string.IsNullOrEmpty(rec.ShiageCode) == false
                         select rec).Count();

            // The error and warning checks run only when at least one row is incomplete (4 ≠ 5 in
            // the example); if every row is complete they are skipped.
            if (count != vm.ShiageListGridInf.Count)
            {
                // グリッド項目エラーチェック
                if (this.gridErroeCheck() == false) return false;

                // グリッド項目ワーニングチェックチェック
                if (this.gridWarningCheck() == false) return false;
            }

            // 登録用の仕上リストデータを作成
            var lstShiageList = new List<UdtShiageListInf>();
            // These lists start empty and are filled by createWriteShiageList together with
            // lstShiageList.
            var lstShiageListKikaku = new List<UdtShiageListKikakuInf>();
            var lstShiageListSaimoku = new List<UdtShiageListSaimokuInf>();

            // If the lists cannot be built, the method returns true without sending a request, so
            // callers carry on as if the save had worked.
            if (this.createWriteShiageList(beforeBuiCdKbn, lstShiageList, lstShiageListKikaku, lstShiageListSaimoku) == false)
            {
                // 登録用の仕上リストデータを作成できなかった場合は終了
                return true;
            }

            // 学習登録
            bool isLearning = false;
            if (this.paramProcessMenu != null)
            {
                // IsChecked is a nullable bool, so an unchecked or null box both leave learning
                // registration off.
                isLearning = this.paramProcessMenu.gakushuToroku.IsChecked == true;
            }

            // 躯体図作成から起動された場合：編集している部屋情報を取得
            VmShiageRoomInf roomInf = null;
            if (paramParent is G100_001_ShiageLandania ss100_001)
            {
                // Room info is sent only when the parent window is the frame-drawing screen;
                // otherwise RoomInf stays null.
                roomInf = ss100_001.GetEditHeyaInf();
            }

            // リクエスト
            // --リクエスト情報を作成
            var wsShiageList = new WsRegisterShiageList()
            {
                DBConnection = this.QueryBukenBase.DBConnection
                ,
                SystemUserName = this.QueryBukenBase.SystemUserName
                ,
                BukenName = this.QueryBukenBase.BukenName
                ,
                IsLearning = isLearning
                ,
                ShiageListInf = lstShiageList
                ,
                ShiageListKikakuInf = lstShiageListKikaku
                ,
                ShiageListSaimokuInf = lstShiageListSaimoku
                ,
                // 躯体図作成から起動された場合：編集している部屋情報を渡す
                RoomInf = roomInf
            };

            // 処理中の画面更新用に仕上げ一覧を保持しておく
            this.deletedListForShiageLandania.Clear();
            // The list is cleared first so entries from an earlier save do not carry over; okProc
            // later passes these entries to the parent window.
            foreach (var buiShiage in wsShiageList.ShiageListInf
                                    .Where(IsDeleted)
                                    .Select(ToBuiShiage))
            {
                this.deletedListForShiageLandania.Add(buiShiage);
            }

            // --リクエスト送信
            var khttp = KHttpClient.Instance;
            // The base URL is chosen from the DB connection's instance name.
            var response = await khttp.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(wsShiageList.DBConnection.InstanceName, null), "E010_ShiageList.svc/WriteShiageList", wsShiageList);

            // --ステータスを取得
            string strStatus = ServiceUtility.GetStatus(response);
            // Any status other than PROCESS_NORMAL_END counts as failure; append-input mode and
            // the undo/redo buffer are then left as they were.
            if (strStatus.ToEnum<ServiceStatusConstant.E010_WRITE_SHIAGE_LIST>() != ServiceStatusConstant.E010_WRITE_SHIAGE_LIST.PROCESS_NORMAL_END)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_004, msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 編集中の部屋情報をクリア
            roomInf = null;

            // On success the undo/redo history is reset, so it starts again from the saved state.
            this.appendInputModeFlg = false;
            this.resetRedoUndoBuffer();
            return true;
        }
        #endregion

        #region : 非同期処理
        async Task<bool> okProc()
        {
            // 処理中フラグ
            if (this.isProcessing) return false;

            // The finally block clears isProcessing on every exit, including early false returns
            // and exceptions; a second call made while one is still awaiting returns false at
            // once.
            try
            {
                // 処理中フラグON
                this.isProcessing = true;

                // 振替モードのときは確認する
                if (this.vmShiageList.FurikaeMode &&
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.QE010_030, msgTitle, MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.No)
                {
                    // Answering No in transfer mode stops the whole OK process before anything is
                    // saved.
                    return false;
                }

                // 保存確認
                if (this.noUpdMsg == false && (paramCallKbn == FnCommonConstant.CALL_KBN._4 || paramCallKbn == FnCommonConstant.CALL_KBN._5))
                {
                    // This prompt appears only for call classes 4 and 5 when noUpdMsg is false:
                    // Cancel stops, Yes sets tempDialogResult and saves, No continues without
                    // saving.
                    MessageBoxResult qn010027 = MessageBox.Show(K_FN_CLIENT.Resource.Message.QN010_027, msgTitle, MessageBoxButton.YesNoCancel, MessageBoxImage.Information);
                    if (qn010027 == MessageBoxResult.Cancel)
                    {
                        return false;
                    }
                    else if (qn010027 == MessageBoxResult.Yes)
                    {
                        this.tempDialogResult = true;
                        if (await this.writeShiageListData(null) == false) return false;
                    }
                }

                // 保存対象のモードのときに保存する
                if (paramCallKbn == FnCommonConstant.CALL_KBN._0 || paramCallKbn == FnCommonConstant.CALL_KBN._1 ||
                    (paramCallKbn == FnCommonConstant.CALL_KBN._2 && this.editMode.IsChecked == true))
                {
                    // 部位が選択されていない場合は保存しない
                    if (this.cmbBui.SelectedItem != null && this.notSaveFlg == false)
                    {
                        // This save runs for call classes 0 and 1, or for 2 when edit mode is
                        // checked, and only when a part is selected and notSaveFlg is false.
                        if (await this.writeShiageListData(null) == false) return false;

                        // 物件の更新日時を更新
                        var objBuken = DObjClientUserInfo.Instance;
                        if (objBuken.SelectedBuken != null)
                        {
                            // The property's update time is changed only after the list was saved
                            // and only when a property is selected.
                            if (await this.UpdateBukenDataTime() == false) return false;
                        }

                        // 躯体図作成から起動されたら
                        if (this.paramParent is G100_001_ShiageLandania ss100_001)
                        {
                            // deletedListForShiageLandania was filled by the writeShiageListData
                            // call above, so the parent receives the entries deleted by this save.
                            await ss100_001.ModeChangeAdvisability(2, this.deletedListForShiageLandania);
                        }

                        // For call class 0 the part lock is not released here.
                        if (paramCallKbn != FnCommonConstant.CALL_KBN._0)
                        {
                            // 部位の抑止解除
                            await this.shiageListBuiRecHaita(BUI_HAITA_SHORI_KBN.END, this.vmShiageList.intBuiCdKbn, null);
                        }
                    }

                    // 抑止処理
                    await Exclusion(this.paramCallKbn, FnCommonConstant.LOCK_KBN._2);
                }
                // The lock step above runs for every saving call class, even when no part was
                // selected and nothing was written.
                return true;
            }
            finally
            {
                // 処理中フラグOFF
                this.isProcessing = false;
            }
        }
        #endregion

        #region メソッド：定型外
        /// <summary>仕上げリストの[TAB]キーを処理します。</summary>
        private async void _PerformTabKeyAction()
        {
            // 編集内容を確定
            this.shiageListGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            // 期待する移動先セルを取得
            var cell = this.getShiageListGridNextCell(true);

            // The cell is found with true as the direction argument after the pending edit has
            // been accepted, so the move uses the committed value.
            await this.setNewShiageListActiveCell(cell);
        }
        #endregion

        #region メソッド：定型外
        /// <summary>仕上げリストのアクティブセルを設定します。</summary>
        private async Task<bool> setShiageListActiveCellTask(Cell cell)
        {
            // With no target or no current active cell there is nothing to move, and false is
            // returned.
            if (cell == null || this.shiageListGrid.ActiveCell == null)
            {
                return false;
            }

            var oldRec = this.shiageListGrid.ActiveCell.Record;
            var newRec = cell.Record;

            // A move to another row and a move within the same row are handled on different paths.
            if (oldRec.Index != newRec.Index)
            {
                // A pending edit has to be committed before leaving the row; if EndEditMode fails,
                // the cell stays where it is and false is returned.
                if (this.shiageListGrid.ActiveCell.IsInEditMode)
                {
                    // 編集できない場合は処理を終了
                    if (this.shiageListGrid.ActiveCell.EndEditMode() == false)
                    {
                        // 処理終了
                        return false;
                    }
                }
                // Active-record-changed handling is paused only while the cell is set
                // programmatically and scrolled into view, then turned back on.
                this.shiageListGrid.PauseHandingActiveRecordChanged = true;
                this.shiageListGrid.ActiveCell = cell;
                this.shiageListGrid.BringCellIntoView(cell);
                this.shiageListGrid.PauseHandingActiveRecordChanged = false;

                // IGの挙動に合わせて移動先で編集モードに入る
                this.shiageListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }
            else
            {
                // The same-row move is queued on the dispatcher and awaited; a failed EndEditMode
                // inside the lambda only leaves the lambda, so the method still returns true.
                await Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.shiageListGrid.ActiveCell.IsInEditMode)
                    {
                        // 編集できない場合は処理を終了
                        if (this.shiageListGrid.ActiveCell.EndEditMode() == false)
                        {
                            // 処理終了
                            return;
                        }
                    }

                    this.shiageListGrid.ActiveCell = cell;
                    this.shiageListGrid.BringCellIntoView(cell);

                    // IGの挙動に合わせて移動先で編集モードに入る
                    this.shiageListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                }));
            }
            // True means the move was made or queued, not that a new edit session actually
            // started.
            return true;
        }

        #endregion
    }
}
