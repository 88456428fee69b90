/*
 * Handles window teardown, selections sent back from master-reference windows, the exclusive-lock
 * check, user names on the summary tree, and the Execute/CanExecute pairs behind the ribbon
 * commands. Most CanExecute methods share two gates, isGridOperatable or isGridEditable plus
 * isMoveLineSelected, so nearly every command is disabled while a block of lines is marked for
 * moving. Edits made at grid level go through redoUndoBufferReserve before the change and
 * redoUndoBufferCollect after it, so each cut, paste or clear forms one undo step. When a cell is
 * in edit mode, cut, copy, paste and clear go to cellValueEditorHelper instead of the grid.
 * displayModeSetting and moveLineSelectedIndexies are shared state that the mode-switch and
 * line-move commands read and replace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms.Integration;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.WindowsForm;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using IG_CLIENT_CUSTOM;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region 基本処理

        /// <summary>
        /// ウィンドウクローズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // The current mode's column visibility and widths are folded into the column config
            // before saveConfig writes everything, so layout changes made since the last sync are
            // kept; reversing these two calls would save stale widths.
            synchronizedToColumnConfig(this.displayModeSetting);
            saveConfig(SAVE_CONFIG_TYPE.ALL);

            // The search/replace window is closed here so it does not stay open after its owner
            // window has gone.
            if (this.searchReplace != null)
                this.searchReplace.Close();

            // The hosted property-info view gets ReleaseVm before Content is set to null, so it
            // can drop its view model while it is still attached.
            if (this.bukenInfArea != null && this.bukenInfArea.Content != null)
            {
                if (this.bukenInfArea.Content is D010_003_BukenInfo)
                    (this.bukenInfArea.Content as D010_003_BukenInfo).ReleaseVm();
                this.bukenInfArea.Content = null;
            }

            // The process menu is told which window closed, by both its title and the instance.
            this.processMenu.ClosedNotification(this.Title, this);

            // ウィンドウズフォームホストのリソースを解放
            object p = typeof(WindowsFormsHost).GetProperty("HostContainerInternal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty).GetValue(this.winFormsTateguMawariGrid, null);
            // The WinForms host's inner container is read through its non-public
            // HostContainerInternal property by reflection, and it is disposed only if it
            // implements IDisposable.
            if (p is IDisposable)
                ((IDisposable)p).Dispose();
            // The host itself is disposed after its inner container has been released.
            this.winFormsTateguMawariGrid.Dispose();
        }

        #endregion

        #region 通信

        /// <summary>
        /// 通信エラー処理
        /// </summary>
        private async System.Threading.Tasks.Task onExecuteFail()
        {
            // A communication failure is handled only by awaiting closeWithUnlock.
            await this.closeWithUnlock();
        }

        /// <summary>
        /// 選択データ受領
        /// </summary>
        public void SelectDataReceived(MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            // Selections are ignored when the grid cannot be edited or a line move is pending, so
            // rows marked for moving are not changed from outside.
            if ((!isGridEditable()) || isMoveLineSelected())
                return;

            // With no current cell there is no target column to match, so the selection is
            // dropped.
            if (this.shukeiEditGrid.MultiRow.CurrentCell == null)
                return;

            // Only finish-name and place-name master types are handled; any other MASTER_SHUBETSU
            // value falls through and does nothing.
            switch (masterShubetsu)
            {
                case MASTER_SHUBETSU.SHIAGE_NM:
                    {
                        // The finish-name case accepts any of four columns: the upper and lower
                        // finish name, or the upper and lower spec name.
                        string shiageCellName = this.shukeiEditGrid.CurrentCell.Name;
                        if (shiageCellName != this.shukeiEditGrid.Template.SHIAGE_NM_JODANColumnName &&
                            shiageCellName != this.shukeiEditGrid.Template.SHIAGE_NM_GEDANColumnName &&
                            shiageCellName != this.shukeiEditGrid.Template.KIKAKU_NM_JODANColumnName &&
                            shiageCellName != this.shukeiEditGrid.Template.KIKAKU_NM_GEDANColumnName)
                            return;

                        // 施工内容選択
                        UdtMstShiageNmInf shiageData = selectData as UdtMstShiageNmInf;
                        // selectData is cast to the finish-name type first and, if that fails, to
                        // the spec-name type, so one master case serves both kinds of record.
                        if (shiageData != null)
                        {
                            // endEdit true commits the cell being edited before the row is
                            // written; if the commit is refused, setActiveRecordDataItem skips the
                            // assignment.
                            setActiveRecordDataItem(item =>
                            {
                                item.LineData.SHIAGE_NM_CD_KBN_KAMOKU = shiageData.KAMOKU_CD_KBN;
                                item.LineData.SHIAGE_NM_CD_KBN_SHIAGE = shiageData.SHIAGE_NM_CD_KBN;
                                // Names are cut to the byte lengths held by the view model, and a
                                // null master name is treated as an empty string.
                                item.LineData.SHIAGE_NM_JODAN = Utility.CopyAndPasteUtility.CutByteStrings(shiageData.SHIAGE_NM_JODAN ?? String.Empty, this.vmKamokubetsuShukei.ShiageJodanLength);
                                // When ShiageGedanLength is 0 or less, the lower name is set to
                                // empty rather than cut; for example, a length of 0 gives ""
                                // whatever the master holds.
                                item.LineData.SHIAGE_NM_GEDAN = this.vmKamokubetsuShukei.ShiageGedanLength > 0 ? Utility.CopyAndPasteUtility.CutByteStrings(shiageData.SHIAGE_NM_GEDAN ?? String.Empty, this.vmKamokubetsuShukei.ShiageGedanLength) : String.Empty;
                            }, true);

                            // The values are written straight onto LineData, so the grid is
                            // refreshed to show them.
                            this.shukeiEditGrid.Refresh();
                            return;
                        }

                        // 規格選択
                        UdtMstKikakuNmInf kikakuData = selectData as UdtMstKikakuNmInf;
                        if (kikakuData != null)
                        {
                            // Spec records pass false, so any cell still being edited is not
                            // committed before the spec fields are overwritten.
                            setActiveRecordDataItem(item =>
                            {
                                item.LineData.KIKAKU_NM_CD_KBN_KAMOKU = kikakuData.KAMOKU_CD_KBN;
                                item.LineData.KIKAKU_NM_CD_KBN_KIKAKU = kikakuData.KIKAKU_CD_KBN;
                                item.LineData.KIKAKU_NM_JODAN = Utility.CopyAndPasteUtility.CutByteStrings(kikakuData.KIKAKU_NM_JODAN ?? String.Empty, this.vmKamokubetsuShukei.KikakuJodanLength);
                                // Same rule as the finish name: a KikakuGedanLength of 0 or less
                                // leaves the lower spec name empty.
                                item.LineData.KIKAKU_NM_GEDAN = this.vmKamokubetsuShukei.KikakuGedanLength > 0 ? Utility.CopyAndPasteUtility.CutByteStrings(kikakuData.KIKAKU_NM_GEDAN ?? String.Empty, this.vmKamokubetsuShukei.KikakuGedanLength) : String.Empty;
                            }, false);

                            this.shukeiEditGrid.Refresh();
                            return;
                        }
                    }
                    break;

                case MASTER_SHUBETSU.BASHO_NM:
                    {
                        // Place names are accepted only when the current cell is the place-name
                        // column.
                        if (this.shukeiEditGrid.MultiRow.CurrentCell.Name != this.shukeiEditGrid.Template.BASHO_NMColumnName)
                            return;

                        // 場所名選択
                        UdtMstBashoNmInf bashoData = selectData as UdtMstBashoNmInf;
                        if (bashoData != null)
                        {
                            setActiveRecordDataItem(item =>
                            {
                                item.LineData.BASHO_NM_CD_KBN = bashoData.BASHO_NM_CD_KBN;
                                // The length limit comes from the current cell's own MaxLength,
                                // read by casting it to GcTextBoxCell; the column check above
                                // restricts this to the place-name cell.
                                item.LineData.BASHO_NM = Utility.CopyAndPasteUtility.CutByteStrings(bashoData.BASHO_NM ?? String.Empty, ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)this.shukeiEditGrid.CurrentCell).MaxLength);
                            }, true);

                            this.shukeiEditGrid.Refresh();
                            return;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 集計表の現在行のデータに対して処理を行う
        /// </summary>
        /// <param name="setAction">現在行のデータに行う処理</param>
        /// <param name="endEdit">先に編集中のセルを確定するかどうか</param>
        private void setActiveRecordDataItem(Action<VmKamokuBetsuShukeiInf> setAction, bool endEdit)
        {
            // 編集中のデータを現行レコードに反映する
            if (endEdit && this.shukeiEditGrid.MultiRow.EndEdit() == false)
            {
                // If EndEdit returns false, the pending edit could not be committed, and the
                // action is skipped so values are not written into a row that still has
                // uncommitted input.
                return;
            }

            // When getActiveRecord gives null, nothing is changed and the caller still refreshes.
            var item = this.getActiveRecord();
            if (item != null)
            {
                setAction(item);
            }
        }

        /// <summary>
        /// 指摘事項エビデンス参照/修正
        /// </summary>
        /// <param name="proofErrorInf"></param>
        public void Jump(UdtProofErrorInf proofErrorInf)
        {
            // DO NOTHING
        }

        /// <summary>
        /// 名称データ更新通知
        /// </summary>
        public void UpdateMeishoData()
        {
            // DO NOTHING
        }

        #endregion

        #region 排他処理

        /// <summary>
        /// 対象工程データに排他制御を適用する
        /// </summary>
        /// <returns>排他結果</returns>
        private async System.Threading.Tasks.Task<bool> applyExclusive()
        {
            // 他ユーザーが使用中（Status=1）でなければ続行する
            var haitaStatus = await ExclusionOtherUserCheck();
            // The result is true only when a status came back and it is not 1: Status 0 gives
            // true, Status 1 gives false, and a null result also gives false.
            return haitaStatus != null && haitaStatus.Status != 1;
        }

        #endregion

        #region ツリー情報

        /// <summary>
        /// ツリーにユーザー名の情報を取得、設定する
        /// </summary>
        /// <param name="source"></param>
        private void setUserNm(IEnumerable<ZENRARIA.DataObject.ViewModel.VmTree<UdtKamokuKagamiInf>> source, IEnumerable<UdtKamokuKagamiInf> check)
        {
            // The walk is recursive: each node is updated, and then its Children are handled with
            // the same check list.
            foreach (ZENRARIA.DataObject.ViewModel.VmTree<UdtKamokuKagamiInf> item in source)
            {
                if (item != null)
                {
                    // Nodes are matched to the check list by OUTPUT_JUN, and the first match wins;
                    // a node with no match keeps its current USER_NM.
                    UdtKamokuKagamiInf kamokuKagami = check.FirstOrDefault(x => x.OUTPUT_JUN == item.Tree.OUTPUT_JUN);

                    if (kamokuKagami != null)
                        item.Tree.USER_NM = String.IsNullOrEmpty(kamokuKagami.USER_NM) ? null : kamokuKagami.USER_NM;

                    if (this.selectedTreeItem != null)
                    {
                        // On the node currently selected, a name equal to the logged-in system
                        // user's name is cleared, so only other users' names stay on it.
                        if (selectedTreeItem.Tree.OUTPUT_JUN == item.Tree.OUTPUT_JUN && selectedTreeItem.Tree.USER_NM == DObjClientUserInfo.Instance.SystemUserInfo.USER_NM)
                        {
                            item.Tree.USER_NM = null;
                        }
                    }
                }

                // Children are walked with the same check list, so updates reach every level.
                if (item.Children != null)
                    setUserNm(item.Children, check);
            }
        }

        /// <summary>
        /// ツリーの選択アイテムが変更したイベント
        /// </summary>
        private async void shukeiTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // When onTreeItemSelectedChanged returns true, nothing more is done; otherwise the
            // tree is rebuilt around the stored selectedTreeItem.
            if (await onTreeItemSelectedChanged(e.NewValue as ZENRARIA.DataObject.ViewModel.VmTree<UdtKamokuKagamiInf>))
            {
                // DO NOTHING
            }
            else
            {
                // The tree is disabled only when something is selected, so it cannot be clicked
                // while it is rebuilt.
                if (this.shukeiTree.SelectedItem != null)
                    this.shukeiTree.IsEnabled = false;

                // The 1 ms delay task puts the rebuild after the current selection-change event,
                // and FromCurrentSynchronizationContext runs the continuation on the UI thread so
                // tree controls can be touched.
                System.Threading.Tasks.Task.Run(() => Task.Delay(1)).ContinueWith(r =>
                {
#pragma warning disable
                    this.makeTreeData(this.selectedTreeItem?.Tree);
#pragma warning restore
                    this.shukeiTree.IsEnabled = true;
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        #endregion

        #region ウィンドウ処理

        /// <summary>
        /// ウィンドウを閉じるコマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void WindowToCloseCommand_Execute(object parameter)
        {
            this.Close();
        }

        /// <summary>
        /// ウィンドウを閉じるコマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool WindowToCloseCommand_CanExecute(object parameter)
        {
            // Closing is blocked while lines are marked for moving.
            return (!isMoveLineSelected());
        }

        /// <summary>
        /// 科目別集計 表示モード変更コマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void SwitchDisplayModeCommand_Execute(object parameter)
        {
            // A parameter that is not an N010_DISPLAY_MODE is ignored.
            if (parameter is N010_DISPLAY_MODE == false)
                return;

            N010_DISPLAY_MODE display = (N010_DISPLAY_MODE)parameter;

            // Choosing the mode already shown does nothing, so the column state is not synced or
            // reset needlessly.
            if (this.displayModeSetting != display)
            {
                // モードを変更する前に、最新のカラムの表示/非表示とカラム幅の状態に更新
                synchronizedToColumnConfig(this.displayModeSetting);

                // 一度すべてのカラムの表示状態をリセット
                resetColumnVisibles(display);

                // This order matters: the old mode's layout is saved while displayModeSetting
                // still names the old mode, columns are reset for the new mode, and then the new
                // mode's config is applied.
                applyColumnConfig(display);

                this.displayModeSetting = display;
                // Both the current and the base mode setting take the new value.
                this.baseDisplayModeSetting = display;

                // The view model gets the same mode.
                this.vmKamokubetsuShukei.DisplayMode = display;

                // If the current cell's column is now hidden, the active cell moves with
                // SetActiveCell_Top on the same row, so focus does not stay on an invisible
                // column.
                if (this.shukeiEditGrid.MultiRow.CurrentCell != null && !this.shukeiEditGrid.MultiRow.CurrentCell.Visible)
                    this.shukeiEditGrid.SetActiveCell_Top(this.shukeiEditGrid.CurrentCell.RowIndex);

                // 検索・置換ウィンドウを閉じる
                if (searchReplace != null)
                {
                    // The search/replace window is closed, and its reference is cleared so later
                    // null checks see that it is gone.
                    this.searchReplace.Close();
                    this.searchReplace = null;
                }
            }
        }

        /// <summary>
        /// 科目別集計 表示モード変更コマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool SwitchDisplayModeCommand_CanExecute(object parameter)
        {
            // Mode switching needs an operable grid and no pending line move.
            if (!isGridOperatable() || isMoveLineSelected())
                return false;

            if (parameter is N010_DISPLAY_MODE)
            {
                N010_DISPLAY_MODE display = (N010_DISPLAY_MODE)parameter;
                // The custom modes need saved column lists: SHUKEI2 is disabled while
                // KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1 is null or empty, and SHUKEI3 likewise
                // depends on CUSTOM2.
                if (display == N010_DISPLAY_MODE.SHUKEI2 && string.IsNullOrEmpty(Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1))
                {
                    return false;
                }
                if (display == N010_DISPLAY_MODE.SHUKEI3 && string.IsNullOrEmpty(Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2))
                {
                    return false;
                }
            }
            
            // Any other mode, and any parameter that is not a mode, leaves the command enabled.
            return true;
        }

        /// <summary>
        /// 表示カラム設定
        /// </summary>
        /// <param name="parameter"></param>
        private void KickCommandGridFieldSetting_Execute(object parameter)
        {
            // 表示メニュー設定画面
            this.Settei_Click(null, null);
        }

        /// <summary>
        /// 表示カラム設定のCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandGridFieldSetting_CanExecute(object parameter)
        {
            // Column settings are open only when the grid is operable and no line move is pending.
            return (this.isGridOperatable() && !isMoveLineSelected());
        }

        /// <summary>
        /// カラム幅リセット
        /// </summary>
        /// <param name="parameter"></param>
        private void ResetGridFieldWidthCommand_Execute(object parameter)
        {
            // Widths are reset first and the config is then applied with its default argument, so
            // the grid picks up the reset widths.
            resetColumnWidthSetting();
            applyColumnConfig();
        }

        /// <summary>
        /// カラム幅リセットのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool ResetGridFieldWidthCommand_CanExecute(object parameter)
        {
            return (this.isGridOperatable() && !isMoveLineSelected());
        }

        #endregion

        #region マスター参照

        /// <summary>
        /// 工事区分参照
        /// </summary>
        /// <param name="parameter"></param>
        private void KickCommandMasterReference_Execute(object parameter)
        {
            // 選択中のセルに応じた名称マスタを呼び出す
            this.commonMeishoCall();
        }

        /// <summary>
        /// 工事区分参照のCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandMasterReference_CanExecute(object parameter)
        {
            // The command is also enabled only when referenceMasterType returns a value for the
            // current cell, meaning some master is linked to it.
            return (this.isGridOperatable() && !isMoveLineSelected()) && this.referenceMasterType().HasValue;
        }

        /// <summary>
        /// その他件名参照
        /// </summary>
        /// <param name="parameter"></param>
        private void KickCommandMeishoMasterReference_Execute(object parameter)
        {
            // The command parameter is passed on unchanged.
            this.parentMenuMeishoCall(parameter);
        }

        /// <summary>
        /// その他件名参照のCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandMeishoMasterReference_CanExecute(object parameter)
        {
            return (this.isGridOperatable() && !isMoveLineSelected());
        }

        /// <summary>
        /// 件名ふりがな参照
        /// </summary>
        /// <param name="parameter"></param>
        private void KickCommandAppendMeishoReference_Execute(object parameter)
        {
            this.anchorSunpoMenuMeishoCall(parameter);
        }

        /// <summary>
        /// 件名ふりがな参照のCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandAppendMeishoReference_CanExecute(object parameter)
        {
            return (this.isGridOperatable() && !isMoveLineSelected());
        }

        #endregion

        #region データ操作

        /// <summary>
        /// 情報取得(コントローラー再読込み)
        /// </summary>
        /// <param name="parameter"></param>
        private void ReloadMasterDataCommand_Execute(object parameter)
        {
            // Reloads master data with no check of its own; the CanExecute below provides the
            // gate.
            this.reloadMaster();
        }

        /// <summary>
        /// 情報取得(コントローラー再読込み)のCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool ReloadMasterDataCommand_CanExecute(object parameter)
        {
            return (this.isGridOperatable() && !isMoveLineSelected());
        }

        /// <summary>
        /// 再表示
        /// </summary>
        /// <param name="parameter"></param>
        private async void RefreshDataCommand_Execute(object parameter)
        {
            // 選択中の科目集計表を再表示する
            var treeData = this.getTreeDataIfTerminalTree(this.selectedTreeItem);
            // Data is rebuilt only when getTreeDataIfTerminalTree returns data for the selected
            // node; otherwise nothing happens.
            if (treeData != null)
            {
                await this.makeGridData(treeData);
            }
        }

        /// <summary>
        /// 再表示のCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool RefreshDataCommand_CanExecute(object parameter)
        {
            return (this.isGridOperatable() && !isMoveLineSelected());
        }

        #endregion

        #region 編集処理

        /// <summary>
        /// 切り取りコマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandCut_Execute(object parameter)
        {
            // In edit mode, only the editor's text is cut. Otherwise a grid-level cut runs between
            // reserve and collect; false tells collect that an update happened.
            if (this.cellValueEditorHelper.InEditing())
            {
                this.cellValueEditorHelper.Cut();
            }
            else
            {
                redoUndoBufferReserve();
                GrapeCity.Win.MultiRow.EditingActions.Cut.Execute(this.shukeiEditGrid.MultiRow);
                redoUndoBufferCollect(false);
            }
        }

        /// <summary>
        /// 切り取りコマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandCut_CanExecute(object parameter)
        {
            if (!isGridOperatable())
                return false;

            if (this.cellValueEditorHelper.InEditing())
            {
                return this.cellValueEditorHelper.CanCutOrCopy();
            }
            else
            {
                // A grid-level cut needs a current cell and no whole rows selected.
                return (this.shukeiEditGrid.MultiRow.SelectedRows.Count == 0 && this.shukeiEditGrid.MultiRow.CurrentCell != null);
            }
        }

        /// <summary>
        /// コピーコマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandCopy_Execute(object parameter)
        {
            if (this.cellValueEditorHelper.InEditing())
            {
                this.cellValueEditorHelper.Copy();
            }
            else
            {
                // Copying outside edit mode goes through registerClipboard and has no undo step,
                // since the grid does not change.
                registerClipboard();
            }
        }

        /// <summary>
        /// コピーコマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            if (!isGridOperatable())
                return false;

            if (this.cellValueEditorHelper.InEditing())
            {
                return this.cellValueEditorHelper.CanCutOrCopy();
            }
            else
            {
                return (this.shukeiEditGrid.MultiRow.SelectedRows.Count == 0 && this.shukeiEditGrid.MultiRow.CurrentCell != null);
            }
        }

        /// <summary>
        /// 貼り付けコマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandPaste_Execute(object parameter)
        {
            // The clipboard is read once, and null or empty content ends the paste.
            string copiedByteData = Utility.CopyAndPasteUtility.LoadClipboard();

            if (String.IsNullOrEmpty(copiedByteData))
                return;

            // The editor helper decides whether the text goes into the cell editor; if not, a
            // grid-level paste runs.
            if (this.cellValueEditorHelper.CanPaste(copiedByteData))
            {
                this.cellValueEditorHelper.Paste(copiedByteData);
            }
            else
            {

                // PastedRowIndecies is cleared before each grid paste so entries from an earlier
                // paste are not carried over.
                this.shukeiEditGrid.PastedRowIndecies.Clear();
                // Any pending cell edit is committed before the undo buffer is reserved, so it is
                // not recorded inside the paste step.
                this.shukeiEditGrid.MultiRow.EndEdit();

                redoUndoBufferReserve();
                GrapeCity.Win.MultiRow.EditingActions.Paste.Execute(this.shukeiEditGrid.MultiRow);

                // ApplySaimokuShukei runs before redoUndoBufferCollect, so its changes belong to
                // the same undo step as the paste.
                this.shukeiEditGrid.ApplySaimokuShukei();


                redoUndoBufferCollect(false);
            }
        }

        /// <summary>
        /// 貼り付けコマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            // Paste needs an editable grid, which is stricter than the operable check used for cut
            // and copy.
            if (!isGridEditable() || isMoveLineSelected())
                return false;

            if (this.cellValueEditorHelper.InEditing())
            {
                string copiedByteData = Utility.CopyAndPasteUtility.LoadClipboard();
                // In edit mode the command is enabled when the helper accepts the text and,
                // failing that, whenever LoadClipboard returns anything other than null.
                if (this.cellValueEditorHelper.CanPaste(copiedByteData))
                    return true;
                else
                    return copiedByteData != null;
            }
            else
            {
                // Outside edit mode, paste needs no whole-row selection, a current cell, and text
                // on the clipboard.
                return (this.shukeiEditGrid.MultiRow.SelectedRows.Count == 0 && this.shukeiEditGrid.MultiRow.CurrentCell != null && Utility.CopyAndPasteUtility.HasClipboardTextData() && Utility.CopyAndPasteUtility.LoadClipboard() != null);
            }
        }

        /// <summary>
        /// クリアコマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandClear_Execute(object parameter)
        {
            // In edit mode, only the editor's text is cleared, and no undo step is recorded.
            if (this.cellValueEditorHelper.InEditing())
            {
                // テキスト解除処理
                this.cellValueEditorHelper.Clear();
            }
            else
            {
                // データ操作処理
                IList<GrapeCity.Win.MultiRow.Cell> selectedCells = null;

                // 全選択を考慮
                if (this.shukeiEditGrid.MultiRow.SelectedRows.Count > 0)
                {
                    // When whole rows are selected, for example by select-all, every visible,
                    // writable cell of those rows is cleared.
                    selectedCells = new List<GrapeCity.Win.MultiRow.Cell>();
                    foreach (var row in this.shukeiEditGrid.MultiRow.SelectedRows)
                        foreach (var cell in row.Cells.Where(x => x.Visible && !x.ReadOnly))
                            selectedCells.Add(cell);
                }
                else
                {
                    // Otherwise the selected cells are used, with the same visible and writable
                    // filter.
                    selectedCells = this.shukeiEditGrid.MultiRow.SelectedCells.Where(x => x.Visible && !x.ReadOnly).ToList();

                    // With no usable selection, the current cell is added as a fallback if it is
                    // not in edit mode; this fallback skips the visible and writable filter.
                    if (selectedCells.Count == 0 && this.shukeiEditGrid.MultiRow.CurrentCell != null && this.shukeiEditGrid.MultiRow.CurrentCell.IsInEditMode == false)
                        selectedCells.Add(this.shukeiEditGrid.MultiRow.CurrentCell);
                }

                // noUpdate stays true unless some setValueToDataObject call returns true; for
                // example, clearing three cells that report no change passes true to collect.
                bool noUpdate = true;

                redoUndoBufferReserve();

                foreach (GrapeCity.Win.MultiRow.Cell cell in selectedCells)
                    if (setValueToDataObject(cell, String.Empty))
                        noUpdate = false;

                redoUndoBufferCollect(noUpdate);

                // グリッドデータを更新する
                this.shukeiEditGrid.ReSetDataSource();
            }
        }

        /// <summary>
        /// クリアコマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandClear_CanExecute(object parameter)
        {
            return (this.isGridEditable() && !isMoveLineSelected());
        }
        #region Undo Redo

        /// <summary>
        /// 編集の元に戻すコマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandUndo_Execute(object parameter) { executeRedoUndo(false); }

        /// <summary>
        /// 編集の元に戻すコマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandUndo_CanExecute(object parameter) { return canRedoUndo(false); }

        /// <summary>
        /// 編集のやり直しコマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandRedo_Execute(object parameter) { executeRedoUndo(true); }

        /// <summary>
        /// 編集のやり直しコマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandRedo_CanExecute(object parameter) { return canRedoUndo(true); }

        #endregion
        /// <summary>
        /// 行追加コマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandAppendRows_Execute(object parameter)
        {
            // Only the first new row gets a top border, and only when the last existing row is not
            // blank; for example, if the last row holds data, row 1 of the 10 gets HasTopBorder
            // and rows 2 to 10 do not.
            bool addBorderToTopRow = !this.vmKamokubetsuShukei.GridData.Last().IsBlankData;

            // Each call appends exactly 10 blank rows.
            const int append = 10;
            for (int i = 0; i < append; ++i)
            {
                // Each new row gets its own empty LineData and combo data built from null and the
                // request's ComboDataList.
                vmKamokubetsuShukei.GridData.Add(new VmKamokuBetsuShukeiInf
                {
                    LineData = new UdtKamokuBetsuShukeiInf(),
                    CopyData = null,
                    HasTopBorder = addBorderToTopRow,
                    LandaniaType = N010_LANDANIA_TYPE.NONE,
                    IsBlankData = true,
                    IsKikakuData = false,
                    IsSelected = false,
                    ShiageKubunCellBackground = null,
                    ShukeiComboData = makeShukeiComboData(null, this.requestKamokubetsuData.ComboDataList),
                });

                // The border flag is cleared after the first row, so later rows are added without
                // it.
                addBorderToTopRow = false;
            }

            // The data source is reset so the grid shows the appended rows.
            this.shukeiEditGrid.ReSetDataSource();
        }

        /// <summary>
        /// 行追加コマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandAppendRows_CanExecute(object parameter)
        {
            return (this.isGridEditable() && !isMoveLineSelected());
        }

        #endregion

        #region 集計コード移動

        /// <summary>
        /// ライン移動選択コマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void SelectMoveLineCommand_Execute(object parameter)
        {
            // With no selected records, nothing is marked.
            IList<VmKamokuBetsuShukeiInf> selectedRecords = getSelectedDataRecords();

            if (selectedRecords.Count == 0)
                return;

            int minLine, maxLine;
            // The move block covers min to max inclusive, so gaps in the selection are filled; for
            // example, min 3 and max 5 gives 3, 4 and 5.
            queryBlockSelectRange(selectedRecords, out minLine, out maxLine);

            this.moveLineSelectedIndexies = Enumerable.Range(minLine, maxLine - minLine + 1).ToList();
            // 移動列選択フラグオン
            setMoveLineSelection(true);


            // 集計コードの色をセットする
            this.shukeiEditGrid.SetFusenColorInit();
        }

        /// <summary>
        /// ライン移動選択コマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool SelectMoveLineCommand_CanExecute(object parameter)
        {
            // Marking needs an editable grid, no existing move block, and at least one non-blank
            // row in the selection.
            if (!isGridEditable() || isMoveLineSelected())
                return false;

            // 選択行にブランク行以外があるかを検証
            return this.shukeiEditGrid.MultiRow.CollectSelectionData<VmKamokuBetsuShukeiInf>().Where(x => !x.IsBlankData).Any();
        }

        /// <summary>
        /// ライン移動解除コマンド
        /// </summary>
        /// <param name="parameter"></param>
        private void DeselectMoveLineCommand_Execute(object parameter)
        {
            // 移動列選択フラグオフ
            setMoveLineSelection(false);
            // The flag is turned off before the indexes are cleared, and SetFusenColorInit then
            // recolors the grid from that empty state.
            this.moveLineSelectedIndexies.Clear();
            this.shukeiEditGrid.SetFusenColorInit();
        }

        /// <summary>
        /// ライン移動解除コマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool DeselectMoveLineCommand_CanExecute(object parameter)
        {
            // Unmarking is enabled only while a move block exists.
            return isMoveLineSelected();
        }

        /// <summary>
        /// ライン移動コマンドのCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool InsertMoveLineCommand_CanExecute(object parameter)
        {
            // Insertion needs an active move block and a selected record.
            if (!isMoveLineSelected())
                return false;

            VmKamokuBetsuShukeiInf selectedRecord = this.getSelectedDataRecords().FirstOrDefault();
            if (selectedRecord == null)
                return false;

            // The target row must lie outside the block; for example, with rows 3 to 5 marked,
            // selecting row 4 disables the command and selecting row 7 enables it.
            return !this.moveLineSelectedIndexies.Contains(selectedRecord.RowIndex);
        }

        #endregion

    }
}
