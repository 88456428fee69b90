/*
 * Code-behind for the finishes grid window. It reshapes the rows the grid shows, switches a
 * transfer mode on and off, and shows or hides detail columns. It also overrides the arrow and
 * Home/End keys in the grid and takes the part lock (shiageListBuiRecHaita) for a move between parts. Most
 * handlers share vmShiageList: FilterShiageListGridInf holds the full row set and
 * ShiageListGridInf is what the grid displays. Filtering and sorting always assign a new
 * collection to ShiageListGridInf and leave the full set alone, so cancelling a filter only has to
 * show the full set again. Transfer mode is entered by FurikaeMode_Click and left through
 * resetShiageCodeFurikae, which reverses each setting made on entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using Infragistics.Windows;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using ZENRARIA;
using BRATEFEN;
using TORLEFEN;
using GALBELOR;
using JALNOLIO;
using SOLREMEX;
using PRINELIX;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;
using RALVELOR;
using SOLRADOR;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using Microsoft.Win32;
using System.Linq.Expressions;
using System.Windows.Automation.Peers;
using SOLRADOR.ValueEditor;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
	#region 拡張機能
	#endregion
#region AutoDisp
        //仕上げコード入力
        private async void shiageCode_LostFocus(object sender, RoutedEventArgs e)
        {
            await shiageCodeEvevtProc();
        }
        /// <summary>
        /// Only Tab and Enter start the shared processing. The event is not marked handled, so the
        /// key still reaches the control and Tab still moves focus as usual.
        /// </summary>
        private async void shiageCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab || e.Key == Key.Enter)
            {
                await shiageCodeEvevtProc();
            }
        }

        /// <summary>
        /// Filters the full row set by vmShiageList.FilterKey in one of three modes: BASHO_NM,
        /// SHIAGE_NM_JODAN or SHIAGE_NM_GEDAN, or KIKAKU_NM_JODAN or KIKAKU_NM_GEDAN. Matching
        /// works per FilterShiageCode, not per row. The inner query collects the code of every row
        /// whose text passes filterContains, and the outer query keeps every row whose code is in
        /// that set. Example: rows A and B share code 10 and row C has code 20; if only A passes,
        /// code 10 is collected, A and B stay and C is dropped. Rows keep their order from the full
        /// set.
        /// </summary>
        private void execFilter_Click(object sender, RoutedEventArgs e)
        {
            // Starts empty, so a filterBSK value outside the three cases leaves the grid with no
            // rows.
            ObservableCollection<VmShiageListInf> newCollection = new ObservableCollection<VmShiageListInf>();

            switch (vmShiageList.filterBSK) 
            {
                case E010_BSK_FILTER.FILTER_SHIAGE:
                    {
                        newCollection = new ObservableCollection<VmShiageListInf>(vmShiageList.FilterShiageListGridInf.Where(inf =>vmShiageList.FilterShiageListGridInf.Where(find => filterContains(vmShiageList.FilterKey, find.ShiageInf.BASHO_NM)).Select(find =>find.FilterShiageCode).Contains(inf.FilterShiageCode)));
                        break;
                    }
                case E010_BSK_FILTER.FILTER_SHIAGE_AND_ZAISHITSU:
                    {
                        newCollection = new ObservableCollection<VmShiageListInf>(vmShiageList.FilterShiageListGridInf.Where(inf => vmShiageList.FilterShiageListGridInf.Where(find => filterContains(vmShiageList.FilterKey, find.ShiageInf.SHIAGE_NM_JODAN)
                            || filterContains(vmShiageList.FilterKey, find.ShiageInf.SHIAGE_NM_GEDAN)).Select(find => find.FilterShiageCode).Contains(inf.FilterShiageCode)));
                        break;
                    }
                case E010_BSK_FILTER.FILTER_KIKAKU:
                    {
                        newCollection = new ObservableCollection<VmShiageListInf>(vmShiageList.FilterShiageListGridInf.Where(inf => vmShiageList.FilterShiageListGridInf.Where(find => filterContains(vmShiageList.FilterKey, find.KikakuInf.KIKAKU_NM_JODAN)
                            || filterContains(vmShiageList.FilterKey, find.KikakuInf.KIKAKU_NM_GEDAN)).Select(find => find.FilterShiageCode).Contains(inf.FilterShiageCode)));
                        break;
                    }
            }
            // The displayed list is replaced and FilterShiageListGridInf is not modified, which
            // cancelFilter_Click relies on to restore every row.
            vmShiageList.ShiageListGridInf = newCollection;
        }
        /// <summary>
        /// Shows the full row set again, hides the filter bar, clears FilterModeFlg and sets the
        /// header row back to a fixed height of 60.
        /// </summary>
        private void cancelFilter_Click(object sender, RoutedEventArgs e)
        {
            vmShiageList.ShiageListGridInf = vmShiageList.FilterShiageListGridInf;
            bashoZairyoKikakuFilterGroup.Visibility = Visibility.Collapsed;
            vmShiageList.FilterModeFlg = false;
            headerHeight.Height = new GridLength(60);
        }
        private async void listOrder_Checked(object sender, RoutedEventArgs e)
        {
            // Guards the case where the Checked event arrives before vmShiageList is assigned.
            if (vmShiageList == null) { return; }
            // 並び順（コード・名称・場所）は仕上リスト再表示でラジオボタンの状態から並べ替える
            await this.ReloadShiageList(null);
        }
        /// <summary>
        /// 振替実行ボタン：振替先の入力された仕上コードを振り替える
        /// </summary>
        private void execTransfer_Click(object sender, RoutedEventArgs e)
        {
            // 振替先の入力された仕上コードを振り替える
            this.shiageCodeFurikaeProc();
        }
        private void cancelTransfer_Click(object sender, RoutedEventArgs e)
        {
            resetShiageCodeFurikae();
        }
        /// <summary>
        /// Leaves transfer mode by undoing each setting made in FurikaeMode_Click and also hides
        /// shiageTransferGroup. Any new setting added on entry needs its reverse here.
        /// </summary>
        private void resetShiageCodeFurikae()
        {
            shiageTransferGroup.Visibility = Visibility.Collapsed;
            ((Label)editDisp).Content = string.Empty;
            furikaeMeisai.Visibility = Visibility.Collapsed;
            vmShiageList.AllowEdit = true;
            cmbBui.IsEnabled = true;
            vmShiageList.FurikaeMode = false;
        }

        private void saimokuCheckBox_Click(object sender, RoutedEventArgs e)
        {
            saimokuColumnVisibility();
        }
        private void shiageKubunList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            saimokuColumnVisibility();
        }
        /// <summary>
        /// Shows or hides one grid field per saimokuColumnInf entry. A field is visible only when
        /// two conditions hold. First, the entry's NAIGAI_KBN checkbox is ticked. Second,
        /// shiageKubunList selects nothing, the entry's own ShiageKbn, or 0, which matches every
        /// ShiageKbn. Every other field is collapsed. Nothing happens while saimokuColumnInf is
        /// null.
        /// </summary>
        private void saimokuColumnVisibility()
        {
            if (saimokuColumnInf == null)
            {
                return;
            }

            // A checkbox in the indeterminate state (IsChecked null) counts as unticked.
            IList<int> naigaiKbnList = new List<int>();
            if (chkOuter.IsChecked ?? false)
            {
                naigaiKbnList.Add((int)FnCommonConstant.NAIGAI_KBN.GAIBU);
            }
            if (chkInner.IsChecked ?? false)
            {
                naigaiKbnList.Add((int)FnCommonConstant.NAIGAI_KBN.NAIBU);
            }
            if (chkOther.IsChecked ?? false)
            {
                naigaiKbnList.Add((int)FnCommonConstant.NAIGAI_KBN.OTHER);
            }
            if (chkNone.IsChecked ?? false)
            {
                naigaiKbnList.Add((int)FnCommonConstant.NAIGAI_KBN.NASHI);
            }

            foreach (var saimoku in saimokuColumnInf)
            {
                // The field name is NaigaiKbn followed by ShiageKbn padded to three digits; for
                // example, 2 and 15 give "2015". Each entry needs a field with exactly that name
                // in the first field layout.
                string columnName = saimoku.NaigaiKbn + string.Format("{0:D3}", saimoku.ShiageKbn);
                //●表示対象判定
                if (naigaiKbnList.IndexOf(saimoku.NaigaiKbn.Value) >= 0)
                {
                    // A null SelectedValue shows the field for every ShiageKbn. Otherwise
                    // SelectedValue is cast to int, so the list's values must be ints.
                    if (shiageKubunList.SelectedValue == null
                        || (((int)shiageKubunList.SelectedValue == saimoku.ShiageKbn) || ((int)shiageKubunList.SelectedValue == 0)))
                    {
                        shiageListGrid.FieldLayouts[0].Fields[columnName].Visibility = Visibility.Visible;
                       
                        continue;
                    }
                }
                // Reached both for unticked NAIGAI_KBN values and for ShiageKbn values that were
                // not selected.
                shiageListGrid.FieldLayouts[0].Fields[columnName].Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region 表示形優先切換
        /// <summary>
        /// The command is available only while an item is selected in cmbBui.
        /// </summary>
        private bool SwitchLandaniaModeCommand_CanExecute(object parameter)
        {
            return cmbBui.SelectedIndex > -1;
        }

        private async void SwitchLandaniaModeCommand_Execute(object parameter)
        {
            // Repeats the CanExecute test so nothing runs without a selection in cmbBui.
            if (!SwitchLandaniaModeCommand_CanExecute(parameter))
            {
                return;
            }

            // The destination part code is the value selected in cmbBui; the bool returned by
            // shiageListBuiRecHaita is not used.
            var sakiBuiCd = cmbBui.SelectedValue as int?;
            await shiageListBuiRecHaita(BUI_HAITA_SHORI_KBN.SELECT, null, sakiBuiCd);
        }
        /// <summary>
        /// Runs in the tunnelling preview phase, so marking the event handled here keeps the key
        /// from the grid's own handling. Ctrl+Z and Ctrl+Y are swallowed. The other Ctrl edit keys
        /// return without being handled and reach the grid as usual. Navigation keys are handled
        /// here only when isMovableKeyAssign allows it.
        /// </summary>
        private void shiageListGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            DATA_EDIT_KEY_ASSIGN dataEditKeyAssign = getAssignDataEditKey(e.Key, Keyboard.Modifiers);
            MOVE_CELL_KEY_ASSIGN moveCellKeyAssign = getAssignMoveCellKey(e.Key, Keyboard.Modifiers);

            switch (dataEditKeyAssign)
            {
                case DATA_EDIT_KEY_ASSIGN.UNDO:
                    e.Handled = true;
                    break;
                case DATA_EDIT_KEY_ASSIGN.REDO:
                    e.Handled = true;
                    break;
            }
            // Any recognised edit key stops here, handled or not, so it is never treated as
            // navigation.
            if (dataEditKeyAssign != DATA_EDIT_KEY_ASSIGN.NONE)
            {
                return;
            }
            if (!isMovableKeyAssign(shiageListGrid,moveCellKeyAssign, e.OriginalSource))
            {
                return;
            }
            switch (moveCellKeyAssign)
            {
                case MOVE_CELL_KEY_ASSIGN.UP:
                    e.Handled = true;
                    // Up and Down keep the current field. On the first or last record
                    // getActiveUpDownCell returns null, which clears the active cell.
                    shiageListGrid.ActiveCell = getActiveUpDownCell(shiageListGrid, false);
                    break;
                case MOVE_CELL_KEY_ASSIGN.DOWN:
                    e.Handled = true;
                    shiageListGrid.ActiveCell = getActiveUpDownCell(shiageListGrid, true);
                    break;
                // Left, Right, Home and End use the grid's own navigation, starting from the
                // active cell.
                case MOVE_CELL_KEY_ASSIGN.LEFT:
                    e.Handled = true;
                    shiageListGrid.ExecuteCommand(DataPresenterCommands.CellLeft);
                    break;
                case MOVE_CELL_KEY_ASSIGN.RIGHT:
                    e.Handled = true;
                    shiageListGrid.ExecuteCommand(DataPresenterCommands.CellRight);
                    break;
                case MOVE_CELL_KEY_ASSIGN.ROW_TOP:
                    e.Handled = true;
                    shiageListGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                    break;
                case MOVE_CELL_KEY_ASSIGN.ROW_END:
                    e.Handled = true;
                    shiageListGrid.ExecuteCommand(DataPresenterCommands.CellLastInRecord);
                    break;
                case MOVE_CELL_KEY_ASSIGN.GRID_TOP:
                    e.Handled = true;
                    // Ctrl+Home goes to the first cell of the first record, and Ctrl+End goes to
                    // the last cell of the last record. An empty grid, or an end record that is
                    // not a DataRecord, clears the active cell.
                    shiageListGrid.ActiveCell = shiageListGrid.Records.Count > 0 ? (shiageListGrid.Records[0] as DataRecord)?.Cells.FirstOrDefault() : null;
                    break;
                case MOVE_CELL_KEY_ASSIGN.GRID_END:
                    e.Handled = true;
                    shiageListGrid.ActiveCell = shiageListGrid.Records.Count > 0 ? (shiageListGrid.Records[shiageListGrid.Records.Count - 1] as DataRecord)?.Cells.LastOrDefault() : null;
                    break;
            }


        }
        /// <summary>
        /// Maps only plain Ctrl combinations; with an extra modifier such as Shift the result is
        /// NONE.
        /// </summary>
        private DATA_EDIT_KEY_ASSIGN getAssignDataEditKey(Key value, ModifierKeys modifier)
        {
            if (modifier == ModifierKeys.Control)
            {
                if (value == Key.C) { return DATA_EDIT_KEY_ASSIGN.COPY; }
                if (value == Key.X) { return DATA_EDIT_KEY_ASSIGN.CUT; }
                if (value == Key.K) { return DATA_EDIT_KEY_ASSIGN.CLEAR; }
                if (value == Key.V) { return DATA_EDIT_KEY_ASSIGN.PASTE; }
                if (value == Key.Z) { return DATA_EDIT_KEY_ASSIGN.UNDO; }
                if (value == Key.Y) { return DATA_EDIT_KEY_ASSIGN.REDO; }
            }
            return DATA_EDIT_KEY_ASSIGN.NONE;
        }
        /// <summary>
        /// Arrows, Home and End count only with no modifier; Home and End also count with Ctrl
        /// alone. Shift or Alt combinations return NONE and are left to the grid.
        /// </summary>
        private MOVE_CELL_KEY_ASSIGN getAssignMoveCellKey(Key value, ModifierKeys modifier)
        {
            if (modifier == ModifierKeys.None)
            {
                if (value == Key.Up) { return MOVE_CELL_KEY_ASSIGN.UP; }
                if (value == Key.Down) { return MOVE_CELL_KEY_ASSIGN.DOWN; }
                if (value == Key.Left) { return MOVE_CELL_KEY_ASSIGN.LEFT; }
                if (value == Key.Right) { return MOVE_CELL_KEY_ASSIGN.RIGHT; }
                if (value == Key.Home) { return MOVE_CELL_KEY_ASSIGN.ROW_TOP; }
                if (value == Key.End) { return MOVE_CELL_KEY_ASSIGN.ROW_END; }
            }
            if (modifier == ModifierKeys.Control)
            {
                if (value == Key.Home) { return MOVE_CELL_KEY_ASSIGN.GRID_TOP; }
                if (value == Key.End) { return MOVE_CELL_KEY_ASSIGN.GRID_END; }
            }
            return MOVE_CELL_KEY_ASSIGN.NONE;
        }
        /// <summary>
        /// Decides whether a navigation key may move the active cell; outside edit mode every key
        /// may. In edit mode, Left, Right and the Home/End keys stay with the editor. Up and Down
        /// move the cell unless the key came from a cell whose editor is a single- or multi-column
        /// combo with its drop-down open; then they go to the list. A source that is outside any
        /// CellValuePresenter, or no source at all, also allows the move.
        /// </summary>
        private bool isMovableKeyAssign(XamDataGrid grid, MOVE_CELL_KEY_ASSIGN assign, object source)
        {
            if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
            {
                if (assign == MOVE_CELL_KEY_ASSIGN.UP ||
                    assign == MOVE_CELL_KEY_ASSIGN.DOWN)
                {
                    if (source != null)
                    {
                        // Walks up from the key's original source to the enclosing
                        // CellValuePresenter and stops the search at the grid.
                        CellValuePresenter presenter = Utilities.GetAncestorFromType(source as DependencyObject
                                                                ,
                                                                typeof(CellValuePresenter),
                                                                false,
                                                                grid
                                                         ) as CellValuePresenter;
                        if (presenter != null)
                        {
                            KFnSingleColumnComboEditor singleComboEditor = presenter.Editor as KFnSingleColumnComboEditor;
                            if (singleComboEditor == null ||
                                !singleComboEditor.IsDropDownOpen)
                            {
                                KFnMultiColumnComboEditor multiComboEditor = presenter.Editor as KFnMultiColumnComboEditor;
                                if (multiComboEditor == null ||
                                    !multiComboEditor.IsDropDownOpen)
                                {
                                    return true;
                                }
                            }
                            return false;
                        }
                    }
                    else { return true; }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns the cell in the same field one record below (direction true) or above (false).
        /// Example: with the active cell at index 3 of 4 records, down gives index 4, which is out
        /// of range, so the result is null; up gives index 2. A neighbour that is not a DataRecord
        /// also gives null.
        /// </summary>
        private Cell getActiveUpDownCell(XamDataGrid grid, bool direction)
        {
            if (grid.ActiveCell != null)
            {
                var record = grid.ActiveCell.Record;
                int index = record.Index + (direction ? 1 : -1);
                if (index > -1 && index < grid.Records.Count)
                {
                    record = grid.Records[index] as DataRecord;
                    if (record != null) { return record.Cells.Where(x => x.Field == grid.ActiveCell.Field)?.FirstOrDefault(); }
                }
            }
            return null;
        }
        /// <summary>
        /// Works like getActiveUpDownCell, but when the move would leave the grid it wraps to the
        /// other end. Going up from the first record picks, in the last record, the nearest movable
        /// cell left of the current field. Going down from the last record picks, in the first
        /// record, the nearest movable cell right of it. Example: at field index 5, down from the
        /// last record gives the first-record cell from queryMovableShiageListCells with the
        /// smallest field index above 5; if there is none, the result is null.
        /// </summary>
        private Cell getActiveUpDownCellEnterKey(XamDataGrid grid, bool direction)
        {
            if (grid.ActiveCell != null)
            {
                var record = grid.ActiveCell.Record;
                int index = record.Index + (direction ? 1 : -1);
                if (index > -1 && index < grid.Records.Count)
                {
                    record = grid.Records[index] as DataRecord;
                    if (record != null) { return record.Cells.Where(x => x.Field == grid.ActiveCell.Field)?.FirstOrDefault(); }
                }
                else
                {
                    var field = shiageListGrid.ActiveCell.Field;
                    int activeCellIndex = field.Index;

                    if (!direction)
                    {
                        record = grid.Records[shiageListGrid.Records.Count - 1] as DataRecord;
                        IEnumerable<Cell> list = queryMovableShiageListCells(record);
                        Cell cell = list.ToList().Where(c => c.Field.Index < field.Index).OrderBy(c => c.Field.Index).LastOrDefault();
                        if (record != null && cell != null) { return cell; }
                    }
                    else if (direction)
                    {
                        record = grid.Records[0] as DataRecord;
                        IEnumerable<Cell> list = queryMovableShiageListCells(record);
                        Cell cell = list.ToList().Where(c => c.Field.Index > field.Index).OrderBy(c => c.Field.Index).FirstOrDefault();
                        if (record != null && cell != null) { return cell; }
                    }
                }
            }
            return null;
        }

        #endregion
        #region 仕上アセンブリコード変更

        /// <summary>
        /// Cancels editing of the shiageMeshoNmGeMeisai field while vmShiageList.ShiageGedanLength
        /// is 0, and of kikakuMeshoNmGeMeisai while KikakuGedanLength is 0. Fields are compared by
        /// reference with those named Field objects; every other cell enters edit mode normally.
        /// </summary>
        private void shiageListGrid_EditModeStarting(object sender, Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs e)
        {
            if (vmShiageList.ShiageGedanLength == 0 && e.Cell.Field == shiageMeshoNmGeMeisai)
            {
                e.Cancel = true;
                return;
            }

            if (vmShiageList.KikakuGedanLength == 0 && e.Cell.Field == kikakuMeshoNmGeMeisai)
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion
    }
}
