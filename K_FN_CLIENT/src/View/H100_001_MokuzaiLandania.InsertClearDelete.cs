/*
 * Runs the insert-row, paste-insert, clear-cells and delete-row commands for three grids:
 * heyaListGrid, meisaiGrid and tosoGrid. vmMokuzaiLandania.LogicalFocus picks the grid for each
 * command. Each command pairs a CanExecute, which checks focus, selection, filters and the
 * AllowEdit flags, with an Execute that changes the view-model lists or cell values. For meisai
 * and toso edits, and for heya deletes, Execute builds DObjMokuzaiLandaniaRedoUndoItem objects and
 * passes them to mokuzaiRedoUndoBuffer, first through UndoPushReserve and then through
 * UndoPushCollect. Changes set the shared isChanged flag. Clearing cells in some columns triggers
 * a full recalculation through MokuzaiLandania.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using BRATEFEN.Utility;
using K_FN_CLIENT.Properties;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using K_FN_CLIENT.WindowsForm;
using GrapeCity.Win.MultiRow;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using System.Linq;
using SOLREMEX.CheckCalc;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using System.Threading.Tasks;
using HF = K_FN_CLIENT.Properties.Resources;

namespace K_FN_CLIENT.View
{
    public partial class H100_001_MokuzaiLandania : IReceivableFromParent
    {
        #region コマンド

        #region 行の挿入コマンド


        /// <summary>
        /// 行の挿入呼び出し可能
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        bool EditCommandInsertBlankRow_CanExecute(object parameter)
        {
            // Insert is allowed exactly when delete is allowed. That means never for TEKKIN or
            // TOSO focus. For the heya list it needs no filter and at least one selected row. For
            // LANDANIA it needs AllowEditLandania and at least one selected row. The parameter is
            // ignored.
            return EditCommandDeleteRows_CanExecute(null);
        }

        /// <summary>
        /// 行の挿入
        /// </summary>
        /// <param name="parameter"></param>
        void EditCommandInsertBlankRow_Execute(object parameter)
        {
            // The heya list branch inserts and returns. It records no undo item and does not set
            // isChanged.
            if (vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST)
            {
                // 部屋リスト ---------------
                var heyaRowsCount = this.heyaListGrid.SelectedRowCount;
                // One new row is inserted per selected row, above the current row. Example: three
                // rows selected and current row 5 gives three MakeHeyaInf("Z") rows at indexes 5
                // to 7, and the old row 5 moves to 8.
                var heyaCurrentIndex = this.heyaListGrid.CurrentRow.Index;
                vmMokuzaiLandania.HeyaList.insertRange(heyaCurrentIndex,
                    Enumerable.Range(0, heyaRowsCount).Select(i => MokuzaiLandaniaModeler.MakeHeyaInf("Z"))
                );
                // Only the first inserted row is marked selected. Focus moves to the top cell and
                // editing starts there.
                this.heyaListGrid.MultiRow.Rows[heyaCurrentIndex].Selected = true;
                this.heyaListGrid.MultiRow.CurrentCell = this.heyaListGrid.MultiRow.GetTopCell();
                this.heyaListGrid.MultiRow.BeginEdit(true);
                this.heyaListGrid.Refresh();

                return;
            }

            // Meisai branch. The same item object is passed to both UndoPushReserve and
            // UndoPushCollect below.
            var undoAction = new DObjMokuzaiLandaniaRedoUndoItem();
            undoAction.Operation = H100_OPERATION.INSERT_BLANK_ROWS;
            undoAction.Provider = H100_LOGICAL_FOCUS.LANDANIA;
            // StartIndex is the smallest selected row index, so every new row goes above the
            // topmost selected row. Example: rows 2 and 6 selected puts two blank rows at 2 and 3.
            // The row count equals the number of selected rows.
            undoAction.StartIndex = this.meisaiGrid.MultiRow.SelectedRows.Select(x => x.Index).Min();
            var rowsCount = this.meisaiGrid.MultiRow.SelectedRows.Count;
            IList<VmMokuzaiLandaniaMergeInf> landaniaList = new List<VmMokuzaiLandaniaMergeInf>();
            // The blank rows are built for a heya that carries only the current EditMokuzaiHeyaNo.
            // AddBlankLandaniaMerge gets rowsCount. MakeLandaniaTosoMerge then gets the list and
            // the MOKUZAITOSO_MAX_LINES setting.
            UdtMokuzaiHeyaInf heya = new UdtMokuzaiHeyaInf() { MOKUZAI_HEYA_NO = EditMokuzaiHeyaNo };
            MokuzaiLandaniaModeler.AddBlankLandaniaMerge(heya, landaniaList, rowsCount);
            MokuzaiLandaniaModeler.MakeLandaniaTosoMerge(landaniaList, null, Settings.Default.MOKUZAITOSO_MAX_LINES);
            // The undo item refers to this same list, whose items are inserted into LandaniaList
            // below.
            undoAction.LandaniaList = landaniaList;

            int currentIndex = undoAction.StartIndex;
            // Each item is inserted at an index that moves forward by one, which keeps their
            // order, and its grid row is selected. After the loop, currentIndex points to the
            // first pre-existing row below the new block.
            foreach (var landaniaMerge in landaniaList)
            {
                this.vmMokuzaiLandania.LandaniaList.Insert(currentIndex, landaniaMerge);
                this.meisaiGrid.MultiRow.Rows[currentIndex].Selected = true;
                currentIndex++;
            }
            // Deselects rows from currentIndex through currentIndex + Count, inclusive. This drops
            // the selection from rows that were pushed down. Example: two rows inserted at 3
            // leaves currentIndex at 5, so rows 5, 6 and 7 are deselected.
            for (int i = currentIndex; i <= currentIndex + landaniaList.Count(); i++)
            {
                // ★レイアウト更新後行が挿入されたことを確認してから実施。
                this.meisaiGrid.MultiRow.Rows[i].Selected = false;
            }
            // Reserve then collect, the same order every command in this file uses with the undo
            // buffer.
            mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });
            mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });

            // Marks the form as changed. The meisai grid then goes to EDIT cell mode, is rebound
            // to its data source and is repainted.
            this.isChanged = true;

            this.meisaiGrid.setRowCellState(H100_001_MeisaiGrid.CELL_SETTING_MODE.EDIT);
            this.meisaiGrid.SetDataSource();
            this.meisaiGrid.Refresh();
        }

        #endregion

        #region 貼付コマンド

        /// <summary>
        /// 選択行の上にクリップボードの内容を挿入呼び出し可能
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        bool EditCommandInsertCopiedRows_CanExecute(object parameter)
        {
            // ショートカットキーで発動した場合の確認漏れを防ぐ
            switch (this.vmMokuzaiLandania.LogicalFocus)
            {
                // 塗装や鉄筋はできない
                case H100_LOGICAL_FOCUS.TEKKIN:
                // Paste-insert is never offered while the toso or tekkin grid has focus.
                case H100_LOGICAL_FOCUS.TOSO:
                    return false;
                case H100_LOGICAL_FOCUS.HEYA_LIST:
                    // Heya list paste needs a selected row, no active filter, and clipboard data
                    // of the heya-list row type.
                    return this.heyaListGrid.SelectedRowCount > 0 && !this.heyaListGrid.IsFiltered
                        && hasClipboardRowData(H100_LOGICAL_FOCUS.HEYA_LIST);
                case H100_LOGICAL_FOCUS.LANDANIA:
                    // Meisai paste needs AllowEditLandania, a selected row, and clipboard data of
                    // type VmMokuzaiLandaniaMergeInf.
                    return vmMokuzaiLandania.AllowEditLandania && this.meisaiGrid.SelectedRowCount > 0
                        && hasClipboardRowData(H100_LOGICAL_FOCUS.LANDANIA);
                default:
                    return false;
            }
        }

        /// <summary>
        /// クリップボードの内容を挿入
        /// </summary>
        /// <param name="parameter"></param>
        void EditCommandInsertCopiedRows_Execute(object parameter)
        {
            // 選択行の上にクリップボードの行を挿入する（貼り付け（挿入）と同じ処理）
            this.mnuPasteAfter_Click(this, null);
        }

        /// <summary>
        /// クリップボードに論理フォーカス位置の行データがあるか
        /// </summary>
        /// <param name="focus">論理フォーカス位置</param>
        /// <returns>true:行データあり</returns>
        private bool hasClipboardRowData(H100_LOGICAL_FOCUS focus)
        {
            // The expected clipboard type depends on focus: WsMokuzaiLandaniaInf for the heya
            // list, VmMokuzaiLandaniaMergeInf otherwise. The form's own type is passed along with
            // it.
            var dataType = focus == H100_LOGICAL_FOCUS.HEYA_LIST ? typeof(SOLREMEX.DataObject.WebService.WsMokuzaiLandaniaInf) : typeof(VmMokuzaiLandaniaMergeInf);
            return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), dataType);
        }

        #endregion

        #region クリアコマンド

        /// <summary>
        /// 選択セルの内容をクリア呼び出し可能
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        bool EditCommandClear_CanExecute(object parameter)
        {
            // ショートカットキーで発動した場合の確認漏れを防ぐ
            switch (this.vmMokuzaiLandania.LogicalFocus)
            {
                // The heya list checks AllowEditHeya and isFilterOn. LANDANIA and TOSO share the
                // AllowEditLandania flag. TEKKIN is always refused.
                case H100_LOGICAL_FOCUS.HEYA_LIST:
                    return (vmMokuzaiLandania.AllowEditHeya && !this.isFilterOn);
                case H100_LOGICAL_FOCUS.LANDANIA: case H100_LOGICAL_FOCUS.TOSO:
                    return vmMokuzaiLandania.AllowEditLandania;
                case H100_LOGICAL_FOCUS.TEKKIN:
                default:
                    return false;
            }
        }

        /// <summary>
        /// 選択セルの内容をクリア
        /// </summary>
        /// <param name="parameter"></param>
        void EditCommandClear_Execute(object parameter)
        {
            // Assigned only in the meisai and toso branches further down.
            IEnumerable<GrapeCity.Win.MultiRow.Cell> selectedCells;
            // Heya list clear picks one scope: whole selected rows, otherwise selected cells,
            // otherwise the current cell. No undo item is recorded.
            if (this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST)
            {
                // 部屋リスト ---------------
                if (heyaListGrid.SelectedRowCount > 0)
                {
                    // Every writable cell of each selected row gets its column default from
                    // heyaCellValueClear.
                    foreach (var row in heyaListGrid.SelectedRows)
                    {
                        foreach (var c in row.Cells)
                        {
                            if (c.ReadOnly) continue;
                            heyaCellValueClear(c);
                        }
                    }
                }
                else if (heyaListGrid.SelectedCellCount > 0)
                {
                    // When exactly one cell is being edited, the command cuts the editor text
                    // instead of clearing. The clipboard is saved before Cut and restored after
                    // it, so the user's clipboard content is kept.
                    if (heyaListGridCellValueEditorHelper.InEditing() && heyaListGrid.SelectedCells.Count() == 1)
                    {
                        // セル編集中はクリアではなく、切り取り動作とする
                        var clipBoardSaver = CopyAndPasteUtility.LoadClipboard();
                        heyaListGridCellValueEditorHelper.Cut();
                        CopyAndPasteUtility.SaveClipboard(clipBoardSaver);
                        return;
                    }

                    // Read-only cells among the selected cells are left unchanged.
                    foreach (var c in heyaListGrid.SelectedCells)
                    {
                        if (c.ReadOnly) continue;
                        heyaCellValueClear(c);
                    }
                }
                else
                {
                    // With no rows or cells selected, only the current cell is cleared, and only
                    // if it exists and is writable.
                    var c = heyaListGrid.MultiRow.CurrentCell;
                    if (c != null && !c.ReadOnly) heyaCellValueClear(c);
                }
                // isChanged is set on this path even when no cell was writable.
                this.isChanged = true;

                return;
            }

            // 木材割表明細 ---------------
            var undoAction = new DObjMokuzaiLandaniaRedoUndoItem();
            // undoAction holds the values before clearing and redoAction the values after. In each
            // item, entry k of RowIndex, FieldIndex and CellValue together describe one cell.
            undoAction.Operation = H100_OPERATION.CLEAR_CELLS_VALUE;
            undoAction.RowIndex = new List<int>();
            undoAction.FieldIndex = new List<int>();
            undoAction.CellValue = new List<Object>();
            // RedoUndo用 Clear操作後の値格納
            var redoAction = new DObjMokuzaiLandaniaRedoUndoItem();
            redoAction.Operation = H100_OPERATION.CLEAR_CELLS_VALUE;
            redoAction.RowIndex = new List<int>();
            redoAction.FieldIndex = new List<int>();
            redoAction.CellValue = new List<Object>();
            // These flags choose the recalculations run at the end. gcMultiRow is the grid with
            // focus.
            bool landaniaReCalc = false, tosoReCalc = false;
            GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow = null;

            string taniCdColNm = null, taniNmColNm = null;
            // In row mode, the cells named TaniCdColNm and TaniNmColNm are held back and handled
            // after the other cells of the row.
            GrapeCity.Win.MultiRow.Cell saveTosoMarkCell = null, tosoMemoColCell = null;
            Action<GrapeCity.Win.MultiRow.Cell> meisaiCellMethod;
            // LANDANIA focus uses meisaiGrid and meisaiCellValueClear. Otherwise the toso grid and
            // tosoCellValueClear are used; after CanExecute and the heya branch, only TOSO focus
            // reaches that path.
            if (this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA)
            {
                undoAction.Provider = redoAction.Provider = H100_LOGICAL_FOCUS.LANDANIA;
                selectedCells = meisaiGrid.SelectedCells;
                meisaiCellMethod = meisaiCellValueClear;
                taniCdColNm = meisaiGrid.template.TaniCdColNm;
                taniNmColNm = meisaiGrid.template.TaniNmColNm;
                gcMultiRow = meisaiGrid.MultiRow;
            }
            else
            {
                undoAction.Provider = redoAction.Provider = H100_LOGICAL_FOCUS.TOSO;
                // Toso rows live in the TosoList of a meisai entry, so both items record the
                // active meisai record as Parent.
                undoAction.Parent = redoAction.Parent = meisaiGrid.QueryActiveRecordData<VmMokuzaiLandaniaMergeInf>();
                selectedCells = tosoGrid.SelectedCells;
                meisaiCellMethod = tosoCellValueClear;
                taniCdColNm = tosoGrid.template.TaniCdColNm;
                taniNmColNm = tosoGrid.template.TaniNmColNm;
                gcMultiRow = tosoGrid.MultiRow;
            }

            // Row-selection mode: every writable cell of every selected row is cleared.
            if (gcMultiRow.SelectedRows.Count > 0)
            {
                foreach (var row in gcMultiRow.SelectedRows)
                {
                    // The row index is read once per row and reused for each cell of that row.
                    var rowIndex = row.Index;
                    foreach (var c in row.Cells)
                    {
                        if (c.ReadOnly) continue;
                        // The two unit-column cells are only remembered here. Their recording and
                        // clearing happens after the loop over the row's cells.
                        if (c.Name == taniCdColNm)
                        {
                            saveTosoMarkCell = c;
                            continue;
                        }
                        else if (c.Name == taniNmColNm)
                        {
                            tosoMemoColCell = c;
                            continue;
                        }

                        // The order is record, clear, record. Recording after meisaiCellMethod
                        // would store the cleared value for undo and lose the original.
                        undoAction.RowIndex.Add(rowIndex);
                        undoAction.FieldIndex.Add(c.CellIndex);
                        undoAction.CellValue.Add(c.Value);

                        meisaiCellMethod(c);

                        // 転送側データは、削除操作後のValue値
                        redoAction.RowIndex.Add(rowIndex);
                        redoAction.FieldIndex.Add(c.CellIndex);
                        redoAction.CellValue.Add(c.Value);
                    }
                    // Both held-back old values go into undoAction before either cell is cleared.
                    // Each is then cleared and its new value goes into redoAction. These entries
                    // use the cell's own RowIndex.
                    if (saveTosoMarkCell != null || tosoMemoColCell != null)
                    {
                        if (saveTosoMarkCell != null)
                        {
                            undoAction.RowIndex.Add(saveTosoMarkCell.RowIndex);
                            undoAction.FieldIndex.Add(saveTosoMarkCell.CellIndex);
                            undoAction.CellValue.Add(saveTosoMarkCell.Value);
                        }
                        if (tosoMemoColCell != null)
                        {
                            undoAction.RowIndex.Add(tosoMemoColCell.RowIndex);
                            undoAction.FieldIndex.Add(tosoMemoColCell.CellIndex);
                            undoAction.CellValue.Add(tosoMemoColCell.Value);
                        }
                        // 転送側データは、削除操作後のValue値
                        if (saveTosoMarkCell != null)
                        {
                            meisaiCellMethod(saveTosoMarkCell);
                            redoAction.RowIndex.Add(saveTosoMarkCell.RowIndex);
                            redoAction.FieldIndex.Add(saveTosoMarkCell.CellIndex);
                            redoAction.CellValue.Add(saveTosoMarkCell.Value);
                        }
                        if (tosoMemoColCell != null)
                        {
                            meisaiCellMethod(tosoMemoColCell);
                            redoAction.RowIndex.Add(tosoMemoColCell.RowIndex);
                            redoAction.FieldIndex.Add(tosoMemoColCell.CellIndex);
                            redoAction.CellValue.Add(tosoMemoColCell.Value);
                        }
                    }
                }
                if (this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA)
                {
                    // The recalculation checks look at SelectedCells, reached through the first
                    // ascending selected record's GcMultiRow. A match in a meisai size or
                    // warimashi column triggers the meisai recalculation. A size or toso-mark
                    // column triggers the toso recalculation.
                    if (needCalcCellsLandania(((GrapeCity.Win.MultiRow.Section)meisaiGrid.MultiRow.AscSelectedRowsRecords.First()).GcMultiRow.SelectedCells))
                    {
                        landaniaReCalc = true;
                    }
                    if (needTosoCalcCellsLandania(((GrapeCity.Win.MultiRow.Section)meisaiGrid.MultiRow.AscSelectedRowsRecords.First()).GcMultiRow.SelectedCells))
                    {
                        tosoReCalc = true;
                    }
                }
                else
                {
                    if (needTosoCalcCellsToso(((GrapeCity.Win.MultiRow.Section)tosoGrid.MultiRow.AscSelectedRowsRecords.First()).GcMultiRow.SelectedCells))
                    {
                        tosoReCalc = true;
                    }
                }
            }
            else if (selectedCells.Count() > 0)
            {
                // The cut-instead-of-clear rule for a single cell under edit also applies here,
                // using the editor helper of the grid that has focus.
                if (this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA
                    && meisaiGridCellValueEditorHelper.InEditing() && meisaiGrid.SelectedCells.Count() == 1)
                {
                    // セル編集中はクリアではなく、切り取り動作とする
                    var clipBoardSaver = CopyAndPasteUtility.LoadClipboard();
                    meisaiGridCellValueEditorHelper.Cut();
                    CopyAndPasteUtility.SaveClipboard(clipBoardSaver);
                    return;
                }
                else if (this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.TOSO
                    && tosoGridCellValueEditorHelper.InEditing() && tosoGrid.SelectedCells.Count() == 1)
                {
                    // セル編集中はクリアではなく、切り取り動作とする
                    var clipBoardSaver = CopyAndPasteUtility.LoadClipboard();
                    tosoGridCellValueEditorHelper.Cut();
                    CopyAndPasteUtility.SaveClipboard(clipBoardSaver);
                    return;
                }

                // Cell-selection mode: each selected cell is cleared individually.
                foreach (var c in selectedCells)
                {
                    // Read-only cells are skipped, except the TosoMarkColNm cell, which is cleared
                    // even when read-only.
                    if (c.ReadOnly && c.Name != meisaiGrid.template.TosoMarkColNm) continue;
                    if (c.Name == meisaiGrid.template.TosoMarkColNm)
                    {
                        // 対象セルの最小要素を取得
                        var clearTosoMarkIndex = meisaiGrid.MultiRow.SelectedCells.Select(x => x.RowIndex).Min();
                        var landaniaList = meisaiGrid.CollectSelectionData<VmMokuzaiLandaniaMergeInf>();
                        for (int i = 0; i < landaniaList.Count(); i++)
                        {
                            var tosoList = vmMokuzaiLandania.LandaniaList[clearTosoMarkIndex].TosoList;
                            for (int j = 0; j < tosoList.Count; j++)
                            {
                                var toso = tosoList[j];
                                toso.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU = null;
                                toso.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE = null;
                                toso.TosoInfo.SHIAGE_NM_JODAN = string.Empty;
                                toso.TosoInfo.SHIAGE_NM_GEDAN = string.Empty;
                                toso.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU = null;
                                toso.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU = null;
                                toso.TosoKikaku.KIKAKU_NM_JODAN = string.Empty;
                                toso.TosoKikaku.KIKAKU_NM_GEDAN = string.Empty;
                                toso.TosoInfo.KAMOKU_CD_KBN = null;
                                toso.TosoInfo.SHUKEI_CD_KBN = null;
                                toso.TosoInfo.TANI_CD = string.Empty;
                                toso.TosoInfo.TOSO_SUNPO_CHO = null;
                                toso.TosoInfo.TOSO_SUNPO_TAKA = null;
                                toso.TosoInfo.TOSO_KEIJO_TYPE_CD = null;
                                toso.TosoInfo.TOSO_SU = null;
                            }
                            clearTosoMarkIndex++;
                        }
                    }
                    // RedoUndo用アイテムの格納
                    undoAction.RowIndex.Add(c.RowIndex);
                    undoAction.FieldIndex.Add(c.CellIndex);
                    undoAction.CellValue.Add(c.Value);

                    meisaiCellMethod(c);

                    // 転送側データは、削除操作後のValue値
                    redoAction.RowIndex.Add(c.RowIndex);
                    redoAction.FieldIndex.Add(c.CellIndex);
                    redoAction.CellValue.Add(c.Value);
                }

                // The recalculation flags are decided from the focused grid's current
                // SelectedCells, using the same column tests as row mode.
                if (this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA)
                {
                    if (needCalcCellsLandania(meisaiGrid.MultiRow.SelectedCells))
                    {
                        landaniaReCalc = true;
                    }
                    if (needTosoCalcCellsLandania(meisaiGrid.MultiRow.SelectedCells))
                    {
                        tosoReCalc = true;
                    }
                }
                else
                {
                    if (needTosoCalcCellsToso(tosoGrid.MultiRow.SelectedCells))
                    {
                        tosoReCalc = true;
                    }
                }
            }
            else
            {
                // Nothing selected: only the current cell is cleared, and only if it exists and is
                // writable.
                var c = gcMultiRow.CurrentCell;
                if (c != null && !c.ReadOnly)
                {
                    undoAction.RowIndex.Add(c.RowIndex);
                    undoAction.FieldIndex.Add(c.CellIndex);
                    undoAction.CellValue.Add(c.Value);

                    meisaiCellMethod(c);

                    // 転送側データは、削除操作後のValue値
                    redoAction.RowIndex.Add(c.RowIndex);
                    redoAction.FieldIndex.Add(c.CellIndex);
                    redoAction.CellValue.Add(c.Value);
                }
            }

            // The buffer and isChanged are touched only if at least one cell was recorded. Unlike
            // insert and delete, the reserve step gets undoAction and the collect step gets
            // redoAction.
            if (redoAction.CellValue.Any())
            {
                // 最小Index
                undoAction.StartIndex = redoAction.StartIndex = undoAction.RowIndex.Min();
                undoAction.StartFieldIndex = redoAction.StartFieldIndex = undoAction.FieldIndex.Min();
                mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });
                mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { redoAction });
                this.isChanged = true;

                // settingTosoMark is run again on the first toso row, and only when the smallest
                // recorded row index is 0.
                if (this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.TOSO
                    && redoAction.StartIndex == 0)  // 1行目だけ塗装印処理有
                {
                    settingTosoMark(tosoGrid.MultiRow.Rows[0].DataBoundItem as VmMokuzaiTosoMergeInf);
                }

                // After repainting, any open edit is ended and a new edit is started with
                // BeginEdit(false).
                gcMultiRow.Refresh();
                gcMultiRow.EndEdit();
                gcMultiRow.BeginEdit(false);
            }

            // The recalculations cover the whole LandaniaList. They run after recording, so
            // redoAction holds the raw cleared values, not recalculated ones.
            if (landaniaReCalc)
            {
                MokuzaiLandania.MokuzaiMeisaiCalc(vmMokuzaiLandania.LandaniaList);
                meisaiGrid.Refresh();
            }
            if (tosoReCalc)
            {
                MokuzaiLandania.MokuzaiTosoCalc(vmMokuzaiLandania.LandaniaList);
                tosoGrid.Refresh();
            }
        }

        /// <summary>
        /// Returns true as soon as any cell lies in the Warimashi, Tate, Yoko, Cho or Kasho column
        /// of the meisai template. An empty collection gives false.
        /// </summary>
        private bool needCalcCellsLandania(GrapeCity.Win.MultiRow.SelectedCellCollection selectedCellCollection)
        {
            foreach (var c in selectedCellCollection)
            {
                if (c.Name == meisaiGrid.template.WarimashiColNm
                    || c.Name == meisaiGrid.template.TateColNm
                    || c.Name == meisaiGrid.template.YokoColNm
                    || c.Name == meisaiGrid.template.ChoColNm
                    || c.Name == meisaiGrid.template.KashoColNm
                    ) return true;
            }
            return false;
        }

        /// <summary>
        /// Same as needCalcCellsLandania, except that TosoMarkColNm replaces Warimashi: Tate, Yoko,
        /// Cho, Kasho or the toso mark triggers the toso recalculation.
        /// </summary>
        private bool needTosoCalcCellsLandania(GrapeCity.Win.MultiRow.SelectedCellCollection selectedCellCollection)
        {
            foreach (var c in selectedCellCollection)
            {
                if (c.Name == meisaiGrid.template.TateColNm
                    || c.Name == meisaiGrid.template.YokoColNm
                    || c.Name == meisaiGrid.template.ChoColNm
                    || c.Name == meisaiGrid.template.KashoColNm
                    || c.Name == meisaiGrid.template.TosoMarkColNm
                    ) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only for a Haba or Takasa cell in a row whose TOSO_KEIJO_TYPE_CD is null or
        /// empty. Rows not bound to VmMokuzaiTosoMergeInf are skipped.
        /// </summary>
        private bool needTosoCalcCellsToso(GrapeCity.Win.MultiRow.SelectedCellCollection selectedCellCollection)
        {
            foreach (var c in selectedCellCollection)
            {
                VmMokuzaiTosoMergeInf dataRow = tosoGrid.MultiRow.Rows[c.RowIndex].DataBoundItem
                        as VmMokuzaiTosoMergeInf;
                if (dataRow == null) continue;
                if (c.Name == tosoGrid.template.HabaColNm
                    || c.Name == tosoGrid.template.TakasaColNm
                    )
                    if (string.IsNullOrEmpty(dataRow.TosoInfo.TOSO_KEIJO_TYPE_CD)) return true;
            }
            return false;
        }

        private void heyaCellValueClear(Infragistics.Windows.DataPresenter.Cell cell)
        {
        }

        /// <summary>
        /// The six text columns of the heya template are reset to string.Empty. Every other column
        /// is set to null.
        /// </summary>
        private void heyaCellValueClear(GrapeCity.Win.MultiRow.Cell cell)
        {
            // その列のデフォルト値
            if (cell.Name == heyaListGrid.template.BrimenixCdSColumnName
                || cell.Name == heyaListGrid.template.BrimenixCdEColumnName
                || cell.Name == heyaListGrid.template.HeyaNmColumnName
                || cell.Name == heyaListGrid.template.BashoNmColumnName
                || cell.Name == heyaListGrid.template.BikoColumnName
                || cell.Name == heyaListGrid.template.TantoColumnName)
            {
                cell.Value = string.Empty;
                return;
            }
            cell.Value = null;
        }

        /// <summary>
        /// 木材割明細用セルをクリア
        /// </summary>
        /// <param name="cell">クリアセル</param>
        private void meisaiCellValueClear(GrapeCity.Win.MultiRow.Cell cell)
        {
            // The six text columns get string.Empty and Warimashi gets false. Every other column,
            // including numeric ones, becomes null.
            switch(cell.Name)
            {
                case var _ when cell.Name == meisaiGrid.template.BashoNmColNm:
                case var _ when cell.Name == meisaiGrid.template.ShiageNmJodanColNm:
                case var _ when cell.Name == meisaiGrid.template.ShiageNmGedanColNm:
                case var _ when cell.Name == meisaiGrid.template.MemoColNm:
                case var _ when cell.Name == meisaiGrid.template.KikakuNmJodanColNm:
                case var _ when cell.Name == meisaiGrid.template.KikakuNmGedanColNm:
                    cell.Value = string.Empty;
                    break;
                case var _ when cell.Name == meisaiGrid.template.WarimashiColNm:
                    cell.Value = false;
                    return;
                default: 
                    cell.Value = null;
                    break;
            }
        }

        /// <summary>
        /// 塗装明細用セルをクリア
        /// </summary>
        /// <param name="cell">クリアセル</param>
        private void tosoCellValueClear(GrapeCity.Win.MultiRow.Cell cell)
        {
            // The four shiage and kikaku name columns get string.Empty. All other toso columns
            // become null.
            switch (cell.Name)
            {
                // その列のデフォルト値
                case var _ when cell.Name == tosoGrid.template.ShiageNmJodanColNm:
                case var _ when cell.Name == tosoGrid.template.ShiageNmGedanColNm:
                case var _ when cell.Name == tosoGrid.template.KikakuNmJodanColNm:
                case var _ when cell.Name == tosoGrid.template.KikakuNmGedanColNm:
                    cell.Value = string.Empty;
                    break;
                default:
                    cell.Value = null;
                    break;
            }
        }

        #endregion

        #region 削除コマンド

        /// <summary>
        /// 行の削除呼び出し可能
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        bool EditCommandDeleteRows_CanExecute(object parameter)
        {
            // ショートカットキーで発動した場合の確認漏れを防ぐ
            switch (this.vmMokuzaiLandania.LogicalFocus)
            {
                // 塗装や鉄筋はできない
                case H100_LOGICAL_FOCUS.TEKKIN:
                // Row deletion is never offered for the toso or tekkin grid.
                case H100_LOGICAL_FOCUS.TOSO:
                    return false;
                // The heya list needs no active filter and at least one selected row.
                case H100_LOGICAL_FOCUS.HEYA_LIST:
                    return (!this.heyaListGrid.IsFiltered && this.heyaListGrid.SelectedRowCount > 0);
                // The meisai grid additionally needs AllowEditLandania.
                case H100_LOGICAL_FOCUS.LANDANIA:
                    return (vmMokuzaiLandania.AllowEditLandania && this.meisaiGrid.SelectedRowCount > 0);
                default:
                    return false;
            }
        }

        /// <summary>
        /// 行を削除
        /// </summary>
        /// <param name="parameter"></param>
        async void EditCommandDeleteRows_Execute(object parameter)
        {
            // Heya deletion first awaits heyaListOtherUserCheck. A false result cancels the delete
            // with nothing changed. Because the method is async void, the remaining steps run
            // after that await completes.
            if (this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST)
            {
                // 部屋リスト ---------------
                // 他端末で追加された部屋リストが無いかチェック
                if (!await heyaListOtherUserCheck()) return;

                var undoAction = new DObjMokuzaiLandaniaRedoUndoItem();
                undoAction.Operation = H100_OPERATION.DELETE_HEYA_ROWS;
                undoAction.Provider = H100_LOGICAL_FOCUS.HEYA_LIST;
                // StartIndex and the removed HeyaList entries are read by selected row index
                // before DeleteCurrentRows. Read afterwards, those indexes would point at
                // different entries.
                undoAction.StartIndex = this.heyaListGrid.MultiRow.SelectedRows.Select(r => r.Index).Min();
                undoAction.HeyaList = this.heyaListGrid.SelectedRows
                    .Select(r => vmMokuzaiLandania.HeyaList[r.Index]).ToArray();
                this.heyaListGrid.DeleteCurrentRows();
                mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });
                mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });

                this.isChanged = true;

                return;
            }

            // 木材割表明細 ---------------
            IEnumerable<GrapeCity.Win.MultiRow.Row> selectedRecords;
            if (vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA)
            {
                // The selection is copied into a list before any rows change.
                selectedRecords = meisaiGrid.QuerySelectedRowData().ToList();
                // If the only meisai row is the one selected, it is kept, deselected and has its
                // writable cells cleared instead. No undo item is recorded on this path.
                if (vmMokuzaiLandania.LandaniaList.Count == 1
                && selectedRecords.Count() == 1)
                {
                    var row = meisaiGrid.MultiRow.Rows[0];
                    row.Selected = false;
                    foreach (var c in row.Cells)
                    {
                        if (c.ReadOnly) continue;
                        meisaiCellValueClear(c);
                    }
                    // 連動修正
                    if (needCalcCellsLandania(((GrapeCity.Win.MultiRow.Section)meisaiGrid.MultiRow.AscSelectedRowsRecords.First()).GcMultiRow.SelectedCells))
                    {
                        // The meisai recalculation runs only if needCalcCellsLandania finds a
                        // selected cell in one of its five columns.
                        MokuzaiLandania.MokuzaiMeisaiCalc(vmMokuzaiLandania.LandaniaList);
                        meisaiGrid.Refresh();
                    }

                    this.isChanged = true;
                }
                else
                {
                    // Multi-row path: StartIndex is the lowest selected index. The deleted
                    // LandaniaList entries are gathered by index before DeleteCurrentRows removes
                    // the rows.
                    var undoAction = new DObjMokuzaiLandaniaRedoUndoItem();
                    undoAction.Operation = H100_OPERATION.DELETE_LANDANIA_ROWS;
                    undoAction.Provider = H100_LOGICAL_FOCUS.LANDANIA;
                    undoAction.StartIndex = meisaiGrid.QuerySelectedRowData().Select(r => r.Index).Min();
                    undoAction.Heya = new UdtMokuzaiHeyaInf
                    { MOKUZAI_HEYA_NO = EditMokuzaiHeyaNo };
                    undoAction.LandaniaList = selectedRecords
                        .Select(r => vmMokuzaiLandania.LandaniaList[r.Index]).ToList();
                    meisaiGrid.DeleteCurrentRows();
                    mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });
                    mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });
                }

                this.isChanged = true;
            }
            else
            {
                // 木材割表塗装
                var undoAction = new DObjMokuzaiLandaniaRedoUndoItem();
                // The cell lists start empty. They are filled only when the last toso row is
                // cleared instead of deleted.
                undoAction.Operation = H100_OPERATION.DELETE_TOSO_ROWS;
                undoAction.Provider = H100_LOGICAL_FOCUS.TOSO;
                undoAction.StartIndex = tosoGrid.QuerySelectedRowData().Select(r => r.Index).Min();
                undoAction.RowIndex = new List<int>();
                undoAction.FieldIndex = new List<int>();
                undoAction.CellValue = new List<object>();

                selectedRecords = tosoGrid.MultiRow.AscSelectedRowsRecords.ToList();
                // The TosoList checked is the one of the meisai row at the lowest selected index.
                // If it has one entry and one toso row is selected, that row's cells are cleared
                // rather than deleted.
                if (vmMokuzaiLandania.LandaniaList[meisaiGrid.QuerySelectedRowData().Select(r => r.Index).Min()].TosoList.Count == 1
                    && selectedRecords.Count() == 1)
                {
                    foreach (var c in tosoGrid.SelectedCells)
                    {
                        // Every selected cell's old value is recorded, including read-only ones,
                        // but only writable cells are cleared.
                        undoAction.RowIndex.Add(c.RowIndex);
                        undoAction.FieldIndex.Add(c.CellIndex);
                        undoAction.CellValue.Add(c.Value);

                        if (c.ReadOnly) continue;
                        tosoCellValueClear(c);
                    }
                    // 連動修正
                    if (needTosoCalcCellsToso(((GrapeCity.Win.MultiRow.Section)tosoGrid.MultiRow.AscSelectedRowsRecords.First()).GcMultiRow.SelectedCells))
                    {
                        MokuzaiLandania.MokuzaiTosoCalc(vmMokuzaiLandania.LandaniaList);
                        tosoGrid.Refresh();
                    }
                }
                else
                {
                    // Parent is the active meisai record. The deleted toso entries are read by
                    // toso row index from the lowest selected meisai row's TosoList before the
                    // rows are removed.
                    undoAction.Parent = meisaiGrid.QueryActiveRecordData<VmMokuzaiLandaniaMergeInf>();
                    undoAction.TosoList = selectedRecords.Select(r => vmMokuzaiLandania.LandaniaList[meisaiGrid.QuerySelectedRowData().Select
                        (x => x.Index).Min()].TosoList[r.Index]).ToList();
                    tosoGrid.DeleteCurrentRows();
                }
                // On the toso path the item is pushed in both cases. In the single-row case it
                // carries cell values and no TosoList, while Operation stays DELETE_TOSO_ROWS.
                mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });
                mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { undoAction });

                this.isChanged = true;
            }
        }

        /// <summary>
        /// 他ユーザが登録した部屋情報を取得しチェックする
        /// </summary>
        /// <returns>true:部屋追加確定、false:取り消し</returns>
        private async Task<bool> heyaListOtherUserCheck()
        {
            // 部屋一覧の排他状態（他ユーザーによるロック）を確認する
            return await this.HaitaChkHeyaIchiran();
        }
        #endregion

        #endregion

    }
}
