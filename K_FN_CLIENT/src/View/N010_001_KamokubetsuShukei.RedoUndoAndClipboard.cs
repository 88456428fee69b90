/*
 * Keeps undo/redo snapshots, clipboard copy and paste, and a few load handlers for the
 * shukeiEditGrid window. Before an edit, redoUndoBufferReserve captures a snapshot of the
 * non-blank grid records along with the current cell and the selection bounds. After the edit,
 * redoUndoBufferCollect either commits a second snapshot or cancels the reservation, so the two
 * calls must be made as a pair. pickupRedoUndoBufferPop restores a popped snapshot by replacing
 * the view model's GridData, rebinding the grid, and reapplying the selection and current cell.
 * Copy writes the selected visible cells as tab- and CRLF-separated text, while paste wraps one
 * value write in the reserve/collect pair.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using GrapeCity.Win.MultiRow.InputMan;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.DObject;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Reserves the state before an edit with UndoPushReserve. A matching redoUndoBufferCollect
        /// must follow to commit or cancel it.
        /// </summary>
        public void redoUndoBufferReserve()
        {
            var reservedData = makeRedoUndoBufferPush();
            if (reservedData != null)
            {
                // Selection is held in the snapshot's index bounds, not in the records, so
                // IsSelected is cleared on every snapshot record.
                foreach (var item in reservedData.GridData)
                {
                    item.IsSelected = false;
                }
                this.redoUndoBuffer.UndoPushReserve(reservedData);
            }
        }
        /// <summary>
        /// With cancel true, or when no snapshot is made, the reservation is dropped with
        /// UndoPushCancel. Otherwise the state after the edit is pushed with UndoPushCollect.
        /// </summary>
        public void redoUndoBufferCollect(bool cancel = false)
        {
            bool result = false;
            if (!cancel)
            {
                var reservedData = makeRedoUndoBufferPush();
                if (reservedData != null)
                {
                    foreach (var item in reservedData.GridData)
                    {
                        item.IsSelected = false;
                    }
                    this.redoUndoBuffer.UndoPushCollect(reservedData);
                    // Makes WPF re-query CanExecute on commands, so commands that depend on the
                    // buffer's new contents are re-evaluated.
                    CommandManager.InvalidateRequerySuggested();
                    result = true;
                }
            }
            if (!result)
            {
                this.redoUndoBuffer.UndoPushCancel();
            }
        }
        /// <summary>
        /// Builds a snapshot in which -1 means "not set". The current position comes from
        /// CurrentCell, or else from CurrentRow, in which case FieldIndex stays -1. Whole-row
        /// selection sets only the record bounds. Cell selection sets a rectangle: cells (2,3) and
        /// (4,1) give RecordIndexMin 2, RecordIndexMax 4, FieldIndexMin 1 and FieldIndexMax 3.
        /// </summary>
        private DObjKamokuBetsuShukeiRedoUndoItem makeRedoUndoBufferPush()
        {
            // Blank rows are left out of the stored data. pickupRedoUndoBufferPop appends the
            // grid's current blank rows after the restored records.
            DObjKamokuBetsuShukeiRedoUndoItem DObj = new DObjKamokuBetsuShukeiRedoUndoItem()
            {
                RecordIndex = -1,
                FieldIndex = -1,
                RecordIndexMin = -1,
                FieldIndexMin = -1,
                RecordIndexMax = -1,
                FieldIndexMax = -1,
                GridData = this.makeShapshotGridData(this.vmKamokubetsuShukei.GridData.Where(x => !x.IsBlankData).ToList())
            };
            if (this.shukeiEditGrid.MultiRow.CurrentCell != null)
            {
                DObj.RecordIndex = this.shukeiEditGrid.MultiRow.CurrentCell.RowIndex;
                DObj.FieldIndex = this.shukeiEditGrid.MultiRow.CurrentCell.CellIndex;
            }
            else if (this.shukeiEditGrid.MultiRow.CurrentRow != null)
            {
                DObj.RecordIndex = this.shukeiEditGrid.MultiRow.CurrentRow.Index;
            }
            if (this.shukeiEditGrid.MultiRow.SelectedRows.Count > 0)
            {
                var records = this.getSelectedDataRecords();
                DObj.RecordIndexMin = records.Min(x => x.RowIndex);
                DObj.RecordIndexMax = records.Max(x => x.RowIndex);
            }
            else if (this.shukeiEditGrid.MultiRow.SelectedCells.Count > 0)
            {
                var cells = this.shukeiEditGrid.MultiRow.SelectedCells.Cast<Cell>().Select(x => x).ToList();
                DObj.RecordIndexMin = cells.Min(x => x.RowIndex);
                DObj.FieldIndexMin = cells.Min(x => x.CellIndex);
                DObj.RecordIndexMax = cells.Max(x => x.RowIndex);
                DObj.FieldIndexMax = cells.Max(x => x.CellIndex);
            }
            return DObj;
        }
        /// <summary>
        /// Restores a snapshot taken by makeRedoUndoBufferPush. It returns early on null, and the
        /// pairing of -1 values in the bounds decides between cell-rectangle and whole-row
        /// reselection.
        /// </summary>
        private void pickupRedoUndoBufferPop(DObjKamokuBetsuShukeiRedoUndoItem popData)
        {
            if (popData == null) return;
            // 現在行の明細部が編集モードならば、編集モードをキャンセルする。
            if (this.shukeiEditGrid.MultiRow.CurrentCell != null && this.shukeiEditGrid.MultiRow.CurrentCell.IsInEditMode)
            {
                // CancelEdit followed by EndEdit discards the pending input, so an open editor
                // does not write back into the data being replaced.
                this.shukeiEditGrid.MultiRow.CancelEdit();
                this.shukeiEditGrid.MultiRow.EndEdit();
            }

            var blankDatas = this.vmKamokubetsuShukei.GridData.Where(x => x.IsBlankData).ToList();
            // The restored records come first and the current blank rows follow. For example, 5
            // snapshot records plus 3 blank rows give 8 grid rows.
            var replaceDatas = this.makeShapshotGridData(popData.GridData).Concat(blankDatas).ToList();
            this.vmKamokubetsuShukei.GridData = new ObservableCollection<VmKamokuBetsuShukeiInf>(replaceDatas);
            // Layout stays suspended until ResumeLayout at the end, so the rebind, selection and
            // current-cell changes are applied together.
            this.shukeiEditGrid.MultiRow.SuspendLayout();
            this.shukeiEditGrid.ReSetDataSource_NonResume();
            this.shukeiEditGrid.MultiRow.ClearSelection();
            IList<Row> rows;
            // All four bounds set means a cell selection was saved. Only visible cells inside the
            // field range are reselected.
            if (popData.RecordIndexMin != -1 && popData.FieldIndexMin != -1 && popData.RecordIndexMax != -1 && popData.FieldIndexMax != -1)
            {
                rows = this.shukeiEditGrid.MultiRow.Rows.Where(x => popData.RecordIndexMin <= x.Index && x.Index <= popData.RecordIndexMax).ToList();
                // Stamps each row's bound record with its row index.
                this.GetRecordsFromRows(rows);
                foreach (var row in rows)
                {
                    foreach (var cell in row.Cells)
                    {
                        // Visible = true の Cell のみ選択状態にする。
                        if (cell.Visible && popData.FieldIndexMin <= cell.CellIndex && cell.CellIndex <= popData.FieldIndexMax)
                        {
                            this.shukeiEditGrid.MultiRow.AddSelection(cell.RowIndex, cell.CellIndex);
                        }
                    }
                }
            }
            else if (popData.RecordIndexMin != -1 && popData.FieldIndexMin == -1 && popData.RecordIndexMax != -1 && popData.FieldIndexMax == -1)
            {
                // 行単位での選択
                foreach (var row in this.shukeiEditGrid.MultiRow.Rows)
                {
                    if (popData.RecordIndexMin <= row.Index && row.Index <= popData.RecordIndexMax)
                    {
                        this.shukeiEditGrid.MultiRow.AddSelection(row.Index);
                    }
                }
            }
            Cell activeCell;
            // The current cell is restored only when both indexes were saved and the row still
            // exists. A position saved from CurrentRow alone has FieldIndex -1, so no current cell
            // is set.
            if (popData.RecordIndex != -1 && popData.FieldIndex != -1 && popData.RecordIndex < this.shukeiEditGrid.MultiRow.Rows.Count)
            {
                // Rows without a bound record get no current cell.
                if (this.shukeiEditGrid.QueryRecordData<VmKamokuBetsuShukeiInf>(popData.RecordIndex) != null)
                {
                    activeCell = this.shukeiEditGrid.MultiRow.Rows[popData.RecordIndex].Cells.FirstOrDefault(x =>
                    {
                        return x.CellIndex == popData.FieldIndex
                        && x.Visible;
                    });
                    // If the saved cell is hidden or absent, SetActiveCell_Top is used on that row
                    // instead.
                    if (activeCell != null) this.shukeiEditGrid.MultiRow.CurrentCell = activeCell;
                    else this.shukeiEditGrid.SetActiveCell_Top(popData.RecordIndex);
                }
            }

            this.shukeiEditGrid.MultiRow.ResumeLayout();
            this.shukeiEditGrid.MultiRow.Refresh();
        }
        /// <summary>
        /// Copies cells as text. It returns without copying when whole rows are selected. With no
        /// cell selection, it falls back to the current cell, but only when that cell is not being
        /// edited.
        /// </summary>
        private void registerClipboard()
        {
            if (this.shukeiEditGrid.MultiRow.SelectedRows.Count > 0) return;
            IList<Cell> cells = new List<Cell>();
            if (this.shukeiEditGrid.MultiRow.SelectedCells.Count > 0)
            {
                // Hidden cells are dropped, so they add neither text nor separators.
                cells = this.shukeiEditGrid.MultiRow.AscSelectedCellsRecords.Where(x => x.Visible).ToList();
            }
            else if (this.shukeiEditGrid.MultiRow.CurrentCell != null && !this.shukeiEditGrid.MultiRow.CurrentCell.IsInEditMode)
            {
                cells.Add(this.shukeiEditGrid.MultiRow.CurrentCell);
            }
            if (cells.Count == 0) return;

            StringBuilder str = new StringBuilder();
            int rowIndex = -1;
            // No separator comes before the first cell. A change of RowIndex adds CRLF and the
            // same row adds a tab: cells (0,a), (0,b), (1,c) give "a\tb\r\nc". A null value adds
            // nothing, but its separator is still written.
            foreach (var cell in cells)
            {
                if (rowIndex != -1)
                {
                    if (rowIndex != cell.RowIndex)
                    {
                        str.Append("\r\n");
                    }
                    else
                    {
                        str.Append("\t");
                    }
                }
                rowIndex = cell.RowIndex;
                if (cell.Value != null)
                {
                    if (cell.Value is string)
                    {
                        str.Append((string)cell.Value);
                    }
                    else
                    {
                        // 表示形式を合わせてコピーする。
                        var tmp = string.Empty;
                        var format = string.Empty;
                        // TANKA is formatted with no decimals, so 12.6 becomes "13". The SU,
                        // KEI_1, SU_2 and KEI_2 columns get two decimals, so 3 becomes "3.00".
                        // Other non-string values use ToString.
                        if (cell.Name == this.shukeiEditGrid.Template.TANKAColumnName) format = "{0:0}";
                        if (cell.Name == this.shukeiEditGrid.Template.SUColumnName
                            || cell.Name == this.shukeiEditGrid.Template.KEI_1ColumnName
                            || cell.Name == this.shukeiEditGrid.Template.SU_2ColumnName
                            || cell.Name == this.shukeiEditGrid.Template.KEI_2ColumnName)
                        {
                            format = "{0:0.00}";
                        }
                        if (string.IsNullOrEmpty(format)) tmp = cell.Value.ToString();
                        else tmp = string.Format(format, cell.Value);
                        str.Append(tmp);
                    }
                }
            }
            var val = str.ToString();
            // Nothing is saved when the text is empty, for example when a single selected cell
            // holds an empty string.
            if (string.IsNullOrEmpty(val)) return;
            CopyAndPasteUtility.SaveClipboard(str.ToString());
        }
        /// <summary>
        /// Hands the whole string to setValueToDataObject for the current cell. The undo entry is
        /// committed only when that call reports true, and is cancelled otherwise.
        /// </summary>
        private void pasteClipboard(string value)
        {
            var activeCell = this.shukeiEditGrid.MultiRow.CurrentCell;
            if (activeCell == null) return;

            bool cancel = true;
            this.redoUndoBufferReserve();
            if (setValueToDataObject(activeCell, value)) cancel = false;
            this.redoUndoBufferCollect(cancel);
        }

        private void winFormsShukeiEditGrid_Loaded(object sender, RoutedEventArgs e)
        {
            this.shukeiEditGrid.SetFusenColorInit();
            // ShiageCodeAlignment 0 aligns the code cells left; any other value aligns them right.
            var ShiragePosition = vmKamokubetsuShukei.ShiageCodeAlignment == 0 ?
                MultiRowContentAlignment.MiddleLeft : MultiRowContentAlignment.MiddleRight;

            // Applied once, to each row that exists when the grid loads.
            foreach (var row in this.shukeiEditGrid.MultiRow.Rows)
            {
                ((row.Cells[this.shukeiEditGrid.Template.HYOJI_SHIAGE_LIST_SHIAGE_CDColumnName] as GcTextBoxCell).Style.TextAlign) = ShiragePosition;
            }
        }

        /// <summary>
        /// Returns true only for Visible, so Hidden and Collapsed both give false.
        /// </summary>
        private bool VisibilityToBoolConverter(Visibility prm)
        {
            return prm == Visibility.Visible ? true : false;
        }

        /// <summary>
        /// 「Row のリスト」から「レコードのリスト」を取得する。
        /// </summary>
        /// <param name="Rows"><Row>リスト</param>
        /// <returns>レコードリスト</returns>
        private IList<VmKamokuBetsuShukeiInf> GetRecordsFromRows(IList<Row> Rows)
        {
            // Rows with no bound record are skipped. RowIndex is written onto the record objects
            // returned by QueryRecordData.
            IList<VmKamokuBetsuShukeiInf> result = new List<VmKamokuBetsuShukeiInf>();
            foreach (var row in Rows)
            {
                var rec = this.shukeiEditGrid.QueryRecordData<VmKamokuBetsuShukeiInf>(row.Index);
                if (rec != null)
                {
                    rec.RowIndex = row.Index;
                    result.Add(rec);
                }
            }
            return result;
        }

        /// <summary>
        /// 「RowIndex のリスト」から「レコードのリスト」を取得する。
        /// </summary>
        /// <param name="RowIndexies">RowIndex リスト</param>
        /// <returns>レコードリスト</returns>
        private IList<VmKamokuBetsuShukeiInf> GetRecordsFromRows(IList<int> RowIndexies)
        {
            // Same as the Row overload, but takes plain indexes. An index with no bound record is
            // skipped.
            IList<VmKamokuBetsuShukeiInf> result = new List<VmKamokuBetsuShukeiInf>();
            foreach (var rowIndex in RowIndexies)
            {
                var rec = this.shukeiEditGrid.QueryRecordData<VmKamokuBetsuShukeiInf>(rowIndex);
                if (rec != null)
                {
                    rec.RowIndex = rowIndex;
                    result.Add(rec);
                }
            }
            return result;
        }
        /// <summary>
        /// 行インデックスをセットしたレコードを作成する。
        /// </summary>
        /// <param name="data">対象レコード</param>
        /// <param name="Index">設定する行インデックス</param>
        /// <returns>行インデックスをセットしたレコード</returns>
        private VmKamokuBetsuShukeiInf SetRowIndex(VmKamokuBetsuShukeiInf data, int Index)
        {
            // Sets RowIndex on the same instance that was passed in and returns that instance.
            VmKamokuBetsuShukeiInf rec = data;
            rec.RowIndex = Index;
            return rec;
        }

        private void bukenInfArea_Loaded(object sender, RoutedEventArgs e)
        {
            // When processMenu is null, bukenInfArea keeps its current content.
            if (this.processMenu != null)
            {
                var view = new View.D010_003_BukenInfo(this.processMenu.vmGaiyo);
                bukenInfArea.Content = view;
            }
        }
    }
}
