/*
 * Saves and restores undo/redo snapshots for two MultiRow grids on this window: the main (hontai)
 * grid and the mawari grid. Each snapshot keeps the grid data along with the current cell and
 * selected range. The push side records the selection as indexes, using -1 to mean "not set". The
 * pop side reads those -1 markers to decide which selection to rebuild, then puts focus and
 * editing back. The window also wires row events when the grid hosts load, claims or clears the
 * user name on the current row, applies zoom from the sliders, and merges before/after edit data
 * using the shared flags isInsertCopiedRow, sortChanging and isDeleteRowProcess.
 * ReplaceGridDataWrapper records the selection before a data-replacing action runs and selects the
 * same indexes again afterwards.
 */
using System;
using IG_CLIENT_CUSTOM;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.WindowsForm;
using SOLRADOR;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;
using ZENRARIA.Utility;
using BRATEFEN.Utility;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using K_FN_CLIENT.View;
using RALVELOR;
using GrapeCity.Win.Editors;
using Microsoft.VisualBasic;
using CellPosition = SOLRADOR.CellPosition;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow , IReceivableFromParent
    {
        /// <summary>
        /// redoundoバッファ生成：見展開図
        /// </summary>
        public DObjTateguLandaniaRedoUndoItem makeMawariRedoUndoBufferPush()
        {
            // With no bound data there is nothing to snapshot, so null is returned;
            // pickupMawariRedoUndoBufferPop returns at once on a null item.
            if (tateguMawariGrid.DataBindings == null)
            {
                return null;
            }
            // Every index starts at -1, meaning "not set". HontaiFieldIndex stays -1 here because
            // only the mawari grid is read.
            var data = new DObjTateguLandaniaRedoUndoItem()
            {
                MawariData = TateguLandaniaModeler.MakeSnapshotTateguMawari(vmTateguLandania.MawariData),
                HontaiFieldIndex = -1,
                RecordIndex = -1,
                FieldIndex = -1,
                RecordIndexMin = -1,
                FieldIndexMin = -1,
                RecordIndexMax = -1,
                FieldIndexMax = -1
            };
            // A current cell supplies both row and column. When there is only a current row,
            // FieldIndex stays -1, which the pop side treats as a single-row selection.
            if (tateguMawariGrid.CurrentCell != null)
            {
                data.RecordIndex = tateguMawariGrid.CurrentCell.RowIndex;
                data.FieldIndex = tateguMawariGrid.CurrentCell.CellIndex;
            }
            else if (tateguMawariGrid.CurrentRow != null)
            {
                data.RecordIndex = tateguMawariGrid.CurrentRow.Index;
            }

            // Whole-row selection takes priority over cell selection, and FieldIndexMin/Max stay
            // -1. For example, selecting rows 5, 3 and 4 stores RecordIndexMin 3 and
            // RecordIndexMax 5.
            if (tateguMawariGrid.SelectedRowCount > 0)
            {
                var selectedRows = tateguMawariGrid.SelectedRows.Cast<GrapeCity.Win.MultiRow.Row>().Select(x => x).ToList();
                data.RecordIndexMin = selectedRows.Min(x => x.Index);
                data.RecordIndexMax = selectedRows.Max(x => x.Index);

            }
            else if(tateguMawariGrid.SelectedCellCount > 0)
            {
                // Selected cells are stored only as a bounding rectangle. For cells (2,1) and
                // (4,3) it stores rows 2–4 and columns 1–3. On restore, every visible cell in that
                // rectangle gets selected, even cells that were not selected originally.
                var selectedCells = tateguMawariGrid.SelectedCells.Cast<GrapeCity.Win.MultiRow.Cell>().Select(x => x).ToList();
                data.RecordIndexMin = selectedCells.Min(x => x.RowIndex);
                data.FieldIndexMin = selectedCells.Min(x => x.CellIndex);
                data.RecordIndexMax = selectedCells.Max(x => x.RowIndex);
                data.FieldIndexMax = selectedCells.Max(x => x.CellIndex);
            }

            return data;
        }

        /// <summary>
        /// undoバッファ取り出し：本體.
        /// </summary>
        /// <param name="popData"></param>
        private void pickupHontaiRedoUndoBufferPop(DObjTateguLandaniaRedoUndoItem popData)
        {
            // A null buffer item leaves the grid untouched.
            if (popData == null)
            {
                return;
            }
            // The data is restored into the active record's bound item; with no active record,
            // nothing happens.
            var poppedHontaiGrid = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            if (poppedHontaiGrid == null)
            {
                return;
            }
            // Any open edit is ended before the bound values are overwritten.
            if (tateguHontaiGrid.MultiRow.IsCurrentCellInEditMode)
            {
                tateguHontaiGrid.MultiRow.EndEdit();
            }

            // ItemSourceは概略／計算書してあるので、そっちに表示内容をおもどし
            poppedHontaiGrid.HontaiInfo = CommonUtility.DeepCopy(popData.HontaiData.HontaiInfo);
            poppedHontaiGrid.CalcResult = CommonUtility.DeepCopy(popData.HontaiData.CalcResult);

            TateguLandaniaModeler.SetSnapshotTateguHontaiKikaku(popData.HontaiData, poppedHontaiGrid);

            // もどしたうえで、アクティブセル位置をundoバッファどおりに設定しておく.
            var clickedRowIndex = getActiveRecord(tateguHontaiGrid.MultiRow);
            // With no active record, the current cell is not moved.
            if (clickedRowIndex != null)
            {
                GrapeCity.Win.MultiRow.Cell clickedCell = null;
                // The saved column is used only if that cell is visible in the active row.
                // Otherwise, or when no column was saved (-1), the leftmost cell from
                // getMostLeftTateguHontaiCell is used.
                if (popData.HontaiFieldIndex != -1)
                {
                    GrapeCity.Win.MultiRow.CellCollection tateguHontaiRow = tateguHontaiGrid.MultiRow.Rows[clickedRowIndex.Value].Cells;
                    clickedCell = tateguHontaiRow.Where(x => x.CellIndex == popData.HontaiFieldIndex && x.Visible).FirstOrDefault();
                }
                if (clickedCell == null)
                {
                    clickedCell = getMostLeftTateguHontaiCell(clickedRowIndex);
                }
                tateguHontaiGrid.MultiRow.CurrentCell = clickedCell;
            }
            // Cleared before focus is moved back to the grid.
            logicalFocusChanged = false;
            // Focus goes back to this grid only when the logical focus was on HONTAI.
            if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
            {
                focusToXamDataGrid(tateguHontaiGrid.MultiRow);
            }
            // Editing reopens on the restored current cell, if there is one.
            if (tateguHontaiGrid.CurrentCell != null)
            {
                tateguHontaiGrid.MultiRow.BeginEdit(true);
            }
        }

        /// <summary>
        /// undoバッファ取り出し：見展開図.
        /// </summary>
        /// <param name="popData"></param>
        private void pickupMawariRedoUndoBufferPop(DObjTateguLandaniaRedoUndoItem popData)
        {
            if (popData == null)
            {
                return;
            }
            if (tateguMawariGrid.DataBindings == null)
            {
                return;
            }
            // Any open edit is closed before the bound collection is replaced below.
            if (tateguMawariGrid.MultiRow.IsCurrentCellInEditMode)
            {
                tateguMawariGrid.MultiRow.EndEdit();
            }

            // Runs before MawariData is replaced and the saved selection is applied.
            clearActiveSeclect(tateguMawariGrid.MultiRow);

            // A new ObservableCollection is built from the snapshot, passing through the same
            // MakeSnapshotTateguMawari call that the push side uses.
            vmTateguLandania.MawariData = new ObservableCollection<VmTateguMawariMergeInf>(TateguLandaniaModeler.MakeSnapshotTateguMawari(popData.MawariData));

            // セル単独選択
            if (popData.RecordIndex != -1 && popData.FieldIndex != -1)
            {
                // The saved row may no longer exist if the row count differs, so an out-of-range
                // index skips this restore.
                if (popData.RecordIndex < tateguMawariGrid.MultiRow.Rows.Count)
                {
                    var clickedRow = tateguMawariGrid.MultiRow.Rows[popData.RecordIndex];
                    if (clickedRow != null)
                    {
                        GrapeCity.Win.MultiRow.CellCollection tateguMawariRow = clickedRow.Cells;
                        // Only a visible cell at the saved column is selected. If none is found,
                        // the current cell moves to the row's leftmost cell instead.
                        var clickedCell = tateguMawariRow.Where(x => x.CellIndex == popData.FieldIndex && x.Visible).FirstOrDefault();
                        if (clickedCell != null)
                        {
                            clickedCell.Selected = true;
                        }
                        else
                        {
                            tateguMawariGrid.MultiRow.CurrentCell = getMostLeftTateguMawariCell(clickedRow.Index);
                        }
                    }
                }
            }
            // 行単独選択
            else if (popData.RecordIndex != -1 && popData.FieldIndex == -1)
            {
                // This is the row-only case, recorded when the push side had a current row but no
                // current cell.
                if (popData.RecordIndex < tateguMawariGrid.MultiRow.Rows.Count)
                {
                    tateguMawariGrid.MultiRow.Rows[popData.RecordIndex].Selected = true;
                }
            }
            // The four-bound case rebuilds a rectangle. With rows 2–4 and columns 1–3, every
            // visible cell in rows 2, 3 and 4 whose CellIndex is between 1 and 3 is added to the
            // selection.
            if (popData.RecordIndexMin != -1 && popData.FieldIndexMin != -1 && popData.RecordIndexMax != -1 && popData.FieldIndexMax != -1)
            {
                // マルチ選択
                GrapeCity.Win.MultiRow.RowCollection tateguMawariRow = tateguMawariGrid.MultiRow.Rows;
                var selectedRows = tateguMawariRow.Where(x => (x != null) && (popData.RecordIndexMin <= x.Index) && (x.Index <= popData.RecordIndexMax)).Select(x => x).ToList();
                foreach (var row in selectedRows)
                {
                    foreach (var cell in row.Cells)
                    {
                        var checkCell = cell;
                        if (checkCell.Visible)
                        {
                            if ((popData.FieldIndexMin <= checkCell.CellIndex) && (checkCell.CellIndex <= popData.FieldIndexMax))
                            {
                                tateguMawariGrid.MultiRow.AddSelection(row.Index, cell.CellIndex);
                            }
                        }
                    }
                }

            }
            else if (popData.RecordIndexMin != -1 && popData.FieldIndexMin == -1 && popData.RecordIndexMax != -1 && popData.FieldIndexMax == -1)
            {
                // This is the row-range case (no column bounds saved): each row whose index lies
                // between the stored minimum and maximum is added to the selection.
                foreach (var row in tateguMawariGrid.MultiRow.Rows)
                {
                    if ((row != null) && (popData.RecordIndexMin <= row.Index) && (row.Index <= popData.RecordIndexMax))
                    {
                        tateguMawariGrid.MultiRow.AddSelection(row.Index);
                    }
                }
            }
            // Same focus return as the main-grid restore, but keyed to the MAWARI logical focus.
            logicalFocusChanged = false;
            if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
            {
                focusToXamDataGrid(tateguMawariGrid.MultiRow);
            }
            // Editing begins only when no whole row is selected, so a restored row selection is
            // not replaced by an edit session.
            if (tateguMawariGrid.CurrentCell != null && (tateguMawariGrid.SelectedRows.Count() == 0)&&(tateguMawariGrid.SelectedRowCount<2))
            {
                tateguMawariGrid.MultiRow.BeginEdit(true);
            }
        }
        #region 多行702会区域表示処理（Load,View,画面遷移 etc


        /// <summary>本体グリッドのホストをロードした場合</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void windowsFormHostTateguHontai_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs only when the grid exists and the host is visible at load time.
            if (tateguHontaiGrid != null && ((WindowsFormsHost)sender).IsVisible)
            {
                tateguHontaiGrid.SetFusenColor(F010_001_TateguHontaiGrid.F010_SET_FUSEN_COLOR_MODE.ALL);

                //イベントの絡みぱけて、一度アタッチされてると起動しない模様。
                tateguHontaiGrid.MultiRow.RowValidating -= tateguHontaiGrid.MultiRow_RowValidating;
                // Each handler is removed before it is added, so repeated Loaded events leave
                // exactly one attachment. RowLeave is attached before RowValidating.
                tateguHontaiGrid.MultiRow.RowLeave -= tateguHontaiGrid.MultiRow_RowLeave;
                tateguHontaiGrid.MultiRow.RowLeave += tateguHontaiGrid.MultiRow_RowLeave;
                tateguHontaiGrid.MultiRow.RowValidating += tateguHontaiGrid.MultiRow_RowValidating;
            }
        }



        /// <summary>
        /// 使用者情報の設定
        /// </summary>
        /// <returns>使用者をセットしたらTrue</returns>
        public bool setUser()
        {
            // Requires a current row whose bound item is a VmTateguHontaiMergeInf.
            var current = (tateguHontaiGrid.MultiRow.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf);
            // The row is claimed only when it has a TATEGU_KIGO_CD and its HontaiInfo.USER_NM is
            // empty or already the login user. Any other user's name makes the method return false
            // without writing. The write goes to the merge item's USER_NM, not to
            // HontaiInfo.USER_NM.
            if (!string.IsNullOrEmpty(current.HontaiInfo.TATEGU_KIGO_CD))
            {
                if (current.HontaiInfo.USER_NM == vmTateguLandania.LoginUserName || string.IsNullOrEmpty(current.HontaiInfo.USER_NM))
                {
                    current.USER_NM = vmTateguLandania.LoginUserName;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 使用者情報のクリア
        /// </summary>
        public void clearUser()
        {           
            // Same precondition as setUser: a current row bound to a VmTateguHontaiMergeInf.
            var current = tateguHontaiGrid.MultiRow.CurrentRow;
            var grid_Data = current.DataBoundItem as VmTateguHontaiMergeInf;
            grid_Data.USER_NM = string.Empty;
        }

        public void setKeijoPanelButton(int? keijoCode)
        {
            // The selector value is set first, then the main grid is refreshed to redraw.
            tateguPattern.SelectedValue = keijoCode;
            tateguHontaiGrid.Refresh();
        }

        public void setHabakiKetsujo(bool habakiFlg)
        {
            // Same pattern as setKeijoPanelButton, applied to the habakiKetsujo selector.
            habakiKetsujo.SelectedValue = habakiFlg;
            tateguHontaiGrid.Refresh();
        }

        /// <summary>
        /// 回りグリッドのホストをロードした場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void windowsFormHostTateguMawari_Loaded(object sender, RoutedEventArgs e)
        {
            // Same visibility guard as the main-grid host. Only the fusen colour is applied; no
            // row events are rewired here.
            if (tateguMawariGrid != null && ((WindowsFormsHost)sender).IsVisible)
            {
                tateguMawariGrid.SetFusenColor(F010_001_TateguMawariGrid.F010_SET_FUSEN_COLOR_MODE.ALL);
            }
        }
        #endregion

        #region レンダリング層構成内容取得

        /// <summary>
        /// 　画面遷移ボタン等　の　アクティブ行取得処理
        /// </summary>
        public VmTateguHontaiMergeInf getHontaiActiveRow()
        {
            // The grid is refreshed before the current row's bound item is read. A current row
            // must exist.
            tateguHontaiGrid.MultiRow.Refresh();
            var activeItem = (tateguHontaiGrid.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf);
            return activeItem;
        }

        #endregion

        #region 多行グリッド拡大縮小
        /// <summary>
        /// Returns early until the view model and the mawari grid exist.
        /// </summary>
        private void KXamNumericSliderHontai_ThumbValueChanged(object sender, Infragistics.Controls.Editors.ThumbValueChangedEventArgs<double> e)
        {
            if (vmTateguLandania == null)
            {
                return;
            }
            if (tateguMawariGrid == null)
            {
                return;
            }
            // The slider's new value is passed straight through as the zoom amount.
            tateguHontaiGrid.SetZoomPersent(e.NewValue);
        }

        private void KXamNumericSliderMawari_ThumbValueChanged(object sender, Infragistics.Controls.Editors.ThumbValueChangedEventArgs<double> e)
        {
            if (vmTateguLandania == null)
            {
                return;
            }
            if (tateguMawariGrid == null)
            {
                return;
            }
            tateguMawariGrid.SetZoomPersent(e.NewValue);
        }

        #endregion

        #region [UNDO/REDO]

        /// <summary>
        /// Grid操作でデータ置き換えを行う際のラッパー. 選択セル・行の復元も行う
        /// </summary>
        /// <param name="dataReplaceAction"></param>
        /// <param name="grid"></param>
        /// <param name="beforeRowIndex"></param>
        private void ReplaceGridDataWrapper(Action dataReplaceAction, KFnGcMultiRow grid, int beforeRowIndex = -1)
        {
            // -1 marks "no current row/cell"; with -1 the final step selects a whole row or
            // nothing.
            var currentRowIndex = -1;
            var currentCellIndex = -1;
            if (grid.CurrentCell != null)
            {
                currentRowIndex = grid.CurrentCell.RowIndex;
                currentCellIndex = grid.CurrentCell.CellIndex;
            }
            // The current row's index overrides the current cell's row. With only a current row,
            // currentCellIndex stays -1, so the whole row is selected at the end.
            if (grid.CurrentRow != null)
            {
                currentRowIndex = grid.CurrentRow.Index;
            }
            // The first and last entries of these lists are treated as the two ends of the
            // selected range.
            IList<int> currentRowIndexes = new List<int>(grid.AscSelectedRowsRecords.Cast<GrapeCity.Win.MultiRow.Row>().Select(item => item.Index));
            IList<CellPosition> currentCellPositions =
                new List<CellPosition>(grid.AscSelectedCellsRecords.Cast<GrapeCity.Win.MultiRow.Cell>().Select(item => new CellPosition { Row = item.RowIndex, Column = item.CellIndex }));

            // 選択領域の上もしくは下が変更された場合は選択領域を現在の行のみとする
            if (grid.CurrentRow != null && currentRowIndexes.Any())
            {
                // If the current row is not at either end, the selection collapses to the current
                // row. Example: rows 2–6 selected with current row 4 leaves only row 4. With
                // current row 6, the range is kept unless beforeRowIndex is 2 or 6.
                int selectedFirst = currentRowIndexes.First();
                int selectedLast = currentRowIndexes.Last();
                if (
                    (currentRowIndex != selectedFirst)
                    && (currentRowIndex != selectedLast))
                {
                    currentRowIndexes.Clear();
                    currentRowIndexes.Add(currentRowIndex);
                }

                //行削除のケースは選択行を単独にする
                else if(beforeRowIndex!=-1)
                {
                    // When a deleted row's index is passed in and it sits at an end of the range,
                    // the selection collapses to the current row.
                    if(beforeRowIndex==selectedFirst|| beforeRowIndex== selectedLast)
                    {
                        currentRowIndexes.Clear();
                        currentRowIndexes.Add(currentRowIndex);
                    }

                }


            }

            // 選択セルの領域の上下左右いずれかが変更された場合は選択領域を現在のセルのみとする
            if (grid.CurrentCell != null && currentCellPositions.Any())
            {
                // These four values give the bounding rectangle of the selected cells.
                int selectedRowMax = currentCellPositions.Max(x => x.Row);
                int selectedRowMin = currentCellPositions.Min(x => x.Row);
                int selectedColumnMax = currentCellPositions.Max(x => x.Column);
                int selectedColumnMin = currentCellPositions.Min(x => x.Column);

                // The cell selection is kept only when the current cell is one of the rectangle's
                // four corners. Example: for (1,1)–(3,4) with current cell (2,4), no corner
                // matches, so only (2,4) is kept.
                if((currentRowIndex != selectedRowMax || currentCellIndex != selectedColumnMax) //右下
                    && (currentRowIndex !=selectedRowMax || currentCellIndex !=selectedColumnMin) //左下
                    && (currentRowIndex !=selectedRowMin || currentCellIndex != selectedColumnMax) //右上
                    && (currentRowIndex !=selectedRowMin || currentCellIndex !=selectedColumnMin))// 左上
                   {
                    currentCellPositions.Clear();
                    currentCellPositions.Add(new CellPosition {Row = currentRowIndex, Column = currentCellIndex});
               }
                //行削除のケースは選択行を単独にする
               else if(beforeRowIndex != -1)
                {
                    // In the deletion case only the row bounds are compared; the column plays no
                    // part.
                    if(beforeRowIndex ==selectedRowMax || beforeRowIndex ==selectedRowMin)
                    {
                        currentCellPositions.Clear();
                        currentCellPositions.Add(new CellPosition {Row=currentRowIndex,Column=currentCellIndex });
                    }
                }
            }

            // The selection is cleared before the action runs and rebuilt from the saved indexes
            // afterwards.
            grid.ClearSelection();

            // A null action is allowed; the grid is then simply reselected at the same indexes.
            if (dataReplaceAction != null)
            {
                dataReplaceAction();
            }

            Row replacedRecordRow;
            // Rows are matched by index, not by record, so after rows are inserted or deleted an
            // index may point at a different record. Indexes that no longer exist are skipped.
            foreach (var rowIndex in currentRowIndexes)
            {
                replacedRecordRow = findRecordByIndex(rowIndex, grid);
                if (replacedRecordRow != null)
                {
                    grid.AddSelection(replacedRecordRow.Index);
                }
            }

            foreach (var position in currentCellPositions)
            {
                replacedRecordRow = findRecordByIndex(position.Row, grid);
                if (replacedRecordRow != null)
                {
                    // A saved cell is reselected only if it still exists and is not collapsed.
                    var replacedDataField = findFieldByIndex(replacedRecordRow, position.Column);
                    if (replacedDataField != null && isAlivedField(replacedDataField))
                    {
                        grid.AddSelection(replacedRecordRow.Index, position.Column);
                    }
                }
            }

            // Finally the saved current row, or its saved cell, is marked Selected.
            replacedRecordRow = findRecordByIndex(currentRowIndex, grid);
            if (replacedRecordRow != null)
            {
                if (currentCellIndex == -1)
                {
                    grid.Rows[replacedRecordRow.Index].Selected = true;
                }
                else
                {
                    var currentDataField = findFieldByIndex(replacedRecordRow, currentCellIndex);
                    if (currentDataField != null && isAlivedField(currentDataField))
                    {
                        grid.Rows[replacedRecordRow.Index].Cells[currentCellIndex].Selected = true;
                    }
                }
            }
        }

        private Cell findFieldByIndex(Row dataRecord, int index)
        {
            // DefaultIfEmpty(null) makes First return null when no cell has that index, rather
            // than throwing.
            return dataRecord.Cells.Where(item => item.CellIndex == index).DefaultIfEmpty(null).First();
        }

        private Row findRecordByIndex(int index, KFnGcMultiRow grid)
        {
            // Returns null when no row has the index, which the callers check.
            return grid.Rows.Where(item => item.Index == index).DefaultIfEmpty(null).First();
        }

        /// <summary>
        /// 表示Fieldフィールドか判定
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private bool isAlivedField(Cell field)
        {
            // Only IsCollapsed decides; the cell's Visible flag is not consulted here.
            if (field.IsCollapsed) // 非表示
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// エディット前後のデータを比較し、追加行を反映した編集データを返す
        /// </summary>
        public DObjTateguLandaniaEditData dataCompare(DObjTateguLandaniaEditData before, DObjTateguLandaniaEditData after)
        {
            var returnValue = before;
            var beforeEditData = before.HontaiMerge;
            var afterEditData = after.HontaiMerge;
            // If either side has no HontaiMerge list, the result is null.
            if (beforeEditData == null || afterEditData == null)
            {
                return null;
            }
            // Only during a copied-row insert or a sort: rows in after whose hontaiNo is missing
            // from before count as new. They are inserted in order from insertIndex. Example:
            // insertIndex 3 with two new rows puts them at positions 3 and 4, then renumbering
            // runs.
            if (isInsertCopiedRow || sortChanging)
            {
                var addRow = afterEditData.Where(x => !beforeEditData.Any(a => a.hontaiNo == x.hontaiNo)).ToList();
                if (addRow.Count() > 0)
                {
                    var InsertIndex = insertIndex;
                    foreach (var row in addRow)
                    {
                        returnValue.HontaiMerge.Insert(InsertIndex++, row);
                    }
                    renewNarabiJun(returnValue);
                }
                else
                {
                    // With no new rows, the whole after list is used as is.
                    returnValue.HontaiMerge = afterEditData;
                }
            }
            // On row deletion, HontaiMerge is set to the list read from before, replacing any list
            // taken from after above.
            if (isDeleteRowProcess)
            {
                returnValue.HontaiMerge = beforeEditData;
            }

            // When none of the flags is set, before is returned as given.
            return returnValue;
        }

        /// <summary>
        /// 並び順の振り直し
        /// </summary>
        private async void renewNarabiJun(DObjTateguLandaniaEditData mergeData)
        {
            // The body contains no await, so the call to mergeHontaiEditData starts before control
            // returns to dataCompare.
            this.mergeHontaiEditData(mergeData);
        }

        /// <summary>
        /// Passes the grid's rowindex as the row being left and newRecord as the row being entered,
        /// and returns the handler's result.
        /// </summary>
        public async Task<bool> loadMawari(int? newRecord)
        {
            // 移動前の行の編集データを保存し、入った行の建具廻りを読み込む
            return await this.onTateguHontaiGridActiveRecordChanged2(this.tateguHontaiGrid.rowindex, newRecord);
        }

        #endregion
    }

}
