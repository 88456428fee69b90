/*
 * Handles the editing commands of tateguHontaiGrid: block paste, clear, insert, append, delete,
 * column width reset and keyboard movement between cells. Paste writes into each row's
 * VmTateguKigoInf, while clear writes to the grid's Cell values. In both, which size cells take
 * part depends on the category that TateguLandaniaModeler.TateguKeijoCategorize returns for the row's
 * Keijo code. The movement helpers all build on queryMovableTateguMawariCells, so the cells a
 * cursor can stop on follow that same category. Insert and clear end by moving to the first cell
 * of the active record and starting edit mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using SOLRADOR.XamDataGridField;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;
using System.Collections;
using System.Windows.Threading;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// F010_003_TateguKigo.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_003_TateguKigo : IG_CLIENT_CUSTOM.KXamRibbonWindow {

        /// <summary>
        /// 建具本体情報のコピー貼付を行います。<br/>
        /// 行をまたがっていても列数が同じなら貼付可能です。
        /// </summary>
        /// <param name="tsvGrid">
        /// 行列に展開されたコピー元データ。<br/>
        /// 必要な分の行数にトリミングされます。
        /// </param>
        private bool squarePasteTateguHontai(IList<IList<string>> tsvGrid) {
            // Pasting is anchored at the active cell. With no active cell nothing is written, and
            // false tells the caller that no paste took place.
            Cell currentCell = tateguHontaiGrid.ActiveCell;
            if (currentCell == null) {
                return false;
            }
            Field currentField = currentCell.Field;
            DataRecord startedRecord = currentCell.Record;
            VmTateguKigoInf startedDataItem = startedRecord.DataItem as VmTateguKigoInf;
            if (startedDataItem == null) {
                return false;
            }

            // Collects view-models from the anchor row downward, skipping records that are not
            // DataRecords or carry no VmTateguKigoInf. It stops once there is one per source row.
            // Example: 3 pasted rows from row 8 of a 10-row grid take rows 8, 9 and 10; starting
            // from row 9, only rows 9 and 10.
            IList<VmTateguKigoInf> targetVmInfList = new List<VmTateguKigoInf>();
            for (int recordIndex = startedRecord.Index; recordIndex < tateguHontaiGrid.Records.Count; recordIndex++) {
                DataRecord record = tateguHontaiGrid.Records[recordIndex] as DataRecord;
                if (record == null) {
                    continue;
                }
                VmTateguKigoInf vm = record.DataItem as VmTateguKigoInf;
                if (vm == null) {
                    continue;
                }

                targetVmInfList.Add(vm);
                if (tsvGrid.Count == targetVmInfList.Count) {
                    break;
                }
            }

            if (targetVmInfList.Count == 0) {
                return false;
            }

            // Drops surplus source rows so tsvGrid and targetVmInfList have equal length. For
            // example, with 3 source rows and 2 targets, the row at index 2 is removed. The list
            // is changed in place, so the caller also sees the trimmed rows.
            while (tsvGrid.Count > targetVmInfList.Count) {
                tsvGrid.RemoveAt(targetVmInfList.Count);
            }

            // Destination columns are the visible fields from the anchor column rightward, in
            // field order. Hidden columns are not counted, so pasted values line up with the
            // columns the user sees.
            IList<Field> destFieldList = startedRecord.Cells
                .Where(x => x.Field.Visibility == Visibility.Visible && !(x.Field.Index < currentField.Index))
                .OrderBy(x => x.Field.Index)
                .Select(x => x.Field)
                .ToList();

            // The column count comes from the first source row only and is capped at the number of
            // destination fields. Example: 5 pasted columns anchored two visible columns from the
            // right edge write only 2. Every source row is then read with this same count.
            int srcRecordIndex = 0, srcCellFinalIndex = tsvGrid[srcRecordIndex].Count;
            if (srcCellFinalIndex > destFieldList.Count) {
                srcCellFinalIndex = destFieldList.Count;
            }
            // Shared by all cells as the ref target of ParseIntegerValue. Each branch assigns from
            // it only after a successful parse.
            int? intValue = null;
            foreach (VmTateguKigoInf vm in targetVmInfList) {
                IList<string> srcTsvRecord = tsvGrid[srcRecordIndex];
                srcRecordIndex++;
                // The category is taken from the row's stored code before any column is applied.
                // It is recomputed when a pasted Keijo value is accepted, so size columns to the
                // right of that Keijo in the same row obey the new category.
                var tateguKeijoCategory = TateguLandaniaModeler.TateguKeijoCategorize(vm.HontaiInfo.TATEGU_KEIJO_TYPE_CD);

                for (int destFieldIndex = 0; destFieldIndex < srcCellFinalIndex; destFieldIndex++) {
                    Field srcField = destFieldList[destFieldIndex];
                    string value = srcTsvRecord[destFieldIndex] ?? string.Empty;

                    if (srcField == tateguHontaiGridField_TateguKigo) {
                        // The text is cut to the field's MaxLength in bytes. It is stored only if
                        // IsMatchTateguKigoFormat accepts it; otherwise the existing symbol stays.
                        value = CopyAndPasteUtility.CutByteStrings(value, tateguHontaiGridField_TateguKigo.ValueConstraint.MaxLength);
                        if (TateguLandaniaModeler.IsMatchTateguKigoFormat(value)) {
                            vm.HontaiInfo.TATEGU_KIGO_CD = value;
                        }
                    }
                    else if (srcField == tateguHontaiGridField_Keijo) {
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, srcField.ValueConstraint.MaxLength, true)) {
                            // A pasted Keijo code is accepted only if it appears among the codes
                            // in vmTateguKigo.TateguPattern. setShuchoFromTateguKeijoChanged is
                            // called before the assignment so it receives both the old and the new
                            // code.
                            if (vmTateguKigo.TateguPattern
                                .Where(a => a.Code == intValue)
                                .Any()) {
                                setShuchoFromTateguKeijoChanged(vm, vm.HontaiInfo.TATEGU_KEIJO_TYPE_CD, intValue);
                                vm.HontaiInfo.TATEGU_KEIJO_TYPE_CD = intValue;
                                tateguKeijoCategory = TateguLandaniaModeler.TateguKeijoCategorize(intValue);
                            }
                        }
                    }
                    else if (srcField == tateguHontaiGridField_W) {
                        // The length limit for the size columns comes from the NumericField mask
                        // length, so W, H, wA and hB are cast to NumericField here.
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, ((NumericField)srcField).Mask.Length, true)) {
                            vm.HontaiInfo.HABA = intValue;
                        }
                    }
                    else if (srcField == tateguHontaiGridField_H &&
                        tateguKeijoCategory != F010_TATEGUKEIJO_CATEGORY.一体型) {
                        // H is written only for rows that are not 一体型, and wA and hB only for 親子型
                        // rows. Values for the other cases are dropped without notice, which
                        // matches the cells that keyboard movement lets the user reach.
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, ((NumericField)srcField).Mask.Length, true)) {
                            vm.HontaiInfo.TAKASA = intValue;
                        }
                    }
                    else if (srcField == tateguHontaiGridField_wA &&
                        tateguKeijoCategory == F010_TATEGUKEIJO_CATEGORY.親子型) {
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, ((NumericField)srcField).Mask.Length, true)) {
                            vm.HontaiInfo.ZOGEN_HABA = intValue;
                        }
                    }
                    else if (srcField == tateguHontaiGridField_hB &&
                        tateguKeijoCategory == F010_TATEGUKEIJO_CATEGORY.親子型) {
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, ((NumericField)srcField).Mask.Length, true)) {
                            vm.HontaiInfo.ZOGEN_TAKASA = intValue;
                        }
                    }
                    else if (srcField == tateguHontaiGridField_HabakiKetsujo) {
                        // The flag changes only when the text equals the Boolean strings "True" or
                        // "False" exactly. Any other text, including lowercase forms, leaves the
                        // flag as it was.
                        if (!string.IsNullOrEmpty(value)) {
                            if (value == true.ToString()) {
                                vm.HontaiInfo.HABAKI_KETSUJO_FLG = true;
                            }
                            else if (value == false.ToString()) {
                                vm.HontaiInfo.HABAKI_KETSUJO_FLG = false;
                            }
                        }
                    }
                }
            }
            // Returns true whenever at least one target row existed, even if every pasted value
            // was rejected.
            return true;
        }

        /// <summary>
        /// Insert is enabled only while whole records are selected. Their count sets how many blank
        /// rows are made.
        /// </summary>
        private bool EditCommandInsertBlankRow_CanExecute(object parameter) {
            return tateguHontaiGrid.SelectedItems.Records.Count > 0;
        }

        private void EditCommandInsertBlankRow_Execute(object obj) {
            Record targetRecord = tateguHontaiGrid.ActiveRecord;
            if (targetRecord == null) {
                return;
            }
            int recordIndex = targetRecord.Index;

            int newItemCount = tateguHontaiGrid.SelectedItems.Records.Count;
            IList<VmTateguKigoInf> newItemList = new List<VmTateguKigoInf>();
            for (int i = 0; i < newItemCount; i++) {
                newItemList.Add(makeBlankData());
            }
            // The blank rows are handed to insertRange with the active record's index, so the new
            // rows are placed relative to the row the user was on.
            vmTateguKigo.HontaiData.insertRange(recordIndex, newItemList);

            // Activates the record now at that index, moves to its first cell and starts editing
            // it.
            tateguHontaiGrid.Records[recordIndex].IsActive = true;
            tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        private void EditCommandClear_Execute(object obj) {
            IList<Cell> aimCells = null;

            // With whole records selected, every visible cell whose field has AllowEdit exactly
            // true is cleared. A null AllowEdit excludes the cell here, unlike
            // isMovableTateguMawariCell, where null counts as editable.
            if (tateguHontaiGrid.SelectedItems.Records.Count > 0) {
                aimCells = new List<Cell>();
                foreach (Record r in tateguHontaiGrid.SelectedItems.Records) {
                    var dr = r as DataRecord;
                    if (dr == null) {
                        continue;
                    }
                    foreach (Cell c in dr.Cells) {
                        if (c.Field.Visibility == Visibility.Visible && c.Field.AllowEdit == true) {
                            aimCells.Add(c);
                        }
                    }
                }
            } else {
                // With no record selection, an editor that is open is cleared through
                // cellValueEditorHelper and the command stops there, leaving the grid cells
                // unchanged.
                if (cellValueEditorHelper.InEditing()) {
                    cellValueEditorHelper.Clear();
                    return;
                }
                // Null comes back when the active cell refuses to leave edit mode; the check below
                // then ends the command.
                aimCells = queryHontaiCellSelection();
            }

            if (aimCells == null || aimCells.Count == 0) {
                return;
            }

            clearHontaiCellSelection(aimCells);
            tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        /// <summary>
        /// 選択中の表示セルを行、列の順に整列して返す
        /// </summary>
        /// <returns>null：制約有りで編集終了失敗</returns>
        private IList<Cell> queryHontaiCellSelection() {
            // With more than one selected cell, returns the visible ones ordered by record index
            // and then by field index. Hidden cells in the selection are ignored.
            if (tateguHontaiGrid.SelectedItems.Cells.Count > 1) {
                return tateguHontaiGrid.SelectedItems.Cells
                    .Cast<Cell>()
                    .Where(x => x.Field.Visibility == Visibility.Visible)
                    .ToList()
                    .OrderBy(x => ((Record)x.Record).Index)
                    .ThenBy(x => x.Field.Index)
                    .ToList();
            }
            // With one or no selected cell, the active cell is used alone. If it is in edit mode,
            // the edit is committed first, and a refusal returns null so the pending edit is not
            // overwritten.
            Cell activeCell = tateguHontaiGrid.ActiveCell;
            if (activeCell.IsInEditMode && !activeCell.EndEditMode()) {
                // 編集ESCを検知 制約有り、キャンセル不可
                return null;
            }
            return new List<Cell> { activeCell };
        }

        /// <summary>
        /// Each field has its own empty value: Keijo and the size cells become null, the symbol
        /// becomes an empty string, and the skirting flag becomes false. Cells of other fields are
        /// left untouched.
        /// </summary>
        private void clearHontaiCellSelection(IList<Cell> cells) {
            foreach (Cell c in cells) {
                if (
                    c.Field == tateguHontaiGridField_Keijo
                    || c.Field == tateguHontaiGridField_W
                    || c.Field == tateguHontaiGridField_H
                    || c.Field == tateguHontaiGridField_wA
                    || c.Field == tateguHontaiGridField_hB) {
                    c.Value = null;
                }
                if (c.Field == tateguHontaiGridField_TateguKigo) {
                    c.Value = string.Empty;
                }
                if (c.Field == tateguHontaiGridField_HabakiKetsujo) {
                    c.Value = false;
                }
            }
        }

        private bool EditCommandDeleteRows_CanExecute(object parameter) {
            return tateguHontaiGrid.SelectedItems.Records.Count > 0;
        }


        private void EditCommandAppendRows_Execute(object obj) {
            appendRows();
        }

        private void appendRows() {
            // The number of blank rows appended comes from the TATEGU_HONTAI_BLANK_LINES setting.
            // Zero or a negative value appends none.
            int count = Properties.Settings.Default.TATEGU_HONTAI_BLANK_LINES;
            for (int i = 0; i < count; i++) {
                vmTateguKigo.HontaiData.Add(makeBlankData());
            }
        }

        private void ResetGridFieldWidthCommand_Execute(object obj) {
            // Column widths are put back to defaultFieldWidthCollection through
            // reflectionSettingData.
            reflectionSettingData(defaultFieldWidthCollection);
        }

        private Cell getTateguHontaiGridFirstCell() {
            return getTateguHontaiGridSidesCell(0, true);
        }

        private Cell getTateguHontaiGridLastCell() {
            // Uses the last row that isBlankInf reports as non-blank, not the last row of the
            // grid, and falls back to row 0 when every row is blank. Grid record indexes are used
            // to index HontaiData, so the two must stay the same length and order.
            int index = -1;
            for (int i = tateguHontaiGrid.Records.Count - 1; i >= 0; i--) {
                if (!isBlankInf(vmTateguKigo.HontaiData[i])) {
                    index = i;
                    break;
                }
            }
            if (index == -1) {
                index = 0;
            }
            return getTateguHontaiGridSidesCell(index, false);
        }

        private Cell getTateguHontaiGridLeftCell() {
            // Left and right mean the first and last movable cells of the active row. The result
            // is null when no row is active.
            Record nowRecord = tateguHontaiGrid.ActiveRecord;
            if (nowRecord != null) {
                return getTateguHontaiGridSidesCell(nowRecord.Index, true);
            }
            return null;
        }

        private Cell getTateguHontaiGridRightCell() {
            Record nowRecord = tateguHontaiGrid.ActiveRecord;
            if (nowRecord != null) {
                return getTateguHontaiGridSidesCell(nowRecord.Index, false);
            }
            return null;
        }

        /// <summary>
        /// When direction is true it moves right, and when false it moves left, among the movable
        /// cells of the active row. Past the last cell it wraps to the first movable cell of the
        /// next row, and before the first to the last cell of the previous row. At the ends of the
        /// grid, or on a row whose category yields no cells, it returns null. An active cell is
        /// required.
        /// </summary>
        private Cell getTateguHontaiGridNextCell(bool direction) {
            Cell next = null;
            Field nowField = tateguHontaiGrid.ActiveCell.Field;
            DataRecord dataRecord = tateguHontaiGrid.ActiveCell.Record;

            IEnumerable<Cell> cells = queryMovableTateguMawariCells(dataRecord);
            if (cells.Any()) {
                if (direction) {
                    var list = cells.ToList();
                    next = list
                        .Where(c => c.Field.Index > nowField.Index)
                        .OrderBy(c => c.Field.Index)
                        .FirstOrDefault();
                    if (next == null) {
                        if (dataRecord.Index < tateguHontaiGrid.Records.Count - 1) {
                            next = getTateguHontaiGridSidesCell(dataRecord.Index + 1, true);
                        }
                    }
                } else {
                    var list = cells.ToList();
                    next = list
                        .Where(c => c.Field.Index < nowField.Index)
                        .OrderBy(c => c.Field.Index)
                        .LastOrDefault();
                    if (next == null) {
                        if (dataRecord.Index > 0) {
                            next = getTateguHontaiGridSidesCell(dataRecord.Index - 1, false);
                        }
                    }
                }
            }
            return next;
        }

        private Cell getTateguHontaiGridSidesCell(int index, bool sides) {
            // When sides is true it picks the first movable cell of the row, and when false the
            // last. An out-of-range index or a record that is not a DataRecord gives null.
            if (0 <= index && index < tateguHontaiGrid.Records.Count) {
                DataRecord dataRecord = tateguHontaiGrid.Records[index] as DataRecord;
                if (dataRecord != null) {
                    var cells = queryMovableTateguMawariCells(dataRecord);
                    if (!sides) {
                        return cells.LastOrDefault();
                    }
                    return cells.FirstOrDefault();
                }
            }
            return null;
        }

        private IEnumerable<Cell> queryMovableTateguMawariCells(DataRecord dataRecord) {
            // The category is read from the Keijo cell's value in the grid. A value that is not an
            // int becomes null before categorising.
            int? tKeijoCd = dataRecord.Cells[tateguHontaiGridField_Keijo].Value as int?;
            switch (TateguLandaniaModeler.TateguKeijoCategorize(tKeijoCd)) {
                // 整形 excludes only wA and hB and applies no visibility or AllowEdit filter. 親子型
                // uses isMovableTateguMawariCell, and 一体型 also drops H. Any other category gives
                // an empty list, so movement cannot stop on such a row.
                case F010_TATEGUKEIJO_CATEGORY.整形:
                    return dataRecord.Cells.Cast<Cell>().Where(c => c.Field != tateguHontaiGridField_wA && c.Field != tateguHontaiGridField_hB)
                        .OrderBy(c => c.Field.Index);
                case F010_TATEGUKEIJO_CATEGORY.親子型:
                    return dataRecord.Cells.Cast<Cell>().Where(c => isMovableTateguMawariCell(c.Field))
                        .OrderBy(c => c.Field.Index);
                case F010_TATEGUKEIJO_CATEGORY.一体型:
                    return dataRecord.Cells.Cast<Cell>().Where(c => c.Field != tateguHontaiGridField_H && c.Field != tateguHontaiGridField_wA && c.Field != tateguHontaiGridField_hB)
                        .OrderBy(c => c.Field.Index);
                default:
                    return new List<Cell>();
            }
        }

        private bool isMovableTateguMawariCell(Field field) {
            if (field.Visibility != Visibility.Visible) {
                return false;
            }
            // A null AllowEdit counts as editable; only a non-true value blocks the cell.
            if (field.AllowEdit != null) {
                if (field.AllowEdit != true) {
                    return false;
                }
            }
            return true;
        }

        private Cell getMostLeftTateguMawariCell(DataRecord dataRecord) {
            // Falls back to queryAlivedCells when the row's category yields no movable cells, so a
            // row with an unrecognised Keijo code still offers a cell.
            Cell cell = queryMovableTateguMawariCells(dataRecord).FirstOrDefault();
            if (cell == null) {
                cell = queryAlivedCells(dataRecord).FirstOrDefault();
            }
            return cell;
        }
    }
}
