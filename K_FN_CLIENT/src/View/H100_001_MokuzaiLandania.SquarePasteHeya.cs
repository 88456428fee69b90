/*
 * Handles pasting into the room grid and the detail grid of this window. squarePasteHeya takes
 * clipboard text already split into rows of cell strings and writes it as a rectangle into the
 * room records bound below the current cell, parsing and range-checking each value according to
 * its column. meisaiEditCommandPaste chooses among three paste paths. When whole rows are
 * selected, it replaces them with typed row objects from the clipboard and records an undo/redo
 * pair. Otherwise it pastes text through squarePasteLandania, or uses tosoCell_Paste when every
 * selected cell is a paint-mark cell. Early exits return false, and the command sets isChanged
 * when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;

using Infragistics.Windows.Ribbon;

using GrapeCity.Win.MultiRow;

using ZENRARIA.Utility;


using ZENRARIA;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;



using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;

using SOLREMEX.Modeler;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region Copy&Paste

        /// <summary>
        /// Paste時の、部屋グリッドへの矩形貼り付け処理
        /// </summary>
        /// <param name="tsvGrid"></param>
        /// <returns></returns>
        private bool squarePasteHeya(IList<IList<string>> tsvGrid)
        {

            // Without a current cell there is no anchor row or column, so nothing is pasted and
            // false tells the caller so.
            if (this.heyaListGrid.CurrentCell == null)
            {
                return false;
            }

            // Only cells at or to the right of this index receive pasted columns.
            int currentField = this.heyaListGrid.CurrentCell.CellIndex;

            Row currentRow = this.heyaListGrid.CurrentRow;

            // リストビューのアイテム逆引きしてデーターソースを取得
            var his = currentRow.DataBoundItem as UdtMokuzaiHeyaInf;
            // The anchor row must be bound to a room record, otherwise the paste is abandoned.
            if (his == null)
            {
                return false;
            }

            IList<UdtMokuzaiHeyaInf> doList = new List<UdtMokuzaiHeyaInf>();

            // Collects bound room records from the anchor row downward, skipping rows with no
            // bound record, until there is one record per clipboard row. For example, 3 clipboard
            // rows with the anchor at row 5 and rows 5 to 7 bound give 3 records.
            for (int i = currentRow.Index; i < this.heyaListGrid.MultiRow.Rows.Count; i++)
            {
                var row = this.heyaListGrid.MultiRow.Rows[i];
                if (row != null)
                {
                    var rowData = row.DataBoundItem as UdtMokuzaiHeyaInf;
                    if (rowData != null)
                    {
                        doList.Add(rowData);

                        if (tsvGrid.Count == doList.Count)
                        {
                            break;
                        }
                    }
                }
            }

            if (doList.Count == 0)
            {
                return false;
            }
            else
            {
                // Drops surplus clipboard rows in place, so the caller's list is shortened too.
                // For example, 5 clipboard rows and 3 records remove rows 3 and 4, because
                // removing at index 3 twice takes the first surplus row each time.
                while (tsvGrid.Count > doList.Count)
                {
                    tsvGrid.RemoveAt(doList.Count);
                }
            }

            // Target columns are the visible, editable cells from the anchor rightward, in
            // cell-index order, and clipboard column k goes to columnNames[k].
            IList<string> columnNames = currentRow.Cells
                .Where(x => x.Visible && !x.ReadOnly && x.CellIndex >= currentField)
                .OrderBy(x => x.CellIndex)
                .Select(x => x.Name)
                .ToList();

            int rowIndex1 = 0;
            // The paste width comes from the first clipboard row only, capped at the number of
            // target columns, and is used for every row. For example, 6 values and 4 target
            // columns give a width of 4.
            int maxCountForRow = tsvGrid[rowIndex1].Count;
            if (maxCountForRow > columnNames.Count)
            {
                maxCountForRow = columnNames.Count;
            }

            //部屋のペースト  
            foreach (var doRow in doList)
            {
                //行
                var tsvRow = tsvGrid[rowIndex1];
                //部屋グリッドの列を基準に列数分回す
                for (int colIndex = 0; colIndex < maxCountForRow; colIndex++)
                {
                    var columnName = columnNames[colIndex];
                    // A null cell is treated as an empty string, so later string calls never see
                    // null.
                    var value = tsvRow[colIndex] ?? string.Empty;

                    // Each column is handled by comparing its name with the template's column
                    // names, and a column that matches none of them is ignored.
                    if (columnName == heyaListGrid.template.ShiageKbnColumnName)
                    {  // 仕上げ区分
                        int? num = null;
                        // The field is written only when the parse call returns true and the
                        // number is within the range, so rejected input leaves the previous value
                        // unchanged.
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref num, 3, true))
                        {
                            // 仕上区分の11(0は補正無しなので除外)から999(一応3桁という事で)
                            if (num >= SHIAGE_KUBUN_MIN && num <= SHIAGE_KUBUN_MAX)
                            {
                                doRow.SHIAGE_KBN = num;
                            }
                        }
                    }
                    else if (columnName == heyaListGrid.template.BrimenixCdSColumnName)
                    { // 開始階
                        if (!string.IsNullOrEmpty(value))
                        { 
                            // An empty value skips the trim and is stored as is, which clears the
                            // code. If the trim returns null, the existing code is kept.
                            value=K_FN_CLIENT.Utility.ItemEditorUtility.TrimBrimenixCode(value);
                        }
                        if (value != null)
                        {
                            doRow.BRIMENIX_CD_S = value;
                        }
                    }
                    else if (columnName == heyaListGrid.template.BrimenixCdEColumnName)
                    { // 終了階
                        if (!string.IsNullOrEmpty(value))
                        { 
                            value=K_FN_CLIENT.Utility.ItemEditorUtility.TrimBrimenixCode(value);
                        }
                        if (value != null)
                        {
                            doRow.BRIMENIX_CD_E = value;
                        }
                    }
                    else if (columnName == heyaListGrid.template.HeyaNoColumnName)
                    { // 部屋num
                        int? num = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref num, 4, true))
                        {
                            // A value the parse rejects leaves HEYA_NO unchanged.
                            doRow.HEYA_NO = num;
                        }
                    }
                    else if (columnName == heyaListGrid.template.HeyaNmKbnColumnName)
                    { // 部屋名区分
                        int? num = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref num, 3, true))
                        {
                            // The code is stored first, and then the name is taken from the first
                            // entry in HeyaNameList with that code, or set to null if none
                            // matches. If the name column is also pasted and comes later in cell
                            // order, its text overwrites the name looked up here.
                            doRow.HEYA_NM_CD_KBN = num;
                            if (num != null)
                            {
                                var heyaNm = vmMokuzaiLandania.HeyaNameList.Where(a => a.HEYA_NM_CD_KBN == num).FirstOrDefault();
                                doRow.HEYA_NM = (heyaNm != null) ? heyaNm.HEYA_NM : null;
                            }
                        }
                    }
                    else if (columnName == heyaListGrid.template.HeyaNmColumnName)
                    { // 部屋名
                        // The text is cut to the input limit the grid reports for this column.
                        doRow.HEYA_NM =CopyAndPasteUtility.CutByteStrings(value,heyaListGrid.GetInputtableMaxLength(columnName));
                    }
                    else if (columnName == heyaListGrid.template.BashoNmKbnColumnName)
                    { // 場所名区分
                        int? num = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref num, 3, true))
                        {
                            doRow.BASHO_NM_CD_KBN = num;
                            if (num != null)
                            {
                                // Works like the room-name lookup: the first matching entry in
                                // BashoNameList wins, and no match clears BASHO_NM.
                                var bashoNm = vmMokuzaiLandania.BashoNameList.Where(a => a.BASHO_NM_CD_KBN == num).FirstOrDefault();
                                doRow.BASHO_NM = (bashoNm != null) ? bashoNm.BASHO_NM : null;
                            }
                        }
                    }
                    else if (columnName == heyaListGrid.template.BashoNmColumnName)
                    { // 場所名
                        doRow.BASHO_NM = CopyAndPasteUtility.CutByteStrings(value, heyaListGrid.GetInputtableMaxLength(columnName));
                    }
                    else if (columnName == heyaListGrid.template.KashoColumnName)
                    { // 掛所
                        int? num = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref num, 3, true))
                        {
                            // Stored only when the parse call returns true.
                            doRow.KASHO = num;
                        }
                    }
                    else if (columnName == heyaListGrid.template.BikoColumnName)
                    { // 備考
                        doRow.BIKO = CopyAndPasteUtility.CutByteStrings(value, heyaListGrid.GetInputtableMaxLength(columnName));
                    }
                    else if (columnName == heyaListGrid.template.TantoColumnName)
                    { // 担当者名
                        // The person-in-charge name is limited to 20 characters by string length,
                        // not by the grid's limit.
                        if (value.Length > 20)
                        {
                            value = value.Substring(0, 20);
                        }
                        doRow.TANTOSHA_NM = value;
                    }
                }

                // The clipboard row index advances together with the record, so record i receives
                // clipboard row i.
                rowIndex1++;
            }
            // Returns true even if every value was rejected.
            return true;
       
		}

        #endregion 

        #region コマンド処理

        /// <summary>
        ///  明細グリッドコンテキストメニューの貼り付け
        /// </summary>
        /// <returns></returns>
        private bool meisaiEditCommandPaste()
        {

            // Row-selection mode replaces whole rows with row objects stored on the clipboard for
            // this window type.
            if (this.meisaiGrid.SelectedRowCount > 0)
            {
                // 古い要素を保持し、Paste実施後にUndo処理向けに差し込む。
                IList<VmMokuzaiLandaniaMergeInf> newVmMokuzaiLandaniaMergeInfList = CopyAndPasteUtility.LoadClipboard<VmMokuzaiLandaniaMergeInf>(this.GetType()).ToList();

                if (newVmMokuzaiLandaniaMergeInfList == null || newVmMokuzaiLandaniaMergeInfList.Count == 0)
                {
                    return false;
                }

                foreach (var vmMokuzaiLandaniaMergeInf in newVmMokuzaiLandaniaMergeInfList)
                {
                    // Pasted rows and their paint rows have their line numbers cleared, so they do
                    // not carry the copied rows' numbers.
                    vmMokuzaiLandaniaMergeInf.HontaiInfo.GYO_NO = null;
                    foreach (var vmMokuzaiTosoMergeInf in vmMokuzaiLandaniaMergeInf.TosoList)
                    {
                        vmMokuzaiTosoMergeInf.TosoInfo.GYO_NO = null;
                    }
                }

                // 選択行の先頭位置
                int sIndex = meisaiGrid == null ? 1 : meisaiGrid.SelectedRows.Select(x => x.Index).Min();

                // This item later receives the rows being replaced, while the next item holds the
                // pasted rows. Both use the first selected row as their start.
                var redobuffer = new DObjMokuzaiLandaniaRedoUndoItem
                {
                    Provider = H100_LOGICAL_FOCUS.DELETE_MEISAI,
                    Operation = H100_OPERATION.PASTE,
                    StartIndex = sIndex
                };

                var undoobuffer = new DObjMokuzaiLandaniaRedoUndoItem
                {
                    Provider = H100_LOGICAL_FOCUS.DELETE_MEISAI,
                    Operation = H100_OPERATION.PASTE,
                    StartIndex = sIndex,
                    LandaniaList = newVmMokuzaiLandaniaMergeInfList
                };

                // If the pasted rows would run past the last row index, blank rows are appended.
                // For example, with a start of 10, 5 rows and a row count of 12, 15 > 11 gives
                // addRowCount = 15 - 12 - 1 = 2, so 52 blank rows are added.
                if (sIndex + newVmMokuzaiLandaniaMergeInfList.Count > (meisaiGrid.MultiRow.RowCount - 1))
                {
                    //行数増加処理
                    int addRowCount = (sIndex + newVmMokuzaiLandaniaMergeInfList.Count) - meisaiGrid.MultiRow.RowCount - 1;

                    for (int i = 0; i < 50 + addRowCount; i++)
                    {
                        vmMokuzaiLandania.LandaniaList.Add(CommonUtility.DeepCopy(MokuzaiLandaniaModeler.MakeLandaniaMergeInf_BlankData()));
                    }
                }

                for (int i = 0; i < newVmMokuzaiLandaniaMergeInfList.Count; i++)
                {
                    // Extends the selection over every row the paste will cover, so the collection
                    // below returns exactly the rows to be replaced.
                    meisaiGrid.MultiRow.Rows[sIndex].Selected = true;
                    sIndex++;
                }

                // The bound items of the selected rows, which are removed before the insert.
                var maeSelectMokuzaiLandaniaList = meisaiGrid.CollectSelectionData<VmMokuzaiLandaniaMergeInf>();

                // 操作で変更される前の要素を保持
                redobuffer.LandaniaList = CommonUtility.DeepCopy(maeSelectMokuzaiLandaniaList);

                // 操作前の要素を削除する
                foreach (var newVmMokuzaiLandaniaMergeInf in maeSelectMokuzaiLandaniaList)
                {
                    this.vmMokuzaiLandania.LandaniaList.Remove(newVmMokuzaiLandaniaMergeInf);
                }

                // コピーした明細にペースト
                int index = redobuffer.StartIndex;
                foreach (var newVmMokuzaiLandaniaMergeInf in newVmMokuzaiLandaniaMergeInfList)
                {
                    // Inserts the pasted rows consecutively from the start row. For example, a
                    // start of 3 and 2 rows place them at 3 and 4.
                    this.vmMokuzaiLandania.LandaniaList.Insert(index++, newVmMokuzaiLandaniaMergeInf);
                }

                // Makes the start row's cell active and puts the row cells into edit mode.
                meisaiGrid.setNewMeisaiActiveCell(meisaiGrid.getMeisaiGridSidesCell(redobuffer.StartIndex, true));
                meisaiGrid.setRowCellState(H100_001_MeisaiGrid.CELL_SETTING_MODE.EDIT, null);

                // The replaced rows are reserved first, and then the pasted rows are pushed as the
                // matching undo entry.
                mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { redobuffer });
                mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { undoobuffer });
            }
            // 貼り付け処理
            else if (this.meisaiGrid.CurrentCell != null)
            {
                // Selected cells in ascending order, used to check whether the selection lies only
                // in the paint-mark column.
                IEnumerable<Cell> cells = this.meisaiGrid.MultiRow.AscSelectedCellsRecords;

                // 塗装マーク列の選択セル
                IList<Cell> tosoCells = cells.Where(x => x.Name == meisaiGrid.template.TosoMarkColNm).ToArray().ToList();
                // A selection with any cell outside the paint-mark column takes the text path, and
                // a selection made only of paint-mark cells uses the paint paste.
                if (this.meisaiGrid.SelectedCells.Count() != tosoCells.Count)
                {
                    string clipboardString = CopyAndPasteUtility.LoadClipboard();
                    if (string.IsNullOrEmpty(clipboardString))
                    {
                        return false;
                    }

                    IList<IList<string>> tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(clipboardString);
                    if (tsvGrid == null || tsvGrid.Count == 0)
                    {
                        return false;
                    }
					
                    //編集中
                    if (tsvGrid.Count == 1 && tsvGrid[0].Count == 1 && meisaiGridCellValueEditorHelper.InEditing())
                    {
                        meisaiGridCellValueEditorHelper.Paste(tsvGrid[0][0]);
                        return true;
                    }

                    // An open edit is committed before the block paste writes to the grid.
                    if (meisaiGridCellValueEditorHelper.InEditing())
                    {
                        // 編集中のセルの編集を確定
                        this.meisaiGrid.MultiRow.EndEdit();
                    }

                    if (!squarePasteLandania(tsvGrid))
                    {
                        return false;
                    }
                }
                else
                {
                    // After the paint paste, the paint grid is reloaded for the current detail row
                    // and both grids are redrawn.
                    tosoCell_Paste();
                    tosoGrid.SetDataSource(this.meisaiGrid.CurrentRow.Index);
                    tosoGrid.Refresh();
                    meisaiGrid.Refresh();
                }
            }
            else
            {
                // With no selected rows and no current cell, there is nothing to paste into.
                return false;
            }

            // The changed flag is set only on the paths that reach here after a paste.
            isChanged = true;

            return true;
        }
        #endregion
    }
}
