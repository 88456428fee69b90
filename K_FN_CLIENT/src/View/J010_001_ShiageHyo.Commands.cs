/*
 * Code-behind for the finish-schedule window. It connects ribbon and grid commands to the
 * VmShiageHyo view model in vmShiageHyo, whose HeyaList backs heyaListGrid. Every editing command
 * first asks isGridEditable. It then acts on one of three targets: the cell being edited, through
 * cellValueEditorHelper; whole selected rows; or selected cells. Row commands change HeyaList
 * directly, and the grid follows. Master lookups pass a parameter object to FnCommonClaimDialog,
 * and the chosen room name comes back through SelectDataReceived into the current row. Cell colors
 * and the Enter-key move mode are read from application settings by loadApplyColorConfig, and the
 * mode is written back when the window closes.
 */
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.Properties;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLRADOR;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;
using RALVELOR;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using ImportInLib = K_BIM_IMPORT_IN_LIB;
using ViewEnum = SOLREMEX.ViewEnum;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms.Integration;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using TORLEFEN;
using K_FN_CLIENT.Resource;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// J010_001_ShiageHyo.xaml の相互作用ロジック
    /// </summary>
    public partial class J010_001_ShiageHyo : KXamRibbonWindow, IReceivableFromParent
    {

        #region ウィンドウイベント

        /// <summary>
        /// サブウィンドウ（モデリング情報）を開く
        /// </summary>
        private void openSubWindow()
        {
            // At most one sub window exists. It opens only when paramCostBim is set and no earlier
            // instance is held. KXamRibbonWindow_Closed clears subWin, so calling this while one
            // is already open does nothing.
            if (this.paramCostBim && this.subWin == null)
            {
                this.subWin = new J010_003_ModelingInfo();
                // Owner and the Closed handler are both set before Show, so the sub window is tied
                // to this window from its first appearance.
                this.subWin.Owner = this;
                this.subWin.Closed += this.subWin_Closed;
                this.subWin.Show();
            }
        }

        /// <summary>
        /// ウインドウ活性時の処理
        /// </summary>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // Passes the title and the window itself, so processMenu can tell which window became
            // active. ClosedNotification in KXamRibbonWindow_Closed is the matching call.
            this.processMenu.ActivateNotification(this.Title, this);
        }

        /// <summary>
        /// ウインドウサイズ変更時の処理
        /// </summary>
        private void KXamRibbonWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Size changes are handled at once; only state changes are deferred through the
            // dispatcher.
            this.onWindowSizeOrStateChanged();
        }

        /// <summary>
        /// ウインドウのサイズ状態変更時の処理（非同期的に処理される）
        /// </summary>
        private void KXamRibbonWindow_StateChanged(object sender, EventArgs e)
        {
            // Queued at SystemIdle, a priority below layout and render, so the shared handler runs
            // after a maximize or restore has been laid out rather than against the previous size.
            this.Dispatcher.BeginInvoke(new Action(this.onWindowSizeOrStateChanged), DispatcherPriority.SystemIdle);
        }

        /// <summary>
        /// ウィンドウのクローズ時の処理
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // 一旦クローズをキャンセルし、終了処理が済んでから閉じ直す
            if (!this.canClosing)
            {
                e.Cancel = true;
                this.canClosing = await this.onWindowClosing();
                if (this.canClosing)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// ウィンドウのクローズ終了時の処理（非同期ではなく呼び出し側の戻りを待つ）
        /// </summary>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // 物件情報エリアの解放
            if (this.bukenInfArea != null && this.bukenInfArea.Content != null)
            {
                // Only D010_003_BukenInfo content gets ReleaseVm. Any other content is just
                // detached when Content is set to null below.
                if (this.bukenInfArea.Content is D010_003_BukenInfo)
                {
                    (this.bukenInfArea.Content as D010_003_BukenInfo).ReleaseVm();
                }

                this.bukenInfArea.Content = null;
            }

            // サブウィンドウがある場合はオーナーを解除する
            if (this.subWin != null)
            {
                // Detaches the sub window from this window and drops the reference, so a later
                // openSubWindow would build a new one.
                this.subWin.Owner = null;
                this.subWin = null;
            }

            this.processMenu.ClosedNotification(this.Title, this);

            // Passing false only removes the filter and display handlers, so no selection change
            // during teardown reaches buiFilter_SelectionChanged or displayType_SelectionChanged.
            this.registerComboBoxSelectionChengedEvent(false);

            // 原因10979,10634対応（原因①意匠内部仕様変更） 始まり
            // ViewModel値の保存
            if (this.vmShiageHyo.EnterMoveMode == ViewEnum.J010_SWITCH_MOVE_ENTER_MODE.EDIT_RIGHT_UNDER_ALLOW)
            {
                // The mode is kept as a bool. Only EDIT_RIGHT_UNDER_ALLOW maps to true and every
                // other mode to false, which loadApplyColorConfig turns back into MOVE_RIGHT_ONLY
                // on the next load.
                Properties.Settings.Default.J010_SHIAGE_HYO_SWITCH_ENTER_MODE = true;
            }
            else
            {
                Properties.Settings.Default.J010_SHIAGE_HYO_SWITCH_ENTER_MODE = false;
            }
            // 原因10979,10634対応（原因①意匠内部仕様変更） 終わり

            // 原因10658対応（外枠 意匠内部仕様変更） 始まり
            if (this.timer != null)
            {
                // The timer is stopped before the reference is dropped, so it no longer ticks once
                // the window has closed.
                this.timer.Stop();
                this.timer = null;
            }
            // 原因10658対応（外枠 意匠内部仕様変更） 終わり

            // WinformsHostが閉じられる前に内部仕様の一覧を破棄する
            object container =
                typeof(WindowsFormsHost)
                    .GetProperty(
                        "HostContainerInternal",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty)
                    .GetValue(this.winFormsHostShiageList, null);

            // HostContainerInternal is a non-public WindowsFormsHost property read through
            // reflection. Its value is disposed only when it implements IDisposable, and this must
            // happen before the host's own Dispose below.
            if (container is IDisposable)
            {
                (container as IDisposable).Dispose();
            }

            this.winFormsHostShiageList.Dispose();
        }

        /// <summary>
        /// Returns the window to an operable state after a failure. The method awaits nothing, so it
        /// finishes synchronously.
        /// </summary>
        private async System.Threading.Tasks.Task onExecuteFail()
        {
            // 処理に失敗した時は画面を操作できる状態に戻す（エラーの報告は呼出し元で表示済み）
            this.switchEnabled(true);
        }

        #endregion

        #region 派生クラス

        /// <summary>
        /// 閉じてよい場合 true を返す。部屋リストを登録し、登録できなかった場合は
        /// 未登録データを破棄して閉じるかを確認する（いいえ：閉じない）
        /// </summary>
        private async System.Threading.Tasks.Task<bool> onWindowClosing()
        {
            // 未保存チェック
            if (this.vmShiageHyo != null
                && (!this.heyaListGrid.CommitEdit() || !await this.wirteHeyaData((int)this.vmShiageHyo.NaigaiTypeKubun, this.vmShiageHyo.HeyaList)))
            {
                MessageBoxResult result =
                    MessageBox.Show(
                        Message.ProcessOfClosingUnregist,
                        Message.TITLE_LEVEL_QUESTION_YESNO,
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Question);

                if (result.HasFlag(MessageBoxResult.No))
                {
                    return false;
                }
            }

            // 開くときに取得した排他（FLOOR_FINISH）を解除する
            await J010_001_ShiageHyo.Exclusion(FnCommonConstant.LOCK_KBN.SHIAGE_SHINKI);
            return true;
        }

        /// <summary>
        /// 親に取得した情報を受け取るメソッド
        /// </summary>
        public void SelectDataReceived(MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            // The reply is used only when the grid is editable, a room cell is active, the master
            // kind is K00 and the payload is a UdtMstHeyaNmInf. Every other reply, F00 results
            // included, is dropped without a message.
            if (!this.isGridEditable()
                || !this.queryActiveHeyaCell().HasValue
                || masterShubetsu != MASTER_SHUBETSU.K00
                || !(selectData is UdtMstHeyaNmInf selectHeyaNmInf))
            {
                return;
            }

            // 編集モードと選択モードの切り替え
            if (this.heyaListGrid.GetCurrentCell().IsEditing)
            {
                // CancelEdit then CommitEdit run only when the current cell is in edit mode.
                // The current item is read again after these calls, not before.
                this.heyaListGrid.CancelEdit();
                this.heyaListGrid.CommitEdit();
            }

            // 選択したアイテムを再取得
            VmShiagehyoHeyaList selectedItem = this.heyaListGrid.CurrentItem as VmShiagehyoHeyaList;

            if (selectedItem != null)
            {
                // HEYA_NM_CD_KBN and HEYA_NM are copied together so the row keeps the two in step.
                // A null CurrentItem leaves every row unchanged.
                selectedItem.HeyaInf.HEYA_NM_CD_KBN = selectHeyaNmInf.HEYA_NM_CD_KBN;
                selectedItem.HeyaInf.HEYA_NM = selectHeyaNmInf.HEYA_NM;
            }
        }

        /// <summary>
        /// エラー箇所へジャンプするメソッド
        /// </summary>
        public void Jump(UdtProofErrorInf proofErrorInf)
        {
            // なにも処理がありません。
        }

        /// <summary>
        /// マスタデータの再読み込み
        /// </summary>
        public void UpdateMeishoData()
        {
            // Reuses the command's own guard, so a reload request while the grid is not editable
            // is ignored.
            if (this.ReloadMasterDataCommand_CanExecute(null))
            {
                this.ReloadMasterDataCommand_Execute(null);
            }
        }

        #endregion 派生クラス

        #region コンボボックスのSelectionChanged

        /// <summary>
        /// 部位フィルタのコンボボックス変化時の処理
        /// </summary>
        private void buiFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var center = this.shiageListGrid.MultiRow.FirstDisplayedCellPosition;
            this.changeFromBuiCombChanged = true;    // 外枠幅、スケッチ外枠幅変更のときの内部仕様セル再描画抑制を無効化

            // 部位仕上の反映
            if ((this.buiFilter.SelectedValue as int?) is int buiValue)
            {
                // switchBuiShuyaku runs before initDataGridCellState, so cell states are rebuilt
                // for the newly chosen value. A SelectedValue that is not an int skips both, but
                // the scroll reset below still runs.
                this.switchBuiShuyaku(buiValue);
                this.initDataGridCellState();
            }

            // 予期せぬスクロール抑止
            this.heyaListGridScrollViewer.ScrollToLeftEnd();

            this.heyaListGrid.UpdateLayout();

            // The flag is true only for the span of this handler. Resetting it here restores the
            // redraw suppression for later width changes.
            this.changeFromBuiCombChanged = false;
        }


        /// <summary>
        /// 表示方法のコンボボックス変化時に仕上リストの高さの変更
        /// </summary>
        private void displayType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only an int SelectedValue resizes the list; null or any other type leaves the height
            // unchanged.
            if ((this.displayType.SelectedValue as int?) is int displayTypeValue)
            {
                this.refreshShiageListHeight(displayTypeValue);
            }
        }

        /// <summary>
        /// コンボボックス変更時のセル幅、外枠幅の非再描写対応
        /// </summary>
        private void registerComboBoxSelectionChengedEvent(bool register)
        {
            // イベントを取り外す
            this.buiFilter.SelectionChanged -= this.buiFilter_SelectionChanged;
            // Removing first keeps the call idempotent: passing true twice still leaves one
            // subscription per combo box, and removing a handler that was never added does
            // nothing.
            this.displayType.SelectionChanged -= this.displayType_SelectionChanged;

            // イベントを登録する
            if (register)
            {
                this.buiFilter.SelectionChanged += this.buiFilter_SelectionChanged;
                this.displayType.SelectionChanged += this.displayType_SelectionChanged;
            }
        }
        #endregion コンボボックスのSelectionChanged

        #region コマンド定義

        /// <summary>
        /// WindowToCloseCommandは実行できるか
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        private bool WindowToCloseCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// WindowToCloseCommandの実行（本画面を閉じる）
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        private void WindowToCloseCommand_Execute(object parameter)
        {
            // Close goes through KXamRibbonWindow_Closing, so the unsaved-changes question can
            // still cancel it.
            this.Close();
        }

        /// <summary>
        /// SwitchNaigaiTypeKubunCommandは実行できるか
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private bool SwitchNaigaiTypeKubunCommand_CanExecute(object parameter)
        {
            // Switching is disabled whenever paramCostBim is set, whatever the grid state.
            if (this.paramCostBim)
            {
                return false;
            }

            return this.isGridEditable();
        }

        /// <summary>
        /// SwitchNaigaiTypeKubunCommandの実行（非同期に行う。表示の切替）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private async void SwitchNaigaiTypeKubunCommand_Execute(object parameter)
        {
            // The radio button's kind, else the other of NAIBU/GAIBU; the switch saves the rooms
            // of the current kind and reloads the list for the chosen one.
            this.C0001_ListBoxSelectEvent(parameter as ViewEnum.J010_NAIGAI_TYPE_KBN? ??
                (this.vmShiageHyo.NaigaiTypeKubun == ViewEnum.J010_NAIGAI_TYPE_KBN.NAIBU ?
                ViewEnum.J010_NAIGAI_TYPE_KBN.GAIBU : ViewEnum.J010_NAIGAI_TYPE_KBN.NAIBU));
        }

        /// <summary>
        /// 内外タイプ区分の切替：今の区分の部屋を登録し、選んだ区分の部屋一覧を読み込む
        /// </summary>
        public async void C0001_ListBoxSelectEvent(object parameter) {
            if (this.paramCostBim) {
                return;
            }
            if (parameter is ViewEnum.J010_NAIGAI_TYPE_KBN selectedKbn) {
                if (selectedKbn == this.vmShiageHyo.NaigaiTypeKubun) {
                    return;
                }
                if (((global::System.Windows.Controls.DataGrid)(this.heyaListGrid)).CommitEdit() == false) {
                    this.vmShiageHyo.OnPropertyChanged(CommonUtility.GetPropertyName(() => this.vmShiageHyo.NaigaiTypeKubun));
                    return;
                }
            } else {
              return;
            }

            try {
                switchEnabled(false);
                var writed = await this.wirteHeyaData((int)this.vmShiageHyo.NaigaiTypeKubun, this.vmShiageHyo.HeyaList);

                if (writed == false) {
                    this.vmShiageHyo.OnPropertyChanged(CommonUtility.GetPropertyName(() => this.vmShiageHyo.NaigaiTypeKubun));
                    return;
                }

                var readed = await this.makeHeyaListViewData((int)selectedKbn, this.vmShiageHyo.ShiageList);

              if (readed == false) {
                    this.vmShiageHyo.OnPropertyChanged(CommonUtility.GetPropertyName(() => this.vmShiageHyo.NaigaiTypeKubun));
                    return;
                }

                this.refreshHeyaListDefinedColumnsVisible(selectedKbn);

                this.vmShiageHyo.NaigaiTypeKubun = selectedKbn;
                this.refreshHeyaListDefinedColumnsVisible(this.vmShiageHyo.NaigaiTypeKubun);
                if (this.vmShiageHyo.NaigaiTypeKubun == ViewEnum.J010_NAIGAI_TYPE_KBN.NAIBU) {
                    this.ribbonPdf.IsEnabled = true;
                } else {
                    this.ribbonPdf.IsEnabled = false;
                }
              

            } finally {
                switchEnabled(true);
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }

            await this.Dispatcher.BeginInvoke(
              new Action(() => {
                ((global::System.Windows.Controls.DataGrid)(this.heyaListGrid)).Focus();
                this.Activate();
              })
              , DispatcherPriority.SystemIdle);
        }

        /// <summary>
        /// CreateRoomCommandは実行できるか
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private bool CreateRoomCommand_CanExecute(object parameter)
        {
            return this.isGridEditable();
        }

        /// <summary>
        /// CreateRoomCommandの実行（非同期に実行する。居室の作成）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private async void CreateRoomCommand_Execute(object parameter)
        {
            await this.ShiageLandaniaMove((int)this.vmShiageHyo.NaigaiTypeKubun, this.vmShiageHyo.HeyaList);
        }

        /// <summary>
        /// AllSelectionCommandは実行できるか
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private bool AllSelectionCommand_CanExecute(object parameter)
        {
            return this.isGridEditable();
        }

        /// <summary>
        /// AllSelectionCommandの実行（全行選択する）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private void AllSelectionCommand_Execute(object parameter)
        {
            // Only rows returned by queryHeyaInputList for the current NaigaiTypeKubun are
            // checked. AllDeSelectionCommand_Execute clears every row in HeyaList, so rows left
            // out here can be unchecked but never checked by this command.
            foreach (VmShiagehyoHeyaList item in this.queryHeyaInputList((int)this.vmShiageHyo.NaigaiTypeKubun, this.vmShiageHyo.HeyaList))
            {
                item.SelectCheck = true;
            }
        }

        /// <summary>
        /// AllDeSelectionCommandは実行できるか
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private bool AllDeSelectionCommand_CanExecute(object parameter)
        {
            return this.isGridEditable();
        }

        /// <summary>
        /// AllDeSelectionCommandの実行（全行の選択を解除する）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private void AllDeSelectionCommand_Execute(object parameter)
        {
            foreach (VmShiagehyoHeyaList item in this.vmShiageHyo.HeyaList)
            {
                item.SelectCheck = false;
            }
        }

        /// <summary>
        /// BackgroundColorSettingCommandは実行できるか
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        private bool BackgroundColorSettingCommand_CanExecute(object parameter)
        {
            return this.isGridEditable();
        }

        /// <summary>
        /// BackgroundColorSettingCommandの実行（背景色設定画面の表示）
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        private async void BackgroundColorSettingCommand_Execute(object parameter)
        {

            // 背景設定ウィンドウの起動
            if (await Z660_001_SettingGamen.Execute(this, FnCommonConstant.GAMEN_SETTING_TYPE.SHIAGEHYO_SETTING, false))
            {
                this.loadApplyColorConfig();
                this.shiageListGrid.UpdateCellColor();
            }
        }

        /// <summary>
        /// KickCommandMasterRefarenceは実行できるか
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private bool KickCommandMasterReference_CanExecute(object parameter)
        {
            // アクティブなセルがない場合（Current行が未確定の場合）呼び出せない。

            if (this.isGridEditable())
            {
                // Besides editability, an active room cell is needed, which
                // kickHeyaMasterReference also requires before doing anything.
                if (this.queryActiveHeyaCell().HasValue) return true;
            }
            return false;

        }

        /// <summary>
        /// KickCommandMasterRefarenceの実行（部屋名マスタリファレンスの呼び出し）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private async void KickCommandMasterReference_Execute(object parameter)
        {
            // YOBIDASHI_MODE.MASTER is handed on as KishuVersionMode, but only when the room
            // number column is the active cell.
            await this.kickHeyaMasterReference(YOBIDASHI_MODE.MASTER);
        }

        /// <summary>
        /// KickCommandMeishoMasterReferenceは実行できるか
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private bool KickCommandMeishoMasterReference_CanExecute(object parameter)
        {
            return this.isGridEditable();
        }

        /// <summary>
        /// KickCommandMeishoMasterReferenceの実行（銘柄K00マスタリファレンスの呼び出し）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private async void KickCommandMeishoMasterReference_Execute(object parameter)
        {
            await this.kickHeyaMasterReference(YOBIDASHI_MODE.REFER);
        }
        #endregion コマンド定義

        #region 編集コマンド定義

        /// <summary>
        /// KickCommandAppendMeishoReferenceは実行できるか
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private bool KickCommandAppendMeishoReference_CanExecute(object parameter)
        {
            return this.isGridEditable();
        }

        /// <summary>
        /// KickCommandAppendMeishoReferenceの実行（銘柄の仕様マスタリファレンスの呼び出しをする）
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private async void KickCommandAppendMeishoReference_Execute(object parameter)
        {
            // Same lookup as KickCommandMeishoMasterReference_Execute, except that false is passed
            // to KickMeishoReferenceWithDialog.
            await this.kickHeyaMasterReference(YOBIDASHI_MODE.INSERT);
        }


        /// <summary>
        /// 部屋名マスタリファレンスをダイアログ付きで呼び出す。
        /// </summary>
        private async System.Threading.Tasks.Task kickHeyaMasterReference(YOBIDASHI_MODE mode)
        {
            // 室番号列は部屋名（K00）、それ以外は箇所（F00）の名称マスタを呼び出す（選択結果は SelectDataReceived で受け取る）
            await this.processMenu.MeishoMasterRequest(
                this.heyaListGrid.CurrentColumn == this.heyaListGridField_RoomNo ? MASTER_SHUBETSU.K00 : MASTER_SHUBETSU.F00, mode);
        }

        /// <summary>
        /// ReloadMasterDataCommandは実行できるか（画面カレント銘柄に対するマスタの再読み込み）
        /// </summary>
        private bool ReloadMasterDataCommand_CanExecute(object parameter)
        {
            return this.isGridEditable();
        }

        /// <summary>
        /// ReloadMasterDataCommandの実行（画面カレント銘柄に対するマスタの再読み込み）
        /// </summary>
        private async void ReloadMasterDataCommand_Execute(object parameter)
        {
            // マスタを再読み込みし、仕上リスト・室リストを作り直す
            if (!await this.loadMasterData())
            {
                return;
            }
            await this.makeHeyaListViewData();
        }
        #endregion 編集コマンド定義

        #region 居室編集操作コマンド定義

        /// <summary>
        /// EditCommandClearは実行できるか
        /// </summary>
        private bool EditCommandClear_CanExecute(object parameter)
        {
            if (!this.isGridEditable())
            {
                return false;
            }

            // While a cell is being edited, the editor helper alone decides. Otherwise a selected
            // row or a selected cell is enough. The Cut and Copy guards below follow the same
            // order.
            if (this.cellValueEditorHelper.InEditing())
            {
                return this.cellValueEditorHelper.CanEdit();
            }

            return this.isRowSelected() || this.isCellSelected();
        }

        /// <summary>
        /// EditCommandClearの実行
        /// </summary>
        private void EditCommandClear_Execute(object parameter)
        {
            // Priority is in-cell editing, then selected rows, then selected cells, so a row
            // selection wins over any cell selection.
            if (this.cellValueEditorHelper.InEditing())
            {
                this.cellValueEditorHelper.Clear();
            }
            else if (this.isRowSelected())
            {
                this.clearSelectedRecord();
            }
            else
            {
                this.clearSelectedCell();
            }
        }

        /// <summary>
        /// EditCommandCutは実行できるか
        /// </summary>
        private bool EditCommandCut_CanExecute(object parameter)
        {
            if (!this.isGridEditable())
            {
                return false;
            }

            if (this.cellValueEditorHelper.InEditing())
            {
                return this.cellValueEditorHelper.CanCutOrCopy();
            }

            return this.isRowSelected() || this.isCellSelected();
        }

        /// <summary>
        /// EditCommandCutの実行
        /// </summary>
        private void EditCommandCut_Execute(object parameter)
        {
            if (this.cellValueEditorHelper.InEditing())
            {
                this.cellValueEditorHelper.Cut();
            }
            else if (this.isRowSelected())
            {
                // Copying runs before clearing, so the clipboard receives the values before they
                // are erased.
                // クリップボードに保存できない場合は行をクリアしない
                if (this.selectedRecordToClipboard())
                {
                    this.clearSelectedRecord();
                }
            }
            else
            {
                this.selectedCellToClipboard();
                this.clearSelectedCell();
            }
        }

        /// <summary>
        /// EditCommandCopyは実行できるか
        /// </summary>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            if (!this.isGridEditable())
            {
                return false;
            }

            if (this.cellValueEditorHelper.InEditing())
            {
                return this.cellValueEditorHelper.CanCutOrCopy();
            }

            return this.isRowSelected() || this.isCellSelected();
        }

        /// <summary>
        /// EditCommandCopyの実行
        /// </summary>
        private void EditCommandCopy_Execute(object parameter)
        {
            if (this.cellValueEditorHelper.InEditing())
            {
                this.cellValueEditorHelper.Copy();
            }
            else if (this.isRowSelected())
            {
                this.selectedRecordToClipboard();
            }
            else
            {
                this.selectedCellToClipboard();
            }
        }

        /// <summary>
        /// EditCommandPasteは実行できるか
        /// </summary>
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            // EditMode 判定
            if (!this.isGridEditable())
            {
                return false;
            }

            // レコード内にペーストできる状態なら、ペーストできます
            if (this.hasClipboardRowData())
            {
                // Row data on the clipboard enables paste before any text is read, so it takes
                // priority over text content.
                return true;
            }

            string clipData = CopyAndPasteUtility.LoadClipboard();

            // クリップボードがからならば、ペーストできません
            if (string.IsNullOrEmpty(clipData))
            {
                return false;
            }

            // セル内編集で、クリップボードデータが編集できる場合は、ペーストできます
            if (this.cellValueEditorHelper.CanPaste(clipData))
            {
                return true;
            }

            // 現在選択してるセルを取得
            IList<GridCellInfo> cellList = this.querySelectedCells();

            // セルが取得できない場合は、ペーストできません
            if (cellList == null || cellList.Count == 0)
            {
                // Reaching this check means there is text the cell editor cannot take, so at least
                // one selected cell is needed to paste it into.
                return false;
            }

            // その以外は、ペーストできます
            return true;
        }

        /// <summary>
        /// EditCommandPasteの実行
        /// </summary>
        private void EditCommandPaste_Execute(object parameter)
        {
            if (this.hasClipboardRowData())
            {
                // Copied rows take priority over text. false is passed here, while
                // EditCommandInsertCopiedRows_Execute passes true.
                this.clipbaordToRecord(false);
                return;
            }

            string clipData = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(clipData))
            {
                return;
            }

            // セル内編集
            if (this.heyaListGrid.IsInEditing() && this.cellValueEditorHelper.CanPaste(clipData))
            {
                // The column is captured once and compared below. Columns that are not listed
                // paste the clipboard text unchanged.
                DataGridColumn originCurrentColumn = this.heyaListGrid.CurrentColumn;
                string pasteResult = clipData;

                // コピーしたデータをチェックし、整数もしくは少数のデータを返します。
                // もし、値異常の場合は、nullを返します。
                if (this.heyaListGrid.CurrentColumn == this.heyaListGridField_RoomNo)
                {
                    int? validValue = null;
                    if (CopyAndPasteUtility.ParseIntegerValue(pasteResult, ref validValue, 3, true))
                    {
                        pasteResult = validValue.ToString();
                    }
                }
                // Room number text reaches this parse after the one above. Here a failed parse
                // replaces the value with null instead of keeping the text.
                if (originCurrentColumn == this.heyaListGridField_RoomNo)
                {
                    int? validValue = null;
                    if (CopyAndPasteUtility.ParseIntegerValue(pasteResult, ref validValue, 4, true))
                    {
                        pasteResult = validValue.ToString();
                    }
                    else
                    {
                        pasteResult = null;
                    }
                }
                // Kasho and Habaki use the same integer check, and Tenjo uses ParseDecimalValue
                // with 3 and 2. In each case a parsed value is re-rendered with ToString, so text
                // that parses to 12 is pasted as "12", and text that fails becomes null.
                if (originCurrentColumn == this.heyaListGridField_Kasho)
                {
                    int? validValue = null;
                    if (CopyAndPasteUtility.ParseIntegerValue(pasteResult, ref validValue, 3, true))
                    {
                        pasteResult = validValue.ToString();
                    }
                    else
                    {
                        pasteResult = null;
                    }
                }
                if (originCurrentColumn == this.heyaListGridField_Tenjo)
                {
                    decimal? validValue = null;
                    if (CopyAndPasteUtility.ParseDecimalValue(pasteResult, ref validValue, 3, 2, true))
                    {
                        pasteResult = validValue.ToString();
                    }
                    else
                    {
                        pasteResult = null;
                    }
                }
                if (originCurrentColumn == this.heyaListGridField_Habaki)
                {
                    int? validValue = null;
                    if (CopyAndPasteUtility.ParseIntegerValue(pasteResult, ref validValue, 3, true))
                    {
                        pasteResult = validValue.ToString();
                    }
                    else
                    {
                        pasteResult = null;
                    }
                }
                // The clipboard holds the checked value only while the helper pastes. The original
                // text is written back right after, so the user's clipboard is the same after the
                // paste as before.
                CopyAndPasteUtility.SaveClipboard(pasteResult);
                this.cellValueEditorHelper.Paste(pasteResult);
                CopyAndPasteUtility.SaveClipboard(clipData);
                return;
            }

            // セル内のペースト
            this.clipboardToCell(clipData);
        }

        /// <summary>
        /// EditCommandInsertBlankRowは実行できるか
        /// </summary>
        private bool EditCommandInsertBlankRow_CanExecute(object parameter)
        {
            return this.isGridEditable() && this.isRowSelected();
        }

        /// <summary>
        /// EditCommandInsertBlankRowの実行
        /// </summary>
        private void EditCommandInsertBlankRow_Execute(object parameter)
        {
            IList list = this.heyaListGrid.SelectedItems;
            int selectedIndex = this.heyaListGrid.SelectedIndex;
            int selectedCount = list.Count;

            if (selectedCount > 0)
            {
                // Each blank row goes in at the next index, so the new rows form one block that
                // pushes the first selected row down. Example: SelectedIndex 3 with two rows
                // selected inserts at 3 and 4, and the row that was at 3 ends up at 5. Only the
                // number of selected rows matters, not where they are.
                for (int i = 0; i < selectedCount; i++)
                {
                    this.vmShiageHyo.HeyaList.Insert(selectedIndex, this.makeHeyaListBlankElement(this.vmShiageHyo.ShiageList));
                    selectedIndex++;
                }
            }

        }

        /// <summary>
        /// EditCommandInsertCopiedRowsは実行できるか
        /// </summary>
        private bool EditCommandInsertCopiedRows_CanExecute(object parameter)
        {
            // Inserting copied rows needs both a row selection and row data on the clipboard.
            return this.isGridEditable() && this.isRowSelected() && this.hasClipboardRowData();
        }

        /// <summary>
        /// EditCommandInsertCopiedRowsの実行
        /// </summary>
        private void EditCommandInsertCopiedRows_Execute(object parameter)
        {
            this.clipbaordToRecord(true);
        }

        /// <summary>
        /// EditCommandDeleteRowsは実行できるか
        /// </summary>
        private bool EditCommandDeleteRows_CanExecute(object parameter)
        {
            return this.isGridEditable() && this.isRowSelected();
        }

        /// <summary>
        /// EditCommandDeleteRowsの実行
        /// </summary>
        private void EditCommandDeleteRows_Execute(object parameter)
        {
            // 選択された行リストを取得
            IEnumerable<VmShiagehyoHeyaList> rowItemList = this.heyaListGrid.GetSelectedDataItem<VmShiagehyoHeyaList>();

            // With no selected data items there is no question and no change.
            if (!rowItemList.Any())
            {
                return;
            }

            // 質問メッセージを出力
            MessageBoxResult result = MessageBox.Show(this.messageBoxOwner, Message.QJ010_001, this.messageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Any answer other than Yes leaves the rows untouched.
            if (result != MessageBoxResult.Yes)
            {
                return;
            }

            // 現在のスクロール位置と、選択行を記録
            var rowRange = this.heyaListGrid.GetSelectedRowRange();

            // 選択された行を削除
            foreach (VmShiagehyoHeyaList item in rowItemList)
            {
                // Items are removed from HeyaList one by one, by reference, for each selected data
                // item.
                this.vmShiageHyo.HeyaList.Remove(item);
            }
            #region 原因9546（居室欄にて、入力すべきデータが入っていない状態で上書コマンド使用不可のバグ）対応 始まり
            // blankCountGap counts the rows that queryHeyaInputList leaves out. The loop then adds
            // blank rows from that count up to ADJUST_BLANK_ROW_COUNT inclusive. With a gap of 2
            // and a constant of 5 it adds four rows, with a gap equal to the constant it adds one,
            // and with a larger gap it adds none.
            int blankCountGap = this.vmShiageHyo.HeyaList.Count - this.queryHeyaInputList((int)this.vmShiageHyo.NaigaiTypeKubun, this.vmShiageHyo.HeyaList).Count;
            for (int rowIndex = blankCountGap; rowIndex <= ADJUST_BLANK_ROW_COUNT; rowIndex++)
            {
                this.vmShiageHyo.HeyaList.Add(this.makeHeyaListBlankElement(this.vmShiageHyo.ShiageList));
            }
            #endregion 原因9546（居室欄にて、入力すべきデータが入っていない状態で上書コマンド使用不可のバグ）対応 終わり
        }

        /// <summary>
        /// EditCommandAppendRowsは実行できるか
        /// </summary>
        private bool EditCommandAppendRows_CanExecute(object parameter)
        {
            return this.isGridEditable();
        }

        /// <summary>
        /// EditCommandAppendRowsの実行
        /// </summary>
        private void EditCommandAppendRows_Execute(object parameter)
        {
            // Viewmodelの上へ行を挿入
            for (int rowIndex = 0; rowIndex < 50; rowIndex++)
            {
                // Always appends exactly 50 blank rows at the end, built from the current
                // ShiageList, whatever is selected.
                this.vmShiageHyo.HeyaList.Add(this.makeHeyaListBlankElement(this.vmShiageHyo.ShiageList));
            }
        }

        /// <summary>
        /// 入力挙動切り替えの実行可能判定
        /// </summary>
        /// <param name="paramater">実行可能状態はここで判定し、パラメータはチェックしない。</param>
        private bool SwitchMoveCommandEditRightUnderAllow_CanExecute(object paramater)
        {
            // true固定
            return true;
        }

        private void SwitcMoveCommandEditRightUnderAllow_Execute(object parameter)
        {
            // Only a J010_SWITCH_MOVE_ENTER_MODE parameter is applied; null or any other type is
            // ignored. The view model is written only when the mode actually differs.
            if (parameter is ViewEnum.J010_SWITCH_MOVE_ENTER_MODE)
            {
                ViewEnum.J010_SWITCH_MOVE_ENTER_MODE mode = (ViewEnum.J010_SWITCH_MOVE_ENTER_MODE)parameter;

                if (this.vmShiageHyo.EnterMoveMode != mode)
                {
                    this.vmShiageHyo.EnterMoveMode = mode;
                }
            }
        }
        #endregion 編集コマンド定義

        private void loadApplyColorConfig()
        {
            // Each category brush comes from getColor: the user color stored under the name
            // GetPropertyName returns for the settings property, or otherwise the matching
            // _DEFAULT setting.
            this.vmShiageHyo.BashoKikakuCellBackground = // 部位規格
                new SolidColorBrush(
                    this.getColor(
                        Properties.Settings.Default.SHIAGEHYO_COLOR_BUIKIKAKU_NAME_DEFAULT,
                        CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHYO_CELLCOLOR_BUIKIKAKU_NAME)));

            this.vmShiageHyo.KindOfYukaYaneCellBackground = // 床・屋根種類
                new SolidColorBrush(
                    this.getColor(
                        Properties.Settings.Default.SHIAGEHYO_COLOR_YUKA_YANE_DEFAULT,
                        CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHYO_CELLCOLOR_YUKA_YANE)));

            this.vmShiageHyo.KindOfHabakiShuchoCellBackground = // 幅木・廻り縁
                new SolidColorBrush(
                    this.getColor(
                        Properties.Settings.Default.SHIAGEHYO_COLOR_HABAKI_YANE_SHUCHO_DEFAULT,
                        CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHYO_CELLCOLOR_HABAKI_YANE_SHUCHO)));

            this.vmShiageHyo.KindOfKabeCellBackground = // 壁
                new SolidColorBrush(
                    this.getColor(
                        Properties.Settings.Default.SHIAGEHYO_COLOR_KABE_DEFAULT,
                        CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHYO_CELLCOLOR_KABE)));

            this.vmShiageHyo.KindOfTenjoCellBackground = // 天井
                new SolidColorBrush(
                    this.getColor(
                        Properties.Settings.Default.SHIAGEHYO_COLOR_TENJO_DEFAULT,
                        CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHYO_CELLCOLOR_TENJO)));

            this.vmShiageHyo.KindOfMawariFuchiCellBackground = // 回り縁壁付
                new SolidColorBrush(
                    this.getColor(
                        Properties.Settings.Default.SHIAGEHYO_COLOR_MAWARIBUCHI_DEFAULT,
                        CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHYO_CELLCOLOR_MAWARIBUCHI)));

            this.vmShiageHyo.KindOfZatsuSonotaCellBackground = // 雑・その他
                new SolidColorBrush(
                    this.getColor(
                        Properties.Settings.Default.SHIAGEHYO_COLOR_SONOTA_DEFAULT,
                        CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHYO_CELLCOLOR_SONOTA)));

            // 原因10979,10634対応（原因①意匠内部仕様変更） 始まり
            // ViewModel値の初期設定
            if (Properties.Settings.Default.J010_SHIAGE_HYO_SWITCH_ENTER_MODE)
            {
                // This is the inverse of the write in KXamRibbonWindow_Closed. true restores
                // EDIT_RIGHT_UNDER_ALLOW and false gives MOVE_RIGHT_ONLY, so any other mode saved
                // on close comes back as MOVE_RIGHT_ONLY.
                this.vmShiageHyo.EnterMoveMode = ViewEnum.J010_SWITCH_MOVE_ENTER_MODE.EDIT_RIGHT_UNDER_ALLOW;
            }
            else
            {
                this.vmShiageHyo.EnterMoveMode = ViewEnum.J010_SWITCH_MOVE_ENTER_MODE.MOVE_RIGHT_ONLY;
            }
            // 原因10979,10634対応（原因①意匠内部仕様変更） 終わり
        }

        /// <summary>
        /// Returns the color ConfigUtility.SafeRead gives for userColorName when it has a value,
        /// and defaultColor when it returns none.
        /// </summary>
        private System.Windows.Media.Color getColor(
            System.Windows.Media.Color defaultColor,
            string userColorName)
        {
            System.Windows.Media.Color? tmpColor = ConfigUtility.SafeRead<System.Windows.Media.Color>(userColorName);
            if (tmpColor.HasValue)
            {
                return tmpColor.Value;
            }

            return defaultColor;
        }
    }
}
