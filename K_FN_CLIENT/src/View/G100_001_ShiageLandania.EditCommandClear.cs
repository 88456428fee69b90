/*
 * Implements the Clear command, and the test that enables row deletion, for a window with four
 * editable areas; vmShiageLandania.LogicalFocus picks which area is acted on. In the room list
 * MultiRow, selected rows, selected cells or the current cell are cleared in place, and no undo
 * data is recorded. In the detail MultiRow and in the two Infragistics DataPresenter grids, the
 * clear is recorded as a pair of DObjShiageLandaniaRedoUndoItem objects: one holds each cell's
 * row, field and value from before the clear, and the other holds the value from after it. The
 * pair goes onto shiageRedoUndoBuffer. A whole-row selection in the detail grid is handled
 * differently: its rows are swapped for blank items and recorded as a paste. When a single cell is
 * being edited in either MultiRow, its editor text is cut instead, and the clipboard contents are
 * kept. The clear helpers at the end decide, per grid and column, whether a cleared cell gets an
 * empty string or null.
 */
using IG_CLIENT_CUSTOM;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using ZENRARIA.Utility;
using TORLEFEN;
using K_FN_CLIENT;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MultiRowCell = GrapeCity.Win.MultiRow.Cell;
using GridCell = Infragistics.Windows.DataPresenter.Cell;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        //コマンド実行
        #region 共通コマンド実行

        private void EditCommandClear_Execute(object parameter)
        {
            // Holds the selected records and cells of whichever DataPresenter grid has focus. It
            // is assigned only in that branch; the MultiRow branches read their own selection
            // objects.
            SelectedItemHolder currentRowData;
            GridCell activeRowData;
            // Set only by the detail grid's whole-row path, which pushes its own paste-style undo
            // pair. This stops the common push at the end of the method from adding a second,
            // empty entry.
            bool alreadyPushed = false;

            //フォーカスがある方に対応
            if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HeyaListData)
            {
                #region MultiRowのクリア処理
                //MultiRowで選択中の場合
                //選択中の行がある場合、全行対象
                if (heyaListData.SelectedRowCount > 0)
                {
                    // Whole-row selection takes priority over cell selection: every cell of each
                    // selected row is visited.
                    foreach (Row rRow in heyaListData.SelectedRows)
                    {
                        foreach (MultiRowCell rCell in rRow.Cells)
                        {
                            // Read-only cells keep their value, so clearing a row leaves computed
                            // or locked columns untouched.
                            if (!rCell.ReadOnly)
                            {
                                heyaCellValueClear(rCell);
                            }
                        }
                    }
                }
                //選択中のセルがある場合は選択行全対象
                else if (heyaListData.SelectedCellCount > 0)
                {
                    //作業中のセルだけの場合、現行と同じ操作に対応する
                    if (heyaListDataCellValueEditorHelper.InEditing() && heyaListData.SelectedCells.Count() == 1)
                    {
                        // The clipboard text is read before Cut and written back afterwards. This
                        // removes the text from the cell being edited without replacing what the
                        // user had copied. The early return means isChanged is not set on this
                        // path.
                        string tmpClipboardScv = CopyAndPasteUtility.LoadClipboard();
                        heyaListDataCellValueEditorHelper.Cut();
                        CopyAndPasteUtility.SaveClipboard(tmpClipboardScv);
                        return;
                    }
                    // Used when more than one cell is selected, or when the single selected cell
                    // is not in edit mode; each selected editable cell is cleared in selection
                    // order.
                    foreach (MultiRowCell rCell in heyaListData.SelectedCells)
                    {
                        if (!rCell.ReadOnly)
                        {
                            heyaCellValueClear(rCell);
                        }
                    }
                }
                else
                {
                    //フォーカスがある場合(基本的にこれ)
                    MultiRowCell rCell = heyaListData.MultiRow.CurrentCell;
                    // With no selection, only the current cell is cleared. The null check covers a
                    // grid with no current cell, which still reaches the isChanged assignment
                    // below.
                    if (rCell != null && !rCell.ReadOnly) heyaCellValueClear(rCell);
                }

                //変更フラグを操作する
                isChanged = true;
                #endregion
                // Room list clears return here, before any undo record is built, so they cannot be
                // undone through shiageRedoUndoBuffer.
                return;
            }

            // Both objects start as Clear records with three parallel lists: entry k of RowIndex,
            // FieldIndex and CellValue describes one cell. Here redoData collects values from
            // before each clear and undoData values from after it. For example, clearing "A" at
            // row 3, field 7 adds 3, 7, "A" to redoData and 3, 7, null to undoData.
            DObjShiageLandaniaRedoUndoItem redoData = new DObjShiageLandaniaRedoUndoItem()
            {
                Operation = G100_OPERATION.Clear,
                RowIndex = new List<int>(),
                FieldIndex = new List<int>(),
                CellValue = new List<object>()
            };
            DObjShiageLandaniaRedoUndoItem undoData = new DObjShiageLandaniaRedoUndoItem()
            {
                Operation = G100_OPERATION.Clear,
                RowIndex = new List<int>(),
                FieldIndex = new List<int>(),
                CellValue = new List<object>()
            };

            if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LandaniaMeisaiData)
            {
                #region MultiRowのセルのクリア処理
                // Becomes true when needCalcCells reports that a cleared cell affects calculation;
                // the duplicate check then runs once after editing has been committed.
                bool needDupCheck = false;
                redoData.Provider = undoData.Provider = G100_FOCUS_POSITION.LandaniaMeisaiData;

                // Detail cells are cleared to an empty string for name and memo columns and to
                // null otherwise; see meisaiCellValueClear.
                Action<MultiRowCell> cellClear = meisaiCellValueClear;

                //呼び出し可能なRow、Cellを区分けして取り出す
                var taniNmColumn = landaniaMeisaiData.template.TaniNmColumnName;
                // These column names are used only by the pair test in the cell-selection path
                // below, which matches a later selected cell against the first selected cell of
                // the same row.
                var taniCdColumn = landaniaMeisaiData.template.TaniCdColumnName;
                var buiNmColumn = landaniaMeisaiData.template.BuiNmColumnName;
                var buiCdColumn = landaniaMeisaiData.template.BuiCdColumnName;
                var shukeisakiBuiNmColumn = landaniaMeisaiData.template.ShukeisakiBuiNmColumnName;
                var shukeisakiBuiCdColumn = landaniaMeisaiData.template.ShukeisakiBuiCdColumnName;
                var jidoEnzanTaniNmColumn = landaniaMeisaiData.template.JidoEnzanShikiCdColumnName;
                var jidoEnzanTaniCdColumn = landaniaMeisaiData.template.JidoEnzanShikiColumnName;
                var landaniaBuiNmColumn = landaniaMeisaiData.template.MinusBuiCdColumnName;
                var landaniaBuiCdColumn = landaniaMeisaiData.template.MinusBuiNmColumnName;

                //行選択かどうか
                if (landaniaMeisaiData.SelectedRowCount > 0)
                {
                    // The rows replaced are the range that starts at the lowest selected index and
                    // spans as many rows as are selected. For example, rows 5, 6 and 7 give
                    // lastIndex 5 and a count of 3, so items 5, 6 and 7 are replaced.
                    int lastIndex = landaniaMeisaiData.MultiRow.SelectedRows.Min(x => x.Index);
                    int selectCountN = landaniaMeisaiData.MultiRow.SelectedRows.Count;

                    //現在まで逆操作のデータを集める
                    redoData.Provider = G100_FOCUS_POSITION.LandaniaMeisaiData;
                    // A whole-row clear is recorded as a Paste of row objects, not as cell lists.
                    // The deep copy is taken before blanking, so later edits to the grid items
                    // cannot change the stored rows.
                    redoData.Operation = G100_OPERATION.Paste;
                    redoData.StartIndex = lastIndex;
                    redoData.LandaniaList = ZENRARIA.Utility.CommonUtility.DeepCopy(landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>());//deep

                    //空行を作成
                    List<int> mutiRow = new List<int>();
                    for (int i = lastIndex; i < lastIndex + selectCountN; i++)
                    {
                        mutiRow.Add(i);
                        // Each row gets its own deep copy of a new blank item, so no two rows
                        // share an instance, and the old item objects are no longer referenced by
                        // the list.
                        vmShiageLandania.LandaniaListData[i] = ZENRARIA.Utility.CommonUtility.DeepCopy(ShiageLandaniaModeler.CreateBlankShiageLandaniaList());
                    }
                    // SetColor receives exactly the indices that were just replaced.
                    landaniaMeisaiData.SetColor(mutiRow);

                    undoData.Provider = G100_FOCUS_POSITION.LandaniaMeisaiData;
                    undoData.Operation = G100_OPERATION.Paste;
                    undoData.StartIndex = lastIndex;
                    // Collected after blanking, so this list holds the blank rows at the same
                    // StartIndex. It reads the current selection, so the selection must still
                    // cover the same rows as the first collection.
                    undoData.LandaniaList = ZENRARIA.Utility.CommonUtility.DeepCopy(landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>());//deep

                    //バッファに入れる
                    //次に繰り返し操作した場合Bufferがすべて潰れるため入力時の操作情報は残らない
                    shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { redoData });
                    // The pre-clear record goes to UndoPushReserve and the post-clear record to
                    // UndoPushCollect, each as a one-item array, matching the push at the end of
                    // the method.
                    shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { undoData });

                    // The cell lists of undoData are still empty here; alreadyPushed is what keeps
                    // the final block from running.
                    alreadyPushed = true;
                    isChanged = true;
                    // Only the first selected row in ascending order is passed to needCalcCells,
                    // so the duplicate check depends on that row's cells alone.
                    if (needCalcCells(landaniaMeisaiData.MultiRow.AscSelectedRowsRecords.First().Cells)) needDupCheck = true;
                }
                else if (landaniaMeisaiData.SelectedCellCount > 0)
                {
                    //作業中だけの場合はこれ以外と同様に先に操作以外の同様の制御、値の操作
                    if (landaniaMeisaiDataCellValueEditorHelper.InEditing() && landaniaMeisaiData.SelectedCells.Count() == 1)
                    {
                        // Same clipboard-preserving cut as in the room list: a single cell in edit
                        // mode loses only its editor text. No undo data is recorded and the method
                        // returns.
                        string tmpClipboardScv = CopyAndPasteUtility.LoadClipboard();
                        landaniaMeisaiDataCellValueEditorHelper.Cut();
                        CopyAndPasteUtility.SaveClipboard(tmpClipboardScv);

                        return;
                    }

                    // Starts at -1 so that the first selected cell sees counter 0 and always takes
                    // the ordinary clear path.
                    int counter = -1;
                    //ReadOnlyではないCell以外の操作を行う
                    foreach (MultiRowCell rCell in landaniaMeisaiData.SelectedCells)
                    {
                        counter++;
                        //単位や建具や減じる建具系はペアで行う
                        if (!rCell.ReadOnly)
                        {
                            //該当パターンの場合
                            //1cell目も場合分けをしてはならない
                            if (counter != 0)
                            {
                                // The partner is the first selected cell in the same row, in
                                // selection order. If this cell and that partner form one of the
                                // listed name/code combinations, this cell is recorded but not
                                // cleared.
                                MultiRowCell tmpCell = landaniaMeisaiData.SelectedCells.Where(x => x.RowIndex == rCell.RowIndex).FirstOrDefault();
                                if (tmpCell != null)
                                {
                                    //開始と終了が逆になったときの処理
                                    if ((rCell.Name == buiNmColumn && tmpCell.Name == buiCdColumn) ||
                                        (rCell.Name == taniNmColumn && tmpCell.Name == taniCdColumn) ||
                                        (rCell.Name == shukeisakiBuiNmColumn && tmpCell.Name == shukeisakiBuiCdColumn) ||
                                        (rCell.Name == jidoEnzanTaniCdColumn && tmpCell.Name == jidoEnzanTaniNmColumn) ||
                                        (rCell.Name == landaniaBuiCdColumn && tmpCell.Name == landaniaBuiNmColumn)
                                        )
                                    {
                                        //値渡しないのでredo,undo分を作っておく
                                        redoData.RowIndex.Add(rCell.RowIndex);
                                        // The pre-clear value is taken from the most recent redo
                                        // entry unless the partner is read-only, in which case
                                        // this cell's own value is used. For example, with the
                                        // code cell selected before the name cell: the code cell
                                        // records "X" and is cleared, then the name cell records
                                        // "X" as its pre-clear value.
                                        redoData.FieldIndex.Add(rCell.CellIndex);
                                        // 対のセルは同じ項目に束縛されるので、クリア前の値は先に記録した対のセルの値
                                        redoData.CellValue.Add(tmpCell.ReadOnly ? rCell.Value : redoData.CellValue.Last());

                                        // The post-clear entry takes this cell's current value as
                                        // it stands; the cell itself is never passed to cellClear.
                                        undoData.RowIndex.Add(rCell.RowIndex);
                                        undoData.FieldIndex.Add(rCell.CellIndex);
                                        undoData.CellValue.Add(rCell.Value);

                                        // Skips the clear below so the paired cell is not cleared
                                        // a second time.
                                        continue;
                                    }
                                }
                            }

                            //現在まで逆操作のデータを集める
                            redoData.RowIndex.Add(rCell.RowIndex);
                            // Ordinary path: the position and old value are appended before
                            // clearing, so the entry keeps the value the user saw.
                            redoData.FieldIndex.Add(rCell.CellIndex);
                            redoData.CellValue.Add(rCell.Value);

                            //空を入力する
                            cellClear(rCell);

                            //現実の入力されているセルの値を集める
                            undoData.RowIndex.Add(rCell.RowIndex);
                            // Appended after cellClear, so this entry holds the empty string or
                            // null that the helper wrote.
                            undoData.FieldIndex.Add(rCell.CellIndex);
                            undoData.CellValue.Add(rCell.Value);
                        }
                    }

                    // Every selected cell is passed to needCalcCells, including read-only ones
                    // that were not cleared.
                    if (needCalcCells(landaniaMeisaiData.SelectedCells.ToList())) needDupCheck = true;
                }
                else
                {
                    // With no selection, only a current cell that is in edit mode is cleared.
                    // Otherwise nothing is recorded and the final push does not run.
                    MultiRowCell rCell = landaniaMeisaiData.CurrentCell;
                    //Multirowのセル編集かどうか
                    if (rCell != null && rCell.IsInEditMode)
                    {
                        //現在まで逆操作のデータを集める
                        redoData.RowIndex.Add(rCell.RowIndex);
                        redoData.FieldIndex.Add(rCell.CellIndex);
                        redoData.CellValue.Add(rCell.Value);

                        //空を入力する
                        cellClear(rCell);

                        //現実の入力されているセルの値を集める
                        undoData.RowIndex.Add(rCell.RowIndex);
                        undoData.FieldIndex.Add(rCell.CellIndex);
                        undoData.CellValue.Add(rCell.Value);
                    }
                }

                //multirowは次回での操作で開始直後に値が戻ってしまうので終了かつ区切りとして課す
                landaniaMeisaiData.MultiRow.EndEdit();
                // Editing is ended and then restarted as a boundary for the next operation. This
                // runs on every path of this branch, including when nothing was cleared.
                landaniaMeisaiData.MultiRow.BeginEdit(false);

                // Runs after EndEdit, so the duplicate check sees the committed, cleared values
                // rather than values still inside an editor.
                if (needDupCheck) DuplicationCheckProcFromLandaniaMeisaiData(true);
                #endregion
            }
            else if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HeyaListGrid
                || vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HeyaSizeInfGrid)
            {
                #region 部屋モデルXamGridのセルのクリア処理
                string roomListDataSouthFormatCol = null;
                string roomListDataNorthFormatCol = null;
                string roomListDataWestFormatCol = null;
                string roomListDataEastFormatCol = null;
                string roomListDataIlluNorthFormatCol = null;
                string roomListDataIlluSouthFormatCol = null;
                string roomListDataIlluEastFormatCol = null;
                string roomListDataIlluWestFormatCol = null;
                string roomListDataIlluUpFormatCol = null;
                string roomListDataIlluDownFormatCol = null;

                //MultiRowのセルの処理と同様
                GridCell cellN = null;
                GridCell cellS = null;
                GridCell cellE = null;
                GridCell cellW = null;
                GridCell cellMn = null;
                GridCell cellMe = null;
                GridCell cellMw = null;
                GridCell cellMs = null;
                GridCell cellUe = null;
                GridCell cellDe = null;

                // Within this branch, the focus is one of the two grids, so one of the two blocks
                // below always assigns these.
                currentRowData = null;
                activeRowData = null;
                Action<GridCell> cellClear = null;
                //XamGridで選択中の場合
                if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HeyaListGrid)
                {
                    // Provider tells the undo buffer which grid the row and field indices refer
                    // to.
                    redoData.Provider = undoData.Provider = G100_FOCUS_POSITION.HeyaListGrid;
                    currentRowData = heyaListGrid.SelectedItems;
                    // The room grid keeps the value's kind (a string becomes empty, anything else
                    // null); the size grid always clears to null.
                    cellClear = roomEditCellValueClear;
                    // The active cell is the fallback used only when neither records nor cells are
                    // selected.
                    activeRowData = heyaListGrid.ActiveCell;//ダブルクリックされたら値を入れてクリア処理させる
                }
                else if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HeyaSizeInfGrid)
                {
                    redoData.Provider = undoData.Provider = G100_FOCUS_POSITION.HeyaSizeInfGrid;
                    currentRowData = heyaSizeInf.SelectedItems;
                    cellClear = roomSunpoCellValueClear;
                    activeRowData = heyaSizeInf.ActiveCell;//ダブルクリックされたら値を入れてクリア処理させる
                }

                //選択中の行がある場合、全行対象
                if (currentRowData.Records.Count > 0)
                {
                    // Whole-record selection: every editable cell of each selected record is
                    // recorded and cleared. Record and field indices are stored rather than cell
                    // objects.
                    foreach (DataRecord rRow in currentRowData.Records)
                    {
                        int rowIndex = rRow.Index;

                        foreach (GridCell rCell in rRow.Cells)
                        {
                            // Fields that do not allow editing are neither recorded nor cleared.
                            if (rCell.Field.AllowEdit == false) continue;

                            if (rCell.Field.Name == roomListDataSouthFormatCol)
                            {
                                cellS = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataNorthFormatCol)
                            {
                                cellN = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataEastFormatCol)
                            {
                                cellE = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataWestFormatCol)
                            {
                                cellW = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataIlluSouthFormatCol)
                            {
                                cellMs = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataIlluNorthFormatCol)
                            {
                                cellMn = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataIlluEastFormatCol)
                            {
                                cellMe = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataIlluWestFormatCol)
                            {
                                cellMw = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataIlluUpFormatCol)
                            {
                                cellUe = rCell;
                            }
                            else if (rCell.Field.Name == roomListDataIlluDownFormatCol)
                            {
                                cellDe = rCell;
                            }
                            else
                            {
                                //現在まで逆操作のデータを集める
                                redoData.RowIndex.Add(rowIndex);
                                // Field.Index identifies the column, so the undo entry does not
                                // depend on the visible column order.
                                redoData.FieldIndex.Add(rCell.Field.Index);
                                redoData.CellValue.Add(rCell.Value);

                                //値を初期化
                                cellClear(rCell);

                                //現在まで逆操作のデータを集める
                                undoData.RowIndex.Add(rowIndex);
                                undoData.FieldIndex.Add(rCell.Field.Index);
                                undoData.CellValue.Add(rCell.Value);
                            }
                        }

                        //作業中のセルは末端で値を維持する
                        if (cellS != null || cellN != null)
                        {
                            // For each pair, both pre-clear entries are appended before either
                            // cell is cleared, and then each cell is cleared and its post-clear
                            // entry appended. The two lists therefore have the same length but a
                            // different order within the pair.
                            if (cellS != null)
                            {
                                redoData.RowIndex.Add(cellS.Record.Index);
                                redoData.FieldIndex.Add(cellS.Field.Index);
                                redoData.CellValue.Add(cellS.Value);
                            }

                            if (cellN != null)
                            {
                                redoData.RowIndex.Add(cellN.Record.Index);
                                redoData.FieldIndex.Add(cellN.Field.Index);
                                redoData.CellValue.Add(cellS.Value);
                            }

                            if (cellS != null)
                            {
                                //値を初期化
                                cellClear(cellS);

                                undoData.RowIndex.Add(cellS.Record.Index);
                                undoData.FieldIndex.Add(cellS.Field.Index);
                                undoData.CellValue.Add(cellS.Value);
                            }

                            if (cellN != null)
                            {
                                //値を初期化
                                cellClear(cellN);

                                undoData.RowIndex.Add(cellN.Record.Index);
                                undoData.FieldIndex.Add(cellN.Field.Index);
                                undoData.CellValue.Add(cellN.Value);
                            }
                        }

                        //作業中のセルは末端で値を維持する
                        if (cellE != null || cellW != null)
                        {
                            //現在まで逆操作のデータを集める
                            if (cellE != null)
                            {
                                redoData.RowIndex.Add(cellE.Record.Index);
                                redoData.FieldIndex.Add(cellE.Field.Index);
                                redoData.CellValue.Add(cellE.Value);
                            }
                            if (cellW != null)
                            {
                                redoData.RowIndex.Add(cellW.Record.Index);
                                redoData.FieldIndex.Add(cellW.Field.Index);
                                redoData.CellValue.Add(cellE.Value);
                            }

                            //値を初期化
                            if (cellE != null)
                            {
                                cellClear(cellE);

                                undoData.RowIndex.Add(cellE.Record.Index);
                                undoData.FieldIndex.Add(cellE.Field.Index);
                                undoData.CellValue.Add(cellE.Value);
                            }
                            if (cellW != null)
                            {
                                cellClear(cellW);

                                undoData.RowIndex.Add(cellW.Record.Index);
                                undoData.FieldIndex.Add(cellW.Field.Index);
                                undoData.CellValue.Add(cellW.Value);
                            }
                        }

                        //作業中のセルは末端で値を維持する
                        if (cellMs != null || cellMn != null)
                        {
                            //現在まで逆操作のデータを集める
                            if (cellMs != null)
                            {
                                redoData.RowIndex.Add(cellMs.Record.Index);
                                redoData.FieldIndex.Add(cellMs.Field.Index);
                                redoData.CellValue.Add(cellMs.Value);
                            }
                            if (cellMn != null)
                            {
                                redoData.RowIndex.Add(cellMn.Record.Index);
                                redoData.FieldIndex.Add(cellMn.Field.Index);
                                redoData.CellValue.Add(cellMs.Value);
                            }

                            //値を初期化
                            if (cellMs != null)
                            {
                                cellClear(cellMs);

                                undoData.RowIndex.Add(cellMs.Record.Index);
                                undoData.FieldIndex.Add(cellMs.Field.Index);
                                undoData.CellValue.Add(cellMs.Value);
                            }
                            if (cellMn != null)
                            {
                                cellClear(cellMn);

                                undoData.RowIndex.Add(cellMn.Record.Index);
                                undoData.FieldIndex.Add(cellMn.Field.Index);
                                undoData.CellValue.Add(cellMn.Value);
                            }
                        }

                        //作業中のセルは末端で値を維持する
                        if (cellMw != null || cellMe != null)
                        {
                            //現在まで逆操作のデータを集める
                            if (cellMw != null)
                            {
                                redoData.RowIndex.Add(cellMw.Record.Index);
                                redoData.FieldIndex.Add(cellMw.Field.Index);
                                redoData.CellValue.Add(cellMw.Value);
                            }
                            if (cellMe != null)
                            {
                                redoData.RowIndex.Add(cellMe.Record.Index);
                                redoData.FieldIndex.Add(cellMe.Field.Index);
                                redoData.CellValue.Add(cellMw.Value);
                            }

                            //値を初期化
                            if (cellMw != null)
                            {
                                cellClear(cellMw);

                                undoData.RowIndex.Add(cellMw.Record.Index);
                                undoData.FieldIndex.Add(cellMw.Field.Index);
                                undoData.CellValue.Add(cellMw.Value);
                            }
                            if (cellMe != null)
                            {
                                cellClear(cellMe);

                                undoData.RowIndex.Add(cellMe.Record.Index);
                                undoData.FieldIndex.Add(cellMe.Field.Index);
                                undoData.CellValue.Add(cellMe.Value);
                            }
                        }

                        //作業中のセルは末端で値を維持する
                        if (cellDe != null || cellUe != null)
                        {
                            //現在まで逆操作のデータを集める
                            if (cellDe != null)
                            {
                                redoData.RowIndex.Add(cellDe.Record.Index);
                                redoData.FieldIndex.Add(cellDe.Field.Index);
                                redoData.CellValue.Add(cellDe.Value);
                            }
                            if (cellUe != null)
                            {
                                redoData.RowIndex.Add(cellUe.Record.Index);
                                redoData.FieldIndex.Add(cellUe.Field.Index);
                                redoData.CellValue.Add(cellDe.Value);
                            }

                            //値を初期化
                            if (cellDe != null)
                            {
                                cellClear(cellDe);

                                undoData.RowIndex.Add(cellDe.Record.Index);
                                undoData.FieldIndex.Add(cellDe.Field.Index);
                                undoData.CellValue.Add(cellDe.Value);
                            }
                            if (cellUe != null)
                            {
                                cellClear(cellUe);

                                undoData.RowIndex.Add(cellUe.Record.Index);
                                undoData.FieldIndex.Add(cellUe.Field.Index);
                                undoData.CellValue.Add(cellUe.Value);
                            }
                        }
                    }
                }
                //選択中のセルがある場合は選択行対象
                else if (currentRowData.Cells.Count > 0)
                {
                    int count = -1;
                    // Selected cells may span several records, so each entry takes the row from
                    // its own cell's Record.Index.
                    foreach (GridCell rCell in currentRowData.Cells)
                    {
                        count++;

                        //行追加ボタンの値は対象にしない
                        if (rCell.Field.AllowEdit == false) continue;

                        //現在まで逆操作のデータを集める
                        redoData.RowIndex.Add(rCell.Record.Index);
                        redoData.FieldIndex.Add(rCell.Field.Index);
                        redoData.CellValue.Add(rCell.Value);

                        cellClear(rCell);

                        //現実の入力されているセルの値を集める
                        undoData.RowIndex.Add(rCell.Record.Index);
                        undoData.FieldIndex.Add(rCell.Field.Index);
                        undoData.CellValue.Add(rCell.Value);
                    }
                }
                else if (activeRowData != null)
                {
                    //次回の操作用データを集める
                    if (activeRowData.Field.AllowEdit == true)
                    {
                        // Single active cell: it is recorded and cleared only if its field allows
                        // editing; otherwise nothing is pushed.
                        redoData.RowIndex.Add(activeRowData.Record.Index);
                        redoData.FieldIndex.Add(activeRowData.Field.Index);
                        redoData.CellValue.Add(activeRowData.Value);

                        cellClear(activeRowData);

                        //現実の入力されているセルの値を集める
                        undoData.RowIndex.Add(activeRowData.Record.Index);
                        undoData.FieldIndex.Add(activeRowData.Field.Index);
                        undoData.CellValue.Add(activeRowData.Value);
                    }
                }
                #endregion
            }

            //リドアンの値を拡大させる(操作時の開始を拡大)
            if (undoData.CellValue.Any() && alreadyPushed == false)
            {
                // The starting row and field are separate minimums over all entries, so they may
                // not be a cell that was cleared. For example, entries at (row 4, field 2) and
                // (row 2, field 5) give StartIndex 2 and StartFieldIndex 2.
                redoData.StartIndex = redoData.RowIndex.Min();
                redoData.StartFieldIndex = redoData.FieldIndex.Min();
                undoData.StartIndex = undoData.RowIndex.Min();
                undoData.StartFieldIndex = undoData.FieldIndex.Min();

                //バッファに入れる
                //次に繰り返し操作した場合Bufferがすべて潰れるため入力時の操作情報は残らない
                shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { redoData });
                shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { undoData });

                // Set only when at least one value was recorded, so a clear that found nothing
                // editable leaves the modified flag as it was.
                isChanged = true;
            }
        }

        /// <summary>
        /// 削除ボタンの活性状態判定処理
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandDeleteRows_CanExecute(object parameter)
        {
            //フォーカスがある方に対応
            switch (vmShiageLandania.LogicalFocus)
            {
                // Deletion in the room list needs an unfiltered list, at least one whole selected
                // row, and isOtherRoomReferenceInstance to be false.
                case G100_FOCUS_POSITION.HeyaListData:
                    return !heyaListData.IsFiltered
                        && heyaListData.SelectedRowCount > 0
                        && !isOtherRoomReferenceInstance;
                // Rows are never deleted from either DataPresenter grid through this command.
                case G100_FOCUS_POSITION.HeyaListGrid:
                case G100_FOCUS_POSITION.HeyaSizeInfGrid:
                    return false;
                case G100_FOCUS_POSITION.LandaniaMeisaiData:
                    // Deletion in the detail grid needs editing allowed by the view model and at
                    // least one whole selected row; a cell selection alone is not enough.
                    return vmShiageLandania.AllowEditLandania && landaniaMeisaiData.SelectedRowCount > 0;
                case G100_FOCUS_POSITION.KumitsukeBukken:
                    return false;
                // Any other focus, including none, disables deletion.
                default:
                    return false;
            }
        }
        #endregion

        #region セルクリア
        /// <summary>
        /// 部屋一覧（MultiRow）のセルをクリア（文字列項目は空文字、それ以外はnull）
        /// </summary>
        /// <param name="cell">クリアセル</param>
        private void heyaCellValueClear(MultiRowCell cell)
        {
            // その列のデフォルト値
            if (cell.Name == heyaListData.template.BrimenixCdSColumnName
                || cell.Name == heyaListData.template.BrimenixCdEColumnName
                || cell.Name == heyaListData.template.HeyaNmColumnName
                || cell.Name == heyaListData.template.BashoNmColumnName
                || cell.Name == heyaListData.template.BikoColumnName
                || cell.Name == heyaListData.template.TantoColumnName)
            {
                // These six text columns are cleared to an empty string, not null.
                cell.Value = string.Empty;
                return;
            }
            // Every other column, including numeric and code columns, is cleared to null.
            cell.Value = null;
        }

        /// <summary>
        /// 拾い明細のセルをクリア（名称・メモ項目は空文字、それ以外はnull）
        /// </summary>
        /// <param name="cell">クリアセル</param>
        private void meisaiCellValueClear(MultiRowCell cell)
        {
            // Each case pattern matches any value, so the when guards alone decide: the first
            // guard that holds sets an empty string, and a name that matches none of the six falls
            // through to null.
            switch (cell.Name)
            {
                case var _ when cell.Name == landaniaMeisaiData.template.BashoNmColumnName:
                case var _ when cell.Name == landaniaMeisaiData.template.ShiageNmJodanColumnName:
                case var _ when cell.Name == landaniaMeisaiData.template.ShiageNmGedanColumnName:
                case var _ when cell.Name == landaniaMeisaiData.template.KikakuNmJodanColumnName:
                case var _ when cell.Name == landaniaMeisaiData.template.KikakuNmGedanColumnName:
                case var _ when cell.Name == landaniaMeisaiData.template.MemoColumnName:
                    cell.Value = string.Empty;
                    break;
                default:
                    cell.Value = null;
                    break;
            }
        }

        /// <summary>
        /// 部屋編集グリッドのセルをクリア（文字列項目は空文字、それ以外はnull）
        /// </summary>
        /// <param name="cell">クリアセル</param>
        private void roomEditCellValueClear(GridCell cell)
        {
            // Keeps the value's kind: "A" becomes an empty string, while 12 or null becomes null.
            // A cell that is already null therefore stays null.
            cell.Value = (cell.Value is string) ? string.Empty : null;
        }

        /// <summary>
        /// 部屋寸法グリッドのセルをクリア（寸法は未入力にする）
        /// </summary>
        /// <param name="cell">クリアセル</param>
        private void roomSunpoCellValueClear(GridCell cell)
        {
            // Size values are always cleared to null, whatever they held before.
            cell.Value = null;
        }
        #endregion
    }
}
