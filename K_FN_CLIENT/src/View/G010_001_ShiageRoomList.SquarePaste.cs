/*
 * Pastes a rectangular block of tab-separated text into the room list grid, starting at the active
 * cell, and routes copy, cut and clear keys to the editor inside the active cell. squarePasteHeya
 * collects the room rows from the active record down and the editable columns from the active
 * column right. It trims the pasted block to fit them and records every target cell's current
 * model value. It then writes the converted text into the models and records the values that
 * result. Both sets go into shiageRedoUndoBuffer, before-values first. The before-values must be
 * taken before any write, so the two passes cannot be merged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLRADOR.ValueEditor;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN.Utility;
using ZENRARIA;
using ZENRARIA.Utility;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G010_001_ShiageRoomList.xaml の相互作用ロジック
    /// </summary>
    public partial class G010_001_ShiageRoomList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region プロパティ
        /// <summary>
        /// Undo/Redoバッファ
        /// </summary>
        private SOLREMEX.DataObject.RedoUndoStack<SOLREMEX.DataObject.DObject.DobjShiageRoomListRedoUndoItem[]> shiageRedoUndoBuffer { get; set; }


        #endregion

        #region メソッド
        /// <summary>
        /// 一覧貼り付け処理
        /// </summary>
        /// <param name="tsvGrid">貼り付けデータ</param>
        /// <returns>[true] 画面を更新する</returns>
        private bool squarePasteHeya(IList<IList<string>> tsvGrid)
        {
            // A paste needs an anchor cell to fix its first row and column, so without an active
            // cell nothing is changed and false tells the caller no refresh is needed.
            if (this.heyaListData.ActiveCell == null)
            {
                return false;
            }

            // The active cell's field fixes the leftmost pasted column: only fields whose Index is
            // equal or greater receive data.
            var currentField = this.heyaListData.ActiveCell.Field;

            var activeRecord = this.heyaListData.ActiveCell.Record;
            // Only a record bound to a VmShiageRoomInf can be pasted into, so any other active row
            // ends the paste at once.
            var activeRoomInf = activeRecord.DataItem as VmShiageRoomInf;
            if (activeRoomInf == null)
            {
                return false;
            }

            // アクティブレコード以降のレコードにデータが存在する場合は、処理を続行する
            var tsvTargetList = new List<VmShiageRoomInf>();
            // Records from the active one downward are scanned, and records that are not
            // DataRecords or carry no VmShiageRoomInf are skipped without using up a pasted row.
            for (int idx = activeRecord.Index; idx < this.heyaListData.Records.Count; idx++)
            {
                var tmpRecord = this.heyaListData.Records[idx] as DataRecord;
                if (tmpRecord == null)
                {
                    continue;
                }
                var tmpRoomInf = tmpRecord.DataItem as VmShiageRoomInf;
                if (tmpRoomInf == null)
                {
                    continue;
                }
                tsvTargetList.Add(tmpRoomInf);

                // The scan stops as soon as every pasted row has a target; for example, 3 pasted
                // rows starting at record 5 of a 10-record grid collect the rooms of records 5, 6
                // and 7.
                if (tsvGrid.Count == tsvTargetList.Count)
                {
                    break;
                }                                
            }

            // 貼り付け対象のレコードが無い場合はスキップ
            if (tsvTargetList.Count == 0)
            {
                // If nothing at or below the active record holds a room, nothing is changed and no
                // undo entry is pushed.
                return false;
            }

            // アクティブレコード以降のレコード数と、貼り付けデータの件数を合わせる
            while (tsvGrid.Count > tsvTargetList.Count)
            {
                // Surplus pasted rows are dropped from the end of the caller's list, so later
                // indexing by row stays in range. For example, 5 pasted rows with only 2 rooms
                // available leave rows 0 and 1.
                tsvGrid.RemoveAt(tsvTargetList.Count);
            }

            // アクティブ列以降の貼り付け処理をするフィールド一覧を取得する
            IList<Field> insertTargetFields =
                    activeRecord.Cells.Where(
                        x => x.Field.Visibility == Visibility.Visible && x.Field.AllowEdit == true && x.Field.Index >= currentField.Index
                        && !this.heyaListData.ExceptSelectionFieldNames.Contains(x.Field.Name))
                        .OrderBy(x => x.Field.Index).Select(x => x.Field).ToList();

            // 貼り付け対象のフィールドが無い場合はスキップ
            if (insertTargetFields.Count == 0)
            {
                // Eligible fields must be visible, editable, at or right of the active column and
                // absent from ExceptSelectionFieldNames. They are sorted by Index, so pasted
                // column n goes to the n-th eligible field and hidden or read-only columns are
                // skipped rather than filled. With none eligible the paste ends without changes.
                return false;
            }

            // 貼り付ける件数
            int rowCnt = 0;

            // 貼り付けるフィールドの数を最大列数に合わせて調整
            int fieldCount = tsvGrid[rowCnt].Count;
            // The column count comes from the first pasted row and is capped at the number of
            // eligible fields; for example, 6 pasted columns with 4 eligible fields give 4, and
            // the last 2 columns are ignored.
            if (fieldCount > insertTargetFields.Count)
            {
                fieldCount = insertTargetFields.Count;
            }

            // 貼り付けのスタート地点
            int startIndex = activeRecord.Index;

            // Undo用に確保
            var undoReserve = new DobjShiageRoomListRedoUndoItem();
            // This item holds the values as they were before the paste, with StartIndex and
            // StartFieldIndex marking the top-left cell of the pasted block.
            undoReserve.Operation = G100_OPERATION.PASTE;
            undoReserve.StartIndex = startIndex;
            undoReserve.StartFieldIndex = insertTargetFields[0].Index;
            // The deep copy is made before any lists are assigned, so the after-paste item
            // inherits Operation, StartIndex and StartFieldIndex but gets its own lists further
            // down.
            var undoRecord = ZENRARIA.Utility.CommonUtility.DeepCopy(undoReserve);
            undoReserve.RowIndex = new List<int>();
            undoReserve.FieldIndex = new List<int>();
            undoReserve.CellValue = new List<object>();

            //---------------- 予約領域 ---------------------
            foreach (var roomInfRow in tsvTargetList)
            {
                var tabDataRow = tsvGrid[rowCnt];
                // RowIndex, FieldIndex and CellValue are parallel lists, in which entry k of each
                // describes the same cell.
                for (int idx = 0; idx < fieldCount; idx++)
                {
                    var field = insertTargetFields[idx];

                    // 予約領域
                    undoReserve.RowIndex.Add(startIndex + rowCnt);
                    // The row position is the active record's index plus the pasted row number.
                    undoReserve.FieldIndex.Add(field.Index);

                    // 貼り付けるフィールド
                    if (field == brimenixCdSHeyaList)
                    {
                        // Each branch reads the Room property behind its column before any value
                        // is overwritten in the pass below.
                        undoReserve.CellValue.Add(roomInfRow.Room.BRIMENIX_CD_S);
                    }
                    if (field == brimenixCdEHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.BRIMENIX_CD_E);
                    }
                    if (field == typeCdHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.TYPE_CD);
                    }
                    if (field == heyaNoHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.HEYA_NO);
                    }
                    if (field == heyaNmCdHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.HEYA_NM_CD_KBN);
                    }
                    if (field == heyaNmHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.HEYA_NM);
                    }
                    if (field == bashoNmCdHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.BASHO_NM_CD_KBN);
                    }
                    if (field == bashoNmHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.BASHO_NM);
                    }
                    if (field == kashoHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.KASHO);
                    }
                    if (field == keijyoHeyaList)
                    {
                        // The shape column is backed by GAIBU_KEIJO_TYPE.
                        undoReserve.CellValue.Add(roomInfRow.Room.GAIBU_KEIJO_TYPE);
                    }
                    if (field == xSunpoHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.MAX_SUNPO_X);
                    }
                    if (field == ySunpoHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.MAX_SUNPO_Y);
                    }
                    if (field == xZogenSunpoHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.ZOGEN_SUNPO_X);
                    }
                    if (field == yZogenSunpoHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.ZOGEN_SUNPO_Y);
                    }
                    if (field == tenjoHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.TENJO);
                    }
                    if (field == habakiNaibuHeyaList)
                    {
                        // The inner baseboard column's before-value is read from Room.HABAKI.
                        undoReserve.CellValue.Add(roomInfRow.Room.HABAKI);
                    }
                    if (field == bicoHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.BIKO);
                    }
                    if (field == tantoshaHeyaList)
                    {
                        undoReserve.CellValue.Add(roomInfRow.Room.TANTOSHA_NM);
                    }
                }
                // rowCnt advances once per target room, keeping it in step with the pasted row
                // used for that room.
                rowCnt++;
            }

            //---------------- 反映領域 ---------------------
            rowCnt = 0;
            // New lists for the after-paste values are filled in the same row and field order as
            // the before-values, so entries match one to one.
            undoRecord.RowIndex = new List<int>();
            undoRecord.FieldIndex = new List<int>();
            undoRecord.CellValue = new List<object>();
            foreach (var roomInfRow in tsvTargetList)
            {
                // The pasted row for this room: after the trimming above, tsvGrid has exactly one
                // row per target room.
                var tabDataRow = tsvGrid[rowCnt];
                for (int idx = 0; idx < fieldCount; idx++)
                {
                    var field = insertTargetFields[idx];

                    // Undo用
                    undoRecord.RowIndex.Add(startIndex + rowCnt);
                    undoRecord.FieldIndex.Add(field.Index);

                    // A null pasted cell becomes an empty string, so every branch below works on
                    // non-null text.
                    string cellValue = tabDataRow[idx] ?? string.Empty;

                    #region フィールドごとの処理

                    //----------------
                    // 階コード（開始・終了）
                    //----------------
                    if (field == brimenixCdSHeyaList)
                    {
                        // Trimming is applied only to non-empty text; empty text is assigned as it
                        // is and clears the code.
                        if (!string.IsNullOrEmpty(cellValue))
                        {
                            // 階コードのトリミング
                            cellValue = K_FN_CLIENT.Utility.ItemEditorUtility.TrimBrimenixCode(cellValue);
                        }
                        if (null != cellValue) roomInfRow.Room.BRIMENIX_CD_S = cellValue;
                        // The value is read back from the model after the assignment, so the undo
                        // entry holds what the property contains afterwards.
                        undoRecord.CellValue.Add(roomInfRow.Room.BRIMENIX_CD_S);
                        // Once a field has matched, continue skips the rest of the field checks
                        // for this cell.
                        continue;
                    }
                    if (field == brimenixCdEHeyaList)
                    {
                        if (!string.IsNullOrEmpty(cellValue))
                        {
                            // 階コードのトリミング
                            cellValue = K_FN_CLIENT.Utility.ItemEditorUtility.TrimBrimenixCode(cellValue);
                        }
                        if (null != cellValue) roomInfRow.Room.BRIMENIX_CD_E = cellValue;
                        undoRecord.CellValue.Add(roomInfRow.Room.BRIMENIX_CD_E);
                        continue;
                    }

                    //----------------
                    // タイプコード
                    //----------------
                    if (field == typeCdHeyaList)
                    {
                        if (!string.IsNullOrEmpty(cellValue))
                        {
                            // タイプコードのトリミング
                            cellValue = K_FN_CLIENT.Utility.ItemEditorUtility.TrimTypeCode(cellValue);
                        }
                        if (null != cellValue) roomInfRow.Room.TYPE_CD = cellValue;
                        undoRecord.CellValue.Add(roomInfRow.Room.TYPE_CD);
                        continue;
                    }

                    //----------------
                    // 部屋番号
                    //----------------
                    if (field == heyaNoHeyaList)
                    {
                        int? intVal = null;
                        // HEYA_NO is replaced only when ParseIntegerValue returns true; otherwise
                        // the old value stays, and the after-value recorded for the cell equals
                        // its before-value.
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseIntegerValue(cellValue, ref intVal, 4, true))
                        {
                            roomInfRow.Room.HEYA_NO = intVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.HEYA_NO);
                        continue;
                    }

                    //----------------
                    // 部屋名
                    //----------------
                    if (field == heyaNmHeyaList)
                    {
                        // The name is cut by CutByteStrings to the MaxLength of the column's
                        // ValueConstraint, the same limit the grid column declares.
                        roomInfRow.Room.HEYA_NM = K_FN_CLIENT.Utility.CopyAndPasteUtility.CutByteStrings(cellValue, field.ValueConstraint.MaxLength);
                        undoRecord.CellValue.Add(roomInfRow.Room.HEYA_NM);
                        continue;
                    }

                    //----------------
                    // 場所名（得意先指定コード）
                    //----------------
                    if (field == bashoNmCdHeyaList)
                    {
                        int? intVal = null;
                        // This uses the same parse-or-keep pattern as the room number, with a
                        // different limit argument.
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseIntegerValue(cellValue, ref intVal, 3, true))
                        {
                            roomInfRow.Room.BASHO_NM_CD_KBN = intVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.BASHO_NM_CD_KBN);
                        continue;
                    }

                    //----------------
                    // 場所名
                    //----------------
                    if (field == bashoNmHeyaList)
                    {
                        roomInfRow.Room.BASHO_NM = K_FN_CLIENT.Utility.CopyAndPasteUtility.CutByteStrings(cellValue, field.ValueConstraint.MaxLength);
                        undoRecord.CellValue.Add(roomInfRow.Room.BASHO_NM);
                        continue;
                    }

                    //----------------
                    // 箇所
                    //----------------
                    if (field == kashoHeyaList)
                    {
                        // The location count follows the same pattern: the old value stays unless
                        // parsing succeeds.
                        int? intVal = null;
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseIntegerValue(cellValue, ref intVal, 3, true))
                        {
                            roomInfRow.Room.KASHO = intVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.KASHO);
                        continue;
                    }

                    //----------------
                    // 形状
                    //----------------
                    if (field == keijyoHeyaList)
                    {
                        int? intVal = null;
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseIntegerValue(cellValue, ref intVal, 2, true))
                        {
                            roomInfRow.Room.GAIBU_KEIJO_TYPE = intVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.GAIBU_KEIJO_TYPE);
                        continue;
                    }

                    //----------------
                    // X寸（図面）
                    //----------------
                    if (field == xSunpoHeyaList)
                    {
                        decimal? decVal = null;
                        // Decimal dimensions are replaced only when ParseDecimalValue returns
                        // true; on failure the current value is kept and recorded unchanged.
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseDecimalValue(cellValue, ref decVal, 3, 2, true))
                        {
                            roomInfRow.Room.MAX_SUNPO_X = decVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.MAX_SUNPO_X);
                        continue;
                    }

                    //----------------
                    // Y寸（図面）
                    //----------------
                    if (field == ySunpoHeyaList)
                    {
                        decimal? decVal = null;
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseDecimalValue(cellValue, ref decVal, 3, 2, true))
                        {
                            roomInfRow.Room.MAX_SUNPO_Y = decVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.MAX_SUNPO_Y);
                        continue;
                    }

                    //----------------
                    // X増減寸法
                    //----------------
                    if (field == xZogenSunpoHeyaList)
                    {
                        decimal? decVal = null;
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseDecimalValue(cellValue, ref decVal, 3, 2, true))
                        {
                            roomInfRow.Room.ZOGEN_SUNPO_X = decVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.ZOGEN_SUNPO_X);
                        continue;
                    }

                    //----------------
                    // Y増減寸法
                    //----------------
                    if (field == yZogenSunpoHeyaList)
                    {
                        decimal? decVal = null;
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseDecimalValue(cellValue, ref decVal, 3, 2, true))
                        {
                            roomInfRow.Room.ZOGEN_SUNPO_Y = decVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.ZOGEN_SUNPO_Y);
                        continue;
                    }

                    //----------------
                    // 天井
                    //----------------
                    if (field == tenjoHeyaList)
                    {
                        decimal? decVal = null;
                        // The ceiling value uses the same parse-or-keep rule with its own argument
                        // set.
                        if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseDecimalValue(cellValue, ref decVal, 3, -1, true))
                        {
                            roomInfRow.Room.TENJO = decVal;
                        }
                        undoRecord.CellValue.Add(roomInfRow.Room.TENJO);
                        continue;
                    }

                    //----------------
                    // 巾木(内部)
                    //----------------
                    if (field == habakiNaibuHeyaList)
                    {
                        decimal? decVal = null;
                        // The parse arguments depend on the row's shape type as the model holds it
                        // now. Fields are processed in Index order, so a shape pasted into the
                        // same row changes this choice only if the shape field comes earlier.
                        if (roomInfRow.Room.GAIBU_KEIJO_TYPE == 6)
                        {
                            if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseDecimalValue(cellValue, ref decVal, 3, -2, true))
                            {
                                // On success the value is written through the wrapper's Habaki
                                // property, not directly to Room.
                                roomInfRow.Habaki = decVal.Value;
                            }

                        }
                        else
                        {
                            if (K_FN_CLIENT.Utility.CopyAndPasteUtility.ParseDecimalValue(cellValue, ref decVal, 3, 0, true))
                            {
                                roomInfRow.Habaki = decVal.Value;
                            }
                        }
                        // The after-value is read from Room.HABAKI, the same property the
                        // before-value came from.
                        undoRecord.CellValue.Add(roomInfRow.Room.HABAKI);
                        continue;
                    }

                    //----------------
                    // 備考
                    //----------------
                    if (field == bicoHeyaList)
                    {
                        // Remarks are cut to the column's byte-based MaxLength in the same way as
                        // the room and location names.
                        roomInfRow.Room.BIKO = K_FN_CLIENT.Utility.CopyAndPasteUtility.CutByteStrings(cellValue, field.ValueConstraint.MaxLength);
                        undoRecord.CellValue.Add(roomInfRow.Room.BIKO);
                        continue;
                    }

                    //----------------
                    // 担当者
                    //----------------
                    if (field == tantoshaHeyaList)
                    {
                        // The staff name is cut by character count, not bytes; for example, a
                        // 25-character name keeps its first 20 characters.
                        if (cellValue.Length > 20)
                        {
                            cellValue = cellValue.Substring(0, 20);
                        }
                        roomInfRow.Room.TANTOSHA_NM = cellValue;
                        undoRecord.CellValue.Add(roomInfRow.Room.TANTOSHA_NM);
                        continue;
                    }
                    #endregion
                }
                rowCnt++;
            }

            // Before-values are pushed first with UndoPushReserve and after-values second with
            // UndoPushCollect, each as a one-element array because the buffer holds arrays of
            // items.
            this.shiageRedoUndoBuffer.UndoPushReserve(new SOLREMEX.DataObject.DObject.DobjShiageRoomListRedoUndoItem[] { undoReserve });

            this.shiageRedoUndoBuffer.UndoPushCollect(new SOLREMEX.DataObject.DObject.DobjShiageRoomListRedoUndoItem[] { undoRecord });


            // True tells the caller that model values were written and the grid should be
            // refreshed.
            return true;
        }


        /// <summary>
        /// データエディット（コピー、切り取り、削除）をセルエディタに流用する
        /// </summary>
        /// <param name="kind"></param>
        private void dataEditToActiveCellEditor(XamDataGrid grid, DATA_EDIT_KEY_ASSIGN kind, KeyEventArgs e)
        {
            // The on-screen presenter of the active cell gives access to its editor control; if
            // none is found the method returns and the key event stays unhandled.
            CellValuePresenter valPresenter = CellValuePresenter.FromCell(grid.ActiveCell);
            if (valPresenter == null)
            {
                return;
            }

            KFnCustomComboEditorBase kfnComboEditorBase = valPresenter.Editor as KFnCustomComboEditorBase;
            KFnXamTextEditor kfnTextEditor = valPresenter.Editor as KFnXamTextEditor;
            // The custom combo and text editors are both handled through the TextBox found inside
            // them.
            if (null != kfnComboEditorBase || null != kfnTextEditor)
            {
                // e may be null when there is no key event; otherwise marking it handled stops the
                // key from routing further.
                if (null != e) e.Handled = true;
                // If no inner TextBox is found, the event is still marked handled but nothing is
                // done.
                var txtBox = ClientUtility.FindVisualChild<TextBox>(valPresenter.Editor);
                if (txtBox != null)
                {
                    switch (kind)
                    {
                        case DATA_EDIT_KEY_ASSIGN.COPY:
                            txtBox.Copy();
                            break;
                        case DATA_EDIT_KEY_ASSIGN.CUT:
                            txtBox.Cut();
                            break;
                        case DATA_EDIT_KEY_ASSIGN.CLEAR:
                            // Clearing with no selection empties the whole text.
                            if (string.IsNullOrEmpty(txtBox.SelectedText))
                            {
                                txtBox.Text = string.Empty;
                                txtBox.SelectedText = string.Empty;
                                return;
                            }

                            // The caret position is saved first because replacing Text resets it.
                            int indexPosition = txtBox.CaretIndex;

                            // Only the selected range is removed; for example, "ABCDE" with
                            // selection start 1 and length 2 becomes "ADE".
                            string tempText = txtBox.Text.Remove(txtBox.SelectionStart, txtBox.SelectedText.Length);
                            txtBox.Text = tempText;
                            txtBox.SelectedText = string.Empty;
                            // The caret goes back to its saved position, clamped to the new
                            // length; a caret at 5 in "ABCDE" after removing "BC" ends at 3, the
                            // end of "ADE".
                            txtBox.CaretIndex = tempText.Length < indexPosition ? tempText.Length : indexPosition;
                            break;
                        default:
                            break;
                    }
                }
                return;
            }

            // Check editors are read through their inner CheckBox. Copy stores "True" or "False"
            // with saveClipboard, and an indeterminate state copies nothing.
            XamCheckEditor chkEditor = valPresenter.Editor as XamCheckEditor;
            if (null != chkEditor)
            {
                if (null != e) e.Handled = true;
                CheckBox chkBox = ClientUtility.FindVisualChild<CheckBox>(chkEditor);
                if (chkBox != null)
                {
                    bool? chkState = chkBox.IsChecked;
                    switch (kind)
                    {
                        case DATA_EDIT_KEY_ASSIGN.COPY:
                            if (chkState.HasValue) saveClipboard(chkState.Value.ToString());
                            break;
                        case DATA_EDIT_KEY_ASSIGN.CUT:
                            if (chkState.HasValue) saveClipboard(chkState.Value.ToString());
                            // Cut copies the state first, then sets the box to false, as clear
                            // does, rather than to an indeterminate state.
                            chkBox.IsChecked = false;
                            break;
                        case DATA_EDIT_KEY_ASSIGN.CLEAR:
                            chkBox.IsChecked = false;
                            break;
                    }
                }
                return;
            }

            // Masked editors use their own Copy, Cut and Delete instead of an inner TextBox.
            XamMaskedEditor maskedEditor = valPresenter.Editor as XamMaskedEditor;
            if (null != maskedEditor)
            {
                if (null != e) e.Handled = true;
                switch (kind)
                {
                    case DATA_EDIT_KEY_ASSIGN.COPY:
                        maskedEditor.Copy();
                        break;
                    case DATA_EDIT_KEY_ASSIGN.CUT:
                        maskedEditor.Cut();
                        break;
                    case DATA_EDIT_KEY_ASSIGN.CLEAR:
                        // With no selection the whole masked text is emptied; otherwise Delete is
                        // called on the editor.
                        if (string.IsNullOrEmpty(maskedEditor.SelectedText))
                        {
                            maskedEditor.Text = string.Empty;
                            return;
                        }
                        maskedEditor.Delete();
                        break;
                }
                // Any other editor type falls through, leaving the key event unhandled for the
                // grid's default behavior.
                return;
            }
        }
        #endregion
        #region イベント処理
        /// <summary>
        /// フォーカスコンテナーがフォーカスを得たとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
        }
        #endregion
    }
}
