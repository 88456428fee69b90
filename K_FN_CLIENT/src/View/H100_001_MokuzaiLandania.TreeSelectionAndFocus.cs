/*
 * Handles selection changes in the room tree and the arrival of keyboard focus on this window's
 * grids. When a tree node is selected, pending edits are checked and saved, and the room edit lock
 * is released if room editing was on. It then reads either one room's detail data (level 3) or the
 * room list (any other level) and swaps the visible panels to match. Double-clicking a room record
 * saves, then selects the matching tree node, or appends a tree element when the record has no
 * number. Each focus handler records the logical focus, moves the current cell to a first cell
 * when needed, and starts editing through the dispatcher when editing is allowed.
 */
using System;
using System.Threading.Tasks;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Common;
using K_FN_CLIENT_USER;
using K_FN_CAD_CLIENT;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using SOLREMEX.CheckCalc;
using RALVELOR;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Editors;

namespace K_FN_CLIENT.View
{
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns true only when saving and reading both succeed and the new node is stored as the
        /// selection; every other path returns false and leaves the previous node in
        /// SelectedTreeInf.
        /// </summary>
        public async Task<bool> onSelectedBaseTreeItemForCouriseten(
            ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> newSelection)
        {
            try
            {
                // Controls are turned back on only after both reads succeed, at the
                // switchEnabled(true) call further down.
                switchEnabled(false);
                // With no previous selection there is nothing to save, so the whole
                // save-and-unlock block is skipped.
                if (vmMokuzaiLandania.SelectedTreeInf != null)
                {
                    bool wkIsHeyaDataUpdateDone = false;
                    // The room list is checked only while room editing is on and the target is not
                    // the root (level 0), using the saved inside/outside division; a failed check
                    // cancels the move.
                    if (vmMokuzaiLandania.AllowEditHeya && newSelection.Tree.DATA_KAISO != 0)
                    {
                        if (!await errorCheckHeyaList(
                            vmMokuzaiLandania.NaigaiKubunSave))
                        {
                            // エラーがあった場合は抜ける
                            return false;
                        }
                        // Remembers that the lock must be released, but only after the save below
                        // has passed.
                        wkIsHeyaDataUpdateDone = true;
                    }

                    UPDATE_RESULT update_result =
                        await updateLandaniaData(
                            this.EditMokuzaiHeyaNo,
                            true);

                    // CHECK_ERROR and NG abort the move; any other result counts as saved.
                    switch (update_result)
                    {
                        case UPDATE_RESULT.CHECK_ERROR:
                        case UPDATE_RESULT.NG:
                            return false;
                        default:
                            break;
                    }

                    // Releases the room data lock taken for editing, keyed by the saved division
                    // as an int, then turns room editing off.
                    if (wkIsHeyaDataUpdateDone)
                    {
                        //編集を終了する
                        await callHaiaControl(
                            this,
                            FnCommonConstant.LOCK_KBN.RELEASE,
                            FnCommonConstant.EXCUSION_KBN.HEYA_DATA_ID,
                            (int)vmMokuzaiLandania.NaigaiKubunSave);

                        vmMokuzaiLandania.AllowEditHeya = false;
                    }

                    masterTab.Visibility = Visibility.Visible;
                    meishoTsuikaTab.Visibility = Visibility.Visible;
                    landaniaTab.Visibility = Visibility.Visible;
                }
                // Tri-state result: true is success, false shows an error message, and null shows
                // an information message; both non-true outcomes return false.
                bool? wkIsReadLandaniaDataSuccess = false;
                // Level 3 is a single room, whose detail rows are loaded instead of the room list.
                if (newSelection.Tree.DATA_KAISO == 3)
                {
                    // The query's room number is set before the read, so the query and the loaded
                    // data refer to the same room.
                    wsLandaniaQuery.GET_MOKUZAI_HEYA_NO = newSelection.Tree.MOKUZAI_HEYA_NO;
                    wkIsReadLandaniaDataSuccess =
                        await getLandaniaData(
                            newSelection.Tree.MOKUZAI_HEYA_NO,
                            true);
                    // 明細行の金額などを再計算する
                    SOLREMEX.CheckCalc.MokuzaiLandania.MokuzaiMeisaiCalc(vmMokuzaiLandania.LandaniaList);
                    // Both calculations run on the same list after loading; they run even when the
                    // read did not return true.
                    SOLREMEX.CheckCalc.MokuzaiLandania.MokuzaiTosoCalc(vmMokuzaiLandania.LandaniaList);
                }
                else
                {
                    // The root (level 0) reads edit data; levels 1 and 2 read master data.
                    wkIsReadLandaniaDataSuccess =
                        await getHeyaData(
                            newSelection.Tree.DATA_KAISO != 0
                            ? SOLREMEX.ViewEnum.H100_READ_HEYA_DATA_TYPE.MASTER_DATA
                            : SOLREMEX.ViewEnum.H100_READ_HEYA_DATA_TYPE.EDIT_DATA);
                    if (wkIsReadLandaniaDataSuccess == true)
                    {
                        vmMokuzaiLandania.AllowEditHeya = false;
                        // After a successful list read the grid is put in list-box mode, filters
                        // are cleared and the first visible row is selected, so the list starts
                        // unfiltered.
                        heyaListGrid.MultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
                        heyaListGrid.MultiRow.ClearAllFilters();

                        int firstRowIndex =
                            heyaListGrid.MultiRow.Rows.GetFirstRow(
                                GrapeCity.Win.MultiRow.MultiRowElementStates.Visible);
                        ((GrapeCity.Win.MultiRow.Section)heyaListGrid.MultiRow.Rows[firstRowIndex]).Selected = true;
                    }
                }

                // 処理に失敗した場合
                if (wkIsReadLandaniaDataSuccess == false)
                {
                    // The message differs by isFirst.
                    string errMsg =
                        this.isFirst ? Resource.Message.EZ999_001 : Resource.Message.EZ999_008;
                    MessageBox.Show(
                        this,
                        errMsg,
                        Resource.Display.WIN_H100_001,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                    return false;
                }
                else if (wkIsReadLandaniaDataSuccess == null)
                {
                    MessageBox.Show(
                        this,
                        Resource.Message.IH100_001,
                        Resource.Display.WIN_H100_001,
                        MessageBoxButton.OK,
                        MessageBoxImage.Asterisk);
                    return false;
                }
                // 以下、正常終了扱いで処理
                switchEnabled(true);
                // SelectedTreeInf still holds the previous node here, so the checks below compare
                // old and new levels before the selection is replaced.
                if (this.vmMokuzaiLandania.SelectedTreeInf != null)
                {
                    // Panels change only when crossing between level 3 and any other level. For
                    // example, moving from level 2 to level 3 hides the list host and shows the
                    // detail panel with undo and redo; moving from level 1 to level 2 leaves the
                    // layout as it is.
                    if (this.vmMokuzaiLandania.SelectedTreeInf.Tree.DATA_KAISO != 3
                        && newSelection.Tree.DATA_KAISO == 3)
                    {
                        this.winFormHost_HeyaListGrid.Visibility = Visibility.Collapsed;
                        this.landaniaPanel.Visibility = Visibility.Visible;
                        this.ribbonUndo.Visibility = Visibility.Visible;
                        this.ribbonRedo.Visibility = Visibility.Visible;
                    }
                    else if (this.vmMokuzaiLandania.SelectedTreeInf.Tree.DATA_KAISO == 3
                             && newSelection.Tree.DATA_KAISO != 3)
                    {
                        this.winFormHost_HeyaListGrid.Visibility = Visibility.Visible;
                        this.landaniaPanel.Visibility = Visibility.Collapsed;
                        this.ribbonUndo.Visibility = Visibility.Collapsed;
                        this.ribbonRedo.Visibility = Visibility.Collapsed;
                    }
                    if (newSelection.Tree.DATA_KAISO == 3)
                    {
                        // SystemIdle priority defers focusing until the dispatcher has finished
                        // higher-priority work such as layout, so focus lands on the newly shown
                        // grid.
                        await this.Dispatcher.BeginInvoke(new Action(focusLandaniaGrid), System.Windows.Threading.DispatcherPriority.SystemIdle);
                    }
                    this.isFilterOn = false;
                }

                // 選択の情報を更新
                this.vmMokuzaiLandania.SelectedTreeInf =
                    newSelection;
                return true;
            }
            finally
            {
                // Runs on every exit, including the early false returns, so isProcessing is always
                // cleared and WPF re-queries the CanExecute state of its commands.
                isProcessing = false;
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Ignored while room editing is on. Otherwise it saves without the flag used by tree
        /// selection, then moves the tree to the clicked room.
        /// </summary>
        private async void heyaRecord_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (vmMokuzaiLandania.AllowEditHeya)
                return;

            // The click source may be any element inside the record, so the nearest
            // DataRecordPresenter ancestor is looked up to reach the bound room.
            var recordPresenter =
                Infragistics.Windows.Utilities.GetAncestorFromType(
                    e.OriginalSource as DependencyObject,
                    typeof(DataRecordPresenter),
                    false) as DataRecordPresenter;
            if (recordPresenter == null)
                return;

            var heyaInf = recordPresenter.DataRecord.DataItem as UdtMokuzaiHeyaInf;
            if (heyaInf == null)
                return;

            UPDATE_RESULT update_result =
                await updateLandaniaData(
                    this.EditMokuzaiHeyaNo,
                    false);
            // A failed check or save leaves the tree selection unchanged.
            if (update_result == UPDATE_RESULT.CHECK_ERROR || update_result == UPDATE_RESULT.NG)
                return;

            if (heyaInf.MOKUZAI_HEYA_NO.HasValue)
            {
                // The search starts at the first root of TreeInfo; when no node matches, nothing
                // is selected.
                var node = searchNode(vmMokuzaiLandania.TreeInfo[0], heyaInf.MOKUZAI_HEYA_NO, null);
                if (node != null)
                {
                    node.IsSelected = true;
                }
            }
            else
            {
                // A record without a room number has no tree node yet, so a tree element is
                // appended instead.
                appendTreeElement();
            }
        }

        #region GotKeyboardFocusで呼ぶ処理
        /// <summary>
        /// Runs when the room list gets keyboard focus. Editing starts through BeginInvoke, after
        /// the focus event finishes, and only when room editing is on and no cell editor is active.
        /// </summary>
        private async void masterTab_GotFocus()
        {
            // ロジカルフォーカス(先頭行に移動済みにする)
            vmMokuzaiLandania.LogicalFocus =
                SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST;
            // 先頭セル選択
            if (heyaListGrid.CurrentCell == null)
            {
                heyaListGrid.MultiRow.CurrentCell = getHeyaListGridFirstCell();
            }
            if (vmMokuzaiLandania.AllowEditHeya && !heyaListGridCellValueEditorHelper.InEditing())
            {
                await Dispatcher.BeginInvoke(new Action(beginEditHeyaListGrid));
            }
        }
        /// <summary>
        /// Also replaces a current cell that is hidden. The edit condition uses AllowEditLandania,
        /// and the check reads the current cell's own edit mode rather than an editor helper.
        /// </summary>
        private async void heyaGrid_GotFocus()
        {
            // ロジカルフォーカス(先頭行に移動済みにする)
            vmMokuzaiLandania.LogicalFocus =
                SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA;
            // 先頭セル選択
            if (heyaGrid.CurrentCell == null || !heyaGrid.CurrentCell.Visible)
            {
                var cell = heyaGrid.getHeyaGridFirstCell();
                heyaGrid.MultiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(cell.RowIndex, cell.CellIndex);
            }
            if (vmMokuzaiLandania.AllowEditLandania && !heyaGrid.CurrentCell.IsInEditMode)
            {
                await Dispatcher.BeginInvoke(new Action(beginEditHeyaGrid));
            }
        }
        /// <summary>
        /// Same steps as the room grid handler, with LANDANIA as the logical focus and the meisai
        /// editor helper deciding whether editing is already active.
        /// </summary>
        private async void meisaiGrid_GotFocus()
        {
            // ロジカルフォーカス(先頭行に移動済みにする)
            vmMokuzaiLandania.LogicalFocus =
                SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.LANDANIA;
            // 先頭セル選択
            if (meisaiGrid.CurrentCell == null || !meisaiGrid.CurrentCell.Visible)
            {
                var cell = meisaiGrid.getMeisaiGridFirstCell();
                meisaiGrid.MultiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(cell.RowIndex, cell.CellIndex);
            }
            if (vmMokuzaiLandania.AllowEditLandania && !meisaiGridCellValueEditorHelper.InEditing())
            {
                await Dispatcher.BeginInvoke(new Action(beginEditMeisaiGrid));
            }
        }
        /// <summary>
        /// Same steps for the toso grid; editing is started only if the toso editor helper reports
        /// no active edit.
        /// </summary>
        private async void tosoGrid_GotFocus()
        {
            // ロジカルフォーカス(先頭行に移動済みにする)
            vmMokuzaiLandania.LogicalFocus =
                SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.TOSO;
            // 先頭セル選択
            if (tosoGrid.CurrentCell == null || !tosoGrid.CurrentCell.Visible)
            {
                var cell = tosoGrid.getTosoGridFirstCell();
                tosoGrid.MultiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(cell.RowIndex, cell.CellIndex);
            }
            if (vmMokuzaiLandania.AllowEditLandania && !tosoGridCellValueEditorHelper.InEditing())
            {
                await Dispatcher.BeginInvoke(new Action(beginEditTosoGrid));
            }
        }
        #endregion
    }
}
