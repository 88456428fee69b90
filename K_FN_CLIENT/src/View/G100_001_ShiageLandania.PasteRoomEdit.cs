/*
 * Pastes tab-separated clipboard text into two grids of a finishing-room editing window, writing
 * each clipboard row into the consecutive room rows that start at the active cell.
 * squarePasteRoomEdit works on heyaListGrid. It first snapshots the current values of every target
 * cell, then parses, validates and writes each clipboard value into the room model. It then hands
 * the before and after snapshots to shiageRedoUndoBuffer as one edit. sunpoEditComandPaste is the
 * entry point for the size grid: it reads the clipboard, sends a lone value to an open cell
 * editor, and otherwise delegates the block paste to squarePasteRooSunpo before setting isChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Utility;
using K_FN_CLIENT.Utility;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Returns false without touching any row when there is no active cell, no room row to
        /// paste into, or no editable target column. Otherwise it returns true after writing the
        /// values and pushing undo data.
        /// </summary>
        private bool squarePasteRoomEdit(IList<IList<string>> tsvGrid)
        {
            if (heyaListGrid.ActiveCell == null)
            {
                return false;
            }
            Field field = heyaListGrid.ActiveCell.Field;
            DataRecord dataRecord = heyaListGrid.ActiveCell.Record as DataRecord;
            // The active record must carry a VmShiageRoomInf; any other data item refuses the
            // paste.
            VmShiageRoomInf vm = dataRecord.DataItem as VmShiageRoomInf;
            if (vm == null)
            {
                return false;
            }
            IList<VmShiageRoomInf> selectedList = new List<VmShiageRoomInf>();
            // Walks down from the active record, skipping records that are not room DataRecords so
            // they use no clipboard row, and stops once there is one room per clipboard row. For
            // example, with 5 clipboard rows and only 3 room rows from the active one to the end,
            // 3 rooms are collected.
            for (int dataRecIdx = dataRecord.Index; dataRecIdx < heyaListGrid.Records.Count; dataRecIdx++)
            {
                if (heyaListGrid.Records[dataRecIdx] is DataRecord record)
                {
                    if (record.DataItem is VmShiageRoomInf item)
                    {
                        selectedList.Add(item);
                        if (tsvGrid.Count == selectedList.Count)
                        {
                            break;
                        }
                    }
                }
            }
            if (selectedList.Count == 0)
            {
                return false;
            }
            // Drops the clipboard rows that have no target room, so that tsvGrid[i] always pairs
            // with selectedList[i] in the write loop.
            while (tsvGrid.Count > selectedList.Count)
            {
                tsvGrid.RemoveAt(selectedList.Count);
            }

            ///貼り付け先のセルフィールド情報リスト
            IList<Field> gridFieldList = dataRecord.Cells
                                                    .Where(x => x.Field.Visibility == Visibility.Visible
                                                                && x.Field.AllowEdit == true
                                                                && x.Field.Index >= field.Index
                                                                && !this.heyaListGrid.ExceptSelectionFieldNames.Contains(x.Field.Name))
                                                    .OrderBy(x => x.Field.Index)
                                                    .Select(x => x.Field)
                                                    .ToList();
            // Target columns are the visible, editable fields at or right of the active column,
            // excluding ExceptSelectionFieldNames and ordered by index. If none qualify, there is
            // nothing to paste into.
            if (!gridFieldList.Any())
            {
                return false;
            }
            // rowDataCellCount is the row offset from the active record, reused by both loops. The
            // column count comes from the first clipboard row only. For example, 6 target fields
            // and 4 clipboard columns give dataCount 4, so only the first four target fields are
            // written in every row.
            int rowDataCellCount = 0;
            //貼り付け先のフィールドの数
            int fieldCount = gridFieldList.Count;
            //コピー対象文字列リストの数
            int clipCellCount = tsvGrid[rowDataCellCount].Count;
            //貼り付け先のフィールド数と、コピー対象文字列リストの数小さい方
            int dataCount = Math.Min(fieldCount, clipCellCount);
            ///貼り付け処理)
            /// 現在値取得
            DObjShiageLandaniaRedoUndoItem dobj = new DObjShiageLandaniaRedoUndoItem
            {
                Provider = G100_FOCUS_POSITION.RIGHT,
                Operation = G100_OPERATION.EDIT,
                StartIndex = dataRecord.Index,
                StartFieldIndex = gridFieldList[0].Index,
            };
            // The deep copy is taken before the three lists are assigned, so the after-item shares
            // the provider, operation and start positions of the before-item but gets its own
            // lists.
            DObjShiageLandaniaRedoUndoItem undoWkDobj = CommonUtility.DeepCopy<DObjShiageLandaniaRedoUndoItem>(dobj);
            dobj.RowIndex = new List<int>();
            dobj.FieldIndex = new List<int>();
            dobj.CellValue = new List<object>();
            // First pass records the values as they are now, for undo, visiting rows and fields in
            // the same order as the write pass so both items line up entry by entry.
            foreach (VmShiageRoomInf room in selectedList)
            {
                for (int dataFieldCnt = 0; dataFieldCnt < dataCount; dataFieldCnt++)
                {
                    Field gridField = gridFieldList[dataFieldCnt];
                    // Row positions are the active record's index plus the offset, so the
                    // collected rooms are recorded as consecutive rows.
                    dobj.RowIndex.Add(dataRecord.Index + rowDataCellCount);
                    dobj.FieldIndex.Add(gridField.Index);
                    // Fields are matched by reference against the window's field members, one
                    // branch per editable room column.
                    if (gridField == heyaListGridField_ShiageKubun)
                    {
                        dobj.CellValue.Add(room.Room.SHIAGE_KBN);
                    }
                    else if (gridField == heyaListGridField_BrimenixS)
                    {
                        dobj.CellValue.Add(room.Room.BRIMENIX_CD_S);
                    }
                    else if (gridField == heyaListGridField_BrimenixE)
                    {
                        dobj.CellValue.Add(room.Room.BRIMENIX_CD_E);
                    }
                    else if (gridField == heyaListGridField_TypeCd)
                    {
                        dobj.CellValue.Add(room.Room.TYPE_CD);
                    }
                    else if (gridField == heyaListGridField_HeyaNo)
                    {
                        dobj.CellValue.Add(room.Room.HEYA_NO);
                    }
                    else if (gridField == heyaListGridField_HeyaNm)
                    {
                        dobj.CellValue.Add(room.Room.HEYA_NM);
                    }
                    else if (gridField == heyaListGridField_HeyaNmCdKbn)
                    {
                        dobj.CellValue.Add(room.Room.HEYA_NM_CD_KBN);
                    }
                    else if (gridField == heyaListGridField_Kasho)
                    {
                        dobj.CellValue.Add(room.Room.KASHO);
                    }
                    else if (gridField == heyaListGridField_CategoryHeyaInf)
                    {
                        dobj.CellValue.Add(room.Room.CATEGORY_KBN);
                    }
                    else if (gridField == bashoListGridField_BashoNm)
                    {
                        dobj.CellValue.Add(room.Room.BASHO_NM);
                    }
                    else if (gridField == bashoListGridField_BashoNmCdKbn)
                    {
                        dobj.CellValue.Add(room.Room.BASHO_NM_CD_KBN);
                    }
                    else if (gridField == heyaListGridField_Biko)
                    {
                        dobj.CellValue.Add(room.Room.BIKO);
                    }
                    else if (gridField == heyaListGridField_TantoshaNm)
                    {
                        dobj.CellValue.Add(room.Room.TANTOSHA_NM);
                    }
                }
                rowDataCellCount++;
            }
            /// 貼り付け
            rowDataCellCount = 0;
            // Resets the offset and gives the after-item fresh lists before the write pass fills
            // them with the new values.
            undoWkDobj.RowIndex = new List<int>();
            undoWkDobj.FieldIndex = new List<int>();
            undoWkDobj.CellValue = new List<object>();
            foreach (VmShiageRoomInf room in selectedList)
            {
                // Clipboard row i goes to the i-th collected room; the surplus rows were already
                // dropped.
                IList<string> tsvData = tsvGrid[rowDataCellCount];
                for (int dataFieldCnt = 0; dataFieldCnt < dataCount; dataFieldCnt++)
                {
                    Field gridField = gridFieldList[dataFieldCnt];
                    undoWkDobj.RowIndex.Add(dataRecord.Index + rowDataCellCount);
                    undoWkDobj.FieldIndex.Add(gridField.Index);
                    string tsvValue = tsvData[dataFieldCnt];
                    // A null clipboard cell becomes an empty string, so every branch below can
                    // rely on a non-null value.
                    tsvValue = (tsvValue == null ? string.Empty : tsvValue);

                    if (gridField == heyaListGridField_ShiageKubun)
                    {
                        // 仕上区分：11以上、999以下
                        int? value = null;
                        // SHIAGE_KBN is assigned whatever value holds afterwards, even after a
                        // failed parse, unlike the other integer columns. A parsed number outside
                        // SHIAGE_KUBUN_MIN..SHIAGE_KUBUN_MAX or missing from ShiageKubunList
                        // clears the column to null.
                        if (CopyAndPasteUtility.ParseIntegerValue(tsvValue, out value, 3, true))
                        {
                            if (!(value >= SHIAGE_KUBUN_MIN && value <= SHIAGE_KUBUN_MAX
                                && vmShiageLandania.ShiageKubunList.Any(x => x.SHIAGE_KBN == value)))
                            {
                                value = null;
                            }
                        }
                        room.Room.SHIAGE_KBN = value;
                        undoWkDobj.CellValue.Add(room.Room.SHIAGE_KBN);
                    }
                    else if (gridField == heyaListGridField_BrimenixS)
                    {
                        // Only non-empty text is trimmed as a code.
                        if (!string.IsNullOrEmpty(tsvValue))
                        {
                            tsvValue = ItemEditorUtility.TrimBrimenixCode(tsvValue); ///開始階の値
                        }
                        // Because of the null replacement above, this check always passes, so an
                        // empty clipboard cell writes an empty string and clears the code.
                        if (tsvValue != null)
                        {
                            room.Room.BRIMENIX_CD_S = tsvValue;
                        }
                        undoWkDobj.CellValue.Add(room.Room.BRIMENIX_CD_S);
                    }
                    if (gridField == heyaListGridField_BrimenixE)
                    {
                        if (!string.IsNullOrEmpty(tsvValue))
                        {
                            tsvValue = ItemEditorUtility.TrimBrimenixCode(tsvValue);
                        }
                        if (tsvValue != null)
                        {
                            room.Room.BRIMENIX_CD_E = tsvValue;
                        }
                        undoWkDobj.CellValue.Add(room.Room.BRIMENIX_CD_E);
                    }
                    if (gridField == heyaListGridField_TypeCd)
                    {
                        if (!string.IsNullOrEmpty(tsvValue))
                        {
                            tsvValue = ItemEditorUtility.TrimTypeCode(tsvValue);
                        }
                        if (tsvValue != null)
                        {
                            room.Room.TYPE_CD = tsvValue;
                        }
                        undoWkDobj.CellValue.Add(room.Room.TYPE_CD);
                    }
                    // HEYA_NO is written only when ParseIntegerValue succeeds; otherwise the room
                    // keeps its old number, and that old value is what the after-item records.
                    if (gridField == heyaListGridField_HeyaNo)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(tsvValue, out value, 4, true))
                        {
                            room.Room.HEYA_NO = value;
                        }
                        undoWkDobj.CellValue.Add(room.Room.HEYA_NO);
                    }
                    if (gridField == heyaListGridField_HeyaNm)
                    {
                        // Text is shortened by CutByteStrings to the column's
                        // ValueConstraint.MaxLength.
                        room.Room.HEYA_NM = CopyAndPasteUtility.CutByteStrings(tsvValue, gridField.ValueConstraint.MaxLength);
                        undoWkDobj.CellValue.Add(room.Room.HEYA_NM);
                    }
                    if (gridField == heyaListGridField_HeyaNmCdKbn)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(tsvValue, out value, 3, true))
                        {
                            room.Room.HEYA_NM_CD_KBN = value;
                        }
                        undoWkDobj.CellValue.Add(room.Room.HEYA_NM_CD_KBN);
                    }
                    if (gridField == heyaListGridField_Kasho)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(tsvValue, out value, 3, true))
                        {
                            room.Room.KASHO = value;
                        }
                        undoWkDobj.CellValue.Add(room.Room.KASHO);
                    }
                    if (gridField == heyaListGridField_CategoryHeyaInf)
                    {
                        int? value = null;
                        // A failed parse leaves CATEGORY_KBN unchanged. A parsed value is kept
                        // only if it matches an entry of vmShiageLandania.Category; otherwise the
                        // column is cleared to null.
                        if (CopyAndPasteUtility.ParseIntegerValue(tsvValue, out value, 3, true))
                        {
                            if (vmShiageLandania.Category.Any(x => x.HANYO_MEISHO_KBN == value))
                            {
                                room.Room.CATEGORY_KBN = value;
                            }
                            else
                            {
                                room.Room.CATEGORY_KBN = null;
                            }
                        }
                        undoWkDobj.CellValue.Add(room.Room.CATEGORY_KBN);
                    }
                    if (gridField == bashoListGridField_BashoNm)
                    {
                        room.Room.BASHO_NM = CopyAndPasteUtility.CutByteStrings(tsvValue, gridField.ValueConstraint.MaxLength);
                        undoWkDobj.CellValue.Add(room.Room.BASHO_NM);
                    }
                    if (gridField == bashoListGridField_BashoNmCdKbn)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(tsvValue, out value, 3, true))
                        {
                            room.Room.BASHO_NM_CD_KBN = value;
                        }
                        undoWkDobj.CellValue.Add(room.Room.BASHO_NM_CD_KBN);
                    }
                    if (gridField == heyaListGridField_Biko)
                    {
                        room.Room.BIKO = CopyAndPasteUtility.CutByteStrings(tsvValue, gridField.ValueConstraint.MaxLength);
                        undoWkDobj.CellValue.Add(room.Room.BIKO);
                    }
                    if (gridField == heyaListGridField_TantoshaNm)
                    {
                        // The person name is cut to its first 20 characters; for example, a
                        // 25-character value keeps characters 0 to 19.
                        if (tsvValue.Length > 20)
                        {
                            tsvValue = tsvValue.Substring(0, 20);
                        }
                        room.Room.TANTOSHA_NM = tsvValue;
                        undoWkDobj.CellValue.Add(room.Room.TANTOSHA_NM);
                    }
                }
                rowDataCellCount++;
            }
            // The before-snapshot goes to UndoPushReserve and the after-snapshot to
            // UndoPushCollect, in that order, each as a one-element array.
            this.shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { dobj });
            this.shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { undoWkDobj });
            return true;
        }

        /// <summary>
        /// 貼付
        /// </summary>
        private bool sunpoEditComandPaste()
        {
            // The clipboard is read only when no records are selected. When records are selected,
            // the whole block is skipped, yet isChanged is still set and true is returned.
            if (heyaSizeInf.SelectedItems.Records.Count <= 0)
            {
                if (this.heyaSizeInf.ActiveCell == null)
                {
                    return false;
                }
                // An empty clipboard, or text that yields no rows, ends the command with false.
                string clipStr = CopyAndPasteUtility.LoadClipboard();
                if (string.IsNullOrEmpty(clipStr))
                {
                    return false;
                }
                IList<IList<string>> tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(clipStr);
                if (tsvGrid == null || tsvGrid.Count == 0)
                {
                    return false;
                }

                ///③ 形式の変換
                if (tsvGrid.Count == 1 && tsvGrid[0].Count == 1 &&
                    this.heyaSizeInf.ActiveCell.IsInEditMode && this.heyaSunpoGridCellValueEditorHelper.InEditing())
                {
                    /// 編集中の場合
                    this.heyaSunpoGridCellValueEditorHelper.Paste(tsvGrid[0][0]);
                    // A single clipboard value pasted while the active cell's editor is open goes
                    // into the editor text instead of the cells. This returns before isChanged is
                    // set.
                    return true;
                }
                if (this.heyaSizeInf.ActiveCell.IsInEditMode)
                {
                    // Leaves edit mode and discards the editor's uncommitted text before the cells
                    // themselves are overwritten by the block paste.
                    this.heyaSizeInf.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                }
                // The block paste is done by squarePasteRooSunpo; if it reports false, the command
                // fails and isChanged is left as it was.
                if (!squarePasteRooSunpo(tsvGrid))
                {
                    return false;
                }
            }

            // Marks the window as modified after a successful block paste.
            this.isChanged = true;
            return true;
        }
    }
}
