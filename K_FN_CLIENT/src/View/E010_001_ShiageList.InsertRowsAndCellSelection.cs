/*
 * Edits the shiage list grid: it inserts blank or clipboard-copied rows at the active record,
 * builds a list of selected cells, turns cells into tab and newline text, clears cells, and pastes
 * clipboard data. The two insert methods put items into vmShiageList.ShiageListGridInf at the
 * active record's index. They then reselect the inserted block, make its first row active, record
 * the change with redoUndoBufferReserve followed by redoUndoBufferCollect, and open the first cell
 * for editing. The cell list from queryShiageListCellSelection is sorted by record and then by
 * field, which is the order makeStringFromCellSelection needs to place its separators.
 * editCommandPaste pastes whole rows when records are selected and pastes a block of cells
 * otherwise, wrapping each attempt in reserve and collect calls.
 */
using IG_CLIENT_CUSTOM;
using GALBELOR;
using K_FN_CLIENT;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using BRATEFEN;
using ZENRARIA.Utility;
using RALVELOR;
using System.Runtime.Serialization.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Themes;
using Microsoft.Win32;
using System.Management;
using GrapeCity.Win.Editors;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 工事内訳書データ入力
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 名称マスタの行挿入
        /// </summary>
        private void insertShiageListBlankRows()
        {
            // アクティブセルの行をアクティブに設定
            if (this.shiageListGrid.SelectedItems.Records.Count > 0)
            {
                // Makes the first selected record the active one, so that QueryActiveRecordData
                // and getActiveRecord below resolve to that row rather than to an earlier active
                // record.
                this.shiageListGrid.SelectedItems.Records[0].IsActive = true;
            }

            // 行挿入の確認
            var activeItem = this.shiageListGrid.QueryActiveRecordData<VmShiageListInf>();
            var activeRecord = getActiveRecord(this.shiageListGrid);
            var selectedList = this.shiageListGrid.CollectSelectionData<VmShiageListInf>();
            // Nothing is inserted unless there is an active item, an active record and at least
            // one selected row; the number of selected rows decides how many blank lines go in.
            if (activeItem == null || activeRecord == null || !selectedList.Any()) return;

            // The index is taken before inserting; for example, an active record at 4 with three
            // rows selected gets blank lines at 4, 5 and 6, and the old rows from 4 onward move
            // down past them.
            int startIndex = activeRecord.Index;
            for (int i = 0; i < selectedList.Count(); i++)
            {
                // Each addBlankline call supplies the item for one position, and inserting at i +
                // startIndex keeps the new lines contiguous.
                this.vmShiageList.ShiageListGridInf.Insert(i + startIndex, addBlankline());
            }

            // rowinsert前の選択行を保持するか回復する
            this.shiageListGrid.SelectedItems.Records.Clear();

            // Reselects exactly the inserted block and makes its first row active; with three
            // lines inserted at 4, records 4 to 6 are selected and record 4 is active.
            foreach (Record record in this.shiageListGrid.Records)
            {
                // Only DataRecord instances are taken, so records of any other kind are never
                // added to the selection.
                if (record is Infragistics.Windows.DataPresenter.DataRecord && startIndex <= record.Index && record.Index < startIndex + selectedList.Count())
                {
                    this.shiageListGrid.SelectedItems.Records.Add(record);
                    if (startIndex == record.Index)
                    {
                        this.shiageListGrid.ActiveRecord = record;
                    }
                }
            }

            //アンドゥバッファ
            redoUndoBufferReserve(E010_OPERATION.DELETE_INSERT_CUT_PASTE);
            // Here the reserve call comes after the insert, and the operation passed to collect
            // differs from the one reserved.
            redoUndoBufferCollect(E010_OPERATION.UNDO_REDO_NOT_USE, false);

            // Moves to the first cell of the new active record and opens its editor.
            this.shiageListGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            this.shiageListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        /// <summary>
        /// 名称マスタのコピー行挿入
        /// </summary>
        private void insertShiageListCopiedRows()
        {
            // 行挿入の確認
            var activeItem = this.shiageListGrid.QueryActiveRecordData<VmShiageListInf>();
            var activeRecord = getActiveRecord(this.shiageListGrid);
            // The cast with as gives null when the clipboard does not parse to this list type, and
            // the check below then returns without inserting.
            var list = this.parseClipboard(CLIPBOARD_QUERY_TYPE.LIST) as IList<VmShiageListInf>;
            if (activeItem == null || activeRecord == null || list == null || list.Count == 0) return;

            int startIndex = activeRecord.Index;
            foreach (VmShiageListInf shiageListInf in list)
            {
                // コピーされた上書保存前提条件を式に組む
                shiageListInf.ShiageInf.GYO_NO = null;
                // Clears the line number, list number and kikaku branch number, so the inserted
                // copy keeps none of the source row's identifiers.
                shiageListInf.ShiageInf.SHIAGE_LIST_NO = null;
                shiageListInf.KikakuInf.SHIAGE_LIST_NO = null;
                shiageListInf.KikakuInf.EDA_NO = null;

                // SaimokuInf may be null or empty. Each detail present is marked with update code
                // Z, which the inline comment says flags a new registration, and its key fields
                // are reset to null, or to 0 for the two int keys.
                if (shiageListInf.SaimokuInf != null && shiageListInf.SaimokuInf.Any())
                {
                    foreach (var saimokuInf in shiageListInf.SaimokuInf)
                    {
                        saimokuInf.UPDATE_CD = "Z"; // 新規、登録することを明示
                        saimokuInf.LANDANIA_KBN = null;
                        saimokuInf.SHIAGE_KBN = null;
                        saimokuInf.NAIGAI_KBN = null;
                        saimokuInf.SAIMOKU_BUI_CD = null;
                        saimokuInf.SHIAGE_CD = null;
                        saimokuInf.EDA_NO = null;
                        saimokuInf.SAIMOKU_KEY_1 = default(int);
                        saimokuInf.SAIMOKU_KEY_2 = default(int);
                        saimokuInf.KAMOKU_CD_KBN = null;
                        saimokuInf.SHUKEI_CD_KBN = null;
                        saimokuInf.SAIMOKU = null;
                        saimokuInf.SAIMOKU_EDA_NO = null;
                    }
                }

                // A value of -1 means no override. Otherwise BUI_CD_KBN and BuiCodeKbn are
                // replaced only where they already hold a value, so a null one stays null.
                if (vmShiageList.intBuiCdKbn != -1)
                {
                    if (shiageListInf.ShiageInf.BUI_CD_KBN != null)
                    {
                        shiageListInf.ShiageInf.BUI_CD_KBN = vmShiageList.intBuiCdKbn;
                    }

                    if (shiageListInf.BuiCodeKbn != null)
                    {
                        shiageListInf.BuiCodeKbn = vmShiageList.intBuiCdKbn;
                    }

                    shiageListInf.KikakuInf.EDA_NO = null;
                }

                // The position is read from activeRecord.Index on each pass instead of from
                // startIndex.
                this.vmShiageList.ShiageListGridInf.Insert(activeRecord.Index, shiageListInf);
            }

            // rowinsert前の選択行を保持するか回復する
            this.shiageListGrid.SelectedItems.Records.Clear();

            // Selects list.Count rows starting at the original index and makes the first of them
            // active, just as after a blank insert.
            foreach (Record record in this.shiageListGrid.Records)
            {
                if (record is Infragistics.Windows.DataPresenter.DataRecord && startIndex <= record.Index && record.Index < startIndex + list.Count())
                {
                    this.shiageListGrid.SelectedItems.Records.Add(record);
                    if (startIndex == record.Index)
                    {
                        this.shiageListGrid.ActiveRecord = record;
                    }
                }
            }

            //アンドゥバッファ
            redoUndoBufferReserve(E010_OPERATION.DELETE_INSERT_CUT_PASTE);
            redoUndoBufferCollect(E010_OPERATION.UNDO_REDO_NOT_USE, false);

            this.shiageListGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            this.shiageListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        /// <summary>
        /// 名称マスタセルセレクション
        /// </summary>
        /// <returns></returns>
        private IList<Cell> queryShiageListCellSelection()
        {
            // With more than one cell selected, the list is filtered, paired columns are adjusted
            // and the result is sorted.
            if (this.shiageListGrid.SelectedItems.Cells.Count > 1)
            {
                // If the active cell is outside the selection, the first selected cell becomes
                // active.
                if (this.shiageListGrid.SelectedItems.Cells == null || !this.shiageListGrid.SelectedItems.Cells.Contains(this.shiageListGrid.ActiveCell)) this.shiageListGrid.SelectedItems.Cells[0].IsActive = true;
                // Leaves out hidden fields and any field named in ExceptSelectionFieldNames.
                var selectedList = this.shiageListGrid.SelectedItems.Cells
                                   .Cast<Cell>().Where(x => x.Field.Visibility == Visibility.Visible && !this.shiageListGrid.ExceptSelectionFieldNames.Contains(x.Field.Name))
                                   .ToList();
                // Each buiNmMeisai cell is removed. If no buiCdMeisai cell is selected anywhere,
                // the buiCdMeisai cell of the same record is added in its place; for example, name
                // cells in rows 2 and 3 become code cells in rows 2 and 3. The check covers the
                // whole selection, so one selected code cell stops the replacement in every row.
                var cells = selectedList.Where(x => x.Field == buiNmMeisai).ToList(); // 工種はずっと対で動いて欲しい
                if (cells.Count > 0)
                {
                    var anyBuiCdSelection = selectedList.Where(x => x.Field == buiCdMeisai).Any();
                    foreach (Cell cell in cells)
                    {
                        selectedList.Remove(cell);
                        if (!anyBuiCdSelection)
                        {
                            var anotherCell = cell.Record.Cells.Where(x => x.Field == buiCdMeisai).FirstOrDefault();
                            if (anotherCell != null) selectedList.Add(anotherCell);
                        }
                    }
                }
                // Applies the same swap to the unit pair, taniNmMeisai to taniCdMeisai.
                var cells2 = selectedList.Where(x => x.Field == taniNmMeisai).ToList(); // taniはずっと対で動いて欲しい
                if (cells2.Count > 0)
                {
                    var anyBuiCdSelection = selectedList.Where(x => x.Field == taniCdMeisai).Any();
                    foreach (Cell cell in cells2)
                    {
                        selectedList.Remove(cell);
                        if (!anyBuiCdSelection)
                        {
                            var anotherCell = cell.Record.Cells.Where(x => x.Field == taniCdMeisai).FirstOrDefault();
                            if (anotherCell != null) selectedList.Add(anotherCell);
                        }
                    }
                }
                // Applies the same swap to the summary pair, shukeiBuiNmMeisai to
                // shukeiBuiCdMeisai.
                var cells3 = selectedList.Where(x => x.Field == shukeiBuiNmMeisai).ToList(); // 集計工種はずっと対で動いて欲しい
                if (cells3.Count > 0)
                {
                    var anyBuiCdSelection = selectedList.Where(x => x.Field == shukeiBuiCdMeisai).Any();
                    foreach (Cell cell in cells3)
                    {
                        selectedList.Remove(cell);
                        if (!anyBuiCdSelection)
                        {
                            var anotherCell = cell.Record.Cells.Where(x => x.Field == shukeiBuiCdMeisai).FirstOrDefault();
                            if (anotherCell != null) selectedList.Add(anotherCell);
                        }
                    }
                }
                // Cells added by the swaps go to the end of the list, so this sort restores
                // record-major, field-minor order for makeStringFromCellSelection.
                var sortedList = selectedList.OrderBy(x => x.Record.Index)
                               .ThenBy(x => x.Field.Index)
                               .ToList();
                return sortedList;
            }

            // A single selected cell is made active; with no cell selected, the grid's current
            // active cell is used.
            if (this.shiageListGrid.SelectedItems.Cells.Count == 1) this.shiageListGrid.SelectedItems.Cells[0].IsActive = true;
            var anchorCell = this.shiageListGrid.ActiveCell;
            if (anchorCell == null) return null;
            // Returns null when an open editor refuses to close, so a pending edit is never
            // bypassed.
            if (anchorCell.IsInEditMode)
            {
                // 編集モードを終了できなければ中止
                if (!anchorCell.EndEditMode()) return null;
            }
            // 単位名称なら単位コードのセルを対象にする
            if (anchorCell.Field == taniNmMeisai)
            {
                // A unit name cell is replaced by the unit code cell of the same record; the
                // result is null if that record has none.
                if ((anchorCell = anchorCell.Record.Cells.Where(x => x.Field == taniCdMeisai).FirstOrDefault()) == null) return null;
            }
            return new List<Cell>() { anchorCell };
        }

        /// <summary>
        /// 名称マスタセル選択からペースト文字列を作成
        /// </summary>
        /// <param name="cells"></param>
        /// <returns></returns>
        private string makeStringFromCellSelection(IList<Cell> cells)
        {
            var sb = new StringBuilder();
            // A value of -1 means nothing has been written yet, so the first cell gets no
            // separator in front of it.
            int lastIndex = -1;
            object value;
            foreach (Cell cell in cells)
            {
                // Editable fields give their raw Value; read-only fields give ConvertedValue when
                // it is not null.
                if (cell.Field.AllowEdit == true)
                {
                    value = cell.Value;
                }
                else
                {
                    value = cell.ConvertedValue != null ? cell.ConvertedValue : cell.Value;
                }
                switch (lastIndex)
                {
                    case -1: // 何も出力してない
                        break;
                    default:
                        // A change of record writes CRLF, and the same record writes a tab; for
                        // example, cells (r1,A), (r1,B), (r2,A) holding x, y, z become
                        // "x\ty\r\nz". Skipped columns are not padded.
                        if (lastIndex != cell.Record.Index)
                        {
                            sb.Append("\r\n");
                        }
                        else
                        {
                            sb.Append("\t");
                        }
                        break;
                }
                lastIndex = cell.Record.Index;
                // A null value adds no text, but its separator has already been written, so the
                // empty position is kept.
                if (value != null)
                {
                    string valueString;
                    if (value is string)
                    {
                        valueString = value as string;
                    }
                    else
                    {
                        valueString = value.ToString();
                    }

                    sb.Append(valueString);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 名称マスタのセレクション削除
        /// </summary>
        /// <param name="cells"></param>
        private void clearCellSelection(IList<Cell> cells)
        {
            foreach (Cell cell in cells)
            {
                // In checklist mode, any cell whose column is at or after the saimoku column is
                // set to null, and the field lists below are not used.
                if (vmShiageList.DisplayMode == E010_DISPLAY_MODE.CHECKLIST)
                {
                    if (cell.Field.Column >= this.saimoku.Column)
                    {
                        // チェックリストでは細目列以降をクリア
                        cell.Value = null;
                    }
                }
                else
                {
                    // The cells in this first group of fields are set to null.
                    if (cell.Field == buiCdMeisai || cell.Field == buiNmMeisai || cell.Field == bashoCdMeisai || cell.Field == shiageMeshoCdKmMeisai || cell.Field == shiageMeshoCdMeMeisai || cell.Field == kikakuMeshoCdKmMeisai || cell.Field == kikakuMeshoCdMeMeisai ||
                        cell.Field == kamokuCdMeisai || cell.Field == shukeiCdMeisai || cell.Field == henkanKeisuMeisai || cell.Field == shukeiBuiCdMeisai || cell.Field == shukeiBuiNmMeisai || cell.Field == tankaMeisai || cell.Field == cbAtsu)
                    {
                        cell.Value = null;
                    }

                    // The cells in this group are set to an empty string, not to null.
                    if (cell.Field == shiageCdMeisai || cell.Field == bashoNmMeisai || cell.Field == shiageMeshoNmJoMeisai || cell.Field == shiageMeshoNmGeMeisai || cell.Field == kikakuMeshoNmJoMeisai || cell.Field == kikakuMeshoNmGeMeisai || cell.Field == taniCdMeisai || cell.Field == taniNmMeisai ||
                        cell.Field == bikoMeisai || cell.Field == cbKbnCd || cell.Field == cbTypeNm || cell.Field == cbTani || cell.Field == cbUniclassCodeSs  || cell.Field == cbUniclassCodePr || cell.Field == cbUniclassCodeEF)
                    {
                        cell.Value = string.Empty;
                    }

                    // The three flag fields are reset to false. A field in none of the three lists
                    // is left unchanged.
                    if (cell.Field == goseiMeisai || cell.Field == ketsugoMeisai || cell.Field == shiryoUmuFlgMeisai)
                    {
                        cell.Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// 名称マスタのペースト実行
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool editCommandPaste(KeyEventArgs e)
        {
            // Selected records lead to a row paste; otherwise the clipboard is pasted cell by cell
            // from the active cell.
            if (this.shiageListGrid.SelectedItems.Records.Count > 0)
            {
                // #通常ペースト 行貼り付け
                if (e != null)
                {
                    // e can be null; when given, it is marked handled so the key press goes no
                    // further.
                    e.Handled = true;
                }

                // アクティブセルの行をアクティブに設定
                this.shiageListGrid.SelectedItems.Records[0].IsActive = true;

                var list = parseClipboard(CLIPBOARD_QUERY_TYPE.LIST) as IList<VmShiageListInf>;
                Record activeRecord = this.shiageListGrid.SelectedItems.Records[0];
                // An empty or unparsable clipboard returns false before the selection or the undo
                // buffer is touched.
                if (list == null || list.Count == 0 || activeRecord == null) return false;

                int startIndex = activeRecord.Index;

                // 貼り付け前の選択行を保持するか回復する
                this.shiageListGrid.SelectedItems.Records.Clear();

                // Selects the rows the clipboard list is meant to cover; for example, three copied
                // rows onto selected row 10 select records 10 to 12, and rows past the last record
                // are not selected.
                foreach (Record record in this.shiageListGrid.Records)
                {
                    if (record is Infragistics.Windows.DataPresenter.DataRecord && startIndex <= record.Index && record.Index < startIndex + list.Count())
                    {
                        this.shiageListGrid.SelectedItems.Records.Add(record);
                        if (startIndex == record.Index)
                        {
                            this.shiageListGrid.ActiveRecord = record;
                        }
                    }
                }

                //アンドゥバッファ
                redoUndoBufferReserve(E010_OPERATION.KEY_PASTE);

                // On failure, collect is called with true and the method returns false; on
                // success, collect is called with false.
                if (!updateRowCopyData(list))
                {
                    redoUndoBufferCollect(E010_OPERATION.KEY_PASTE, true);

                    return false;
                }

                redoUndoBufferCollect(E010_OPERATION.KEY_PASTE, false);

                return true;
            }
            else
            {
                // #通常ペースト 複数セル貼り付け
                if (this.shiageListGrid.ActiveCell == null) return false;
                // TSV data comes as a list of rows, each a list of column strings.
                var list = this.parseClipboard(CLIPBOARD_QUERY_TYPE.TSV) as IList<IList<string>>;
                if (list == null || list.Count == 0) return false;

                // 1行1列の複製貼付け時、選択したセルがEditモードであれば、ペーストをキャンセルしてCellEditorに貼付け
                if (list.Count == 1 && list[0].Count == 1 && this.shiageListGrid.ActiveCell.IsInEditMode) // エディターのペーストと機能
                {
                    pasteToActiveCellEditor(this.shiageListGrid, list[0][0], e);

                    return true;
                }

                if (e != null)
                {
                    e.Handled = true;
                }

                var aCell = this.shiageListGrid.ActiveCell;
                // Any typed but uncommitted text in the cell is discarded before the paste.
                if (this.shiageListGrid.ActiveCell.IsInEditMode)
                {
                    // 編集状態はキャンセルする
                    this.shiageListGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                }
                this.shiageListGrid.SelectedItems.Cells.Clear();
                // Selects the active cell's column in list.Count records starting at the active
                // record; for example, three TSV lines with the active cell in record 5 select
                // that column in records 5 to 7. Only that column is selected even for
                // multi-column data.
                var records = this.shiageListGrid.Records
                        .Where(x => x is DataRecord)
                        .Where(x => aCell.Record.Index <= x.Index && x.Index < aCell.Record.Index + list.Count)
                        .Select(x => x as DataRecord).ToList();

                foreach (var record in records)
                {
                    foreach (var cell in record.Cells)
                    {
                        var field = cell.Field;
                        if (field.Visibility == Visibility.Visible && aCell.Field.Index == field.Index) this.shiageListGrid.SelectedItems.Cells.Add(cell);
                    }
                }

                //アンドゥバッファ
                redoUndoBufferReserve(E010_OPERATION.KEY_PASTE);

                // squarePaste gets the whole TSV list; on failure, collect is called with true and
                // the method returns false.
                if (!squarePaste(list))
                {
                    redoUndoBufferCollect(E010_OPERATION.KEY_PASTE, true);

                    return false;
                }
            }
            // Only the cell-paste path reaches this line, because the row path returns earlier.
            redoUndoBufferCollect(E010_OPERATION.KEY_PASTE, false);

            return true;
        }
    }
}
