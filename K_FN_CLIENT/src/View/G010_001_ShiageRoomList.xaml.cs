/*
 * Code-behind for a window whose grid `heyaListData` lists rooms, holding the ribbon command
 * handlers and the grid's edit handlers. When a cell edit starts, the row's values are saved in
 * `heyaEditStartValues`. When the edit ends they are compared with the new value, the cell is
 * normalized, and a before/after pair is pushed to `shiageRedoUndoBuffer` with `isChanged` set.
 * Cut, clear, undo and redo build on the same buffer, always pushing with `UndoPushReserve` first
 * and then `UndoPushCollect`. Cut, row-copy insert and undo/redo first defer to the active cell's
 * own editor when a cell is in edit mode, and only otherwise act on the grid.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using IG_CLIENT_CUSTOM;


using SOLREMEX.Constant;

using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Constant;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using SOLREMEX.Utility;

using BRATEFEN.Utility;
using K_FN_CLIENT.Utility;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using ZENRARIA.Utility;
using SOLRADOR.XamDataGridField;
using System.ComponentModel.DataAnnotations;
using SOLRADOR.ValueEditor;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上ルーム一覧
    /// </summary>
    public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent
    {
        #region ウインドウイベント

        #region ウィンドウ処理 Closing



        #endregion



        #region 明細表


        #region ルームグリッド セル編集完了処理

        /// <summary>
        /// ルームグリッド セル編集完了処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void heyaListData_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // Leaves when the edit was cancelled or the grid reports no change, so nothing is
            // normalized and no undo entry is recorded for it.
            if (e.ChangesAccepted == false || e.Cell.IsDataChanged == false)
            {
                return;
            }
            // `heyaEditStartValues` is filled by cell position in `heyaEditStartedValues`' handler
            // `heyaListData_EditModeStarted` but read here by `Field.Index`, so the two orderings
            // must match for the right old value to be found.
            object oldValue = heyaEditStartValues[e.Cell.Field.Index];
            // `object.Equals` treats two nulls as equal and compares boxed values by value, so
            // retyping the same content (for example 5 over 5) records nothing.
            if (object.Equals(oldValue, e.Cell.Value))
            {
                return;
            }


            // Both code fields of this kind share one normalization path, and the result is
            // written back only when it differs from what was typed.
            if (e.Cell.Field == brimenixCdSHeyaList || e.Cell.Field == brimenixCdEHeyaList)
            {
                //階CD
                var str = (string)e.Cell.Value;
                var trimStr = ItemEditorUtility.TrimBrimenixCode(str);
                if (str != trimStr)
                {
                    // Assigning the cell here changes `e.Cell.Value`, and the undo entry built
                    // below reads `Record.Cells`, so the normalized value is what gets recorded.
                    e.Cell.Value = trimStr;
                }
            }
            else if (e.Cell.Field == typeCdHeyaList)
            {
                //種別CD
                var str = (string)e.Cell.Value;
                // The type code gets its own normalization; as above, an unchanged string is not
                // reassigned.
                var trimStr = ItemEditorUtility.TrimTypeCode(str);
                if (str != trimStr)
                {
                    e.Cell.Value = trimStr;
                }
            }
            else if (e.Cell.Field == keijyoHeyaList)
            {
                // 専有面積区分
                var curValue = (int?)e.Cell.Value;

                // True only when `GaibuHeyaList` holds an entry with a non-null `Code` equal to
                // the new value; a null new value therefore always gives false and the cell stays
                // null.
                var DtKjCanChange = vmShiageRoomList.GaibuHeyaList.Any(x => (x.Code.HasValue && x.Code == curValue));

                // The row's view model is needed below to adjust its `Room.HABAKI` value when the
                // code moves into or out of the 6/8/9 group.
                VmShiageRoomInf gridInfRow = e.Cell.Record.DataItem as VmShiageRoomInf;
                // An unknown code is not rejected. It is replaced by null, and `curValue` is
                // nulled too so the 6/8/9 checks below see the value actually stored.
                if (DtKjCanChange == false)
                {
                    // 貸室面積区分が存在しないコードに変更された場合は、それを、ヌルにして明細で警告する

                    // 面積区分をnullにする
                    e.Cell.Value = null;
                    curValue = null;
                }

                // Worked case: old 3, new 8 → the first block runs and, with `NaigaiKbn` 1,
                // `HABAKI` 12 becomes 1200. Old 8, new 3 → the second block turns 1200 back into
                // 12. Old 6, new 9 → neither block changes anything.
                var oldValue2 = (int?)oldValue;

                // 面積区分 古が①建付②建売③研究所でなく、新が①建付②建売③研究所
                if ((oldValue2 != 6 || oldValue2 == null) &&
                    (oldValue2 != 8 || oldValue2 == null) &&
                    (oldValue2 != 9 || oldValue2 == null) &&
                    (curValue == 6 || curValue == 8 || curValue == 9))
                {
                    // 内・外 判定
                    if (vmShiageRoomList.NaigaiKbn == 1)
                    {
                        // 幅木が値であれば
                        if (gridInfRow.Room.HABAKI != null)
                        {
                            // 表示値を更新
                            gridInfRow.Room.HABAKI = (gridInfRow.Room.HABAKI * 100);
                        }
                        // 幅木編集セルを再評価
                        gridInfRow.OnPropertyChanged(CommonUtility.GetPropertyName(() => gridInfRow.Habaki));
                    }
                }


                // 面積区分 古が①建付②建売③研究所
                if (oldValue2 == 6 || oldValue2 == 8 || oldValue2 == 9)
                {
                    // 面積区分 新も①建付②建売③研究所
                    if (curValue == 6 || curValue == 8 || curValue == 9)
                    {
                        // nop
                    }
                    else
                    {
                        // The `HABAKI` rescaling only happens when `NaigaiKbn` is 1; for other
                        // values the code can change without touching `HABAKI`.
                        if (vmShiageRoomList.NaigaiKbn == 1)
                        {
                            // `Math.Floor` drops any remainder, so leaving the group is not an
                            // exact inverse of entering it (1250 becomes 12, not 12.5).
                            if (gridInfRow.Room.HABAKI != null)
                            {
                                // 表示値を更新
                                gridInfRow.Room.HABAKI = Math.Floor(gridInfRow.Room.HABAKI.Value / 100);
                            }
                            // Raises `PropertyChanged` for `Habaki` on the row so the bound editor
                            // cell re-reads the rescaled value; without it the grid would keep
                            // showing the old number.
                            gridInfRow.OnPropertyChanged(CommonUtility.GetPropertyName(() => gridInfRow.Habaki));
                        }
                    }
                }
            }

            // `rmi` and `rmiCurrent` are the before/after pair that `landaniaRedoUndoBufferCreate`
            // builds from the start values and the row's current cells.
            DobjShiageRoomListRedoUndoItem rmi;
            DobjShiageRoomListRedoUndoItem rmiCurrent;
            // Records a buffer entry only when the call returns true; otherwise the edit leaves
            // `isChanged` untouched.
            if (landaniaRedoUndoBufferCreate
                    (
                    G100_OPERATION.EDIT
                    , e.Cell.Record.Index
                    , heyaEditStartValues
                    , e.Cell.Record.Cells
                    , out rmi
                    , out rmiCurrent
                    ))
            {
                // The chained assignment gives both items the same anchor row, so undo and redo
                // return to the cell that was edited.
                rmi.StartIndex
                    = rmiCurrent.StartIndex
                    = e.Cell.Record.Index;
                // The field index completes the anchor, pointing at the exact column of the edit.
                rmi.StartFieldIndex
                    = rmiCurrent.StartFieldIndex
                    = e.Cell.Field.Index;
                // Pushes to the buffer in the same order as `clearCommand`: the before-item goes
                // to `UndoPushReserve`, then the after-item to `UndoPushCollect`.
                shiageRedoUndoBuffer.UndoPushReserve(new DobjShiageRoomListRedoUndoItem[] { rmi });
                shiageRedoUndoBuffer.UndoPushCollect(new DobjShiageRoomListRedoUndoItem[] { rmiCurrent });
                // Marks the window's data as modified once an edit has actually been recorded.
                isChanged = true;
            }
        }


        #endregion

        #endregion

        #endregion
        #region リボン

        #region 共通

        #region 外部紐付

        #region 外部紐付検索


        /// <summary>
        /// 【紐付検索】ボタンの活性条件
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool masterSanshoCanExecute(object parameter)
        {
            // 外構の場合は紐付検索不可
            var msS = judgeMasterSanho();

            // Only the `E_GAIKO` result of `judgeMasterSanho` disables the button; every other
            // result enables it.
            if (msS == FnCommonConstant.MASTER_SHUBETSU.E_GAIKO)
            {
                // Disabling here also keeps `masterSanshoExecuted` from running for that kind.
                return false;
            }

            // Any kind other than the one above allows the search.
            return true;
        }

        /// <summary>
        /// 【紐付検索】ボタンの動作
        /// </summary>
        /// <param name="parameter"></param>
        private async void masterSanshoExecuted(object parameter)
        {
            // Reads the row under the active cell, so this relies on `ActiveCell` being set when
            // the command runs.
            var openRow = this.heyaListData.ActiveCell.Record.DataItem as VmShiageRoomInf;
            // Both `BRIMENIX_CD_S` and `TYPE_CD` must be non-blank; a whitespace-only value counts
            // as blank and the dialog is not opened.
            if (string.IsNullOrWhiteSpace(openRow.BRIMENIX_CD_S) || string.IsNullOrWhiteSpace(openRow.TYPE_CD))
            {
                // 何もしない
                return;
            }

            // 紐付検索ダイアログを表示
            this.showMasterReference();
        }

        #endregion

        #region 閉じる

        /// <summary>
        /// [閉じる]ボタンEnable設定イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>[閉じる]ボタンの活性状態(true:活性 false:非活性)</returns>
        private bool closeCanExecute(object parameter)
        {
            // Closing is always allowed; `Close` raises the window's closing sequence, where any
            // confirmation would take place.
            return true;
        }

        /// <summary>
        /// [閉じる]ボタン実行イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        private void closeExecuted(object parameter)
        {
            // Requests a normal close of this window.
            this.Close();
        }

        #endregion

        #region 切り取り

        /// <summary>
        /// 切り取りCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool cutCanExecute(object parameter)
        {
            // Enabled only when a selection holder exists and no whole rows are selected, so cut
            // works on cell selections or the active cell, not on row selections.
            if (heyaListData.SelectedItems == null ||
                heyaListData.SelectedItems.Records.Count > 0)
            {
                // With rows selected, row operations such as delete and clear apply instead.
                return false;
            }
            // Reached when the selection has no rows at all, including when nothing is selected.
            return true;
        }

        /// <summary>
        /// 切り取りExecuted
        /// </summary>
        /// <param name="parameter"></param>
        private void cutExecuted(object parameter)
        {
            // Passes null because there is no key event from the ribbon, so the `Handled` steps
            // inside are skipped.
            cutCommand(null);
        }

        /// <summary>
        /// 切り取り 共用
        /// </summary>
        /// <param name="e">シフト＋編集・コピー 切り取り</param>
        private void cutCommand(KeyEventArgs e)
        {
            // 貸室 内部処理

            // アクティブセルがあり、かつ、そのセルが編集セル
            if (heyaListData.ActiveCell != null && heyaListData.ActiveCell.IsInEditMode)
            {
                // While a cell is being edited, cut works on the editor's text rather than on grid
                // cells.
                dataEditToActiveCellEditor(heyaListData
                    , DATA_EDIT_KEY_ASSIGN.CUT
                    , e
                );
                // Returns before touching the selection, so the grid's cells stay unchanged in
                // this case.
                return;
            }

            // Marks the key event handled so the grid's default key handling does not also act on
            // it.
            if (e != null)
            {
                e.Handled = true;
            }

            // 選択貸室矩形範囲にフィールドがあるセルのコレクション
            var cellSelectionModify = queryHeyaCellSelection();
            // 貸室選択セルがないなら
            if (cellSelectionModify == null || cellSelectionModify.Count == 0)
            {
                // No selected cells with fields means there is nothing to cut, and nothing is
                // cleared.
                return;
            }
            // 選択貸室矩形行・列を文字列化
            var cellText = makeStringFromCellSelection(cellSelectionModify);

            // 割り当て取消で保存
            clearExecute(null);
            // 情報が何もない場合
            if (string.IsNullOrEmpty(cellText))
            {
                return;
            }
            // Order matters: the text was built before `clearExecute` emptied the cells, so the
            // clipboard gets the old values while the clearing is already in the undo buffer.
            saveClipboard(cellText);
            // When the text is empty, the cells are still cleared but the clipboard keeps its
            // previous content.
            return;
        }

        #endregion

        #region コピー

        /// <summary>
        /// コピーCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool copyCanExecute(object parameter)
        {
            // Copy is always enabled; `copyCommand` decides what, if anything, to copy.
            return true;
        }

        /// <summary>
        /// コピーExecuted
        /// </summary>
        /// <param name="parameter"></param>
        private async void copyExecuted(object parameter)
        {
            // `async void` is used because this is a command handler; any exception from
            // `copyCommand` surfaces on the dispatcher rather than to a caller.
            await copyCommand(null);
        }


        #endregion

        #region 貼り付け

        /// <summary>
        /// 貼付Enable設定
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool pasteCanExecute(object parameter)
        {
            // 選択情報がない場合、行選択中の場合は無効
            if (heyaListData.SelectedItems == null
                || heyaListData.SelectedItems.Records.Count > 0)
            {
                // Same rule as cut: paste targets cells, so row selections disable it.
                return false;
            }
            // Windowsへのコピーが文字列だけの場合は、有効です。
            try
            {
                // Enabled only when the system clipboard holds text, whatever its source.
                return Clipboard.ContainsText();
            }
            catch
            {
                // 起こらない
                return false;
            }

        }

        /// <summary>
        /// リボン「貼り付け」ボタンクリック処理
        /// </summary>
        /// <param name="parameter"></param>
        private void pasteExecuted(object parameter)
        {
            // Null event as with the other ribbon wrappers; only key-driven paste sets `Handled`.
            pasteCommand(null);
        }

        /// <summary>
        /// 編集・貼付け 共用
        /// </summary>
        /// <param name="e">編集・貼付け</param>
        private void pasteCommand(KeyEventArgs e)
        {
            // A paste needs an anchor cell; without an active cell nothing happens.
            if (heyaListData.ActiveCell == null)
            {
                return;
            }

            // The raw text is loaded separately from the parsed TSV, because the editor helper
            // works with the whole string.
            string clipboardText = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(clipboardText))
            {
                // An empty or missing clipboard string ends the paste before parsing.
                return;
            }

            // クリップボードの内容をタブ区切りで解析
            var parseResults = parseClipboard(CLIPBOARD_QUERY_TYPE.RAWTEXT_TSV) as IList<IList<string>>;
            // The text is parsed as tab-separated rows and columns; a null result or zero rows
            // means there is nothing to place.
            if (parseResults == null || parseResults.Count == 0)
            {
                // Excelのコピー情報がない場合
                return;
            }

            // The helper may paste the text itself first; only when it declines does the code fall
            // through to the rectangular paste below.
            if (heyaGridCellValueEditorHelper.CanPaste(clipboardText))
            {
                if (e != null)
                {
                    e.Handled = true;
                }
                // The helper handles the paste completely in this branch, so `squarePasteHeya` is
                // not run.
                heyaGridCellValueEditorHelper.Paste(clipboardText);
                return;
            }

            // 後は、自前で貼り付けを行う

            if (e != null)
            {
                // Set before the grid changes so the key does not also reach the grid's default
                // handler.
                e.Handled = true;
            }

            // 割り当て対象セルが編集セルであれば、編集をキャンセルする
            if (heyaListData.ActiveCell.IsInEditMode)
            {
                // Any pending edit is discarded first, so a half-typed value cannot overwrite or
                // mix with the pasted block.
                heyaListData.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            // ②矩形部屋配置実行（貼付け）
            squarePasteHeya(parseResults);

            // The rectangular paste is the last step; nothing follows it here.
            return;
        }

        #endregion

        #region 行コピーを挿入

        /// <summary>
        ///  切り取り行挿入,行コピー挿入Enable設定イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>[行挿入]ボタンの活性状態(true:活性 false:非活性)</returns>
        private bool insertCopyLineCanExecute(object parameter)
        {
            //前提条件のためIsActive取得
            if (heyaListData.SelectedItems == null)
            {
                // Without a selection holder, none of the row checks below can be made.
                return false;
            }
            //行未選択の場合は、無効とする
            if (heyaListData.SelectedItems.Records.Count < 1)
            {
                // A row-copy insert needs at least one selected row as its insertion point.
                return false;
            }

            // クリップボードに行データがなければ無効とする
            if (!Clipboard.ContainsData(dataTaggingClipboard(typeof(VmShiageLandaniaViewContent))))
            {
                // The clipboard must hold data in the format that `dataTaggingClipboard` names for
                // `VmShiageLandaniaViewContent`; plain text alone does not enable this command.
                return false;
            }

            // All three conditions hold: a selection exists, rows are selected, and the clipboard
            // holds tagged row data.
            return true;
        }

        /// <summary>
        /// 行コピーを挿入イベント処理
        /// </summary>
        /// <param name="parameter"></param>
        private async void insertCopyLineExecuted(object parameter)
        {
            // Awaits inside `async void`, so the ribbon call returns at the first real await.
            await insertCopyLineCommand(null);
        }

        /// <summary>
        /// リボン「行コピー挿入」
        /// </summary>
        /// <param name="e">リボン「行コピー挿入」</param>
        /// <returns>true:処理済 false:未処理</returns>
        private async Task<bool> insertCopyLineCommand(KeyEventArgs e)
        {
            if ((heyaListData.ActiveCell != null)
                && heyaListData.ActiveCell.IsInEditMode)
            {
                // In edit mode the editor receives the `COPY_LINE` action, and the call counts as
                // handled without touching rows.
                dataEditToActiveCellEditor(heyaListData, DATA_EDIT_KEY_ASSIGN.COPY_LINE, e);
                // Returns true to signal that the request was consumed by the editor.
                return true;
            }
            if (e != null)
            {
                // Marked handled before the async row work, because a key event cannot be handled
                // after the handler yields.
                e.Handled = true;
            }
            // The result of `copyHeyaList` becomes this method's result, reporting whether rows
            // were processed.
            return await this.copyHeyaList(e);

        }
        #endregion

        #region 空行挿入

        /// <summary>
        /// [空行挿入]ボタンEnable設定イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>[空行挿入]ボタンの活性状態(true:活性 false:非活性)</returns>
        private bool insertBlankCanExecute(object parameter)
        {
            //行未選択の場合は、無効とする
            if (heyaListData.SelectedItems == null
                || heyaListData.SelectedItems.Records.Count < 1)
            {
                // A blank line is inserted relative to selected rows, so at least one row must be
                // selected.
                return false;
            }

            // At least one row is selected, so the insert has a position.
            return true;
        }

        /// <summary>
        /// [空行挿入]ボタン実行イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        private void insertBlankExecuted(object parameter)
        {
            // Delegates to `insertBlankLine`, which decides where the blank line goes.
            insertBlankLine();
        }

        #endregion
        #endregion

        #region 割当て取消

        /// <summary>
        /// 割当て取消Enable設定イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>[割当て取消ボタンの活性状態(true:活性 false:非活性)</returns>
        private bool clearCanExecute(object parameter)
        {
            //前提条件のためIsActive取得
            if (heyaListData.SelectedItems == null)
            {
                // Same gate as delete: a selection holder is required.
                return false;
            }
            //行未選択の場合は、無効とする
            if (heyaListData.SelectedItems.Records.Count < 1)
            {
                // The ribbon button needs row selection, although `clearCommand` itself also
                // handles cell and active-cell cases for the keyboard path.
                return false;
            }

            // One or more rows are selected.
            return true;
        }

        /// <summary>
        /// [割当て取消]ボタン実行イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        private void clearExecute(object parameter)
        {
            // Also called by `cutCommand`, which is why it takes no state of its own besides the
            // grid selection.
            clearCommand(null);
        }

        /// <summary>
        /// シフト＋削除 リボン「割り当て取消」共用
        /// </summary>
        /// <param name="e">シフト＋削除</param>
        private void clearCommand(KeyEventArgs e)
        {
            // Reads the live selection; the branches below choose rows over cells over the active
            // cell, in that order.
            Infragistics.Windows.DataPresenter.SelectedItemHolder sel = null;
            sel = heyaListData.SelectedItems;

            // `redoInf` collects each cell's value before clearing; it is pushed through
            // `UndoPushReserve`.
            var redoInf = new DobjShiageRoomListRedoUndoItem
            {
                Operation = G100_OPERATION.EDIT,
                RowIndex = new List<int>(),
                FieldIndex = new List<int>(),
                CellValue = new List<object>() //objectしか保存しない
            };
            // `undoInf` collects the same positions after clearing; it is pushed through
            // `UndoPushCollect`, and each entry lines up by position with one in `redoInf`.
            var undoInf = new DobjShiageRoomListRedoUndoItem
            {
                Operation = G100_OPERATION.EDIT,
                RowIndex = new List<int>(),
                FieldIndex = new List<int>(),
                CellValue = new List<object>() //objectしか保存しない
            };

            // 貸室一覧の【割当て取消】
            // 1) 行選択している場合（行選択状態での列位置は関係しない、またシフト＋削除の挙動と同じ）
            // 1)-1) コレクションを回し、AllowEdit=falseでないセルをヌルに、それ以外の場合は変更しない
            if (sel.Records.Count > 0)
            {
                // Every cell of every selected row is visited, whichever column is active.
                foreach (DataRecord r in sel.Records)
                {
                    // The row index is captured once per row and reused for each of its cells.
                    var ridx = r.Index;

                    foreach (var c in r.Cells)
                    {
                        // 否は、何もしない
                        if (c.Field.AllowEdit == false)
                        {
                            // Read-only fields are skipped, so they are neither cleared nor
                            // recorded.
                            continue;
                        }
                        // 取消操作のやり直し、取消：変更前に保存しておく
                        redoInf.RowIndex.Add(ridx);
                        // Field index plus row index lets undo put each value back into its exact
                        // cell.
                        redoInf.FieldIndex.Add(c.Field.Index);
                        redoInf.CellValue.Add(c.Value); //objectしか保存しない

                        // Clearing goes through `heyaCellValueClear`, so the recorded after-value
                        // is whatever that method leaves, read back on the next lines.
                        heyaCellValueClear(c);

                        // 変更後（Null）保存する
                        undoInf.RowIndex.Add(ridx);
                        undoInf.FieldIndex.Add(c.Field.Index);
                        // Reads `c.Value` after clearing, so the entry reflects the real
                        // post-clear value.
                        undoInf.CellValue.Add(c.Value);  // objectしか保存しない（＝Null)
                    }
                }
            }
            // 2) セル選択の場合、
            // 2)-1) そのCellをnullにする
            else if (sel.Cells.Count > 0)
            {
                // Only the individually selected cells are visited; other cells in their rows are
                // kept.
                foreach (var c in sel.Cells)
                {
                    // 否は、何もしない
                    if (c.Field.AllowEdit == false)
                    {
                        // Same read-only rule as for row selection.
                        continue;
                    }
                    // 取消操作のやり直し、取消：変更前に保存しておく
                    redoInf.RowIndex.Add(c.Record.Index);
                    redoInf.FieldIndex.Add(c.Field.Index);
                    // Value stored before clearing, for the reverse step.
                    redoInf.CellValue.Add(c.Value); //objectしか保存しない

                    // Same clearing helper as the row branch, so both paths clear cells the same
                    // way.
                    heyaCellValueClear(c);

                    // 変更後（Null）保存する
                    undoInf.RowIndex.Add(c.Record.Index);
                    undoInf.FieldIndex.Add(c.Field.Index);
                    // Post-clear value for the forward step.
                    undoInf.CellValue.Add(c.Value);  // objectしか保存しない（＝Null)
                }
            }
            else
            {
                // 選択がない場合は、編集可能なアクティブセルをクリア
                var cell = heyaListData.ActiveCell;
                // With no selection and no active cell there is nothing to clear and nothing is
                // recorded.
                if (cell == null)
                {
                    // Returning here also skips marking the key event handled.
                    return;
                }
                // A read-only active cell is left as is, and nothing is recorded for it.
                if (cell.Field.AllowEdit == true)
                {
                    // 取消操作のやり直し、取消：変更前に保存しておく
                    redoInf.RowIndex.Add(cell.Record.Index);
                    redoInf.FieldIndex.Add(cell.Field.Index);
                    // Before-value of the single active cell.
                    redoInf.CellValue.Add(cell.Value); //objectしか保存しない

                    // Only this one cell changes.
                    heyaCellValueClear(cell);

                    // 変更後（Null）保存する
                    undoInf.RowIndex.Add(cell.Record.Index);
                    undoInf.FieldIndex.Add(cell.Field.Index);
                    // After-value of the active cell.
                    undoInf.CellValue.Add(cell.Value);  // objectしか保存しない（＝Null)
                }
            }
            // Nothing is pushed when every visited cell was read-only, so undo does not gain an
            // empty step.
            if (undoInf.CellValue.Any())
            {
                // やり直しバッファ用情報を記録する
                redoInf.StartIndex = redoInf.RowIndex.Min();
                redoInf.StartFieldIndex = redoInf.FieldIndex.Min();
                undoInf.StartIndex = undoInf.RowIndex.Min();
                // Both items get identical anchors because they record the same positions.
                undoInf.StartFieldIndex = undoInf.FieldIndex.Min();
                shiageRedoUndoBuffer.UndoPushReserve(new DobjShiageRoomListRedoUndoItem[] { redoInf });
                shiageRedoUndoBuffer.UndoPushCollect(new DobjShiageRoomListRedoUndoItem[] { undoInf });
                // Only a recorded clear marks the data changed.
                isChanged = true;
            }
            if (e != null)
            {
                // Set last, so the key event is marked handled even when nothing was cleared.
                e.Handled = true;
            }
        }

        #endregion

        #region 削除

        /// <summary>
        /// [行削除]ボタンCanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool deleteCanExecute(object parameter)
        {
            //前提条件のためIsActive取得
            if (heyaListData.SelectedItems == null)
            {
                // Delete needs a selection holder.
                return false;
            }
            //行未選択の場合は、無効とする
            if (heyaListData.SelectedItems.Records.Count < 1)
            {
                // Delete acts on whole rows, so at least one must be selected.
                return false;
            }

            // At least one row is selected for deletion.
            return true;
        }

        /// <summary>
        /// [行削除]ボタン実行イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        private void deleteExecuted(object parameter)
        {
            // Calls the parameterless overload, which does the actual row deletion.
            this.deleteExecuted();
        }
        #endregion

        #region 明細追加
        /// <summary>
        /// 空行追加ボタン処理が可能か調べる
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool appendCanExecuted(object parameter) => true;

        /// <summary>
        /// [区分室情報に空行を追加する]ボタン実行イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        private void appendExeuted(object parameter)
        {
            // Appending is always enabled; `addBlank` decides where the new row goes.
            addBlank();
        }

        #endregion
        #endregion

        #region 取消

        #region 取消

        /// <summary>
        /// [取消]ボタンEnable設定イベントハンドラ
        /// </summary>
        /// <param name="prameter"></param>
        /// <returns></returns>
        private bool undoCanExecute(object prameter)
        {
            // `false` asks about undo.
            return canRedoUndo(false);
        }

        /// <summary>
        /// [取消]ボタン実行イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        private void undoExecuted(object parameter)
        {
            // Null key event: the ribbon path needs no `Handled` marking.
            shiageEditCommandRedoUndo(heyaListData, false, null);
        }

        #endregion

        #region 再実行

        /// <summary>
        /// [再実行]ボタンEnable設定イベントハンドラ
        /// </summary>
        /// <param name="prameter"></param>
        /// <returns></returns>
        private bool redoCanExecute(object prameter)
        {
            // `true` asks about redo.
            return canRedoUndo(true);
        }

        /// <summary>
        /// [再実行]ボタン実行イベントハンドラ
        /// </summary>
        /// <param name="parameter"></param>
        private void redoExecuted(object parameter)
        {
            // Same routing as undo, with the redo direction.
            shiageEditCommandRedoUndo(heyaListData, true, null);
        }

        #endregion

        #region 取消 共用

        /// <summary>
        /// 取消・再実行動作が可能か調べる
        /// </summary>
        /// <param name="doRedo">取消／再実行</param>
        /// <returns>取消・再実行が可能か</returns>
        private bool canRedoUndo(bool doRedo)
        {
            // Enabled when either the grid buffer has an entry in that direction or the cell
            // currently being edited can undo/redo its own text.
            return (doRedo ? shiageRedoUndoBuffer.CanRedoPop() : shiageRedoUndoBuffer.CanUndoPop())
                || canRedoUndoToActiveCellEditor(heyaListData, doRedo)
                ;
        }
        #endregion

        #endregion

        #endregion

        #region 見積情報

        /// <summary>
        /// ルーム一覧編集開始時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void heyaListData_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            // Captures every cell of the row about to be edited, not only the active one, because
            // the undo entry built at edit end needs the full row.
            var cells = e.Cell.Record.Cells;
            // Count is taken once; `heyaEditStartValues` must have at least this many slots.
            int cellLength = cells.Count;

            // The increment happens inside the indexer (`cells[i++]`), so each pass copies one
            // cell and advances.
            for (int i = 0; i < cellLength;)
            {
                // Slot i holds cell i's value at the moment editing starts.
                heyaEditStartValues[i] = cells[i++].Value;
            }
        }

        #endregion

        /// <summary>
        /// Undo Redo 実行
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="doRedo"></param>
        /// <param name="e"></param>
        private void shiageEditCommandRedoUndo(XamDataGrid grid, bool doRedo, KeyEventArgs e)
        {
            // データグリッドセルの編集中である場合
            if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode
                 && redoUndoToActiveCellEditor(grid, doRedo, e))
            {
                // 編集中であれば編集領域の取消処理で済む
                return;
            }

            // Undo buffer pick up
            pickupLandaniaRedoUndoBufferPop(doRedo ? shiageRedoUndoBuffer.RedoPop() : shiageRedoUndoBuffer.UndoPop(), doRedo);
        }

        /// <summary>
        /// 編集中のセルエディタで取消・再実行が可能か調べる
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="doRedo"></param>
        /// <returns></returns>
        private bool canRedoUndoToActiveCellEditor(XamDataGrid grid, bool doRedo)
        {
            // アクティブセルがあり、かつ、そのセルが編集セル
            if (grid.ActiveCell == null || !grid.ActiveCell.IsInEditMode)
            {
                // これ以上できない
                return false;
            }

            // The presenter gives access to the actual editor control inside the cell.
            var cellPresenter = CellValuePresenter.FromCell(grid.ActiveCell);
            // No presenter, for example when the cell is not realized, means no editor to query.
            if (cellPresenter == null)
            {
                return false;
            }

            // Combo and text editors share the same check, through their inner TextBox.
            var comboEditor = cellPresenter.Editor as KFnCustomComboEditorBase;
            var textEditor = cellPresenter.Editor as KFnXamTextEditor;
            if (comboEditor != null || textEditor != null)
            {
                // Their undo state lives in the TextBox found in the visual tree, not in the
                // editor itself.
                System.Windows.Controls.TextBox txtBox = ClientUtility.FindVisualChild<System.Windows.Controls.TextBox>(cellPresenter.Editor);
                if (txtBox != null)
                {
                    // Reports the TextBox's own history in the requested direction.
                    return doRedo ? txtBox.CanRedo : txtBox.CanUndo;
                }
            }

            // Masked editors are asked through WPF's routed Undo/Redo commands, targeted at the
            // editor.
            var maskedEditor = cellPresenter.Editor as XamMaskedEditor;
            if (maskedEditor != null)
            {
                var trgComment = doRedo ? ApplicationCommands.Redo : ApplicationCommands.Undo;
                // `CanExecute` with the editor as target lets the masked editor's command bindings
                // answer.
                return trgComment.CanExecute(null, maskedEditor);
            }
            // Any other editor type, or a text/combo editor with no TextBox found, reports false,
            // so only the grid buffer decides.
            return false;
        }

    }
}
