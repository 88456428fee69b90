/*
 * Handles the clipboard and row-editing commands for a master window that shows two grids,
 * masterGrid and referGrid. Ctrl shortcuts on either grid and the menu commands end in the same
 * Executed and can-check methods, which act on whichever grid queryCurrentDataGrid returns. When
 * records are selected, cut, copy, paste and insert work on whole rows, and screenCode picks the
 * row list and its copy buffer for the current screen type. Otherwise the work goes to the in-cell
 * editor helper, or to the grid's own clipboard commands. A grid paste is intercepted in
 * XamDataGrid_ClipboardPasting, which cancels the built-in paste and writes checked values into
 * the target cells itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using GALBELOR;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Helpers;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region コピー＆ペーストメソッド群
        /// <summary>
        /// Replaces the grid's built-in paste for a block of cells: it cancels the default, works
        /// out per-screen limits for code fields, then parses or truncates each pasted string and
        /// assigns it straight to the target cell.
        /// </summary>
        private void XamDataGrid_ClipboardPasting(object sender, ClipboardPastingEventArgs e)
        {
            // Cancel is set before any early return, so the built-in paste never runs even when
            // the grid is locked; the only values that land in cells are the ones assigned further
            // down.
            e.Cancel = true;
            XamDataGrid xamdatagrid = sender as XamDataGrid;

            // The `is` test is false when sender is not a XamDataGrid (the `as` cast gave null).
            // Pasting also needs the grid to be both editable and in editing state.
            if (   !(xamdatagrid is XamDataGrid)
                || !isGridEditable(xamdatagrid)
                || !isGridEditing(xamdatagrid)) {
                return;
            }

            int			maxlenhankaku;
            bool		uchiteijiFlg;

            if (xamdatagrid.ActiveCell != null &&
                xamdatagrid.ActiveCell.IsInEditMode) {
                // Leaves edit mode on the active cell and discards its uncommitted text before
                // cell values are assigned directly.
                xamdatagrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            // 各項目の仕様に合わせて検証する
            maxlenhankaku   = 3;
            // Defaults for screens not named in the switch: code fields take up to 3 half-width
            // digits, with no range check on the value.
            uchiteijiFlg    = false;

            // SHUMOKU and SHUKEI allow 2 digits. NAIGAI allows 1 digit and turns on the 1..3 range
            // check below; every other screen keeps the defaults.
            switch (screenCode) {
            case (int)ShiageMeishoKbn.SHUMOKU:
            case (int)ShiageMeishoKbn.SHUKEI:
                maxlenhankaku = 2;
                break;
            case (int)ShiageMeishoKbn.NAIGAI:
                maxlenhankaku = 1;
                uchiteijiFlg = true;
                break;
            }

            // Walks the pasted block cell by cell; e.Values is indexed by the same record and
            // field positions as the target cells.
            for (int recPos = 0; recPos < e.RecordCount; ++recPos) {
                for (int fieldPos = 0; fieldPos < e.FieldCount; ++fieldPos) {
                    Field field   = e.GetTargetField(fieldPos);
                    Cell cell     = e.GetTargetCell(recPos, fieldPos);
                    // A value that is not a string gives null here, and that cell is skipped, as
                    // are positions with no target field or cell.
                    string strVal = e.Values[recPos, fieldPos].Value as string;
                    if (   null != field
                        && null != cell
                        && null != strVal ) {
                        // code and subCode are treated as integers; the three name fields are
                        // treated as text; any other field in the pasted range is left untouched.
                        if (      field == this.code
                               || field == this.subCode ) {

                            int? intVal = null;
                            // The cell changes only when ParseIntegerValue returns true; a failed
                            // parse leaves the cell's old value in place.
                            if (CopyAndPasteUtility.ParseIntegerValue(strVal, ref intVal, maxlenhankaku, true)) {
                                // On NAIGAI, if "4" parses to 4, it is outside 1..3, so the cell
                                // is set to null (emptied) rather than rejected.
                                if ( uchiteijiFlg && intVal != null && (intVal < 1 || intVal > 3) ) {
                                    intVal = null; // 定義なしの分類コード
                                }
                                cell.Value = intVal;
                            }

                        } else if (   field == this.meisho
                                   || field == this.subMeishoJodan
                                   || field == this.subMeishoGedan ) {

                            // Name text is cut by CutByteStrings to the MaxLength of the cell's
                            // field value constraint before it is assigned.
                            cell.Value = (strVal == null ? "" : CopyAndPasteUtility.CutByteStrings(strVal, cell.Field.ValueConstraint.MaxLength));

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns off the grid's own error message box for failed clipboard operations.
        /// </summary>
        private void XamDataGrid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            e.DisplayErrorMessage = false;
        }
        #endregion

        #region マスター画面
        /// <summary>
        /// マスター画面のプレビュー操作
        /// </summary>
        private void masterGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Equality with Control means only a plain Ctrl press is matched; Ctrl+Shift and other
            // combinations fall through. Each shortcut passes the Executed handler, its can-check
            // and this grid to immediateExecuteRoutedCommand, and e.Handled stops the grid from
            // also processing the key.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                switch (e.Key)
                {
                    // CTRLW
                    case Key.W:
                        // Ctrl+W matches but does nothing and is not marked handled, so the key
                        // keeps travelling to other handlers.
                        break;
                    // CTRLC
                    case Key.C:
                        immediateExecuteRoutedCommand(CommandCopyExecuted, canCopy, this.masterGrid);
                        e.Handled = true;
                        break;
                    // CTRLX
                    case Key.X:
                        immediateExecuteRoutedCommand(CommandCutExecuted, canCut, this.masterGrid);
                        e.Handled = true;
                        break;
                    // CTRLK
                    case Key.K:
                        immediateExecuteRoutedCommand(CommandClearExecuted, canClear, this.masterGrid);
                        e.Handled = true;
                        break;
                    // CTRLV
                    case Key.V:
                        immediateExecuteRoutedCommand(CommandPasteExecuted, canPaste, this.masterGrid);
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 参照側画面のプレビュー操作
        /// </summary>
        private void referGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing as the master grid, but referGrid is passed as the target grid.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                switch (e.Key)
                {
                    // CTRLW
                    case Key.W:
                        break;
                    // CTRLC
                    case Key.C:
                        immediateExecuteRoutedCommand(CommandCopyExecuted, canCopy, this.referGrid);
                        e.Handled = true;
                        break;
                    // CTRLX
                    case Key.X:
                        immediateExecuteRoutedCommand(CommandCutExecuted, canCut, this.referGrid);
                        e.Handled = true;
                        break;
                    // CTRLK
                    case Key.K:
                        immediateExecuteRoutedCommand(CommandClearExecuted, canClear, this.referGrid);
                        e.Handled = true;
                        break;
                    // CTRLV
                    case Key.V:
                        immediateExecuteRoutedCommand(CommandPasteExecuted, canPaste, this.referGrid);
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 【共通】閉じるボタン押下時の処理
        /// </summary>
        private void CloseExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // The window closes directly; no save or confirmation is done in this handler.
            Close();
        }
        #endregion

        #region 共通メニュー
        #region 検索・再読込
        /// <summary>
        /// 【共通】検索押下時の処理
        /// </summary>
        private void MasterReferExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.showReferMaster();
        }

        /// <summary>
        /// 【共通】検索可能判定・コードあり時のみ検索画面遷移
        /// </summary>
        private void CanMasterReferExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Search is enabled only when the window was opened in MASTERREFER mode and haitaCode
            // is positive.
            e.CanExecute = (invokeType == InvokeType.MASTERREFER && haitaCode > 0);
        }
        #endregion

        #region 印刷
        /// <summary>
        /// 【共通】印刷押下時の処理
        /// </summary>
        private void PrintExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.printShiageMeisho();
        }
        #endregion

        #region カット・コピー・貼付
        #region カット
        #region マスター画面
        #region メニュー
        /// <summary>
        /// カット実施可能判定
        /// </summary>
        private void TopMenu_CanCutExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The top menu checks cut with no view-mode condition. The left-grid variant needs
            // one-grid mode and the right-grid variant needs two-grid mode, so each grid's menu is
            // active only in its own layout.
            e.CanExecute = canCut();
        }
        /// <summary>
        /// カット実施可能判定
        /// </summary>
        private void LeftGrid_CanCutExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isOneGridViewMode() && canCut();
        }
        /// <summary>
        /// カット実施可能判定
        /// </summary>
        private void RightGrid_CanCutExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isTwoGridViewMode() && canCut();
        }
        #endregion

        /// <summary>
        /// Cut needs the grid to be editable and in editing state. While the in-cell editor is
        /// active, its CanCutOrCopy answers (for example, whether text is selected). Otherwise row
        /// selection is checked, and then editable is returned.
        /// </summary>
        private bool canCut()
        {
            XamDataGrid grid = queryCurrentDataGrid();
            bool editable = isGridEditable(grid) && isGridEditing(grid);
            if (editable)
            {
                CellValueEditorUtility gridEditor = queryCurrentDataGridHelper();
                if (gridEditor.InEditing())
                {
                    return gridEditor.CanCutOrCopy();
                }
            }
            // isExceptNaigai being false marks the NAIGAI screen; there, any selected record
            // blocks cut. On other screens a row cut stays allowed.
            if (editable && !isExceptNaigai() && grid.SelectedItems.Records.Count > 0)
            {
                // 内外画面では行の切り取りは不可
                return false;
            }
            return editable;
        }

        /// <summary>
        /// The same grid that canCut checked is fetched again, so the check and the action apply to
        /// one grid.
        /// </summary>
        private void CommandCutExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGrid grid = queryCurrentDataGrid();
            if (grid.SelectedItems.Records.Count > 0)
            {
                // 行の切り取り＆ペースト
                copyToClipboardSelectedRows(grid);
                // Rows are copied before they are deleted, so the copy buffer is filled from
                // records that still exist.
                deleteSelectedRows(grid);
            }
            else
            {
                // With no selected records, the in-cell editor cuts its own text. If no editor is
                // active, the grid's Cut command runs, and only when there is a current data item.
                CellValueEditorUtility gridEditor = queryCurrentDataGridHelper();
                if (gridEditor.InEditing())
                {
                    gridEditor.Cut();
                }
                else if (getCurrentDataItem(grid) != null)
                {
                    grid.ExecuteCommand(DataPresenterCommands.Cut);
                }
            }
        }
        #endregion
        #endregion

        #region コピー
        #region マスター画面
        #region メニュー
        /// <summary>
        /// コピー実施可能判定
        /// </summary>
        private void TopMenu_CanCopyExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = canCopy();
        }
        /// <summary>
        /// コピー実施可能判定
        /// </summary>
        private void LeftGrid_CanCopyExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isOneGridViewMode() && canCopy();
        }
        /// <summary>
        /// コピー実施可能判定
        /// </summary>
        private void RightGrid_CanCopyExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isTwoGridViewMode() && canCopy();
        }
        #endregion

        /// <summary>
        /// Same rules as canCut without the NAIGAI row restriction, so rows can be copied on every
        /// screen, but copying still needs the grid to be in editing state.
        /// </summary>
        private bool canCopy()
        {
            XamDataGrid grid = queryCurrentDataGrid();
            bool editable = isGridEditable(grid) && isGridEditing(grid);
            if (editable)
            {
                CellValueEditorUtility gridEditor = queryCurrentDataGridHelper();
                if (gridEditor.InEditing())
                {
                    return gridEditor.CanCutOrCopy();
                }
            }
            return editable;
        }

        /// <summary>
        /// Row copy when records are selected; otherwise editor text copy, or the grid's Copy
        /// command when a current data item exists.
        /// </summary>
        private void CommandCopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGrid grid = queryCurrentDataGrid();
            if (grid.SelectedItems.Records.Count > 0)
            {
                // 行のコピー
                copyToClipboardSelectedRows(grid);
            }
            else
            {
                CellValueEditorUtility gridEditor = queryCurrentDataGridHelper();
                if (gridEditor.InEditing())
                {
                    gridEditor.Copy();
                }
                else if (getCurrentDataItem(grid) != null)
                {
                    grid.ExecuteCommand(DataPresenterCommands.Copy);
                }
            }
        }
        #endregion
        #endregion

        #region 貼付
        #region マスター画面
        #region メニュー
        /// <summary>
        /// 貼付実施可能判定
        /// </summary>
        private void TopMenu_CanPasteExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = canPaste();
        }
        /// <summary>
        /// 貼付実施可能判定
        /// </summary>
        private void LeftGrid_CanPasteExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isOneGridViewMode() && canPaste();
        }
        /// <summary>
        /// 貼付実施可能判定
        /// </summary>
        private void RightGrid_CanPasteExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isTwoGridViewMode() && canPaste();
        }
        #endregion

        /// <summary>
        /// With records selected, paste needs only an editable grid and stored row data, not
        /// editing state. Without a selection, it needs an editable grid in editing state with
        /// updateMasterFlg set.
        /// </summary>
        private bool canPaste()
        {
            XamDataGrid grid = queryCurrentDataGrid();
            if (grid.SelectedItems.Records.Count > 0)
            {
                return isGridEditable(grid) && hasCopyRowData();
            }
            return isGridEditable(grid) && isGridEditing(grid) && updateMasterFlg;
        }

        private void CommandPasteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGrid grid = queryCurrentDataGrid();
            if (grid.SelectedItems.Records.Count > 0)
            {
                // 行の貼付
                IList<DataRecord> selected = grid.SelectedItems.Records.OfType<DataRecord>().OrderBy(x => x.Index).ToList();
                int insertAt = selected.First().DataItemIndex;
                // screenCode picks the live list and its copy buffer. The first argument is false
                // only for NAIGAI. A screenCode not listed pastes nothing.
                switch (screenCode)
                {
                    case (int)ShiageMeishoKbn.SHUMOKU:
                        pasteRows(true, insertAt, udtMstShumokuNmInf, copyUdtMstShumokuNmInf);
                        break;
                    case (int)ShiageMeishoKbn.KAMOKU:
                        pasteRows(true, insertAt, udtMstKamokuNmInf, copyUdtMstKamokuNmInf);
                        break;
                    case (int)ShiageMeishoKbn.BUI:
                        pasteRows(true, insertAt, udtMstBuiNmInf, copyUdtMstBuiNmInf);
                        break;
                    case (int)ShiageMeishoKbn.SHUKEI:
                        pasteRows(true, insertAt, udtMstShukeiNmInf, copyUdtMstShukeiNmInf);
                        break;
                    case (int)ShiageMeishoKbn.NAIGAI:
                        pasteRows(false, insertAt, udtMstNaigaiNmInf, copyUdtMstNaigaiNmInf);
                        break;
                    case (int)ShiageMeishoKbn.SHIAGE_KBN:
                        pasteRows(true, insertAt, udtMstShiageKbnNmInf, copyUdtMstShiageKbnNmInf);
                        break;
                    case (int)ShiageMeishoKbn.HEYA_TYPE:
                        pasteRows(true, insertAt, udtMstHeyaTypeNmInf, copyUdtMstHeyaTypeNmInf);
                        break;
                    case (int)ShiageMeishoKbn.HEYA:
                        pasteRows(true, insertAt, udtMstHeyaNmInf, copyUdtMstHeyaNmInf);
                        break;
                    case (int)ShiageMeishoKbn.BASHO:
                        pasteRows(true, insertAt, udtMstBashoNmInf, copyUdtMstBashoNmInf);
                        break;
                    case (int)ShiageMeishoKbn.SHIAGE_MEISHO_GRP:
                        pasteRows(true, insertAt, udtMstShiageMeishoGrpInf, copyUdtMstShiageMeishoGrpInf);
                        break;
                    case (int)ShiageMeishoKbn.SHIAGE:
                        pasteRows(true, insertAt, udtMstShiageNmInf, copyUdtMstShiageNmInf);
                        break;
                    case (int)ShiageMeishoKbn.KIKAKU:
                        pasteRows(true, insertAt, udtMstKikakuNmInf, copyUdtMstKikakuNmInf);
                        break;
                }
            }
            else
            {
                // Cell paste uses clipboard text; null or empty text ends the command without
                // changing anything.
                string _clipboardStr = CopyAndPasteUtility.LoadClipboard();
                if (String.IsNullOrEmpty(_clipboardStr))
                {
                    return;
                }
                CellValueEditorUtility gridEditor = queryCurrentDataGridHelper();
                // The active cell editor takes the text when it accepts it. Otherwise the grid's
                // Paste command runs, which raises XamDataGrid_ClipboardPasting above, and only
                // when a current data item exists.
                if (gridEditor.CanPaste(_clipboardStr))
                {
                    gridEditor.Paste(_clipboardStr);
                }
                else if (getCurrentDataItem(grid) != null)
                {
                    grid.ExecuteCommand(DataPresenterCommands.Paste);
                }
            }
        }
        #endregion
        #endregion

        #region スペース挿入
        #region マスター画面
        #region メニュー
        /// <summary>
        /// スペース挿入実施可能判定
        /// </summary>
        private void TopMenu_CanInsertSpaceExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = canInsertSpace();
        }
        /// <summary>
        /// スペース挿入実施可能判定
        /// </summary>
        private void LeftGrid_CanInsertSpaceExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isOneGridViewMode() && canInsertSpace();
        }
        /// <summary>
        /// スペース挿入実施可能判定
        /// </summary>
        private void RightGrid_CanInsertSpaceExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isTwoGridViewMode() && canInsertSpace();
        }
        #endregion

        /// <summary>
        /// Inserting blank rows needs an editable grid and at least one selected record, and is
        /// refused on the NAIGAI screen; editing state is not required.
        /// </summary>
        private bool canInsertSpace()
        {
            XamDataGrid grid = queryCurrentDataGrid();
            return isGridEditable(grid) && 0 < grid.SelectedItems.Records.Count && isExceptNaigai();
        }

        private void CommandInsertSpaceExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGrid grid = queryCurrentDataGrid();
            // The rows are inserted at the topmost selected record, and the number of blank rows
            // equals the number of selected records. For example, 3 selected rows starting at
            // index 4 give 3 new rows from index 4.
            IList<DataRecord> selected = grid.SelectedItems.Records.OfType<DataRecord>().OrderBy(x => x.Index).ToList();
            int insertAt = selected.First().DataItemIndex;
            int count = selected.Count;

            // Each case passes its list and the factory that builds one empty row for that screen
            // type. NAIGAI has no case, which matches canInsertSpace refusing it.
            switch (screenCode)
            {
                case (int)ShiageMeishoKbn.SHUMOKU:
                    insertSpaceRows(insertAt, count, udtMstShumokuNmInf, makeNewUdtMstShumokuNmInf);
                    break;
                case (int)ShiageMeishoKbn.KAMOKU:
                    insertSpaceRows(insertAt, count, udtMstKamokuNmInf, makeNewUdtMstKamokuNmInf);
                    break;
                case (int)ShiageMeishoKbn.BUI:
                    insertSpaceRows(insertAt, count, udtMstBuiNmInf, makeNewUdtMstBuiNmInf);
                    break;
                case (int)ShiageMeishoKbn.SHUKEI:
                    insertSpaceRows(insertAt, count, udtMstShukeiNmInf, makeNewUdtMstShukeiNmInf);
                    break;
                case (int)ShiageMeishoKbn.SHIAGE_KBN:
                    insertSpaceRows(insertAt, count, udtMstShiageKbnNmInf, makeNewUdtMstShiageKbnNmInf);
                    break;
                case (int)ShiageMeishoKbn.HEYA_TYPE:
                    insertSpaceRows(insertAt, count, udtMstHeyaTypeNmInf, makeNewUdtMstHeyaTypeNmInf);
                    break;
                case (int)ShiageMeishoKbn.HEYA:
                    insertSpaceRows(insertAt, count, udtMstHeyaNmInf, makeNewUdtMstHeyaNmInf);
                    break;
                case (int)ShiageMeishoKbn.BASHO:
                    insertSpaceRows(insertAt, count, udtMstBashoNmInf, makeNewUdtMstBashoNmInf);
                    break;
                case (int)ShiageMeishoKbn.SHIAGE_MEISHO_GRP:
                    insertSpaceRows(insertAt, count, udtMstShiageMeishoGrpInf, makeNewUdtMstShiageMeishoGrpInf);
                    break;
                case (int)ShiageMeishoKbn.SHIAGE:
                    insertSpaceRows(insertAt, count, udtMstShiageNmInf, makeNewUdtMstShiageNmInf);
                    break;
                case (int)ShiageMeishoKbn.KIKAKU:
                    insertSpaceRows(insertAt, count, udtMstKikakuNmInf, makeNewUdtMstKikakuNmInf);
                    break;
            }
        }
        #endregion
        #endregion

        #region 行のコピーを挿入
        #region マスター画面
        #region メニュー
        /// <summary>
        /// 行のコピーを挿入実施可能判定
        /// </summary>
        private void TopMenu_CanInsertCopyExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = canInsertCopy();
        }
        /// <summary>
        /// 行のコピーを挿入実施可能判定
        /// </summary>
        private void LeftGrid_CanInsertCopyExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isOneGridViewMode() && canInsertCopy();
        }
        /// <summary>
        /// 行のコピーを挿入実施可能判定
        /// </summary>
        private void RightGrid_CanInsertCopyExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isTwoGridViewMode() && canInsertCopy();
        }
        #endregion

        /// <summary>
        /// Like canInsertSpace, but also needs stored row data to insert.
        /// </summary>
        private bool canInsertCopy()
        {
            XamDataGrid grid = queryCurrentDataGrid();
            return isGridEditable(grid) && 0 < grid.SelectedItems.Records.Count && isExceptNaigai() && hasCopyRowData();
        }

        private void CommandInsertCopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGrid grid = queryCurrentDataGrid();
            IList<DataRecord> selected = grid.SelectedItems.Records.OfType<DataRecord>().OrderBy(x => x.Index).ToList();
            // The copied rows are inserted at the DataItemIndex of the topmost selected record;
            // NAIGAI has no case below.
            int insertAt = selected.First().DataItemIndex;

            switch (screenCode)
            {
                case (int)ShiageMeishoKbn.SHUMOKU:
                    insertCopyRows(insertAt, udtMstShumokuNmInf, copyUdtMstShumokuNmInf);
                    break;
                case (int)ShiageMeishoKbn.KAMOKU:
                    insertCopyRows(insertAt, udtMstKamokuNmInf, copyUdtMstKamokuNmInf);
                    break;
                case (int)ShiageMeishoKbn.BUI:
                    insertCopyRows(insertAt, udtMstBuiNmInf, copyUdtMstBuiNmInf);
                    break;
                case (int)ShiageMeishoKbn.SHUKEI:
                    insertCopyRows(insertAt, udtMstShukeiNmInf, copyUdtMstShukeiNmInf);
                    break;
                case (int)ShiageMeishoKbn.SHIAGE_KBN:
                    insertCopyRows(insertAt, udtMstShiageKbnNmInf, copyUdtMstShiageKbnNmInf);
                    break;
                case (int)ShiageMeishoKbn.HEYA_TYPE:
                    insertCopyRows(insertAt, udtMstHeyaTypeNmInf, copyUdtMstHeyaTypeNmInf);
                    break;
                case (int)ShiageMeishoKbn.HEYA:
                    insertCopyRows(insertAt, udtMstHeyaNmInf, copyUdtMstHeyaNmInf);
                    break;
                case (int)ShiageMeishoKbn.BASHO:
                    insertCopyRows(insertAt, udtMstBashoNmInf, copyUdtMstBashoNmInf);
                    break;
                case (int)ShiageMeishoKbn.SHIAGE_MEISHO_GRP:
                    insertCopyRows(insertAt, udtMstShiageMeishoGrpInf, copyUdtMstShiageMeishoGrpInf);
                    break;
                case (int)ShiageMeishoKbn.SHIAGE:
                    insertCopyRows(insertAt, udtMstShiageNmInf, copyUdtMstShiageNmInf);
                    break;
                case (int)ShiageMeishoKbn.KIKAKU:
                    insertCopyRows(insertAt, udtMstKikakuNmInf, copyUdtMstKikakuNmInf);
                    break;
            }

            // Moves the active record up once for each record that was selected, using the count
            // taken before the insertion.
            Dispatcher.BeginInvoke(new Action(() => {
                // グリッドビューの変更を通知する前に処理が通るので、非同期で実施する
                for(int i=0; i<selected.Count; i++)
                {
                    // 選択行数分、上のレコードへ移動する
                    grid.ExecuteCommand(DataPresenterCommands.RecordAbove);
                }
            }));
        }
        #endregion
        #endregion
        #endregion

        #region クリア
        #region マスター画面
        #region メニュー
        /// <summary>
        /// クリア実施可能判定
        /// </summary>
        private void TopMenu_CanClearExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = canClear();
        }
        /// <summary>
        /// クリア実施可能判定
        /// </summary>
        private void LeftGrid_CanClearExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isOneGridViewMode() && canClear();
        }
        /// <summary>
        /// クリア実施可能判定
        /// </summary>
        private void RightGrid_CanClearExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isTwoGridViewMode() && canClear();
        }
        #endregion

        /// <summary>
        /// Same gating as canCopy, but while the in-cell editor is active its CanEdit decides
        /// instead of CanCutOrCopy.
        /// </summary>
        private bool canClear()
        {
            XamDataGrid grid = queryCurrentDataGrid();
            bool editable = isGridEditable(grid) && isGridEditing(grid);
            if (editable)
            {
                CellValueEditorUtility gridEditor = queryCurrentDataGridHelper();
                if (gridEditor.InEditing())
                {
                    return gridEditor.CanEdit();
                }
            }
            return editable;
        }
        #endregion
        #endregion
        #endregion
    }
}
