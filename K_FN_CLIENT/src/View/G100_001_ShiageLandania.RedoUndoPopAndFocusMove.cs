/*
 * Replays entries popped from an undo/redo buffer onto the row list and grid cells, then moves the
 * caret to a cell chosen from the entry at index 0. It also holds the cell navigation helpers for
 * the room grids and the two focus setters. pickupLandaniaRedoUndoBufferPop resolves each entry's
 * target grid from its Provider, cancels any pending edit and clears selection, then either shifts
 * rows in vmShiageLandania.LandaniaListData or writes saved cell values back. The navigation
 * helpers filter a record's cells by field visibility and edit permission, sort them by field
 * index, and take the first or last match. The setNew...ActiveCell methods defer the actual
 * activation through the Dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter;

using SOLRADOR;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View {

    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow , System.Windows.Markup.IComponentConnector {

        /// <summary>
        /// Undo Redoバッファの読み出し
        /// </summary>
        private void pickupLandaniaRedoUndoBufferPop(DObjShiageLandaniaRedoUndoItem[] popDatas , bool doRedo) {

            // 指定なければ何もしない.
            if (popDatas == null) {
                // A null array means there is nothing to replay, so focus is left untouched as
                // well.
                return;
            }

            // レコード、セル共通
            KFnXamDataGrid          CuurentXamDataGrid  = null;
            // Both targets are declared outside the loop and never reset inside it, so a grid
            // resolved for one entry is still held while later entries are processed, and both are
            // reused by the focus step after the loop.
            KFnGcMultiRow           currentMultiRow     = null;

            // そのバッファは、対象データグリッドの種別？
            for (var index = 0; index < popDatas.Count(); index++) {
                var popData = popDatas[index];
                if (popData != null) {
                    // Only the one variable matching the Provider is assigned; an unknown Provider
                    // assigns neither.
                    switch (popData.Provider) {
                        case G100_FOCUS_POSITION.HEYA_LIST:
                            CuurentXamDataGrid  = heyaListGrid;
                            break;

                        case G100_FOCUS_POSITION.LANDANIA_MEISAI:
                            currentMultiRow     = landaniaMeisaiData.MultiRow;
                            break;

                        case G100_FOCUS_POSITION.HEYA_SIZE:
                            CuurentXamDataGrid  = heyaSizeInf;
                            break;

                        default:
                            break;
                    }
                    // Processing stops for this and all later entries, and focus is not restored,
                    // when there is neither a XamDataGrid bound to data nor a MultiRow to work on.
                    if ( CuurentXamDataGrid == null  ||  CuurentXamDataGrid.DataSource == null ) {
                        if ( currentMultiRow == null ) {
                            return;
                        }
                    }

                    // Pending edits are discarded rather than committed, so a half-typed value is
                    // not written over the data that is about to be restored.
                    if ( CuurentXamDataGrid != null  &&  CuurentXamDataGrid.ActiveCell != null  &&  CuurentXamDataGrid.ActiveCell.IsInEditMode ) {
                        CuurentXamDataGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                    }
                    if ( currentMultiRow != null  &&  currentMultiRow.CurrentCell != null  &&  currentMultiRow.CurrentCell.IsInEditMode ) {
                        currentMultiRow.CancelEdit();
                    }
                    // Selection and the active cell are cleared before the rows change, so no cell
                    // stays pointed at a row that is removed or moved.
                    if ( CuurentXamDataGrid != null ) {
                        clearActiveSeclect(CuurentXamDataGrid);
                    }
                    if ( currentMultiRow != null ) {
                        clearActiveSeclect(currentMultiRow);
                    }

                    switch (popData.Operation) {

                        // レコード追加、復元
                        case G100_OPERATION.INS:
                        case G100_OPERATION.RES:
                            int _AddCount;
                            int _Index;
                            // On redo, as many rows are removed as the entry holds. On undo, every
                            // row from StartIndex through the index returned by
                            // QueryLastAlivedLandaniaRowIndex is removed. For example, with
                            // StartIndex 3 and a returned index of 7, the count is 7 - 3 + 1 = 5,
                            // so rows 7 down to 3 go before the saved rows are inserted.
                            _AddCount = (doRedo ? popData.LandaniaList.Count() : ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(vmShiageLandania.LandaniaListData, -1, false, false) - popData.StartIndex + 1); /* Undo時は戻す必要のあるレコードまで */
                            _Index = popData.StartIndex + _AddCount - 1;
                            // Removal runs from the highest index down, so each RemoveAt leaves
                            // the lower indices still to be removed unchanged.
                            while (_Index >= popData.StartIndex) {
                                vmShiageLandania.LandaniaListData.RemoveAt(_Index--);
                            }
                            // Saved rows go back in their stored order at consecutive positions
                            // from StartIndex. With StartIndex 3 and two items, they land at 3 and
                            // 4.
                            _Index = popData.StartIndex;
                            foreach (var _Item in popData.LandaniaList) {
                                vmShiageLandania.LandaniaListData.Insert(_Index++,_Item);
                            }
                            break;

                        // レコード削除
                        case G100_OPERATION.DEL:
                            // Deletion is symmetric. Redo removes the same number of rows the
                            // entry holds, counting up from StartIndex, and undo reinserts the
                            // saved rows at StartIndex.
                            if (doRedo) {
                                // Redoの場合は、削除
                                _Index = popData.StartIndex + popData.LandaniaList.Count() - 1;
                                while (_Index >= popData.StartIndex) {
                                    vmShiageLandania.LandaniaListData.RemoveAt(_Index--);
                                }
                            } else {
                                // Undoの場合は、挿入
                                _Index = popData.StartIndex;
                                foreach (var _Item in popData.LandaniaList) {
                                    vmShiageLandania.LandaniaListData.Insert(_Index++,_Item);
                                }
                            }
                            break;

                        // レコード置換え
                        case G100_OPERATION.REP:
                            // Replacement keeps the row count unchanged. For example, with
                            // StartIndex 2 and three saved rows, rows 4, 3 and 2 are removed, then
                            // the saved rows are inserted at 2, 3 and 4.
                            _AddCount = popData.LandaniaList.Count();
                            _Index = popData.StartIndex + _AddCount - 1;
                            while (_Index >= popData.StartIndex) {
                                vmShiageLandania.LandaniaListData.RemoveAt(_Index--);
                            }
                            _Index = popData.StartIndex;
                            foreach (var _Item in popData.LandaniaList) {
                                vmShiageLandania.LandaniaListData.Insert(_Index++, _Item);
                            }
                            break;

                        // セル値変更の場合は、セルのデータ復元
                        case G100_OPERATION.UPD: 
                            // RowIndex, FieldIndex and CellValue are treated as parallel lists.
                            // The same _CellIndex picks the row, the column and the value to
                            // restore, and RowIndex sets the count.
                            var _CellCount = popData.RowIndex.Count;
                            // Both targets are written when both are held, since either may still
                            // be set from an earlier entry.
                            if (CuurentXamDataGrid != null) {
                                for (var _CellIndex = 0; _CellIndex < _CellCount; _CellIndex++) {
                                    ((DataRecord)CuurentXamDataGrid.Records[popData.RowIndex[_CellIndex]]).Cells[popData.FieldIndex[_CellIndex]].Value = popData.CellValue[_CellIndex];
                                }
                            }
                            if (currentMultiRow != null) {
                                for (var _CellIndex = 0; _CellIndex < _CellCount; _CellIndex++) {
                                    var _Cell = ((GrapeCity.Win.MultiRow.Section)(currentMultiRow.Rows[popData.RowIndex[_CellIndex]])).Cells[popData.FieldIndex[_CellIndex]];
                                    // Read-only MultiRow cells are skipped, so their values stay
                                    // as they are. The XamDataGrid loop above has no such check.
                                    if (!_Cell.ReadOnly) {
                                        _Cell.Value = popData.CellValue[_CellIndex];
                                    }
                                }
                            }
                            break;

                        default:
                            break;
                    }
                    
                    // リンク掴んでいない場合は、掴む
                    if (popData.Provider == G100_FOCUS_POSITION.LANDANIA_MEISAI && CuurentXamDataGrid != null) {
                        CuurentXamDataGrid.IsSynchronizedWithCurrentItem = true;
                    }
                }
            }

            // -- 最後に、フォーカス復元. 

            var lastLandaniaRedoUndoItem = popDatas[0];

            // Focus follows the entry at index 0, which the loop processed first, not the last
            // entry applied.
            if (lastLandaniaRedoUndoItem != null) {

                // Only the variable matching this entry's Provider is overwritten; the other may
                // still hold the grid from the loop.
                switch (lastLandaniaRedoUndoItem.Provider) {
                    case G100_FOCUS_POSITION.HEYA_LIST:
                        CuurentXamDataGrid = heyaListGrid;
                        break;

                    case G100_FOCUS_POSITION.LANDANIA_MEISAI:
                        currentMultiRow = landaniaMeisaiData.MultiRow;
                        break;

                    case G100_FOCUS_POSITION.HEYA_SIZE:
                        CuurentXamDataGrid = heyaSizeInf;
                        break;

                    default:
                        break;
                }

                // Cell updates return focus to the exact cell that changed; row operations go to
                // the leftmost editable cell of the row.
                switch (lastLandaniaRedoUndoItem.Operation) {
                    case G100_OPERATION.UPD:

                        // A StartFieldIndex of -1 marks an entry with no specific cell, so no
                        // focus is set.
                        if (lastLandaniaRedoUndoItem.StartFieldIndex == -1) {
                            break;
                        
                        }
                        // The XamDataGrid is checked first, so a grid still held from the loop
                        // takes precedence over currentMultiRow.
                        if (CuurentXamDataGrid != null) {
                            var targetCell = ((DataRecord)CuurentXamDataGrid.Records[lastLandaniaRedoUndoItem.StartIndex]).Cells[lastLandaniaRedoUndoItem.StartFieldIndex];
                            CuurentXamDataGrid.ActiveCell = targetCell;
                            CuurentXamDataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);

                        } else if (currentMultiRow != null) {

                            // Selected is only set when the cell is displayed, but BeginEdit(true)
                            // runs in either case.
                            if (((GrapeCity.Win.MultiRow.Section)(currentMultiRow.Rows[lastLandaniaRedoUndoItem.StartIndex])).Cells[lastLandaniaRedoUndoItem.StartFieldIndex].Displayed) {
                                // Eventでひっくり返るので、書く必要ないが、一応
                                ((GrapeCity.Win.MultiRow.Section)(currentMultiRow.Rows[lastLandaniaRedoUndoItem.StartIndex])).Cells[lastLandaniaRedoUndoItem.StartFieldIndex].Selected = true;
                            }

                            // 編集モードにする。
                            currentMultiRow.BeginEdit(true);
                        }
                        break;

                    // After rows are inserted, deleted, restored or replaced, the caret goes to
                    // the leftmost focusable cell of the row at StartIndex.
                    case G100_OPERATION.DEL:
                    case G100_OPERATION.INS:
                    case G100_OPERATION.RES:
                    case G100_OPERATION.REP:
                        // デフォルトフォーカスへ (最左入力可能セル
                        switch (lastLandaniaRedoUndoItem.Provider) {
                            case G100_FOCUS_POSITION.HEYA_LIST:
                                // The room list uses getMostLeftHeyaCell. That method applies the
                                // AllowEditLandania rule and falls back to any cell outside the
                                // grid's excluded fields.
                                var _Record1 = CuurentXamDataGrid.Records[lastLandaniaRedoUndoItem.StartIndex] as DataRecord;
                                CuurentXamDataGrid.ActiveCell = getMostLeftHeyaCell(_Record1);
                                CuurentXamDataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                                break;

                            case G100_FOCUS_POSITION.HEYA_SIZE:
                                var _Record2 = CuurentXamDataGrid.Records[lastLandaniaRedoUndoItem.StartIndex] as DataRecord;

                                CuurentXamDataGrid.ActiveCell = getMostLeftHeyaSizeCell(_Record2);
                                CuurentXamDataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                                break;

                            case G100_FOCUS_POSITION.LANDANIA_MEISAI:

                                // フォーカス移動
                                var newActiveCell3 = landaniaMeisaiData.gethiroiMeisaiDataLeftCell(landaniaMeisaiData.CurrentRow.Index);
                                // The detail grid uses its current row index, not StartIndex. If
                                // no left cell is found, nothing is selected and edit mode is not
                                // started.
                                if (newActiveCell3 != null) {
                                    newActiveCell3.Selected = true;
                                    currentMultiRow.BeginEdit(true);
                                }
                                break;

                            default:
                                break;
                        }
                        break;

                    default:
                        break;
                }
            }
        }
        #region 表示リストフォーカス移動支援メソッド 


        /// <summary>
        /// 部屋表示一覧_セル(SpreadColumn)[1,1]:「行フォーカス可能左セル取得
        /// </summary>
        /// <returns>[1,1]のセルも返ります</returns>
        private Cell getheyaListDataFirstCell() {
            // Asks for the left edge of row 0.
            return getheyaListDataSidesCell(0, true);
        }

        /// <summary>
        /// 部屋表示一覧_セル(SpreadColumn)[最終行,第1カラム]:「行フォーカス可能右セル取得
        /// </summary>
        /// <returns>[最終行,第1カラムのセルも返ります</returns>
        private Cell getheyaListDataLastCell() {
            int lastRecordIndex = ShiageLandaniaModeler.QueryLastAlivedHeyaListRowIndex(vmShiageLandania.LandaniaRoomList, vmShiageLandania.NaigaiKbnSave, -1);
            // -1 means no live row was found, so row 0 is used in its place.
            if (lastRecordIndex == -1) {
                lastRecordIndex = 0;
            }
            return getheyaListDataSidesCell(lastRecordIndex, false);
        }

        /// <summary>
        /// 部屋表示一覧_セル(SpreadColumn):フォーカス可能左セル取得
        /// </summary>
        /// <returns>現在のセルより左のフォーカス可能な場合は、セルを返します。そうでない場合は、nullを返します</returns>
        private Cell getheyaListDataLeftCell() {
            // 左はないので
            return null;
        }

        /// <summary>
        /// 部屋表示一覧_セル(SpreadColumn):フォーカス可能右セル取得
        /// </summary>
        /// <returns>現在の右のフォーカス可能な場合はセルを返します。そうでない場合は、nullを返します</returns>
        private Cell getheyaListDataRightCell() {
            // 右はないので
            return null;
        }


        /// <summary>
        /// 部屋表示一覧_セル(SpreadColumn):次フォーカス可能セル取得
        /// </summary>
        /// <param name="direction">trueは右取得、falseは左取得</param>
        private Cell getheyaListDataNextCell(bool direction) {
            return null;
        }


        /// <summary>
        /// 部屋表示一覧_セル(SpreadColumn):端取得
        /// </summary>
        /// <param name="index">行番号</param>
        /// <param name="sideKind">trueは左端取得、falseは右端取得</param>
        private Cell getheyaListDataSidesCell(int index, bool sideKind) {

            return null;
        }
        #endregion

        #region 部屋表示一覧フォーカス支援メソッド
        /// <summary>
        /// A cell qualifies when its field passes isMovableHeyaListCell and the cell is not
        /// disabled; an IsEnabled of null counts as enabled. Cells come back in field index order.
        /// </summary>
        private IEnumerable<Cell> queryMovableHeyaListCells(DataRecord dataRecord) {
            var dataItem = dataRecord.DataItem;
            return dataRecord.Cells.Cast<Cell>()
                .Where(c => {
                    return isMovableHeyaListCell(c.Field) && (c.IsEnabled ?? true);
                })
                .OrderBy(c => c.Field.Index);
        }

        /// <summary>
        /// 部屋表示一覧_セル(DataRecord):フォーカス可能セル判定取得
        /// </summary>
        /// <param name="field"></param>
        /// <returns>編集可能なleft列の場合、trueを返します</returns>
        private bool isMovableHeyaListCell(Field field) {
            // Only field-level settings are checked here; per-cell state is handled by the
            // caller's IsEnabled test.
            if (field.Visibility != Visibility.Visible) {
                return false;
            }
            if (field.AllowEdit == false) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 部屋表示一覧_セル(DataRecord):一番左のフォーカス可能セル取得
        /// </summary>
        /// <param name="dataRecord"></param>
        /// <returns></returns>
        private Cell getMostLeftHeyaListCell(DataRecord dataRecord) {
            // Returns null when the record has no qualifying cell.
            return queryMovableHeyaListCells(dataRecord).FirstOrDefault();
        }

        /// <summary>
        /// 部屋表示一覧（詳細）
        /// </summary>
        /// <param name="cell">新しくアクティブにされるセルを指定します</param>
        private void setNewHeyaListActiveCell(Cell cell) {
            // A null target means the active cell cannot move, so the current cell stays as it is.
            if (cell == null) {
                // アクティブセルを移動できない場合は何もしない
                return;
            }
            this.Dispatcher.BeginInvoke(
                new Action(
                    () => {
                    }));
        }
        #endregion





        #region 部屋一覧フォーカス移動支援メソッド 


/// <summary>
/// 部屋一覧グリッド:「行フォーカス可能左セル取得
/// </summary>
/// <returns>[1,1]のセルも返ります</returns>
private Cell getHeyaListGridFirstCell() {
    // Returns the leftmost focusable cell of row 0, or null for an empty grid.
    return getHeyaListGridSidesCell(0, true);
}

/// <summary>
/// 部屋一覧グリッド[最終行,第1カラム]:「行フォーカス可能右セル取得
/// </summary>
/// <returns>[最終行,第1カラムのセルも返ります</returns>
private Cell getHeyaListGridLastCell() {
    // For an empty grid this is -1, which the range check in getHeyaListGridSidesCell rejects, so
    // the result is null.
    int lastRecordIndex = heyaListGrid.Records.Count - 1;
    return getHeyaListGridSidesCell(lastRecordIndex, false);
}

/// <summary>
/// 部屋一覧グリッド:フォーカス可能左セル取得
/// </summary>
/// <returns>現在のセルより左のフォーカス可能な場合は、セルを返します。そうでない場合は、nullを返します</returns>
private Cell getHeyaListGridLeftCell() {
    // Returns the leftmost focusable cell of the active record's row, not just the cell next to
    // the current one. Returns null when no record is active.
    var _Current = getActiveRecord(heyaListGrid);
    if (_Current != null) {
        return getHeyaListGridSidesCell(_Current.Index, true);
    }
    return null;
}

/// <summary>
/// 部屋一覧グリッド:フォーカス可能右セル取得
/// </summary>
/// <returns>現在の右のフォーカス可能な場合はセルを返します。そうでない場合は、nullを返します</returns>
private Cell getHeyaListGridRightCell() {
    // This mirrors the left lookup and returns the rightmost focusable cell of the active row.
    var _Current = getActiveRecord(heyaListGrid);
    if (_Current != null) {
        return getHeyaListGridSidesCell(_Current.Index, false);
    }
    return null;
}


/// <summary>
/// 部屋一覧グリッド:次フォーカス可能セル取得
/// </summary>
/// <param name="direction">trueは右取得、falseは左取得</param>
private Cell getHeyaListGridNextCell(bool direction , bool enterKryFlg = false) {
    // This method requires an active cell, because its Field and Record are read directly.
    Cell cell = null;
    var currentCell = heyaListGrid.ActiveCell;
    var currentColumn = currentCell.Field;
    var currentRecord = currentCell.Record;

    // The query is lazy, so Any and each ToList below run the filter again on the current field
    // settings.
    var queryMovableHeyaCells1 = queryMovableHeyaCells(currentRecord);
    if (queryMovableHeyaCells1.Any()) {

        // Moving right takes the focusable cell with the smallest field index above the current
        // one. For example, with focusable indexes 2, 4 and 6 and the caret at 4, the result is 6.
        if (direction) {
            // ここから、右方向に進んで最初に見つかったセルをフォーカス可能とする
            cell = queryMovableHeyaCells1.ToList().Where(c => c.Field.Index > currentColumn.Index)
                .OrderBy(c => c.Field.Index)
                .FirstOrDefault();

            // With no cell to the right, and when the move is not an Enter key move, this wraps to
            // the first cell of row 0, not of the next row. For an Enter key move it returns null
            // instead.
            if ( ! enterKryFlg && cell == null) {
                cell = getHeyaListGridFirstCell();
            }
        } else {

            // ここから、左方向に進んで最初に見つかったセルをフォーカス可能とする
            cell = queryMovableHeyaCells1.ToList().Where(c => c.Field.Index < currentColumn.Index)
                .OrderBy(c => c.Field.Index)
                .LastOrDefault();

            // At the left edge, a non-Enter move steps to the rightmost focusable cell of the
            // previous row. On row 0 it returns null.
            if ( ! enterKryFlg && cell == null && currentRecord.Index > 0) {
                cell = getHeyaListGridSidesCell(currentRecord.Index - 1, false);
            }
        }
    }

    // Null is returned when the row has no focusable cell or when no move applies.
    return cell;
}


/// <summary>
/// 部屋一覧グリッド:端取得
/// </summary>
/// <param name="index">行番号</param>
/// <param name="sideKind">trueは左端取得、falseは右端取得</param>
private Cell getHeyaListGridSidesCell(int index, bool sideKind) {
    // An out-of-range index gives null. A record that is not a DataRecord also gives null.
    if (0 <= index && (index < heyaListGrid.Records.Count)) {
        var targetRecord = heyaListGrid.Records[index] as DataRecord;
        if (targetRecord != null) {

            // ここから、端から進んで最初に見つかったセルをフォーカス可能とする
            var queryMovableHeyaCells1 = queryMovableHeyaCells(targetRecord);
            // When sideKind is true, the lowest field index is taken; otherwise the highest.
            if (sideKind) {
                return queryMovableHeyaCells1.FirstOrDefault();
            } else {
                return queryMovableHeyaCells1.LastOrDefault();
            }
        }
    }
    return null;
}
        #endregion        

        #region 部屋一覧フォーカス支援メソッド
        /// <summary>
        /// Unlike queryMovableHeyaListCells, this filter does not check a cell's IsEnabled state.
        /// </summary>
        private IEnumerable<Cell> queryMovableHeyaCells(DataRecord dataRecord) {
            var dataItem = dataRecord.DataItem;
            return dataRecord.Cells.Cast<Cell>()
                .Where(c => {
                return isMovableHeyaCell(c.Field);
                })
                .OrderBy(c => c.Field.Index);
        }

        /// <summary>
        /// 部屋一覧グリッド:フォーカス可能セル判定取得
        /// </summary>
        /// <param name="field"></param>
        /// <returns>編集可能なcell列の場合、trueを返します</returns>
        private bool isMovableHeyaCell(Field field) {
            // Hidden fields are never focusable.
            if (field.Visibility != Visibility.Visible) {
                return false;
            }
            // In edit mode a field must allow editing. Otherwise, any visible field not named in
            // ExceptSelectionFieldNames qualifies, even a read-only one, so the caret can still
            // move across the grid.
            if (vmShiageLandania.AllowEditLandania) {
                if (field.AllowEdit == false) {
                    return false;
                }
            } else {
                if (heyaListGrid.ExceptSelectionFieldNames.Contains(field.Name)) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 部屋一覧グリッド:一番左のフォーカス可能セル取得
        /// </summary>
        /// <param name="dataRecord">対象のレコード</param>
        /// <returns></returns>
        private Cell getMostLeftHeyaCell(DataRecord dataRecord) {
            // When no cell passes the movable filter, this falls back to queryAlivedCells with the
            // grid's excluded field names, so a row with no editable field can still receive
            // focus.
            var queryMovableHeyaCells1 = queryMovableHeyaCells(dataRecord).FirstOrDefault();
            if (queryMovableHeyaCells1 == null) {
                queryMovableHeyaCells1 = queryAlivedCells(dataRecord, heyaListGrid.ExceptSelectionFieldNames).FirstOrDefault();
            }
            return queryMovableHeyaCells1;
        }

        /// <summary>
        /// 一覧（詳細）
        /// </summary>
        /// <param name="cell">新しくアクティブにされるセルを指定します</param>
        private void setNewHeyaActiveCell(Cell cell) {
            // A null target leaves the active cell as it is.
            if (cell == null) {
                // アクティブセルを移動できない場合は何もしない
                return;
            }
            // The change is queued on the Dispatcher, so it runs after the current input or event
            // handling has finished.
            this.Dispatcher.BeginInvoke(
                new Action(
                    () => {
                        // If the edit in progress cannot be ended, for example because EndEditMode
                        // returns false, the move is abandoned and the cell stays in edit.
                        if ((heyaListGrid.ActiveCell != null)
                        && heyaListGrid.ActiveCell.IsInEditMode
                        && !heyaListGrid.ActiveCell.EndEditMode()) {
                            return;
                        }
                        // Selection is cleared only when editing is not allowed; in edit mode the
                        // existing selection is kept.
                        if (!vmShiageLandania.AllowEditLandania) {
                            clearActiveSeclect(heyaListGrid);
                        }

                        // The cell is activated and scrolled into view before edit mode starts, so
                        // StartEditMode acts on the new cell.
                        heyaListGrid.ActiveCell = cell;
                        heyaListGrid.BringCellIntoView(cell);

                        heyaListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    }));
        }
        #endregion


        #region 部屋サイズフォーカス移動支援メソッド 


/// <summary>
/// 部屋サイズグリッド:「行フォーカス可能左セル取得
/// </summary>
/// <returns>[1,1]のセルも返ります</returns>
private Cell getHeyaSizeInfFirstCell() {
    // Returns the leftmost focusable cell of row 0 of the size grid, or null when that grid is
    // empty.
    return getHeyaSizeInfSidesCell(0, true);
}

/// <summary>
/// 部屋サイズグリッド[最終行,第1カラム]:「行フォーカス可能右セル取得
/// </summary>
/// <returns>[最終行,第1カラムのセルも返ります</returns>
private Cell getHeyaSizeInfLastCell() {
    // For an empty grid this is -1, which the range check in getHeyaSizeInfSidesCell turns into
    // null.
    int lastRecordIndex = heyaSizeInf.Records.Count - 1;
    return getHeyaSizeInfSidesCell(lastRecordIndex, false);
}

/// <summary>
/// 部屋サイズグリッド:フォーカス可能左セル取得
/// </summary>
/// <returns>現在のセルより左のフォーカス可能な場合は、セルを返します。そうでない場合は、nullを返します</returns>
private Cell getHeyaSizeInfLeftCell() {
    // Returns the leftmost focusable cell of the active row, or null when no record is active.
    var _Current = getActiveRecord(heyaSizeInf);
    if (_Current != null) {
        return getHeyaSizeInfSidesCell(_Current.Index, true);
    }
    return null;
}

/// <summary>
/// 部屋サイズグリッド:フォーカス可能右セル取得
/// </summary>
/// <returns>現在の右のフォーカス可能な場合はセルを返します。そうでない場合は、nullを返します</returns>
private Cell getHeyaSizeInfRightCell() {
    // Returns the rightmost focusable cell of the active row, or null when no record is active.
    var _Current = getActiveRecord(heyaSizeInf);
    if (_Current != null) {
        return getHeyaSizeInfSidesCell(_Current.Index, false);
    }
    return null;
}


/// <summary>
/// 部屋サイズグリッド:次フォーカス可能セル取得
/// </summary>
/// <param name="direction">trueは右取得、falseは左取得</param>
private Cell getHeyaSizeInfNextCell(bool direction , bool enterKryFlg = false) {
    // This uses the same stepping rules as getHeyaListGridNextCell, applied to the size grid, and
    // it also requires an active cell.
    Cell cell = null;
    var currentCell = heyaSizeInf.ActiveCell;
    var currentColumn = currentCell.Field;
    var currentRecord = currentCell.Record;

    var queryMovableHeyaSizeCells1 = queryMovableHeyaSizeCells(currentRecord);
    if (queryMovableHeyaSizeCells1.Any()) {

        if (direction) {
            // ここから、右方向に進んで最初に見つかったセルをフォーカス可能とする
            cell = queryMovableHeyaSizeCells1.ToList().Where(c => c.Field.Index > currentColumn.Index)
                .OrderBy(c => c.Field.Index)
                .FirstOrDefault();

            // Past the last cell of a row, a non-Enter move wraps to the first cell of row 0.
            if (! enterKryFlg && cell == null) {
                cell = getHeyaSizeInfFirstCell();
            }
        } else {

            // ここから、左方向に進んで最初に見つかったセルをフォーカス可能とする
            cell = queryMovableHeyaSizeCells1.ToList().Where(c => c.Field.Index < currentColumn.Index)
                .OrderBy(c => c.Field.Index)
                .LastOrDefault();

            // Before the first cell, a non-Enter move goes to the rightmost cell of the previous
            // row. On row 0 it returns null.
            if (! enterKryFlg && cell == null && currentRecord.Index > 0) {
                cell = getHeyaSizeInfSidesCell(currentRecord.Index - 1, false);
            }
        }
    }

    return cell;
}


/// <summary>
/// 部屋サイズグリッド:端取得
/// </summary>
/// <param name="index">行番号</param>
/// <param name="sideKind">trueは左端取得、falseは右端取得</param>
private Cell getHeyaSizeInfSidesCell(int index, bool sideKind) {
    // Outside 0..Count-1, or for a record that is not a DataRecord, the result is null.
    if (0 <= index && (index < heyaSizeInf.Records.Count)) {
        var targetRecord = heyaSizeInf.Records[index] as DataRecord;
        if (targetRecord != null) {

            // ここから、端から進んで最初に見つかったセルをフォーカス可能とする
            var queryMovableHeyaSizeCells1 = queryMovableHeyaSizeCells(targetRecord);
            if (sideKind) {
                return queryMovableHeyaSizeCells1.FirstOrDefault();
            } else {
                return queryMovableHeyaSizeCells1.LastOrDefault();
            }
        }
    }
    return null;
}
        #endregion        

        #region 部屋サイズフォーカス支援メソッド
        /// <summary>
        /// Cells are filtered only by their field and sorted by field index; per-cell enabled state
        /// is not checked.
        /// </summary>
        private IEnumerable<Cell> queryMovableHeyaSizeCells(DataRecord dataRecord) {
            var dataItem = dataRecord.DataItem;
            return dataRecord.Cells.Cast<Cell>()
                .Where(c => {
                return isMovableHeyaSizeCell(c.Field);
                })
                .OrderBy(c => c.Field.Index);
        }

        /// <summary>
        /// 部屋サイズグリッド:フォーカス可能セル判定取得
        /// </summary>
        /// <param name="field"></param>
        /// <returns>編集可能なcell列の場合、trueを返します</returns>
        private bool isMovableHeyaSizeCell(Field field) {
            // Unlike isMovableHeyaCell, this check does not depend on AllowEditLandania: a field
            // must be both visible and editable.
            if (field.Visibility != Visibility.Visible) {
                return false;
            }
            if (field.AllowEdit == false) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 部屋サイズグリッド:一番左のフォーカス可能セル取得
        /// </summary>
        /// <param name="dataRecord">対象のレコード</param>
        /// <returns></returns>
        private Cell getMostLeftHeyaSizeCell(DataRecord dataRecord) {
            // When no editable cell exists, this falls back to queryAlivedCells with the size
            // grid's excluded field names.
            var queryMovableHeyaSizeCells1 = queryMovableHeyaSizeCells(dataRecord).FirstOrDefault();
            if (queryMovableHeyaSizeCells1 == null) {
                queryMovableHeyaSizeCells1 = queryAlivedCells(dataRecord, heyaSizeInf.ExceptSelectionFieldNames).FirstOrDefault();
            }
            return queryMovableHeyaSizeCells1;
        }

        /// <summary>
        /// 一覧（詳細）
        /// </summary>
        /// <param name="cell">新しくアクティブにされるセルを指定します</param>
        private void setNewHeyaSizeActiveCell(Cell cell) {
            // A null target leaves the active cell as it is.
            if (cell == null) {
                // アクティブセルを移動できない場合は何もしない
                return;
            }
            this.Dispatcher.BeginInvoke(
                new Action(
                    () => {
                        // The pending edit must end before activation; if ending it fails, the
                        // queued move is dropped. Unlike the room list version, the selection is
                        // never cleared here.
                        if ( heyaSizeInf.ActiveCell != null
                        && heyaSizeInf.ActiveCell.IsInEditMode
                        && !heyaSizeInf.ActiveCell.EndEditMode()) {
                            return;
                        }

                        heyaSizeInf.ActiveCell = cell;
                        heyaSizeInf.BringCellIntoView(cell);

                        heyaSizeInf.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    }));
        }
        #endregion

        #region アクティブ状態支援メソッド
        /// <summary>
        /// グリッドのアクティブレコードを取得
        /// </summary>
        /// <param name="grid">グリッド</param>
        /// <returns>アクティブレコード（無い場合はnull）</returns>
        private Record getActiveRecord(XamDataGrid grid)
        {
            // Returns null when the grid has no active record.
            return grid.ActiveRecord;
        }

        /// <summary>
        /// グリッドの選択状態とアクティブ状態をクリア
        /// </summary>
        /// <param name="grid">グリッド</param>
        private void clearActiveSeclect(XamDataGrid grid)
        {
            // Selected records and cells are emptied first, then the active record and cell are
            // cleared, so no selection remains on a row that is about to be removed.
            grid.SelectedItems.Records.Clear();
            grid.SelectedItems.Cells.Clear();
            grid.ActiveRecord = null;
            grid.ActiveCell = null;
        }

        /// <summary>
        /// 明細グリッドの選択状態とカレントセルをクリア
        /// </summary>
        /// <param name="grid">明細グリッド</param>
        private void clearActiveSeclect(GrapeCity.Win.MultiRow.GcMultiRow grid)
        {
            // For the MultiRow detail grid, this clears the selection and sets CurrentCell to
            // null.
            grid.ClearSelection();
            grid.CurrentCell = null;
        }
        #endregion

        #region フォーカス設定メソッド
        /// <summary>
        /// 部屋一覧にフォーカスを設定し、論理フォーカスを部屋一覧にする
        /// </summary>
        internal void setFocusHeyaList()
        {
            // The WindowsFormsHost takes WPF focus first, then the hosted MultiRow takes WinForms
            // focus. InvalidateRequerySuggested makes WPF recheck the CanExecute state of
            // commands, which can depend on LogicalFocus.
            winFormsHostHeyaList.Focus();
            heyaListData.MultiRow.Focus();
            vmShiageLandania.LogicalFocus = G100_FOCUS_POSITION.HEYA_LIST;
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// 拾い明細にフォーカスを設定し、論理フォーカスを拾い明細にする
        /// </summary>
        internal void setFocusMeisai()
        {
            winFormsHostLandaniaMeisai.Focus();
            landaniaMeisaiData.MultiRow.Focus();
            // This records LANDANIA_MEISAI_DATA, a different value from the LANDANIA_MEISAI
            // Provider that the undo/redo replay checks.
            vmShiageLandania.LogicalFocus = G100_FOCUS_POSITION.LANDANIA_MEISAI_DATA;
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }
        #endregion
    }
}
