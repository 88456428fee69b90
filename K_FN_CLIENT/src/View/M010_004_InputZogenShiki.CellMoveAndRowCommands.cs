/*
 * Handles value clean-up, pasting, keyboard cell navigation and row insert/delete for the
 * zogenShiki grid, all working on the shared zogenShikiGrid control and the vmInputZogenShiki view
 * model. Edits that end with a changed value are normalized and set IsChanged. Paste support reads
 * clipboard text and inserts it into the active text editor under a byte-length limit. Navigation
 * helpers find a target cell by filtering each record's cells through isMovableCell, ordering them
 * by Field.Index, and handing the result to setNewActiveCell. The row commands add blank entries
 * to LandaniaList or remove the selected ones, carrying MEISAI_NARABI_JUN over to the rows below a
 * deleted heading.
 */
#region 名前空間
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLRADOR.Extention.TextBoxExtent;
using SOLRADOR.ValueEditor;
using SOLRADOR.XamDataGridField;
using PRINELIX.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using RALVELOR;

#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_004_InputZogenShiki.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_004_InputZogenShiki : KXamRibbonWindow
    {
        /// <summary>
        /// The early return means IsChanged is set only when an edit was accepted and actually
        /// changed the value.
        /// </summary>
        private void zogenShikiGrid_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            if (!e.ChangesAccepted || !e.Cell.IsDataChanged)
            {   // 値変更なしはスルー
                return;
            }

            // An AutoEnzanNo value is kept only if it parses as an int matching an AUTO_ENZAN_NO
            // in AutoEnzanList; otherwise the cell becomes null. For example, typing "12" with no
            // entry numbered 12 clears the cell.
            if (e.Cell.Field == zogenShikiGridField_AutoEnzanNo)
            {   // 自動演算Noの場合

                if (e.Cell.Value != null)
                {   // nullでない場合
                    int value;
                    int? result = null;
                    if (int.TryParse(e.Cell.Value.ToString(), out value))
                    {   // パースに成功した場合

                        // If several entries share the number, FirstOrDefault takes the first one.
                        UdtMstAutoEnzanInf data = vmInputZogenShiki.AutoEnzanList.Where(a => a.AUTO_ENZAN_NO == value).FirstOrDefault();
                        if (data != null)
                        {   // 対象データがあった場合
                            result = data.AUTO_ENZAN_NO;
                        }
                    }
                    // The assignment also runs when parsing fails, so non-numeric text is replaced
                    // by null.
                    e.Cell.Value = result;
                }
            }
            else if (e.Cell.Field == zogenShikiGridField_ZogenShiki)
            {   // 増減式の場合
                if (e.Cell.Value != null)
                {   // null以外の場合

                    // 半角変換を細かく行うとカーソル位置がおかしくなるのでここでまとめて変換
                    e.Cell.Value = ItemEditorUtility.RevFormulaLiteral(e.Cell.Value.ToString(),
                        1024);
                }
            }

            // 編集フラグを立てる
            vmInputZogenShiki.IsChanged = true;
        }




        /// <summary>
        ///　文字列をアクティブセルのエディタに貼り付け
        /// </summary>
        /// <param name="grid">対象グリッド</param>
        /// <param name="data">貼り付ける文字列</param>
        /// <param name="e">キーイベント(nullでない場合は処理済みにする)</param>
        private void pasteToActiveCellEditor(XamDataGrid grid, string data, KeyEventArgs e)
        {
            // Nothing happens when the active cell has no presenter.
            var cellVP = CellValuePresenter.FromCell(grid.ActiveCell);
            if (cellVP == null) { return; }
            // Only KFnXamTextEditor editors are handled; with any other editor the key event is
            // left unhandled.
            KFnXamTextEditor txtEditor = cellVP.Editor as KFnXamTextEditor;
            if (txtEditor != null)
            {
                var MAXLEGTH = cellVP.Editor.ValueConstraint.MaxLength;
                TextBox txt = BRATEFEN.Utility.ClientUtility.FindVisualChild<TextBox>(cellVP.Editor);
                // The key event is marked handled as soon as a text editor is found, so no further
                // handler sees it, even if the text is rejected or cut below.
                if (e != null)
                {
                    e.Handled = true;
                }
                if (txt != null)
                {
                    string text = data;
                    // The caret, selection and current text are captured before Text is replaced,
                    // because QueryEmbedString needs the pre-paste state.
                    int caretIndex = txt.CaretIndex;
                    int selectStart = txt.SelectionStart;
                    string textBoxString = txt.Text;
                    string selectString = txt.SelectedText;

                    // All three lengths are byte counts from TextBoxHelper, not character counts.
                    long textLen = TextBoxHelper.GetByteLength(text);
                    long textBoxLen = TextBoxHelper.GetByteLength(textBoxString);
                    long selectLen = TextBoxHelper.GetByteLength(selectString);

                    // textLen(バイト) - text.Length(文字数) > 0の場合、マルチバイト文字の可能性がある
                    if (textLen > text.Length
                        && grid.ActiveCell.Record != null
                        && grid.ActiveCell.Record.FieldLayout != null
                        && grid.ActiveCell.Record.FieldLayout.PrimaryField != null
                        && grid.ActiveCell.Field.Index == zogenShikiGridField_ZogenShiki.Column)
                    {   // 増減式フィールドにマルチバイト文字を含む文字列は貼り付けない
                        // When the active field is the zogenShiki column and the pasted text has
                        // more bytes than characters, the whole paste is dropped and nothing is
                        // inserted.
                        return;
                    }

                    // マルチバイト文字などで1文字が2バイト以上になるような場合に、最大文字数を超える場合がある。
                    if (MAXLEGTH > 0 && (textBoxLen + textLen - selectLen) > MAXLEGTH)
                    { // エディター側設定されている最大文字数より入力文字数が上回る場合はカットする

                        long cutLength = MAXLEGTH - textBoxLen + selectLen;
                        if (cutLength > 0)
                        {
                            text = TextBoxHelper.CutByteLength(text, cutLength);
                        }
                        else
                        {
                            // With no byte room left, an empty string is embedded instead, which
                            // still removes the selected text.
                            text = string.Empty;
                        }
                    }

                    // caretIndex is passed by ref so that it comes back as the caret position
                    // after the inserted text.
                    string result = TextBoxHelper.QueryEmbedString(textBoxString, ref caretIndex, selectString, selectStart, text);

                    txt.Text = result;
                    txt.CaretIndex = caretIndex;
                }
            }
        }

        /// <summary>
        /// クリップボードを見て、正しい値かを確認し、正しい場合は値を返します
        /// </summary>
        /// <returns>クリップボードの値</returns>
        private Object parseClipboard()
        {
            // Returns null for an empty or non-text clipboard; otherwise it returns the text
            // converted as tab-separated grid data.
            string data = loadClipboard();
            if (!string.IsNullOrEmpty(data))
            {
                return CopyAndPasteUtility.ConvertToTsvGrid(data);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// クリップボードの値がテキストであれば、それを返します。失敗時はnullを返却。
        /// </summary>
        /// <returns>テキストがあればテキスト、失敗したらかnull</returns>
        private string loadClipboard()
        {
            // Any exception from clipboard access is swallowed and reported as null.
            try
            {
                if (Clipboard.ContainsText())
                {
                    return Clipboard.GetText();
                }
            }
            catch
            {
            }
            return null;

        }

        /// <summary>
        /// キーアサインを元に処理を実施するかを確認する。
        /// </summary>
        /// <param name="assign">キーアサイン</param>
        /// <param name="source">キーイベント発生ソース</param>
        /// <returns>チェック成功で true、失敗で false</returns>
        private bool isMovableKeyAssign(FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign, Object source)
        {
            // 入力モードやドロップダウンリスト展開中の場合は移動しない
            if (zogenShikiGrid.ActiveCell != null 
                && zogenShikiGrid.ActiveCell.IsInEditMode == true)
            {
                // 入力系キーが設定されている場合
                if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.ENTER
                    || assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT_INPUT_LEFT)
                {
                    // 入力系キーの場合
                    if (source != null)
                    {   // nullでない場合

                        // Walks up from the event source to the enclosing CellValuePresenter,
                        // stopping at the grid. If none is found, or source is null, the method
                        // falls through to true.
                        var cellVp = Infragistics.Windows.Utilities.GetAncestorFromType(
                            source as DependencyObject, typeof(CellValuePresenter), false, zogenShikiGrid) as CellValuePresenter;

                        if (cellVp != null)
                        {   // 取得に成功した場合
                            var cb = cellVp.Editor as KFnSingleColumnComboEditor;

                            // The single-column combo is checked first and the multi-column combo
                            // second; an open dropdown on either blocks the move so the key can
                            // act on the list.
                            if (cb == null || cb.IsDropDownOpen == false)
                            {   // 単一コンボエディタでない、
                                // もしくはドロップダウンが展開されていない場合
                                var mcb = cellVp.Editor as KFnMultiColumnComboEditor;

                                if (mcb == null || mcb.IsDropDownOpen == false)
                                {   // 複数列コンボエディタでない、
                                    // もしくはドロップダウンが展開されていない場合

                                    // 何もしない
                                }
                                else
                                {   // ドロップダウンが展開されている場合

                                    // 処理を実行しない
                                    return false;
                                }
                            }
                            else
                            {   // ドロップダウンが展開されている場合

                                // 処理を実行しない
                                return false;
                            }
                        }
                    }
                }
                else
                {   // 対象のキー以外の場合
                    // 処理を実行しない
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 増減式グリッドから上下のセルを取得する
        /// </summary>
        /// <param name="direction">上下 false 上 true下</param>
        /// <returns></returns>
        private Cell getUpDownCell(bool direction)
        {
            // Returns the cell in the same field of the record directly below (true) or above
            // (false). Example: active row 0 with false gives index -1, so the result is null.
            DataRecord dataRecord;
            int cellIndex;
            if (zogenShikiGrid.ActiveCell != null)
            {
                dataRecord = zogenShikiGrid.ActiveCell.Record;
                cellIndex = dataRecord.Index + (direction ? 1 : -1);
                if (cellIndex > -1 && cellIndex < zogenShikiGrid.Records.Count)
                {   // フォーカスセルから見て、一つ前or後ろの行が
                    // データレコードに存在する場合
                    dataRecord = zogenShikiGrid.Records[cellIndex] as DataRecord;

                    if (dataRecord != null)
                    {   // データレコードの場合

                        // Matching on Field keeps the cursor in the same column.
                        return dataRecord.Cells.Where(x => x.Field == zogenShikiGrid.ActiveCell.Field).FirstOrDefault();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 増減式グリッドの先頭/末尾のセルを取得する
        /// </summary>
        /// <returns></returns>
        private Cell getFirstCell()
        {
            // Leftmost movable cell of row 0.
            return getSidesCell(0, true);
        }
        private Cell getLastCell()
        {
            // The last row index comes from queryLastAlivedRowIndex on LandaniaList, passing true
            // when the AutoEnzanNo column is collapsed. A result of -1 falls back to row 0, and
            // false selects the rightmost movable cell.
            int index = queryLastAlivedRowIndex(vmInputZogenShiki.LandaniaList,
                this.zogenShikiGridField_AutoEnzanNo.Visibility == Visibility.Collapsed);
            if (index == -1)
            {
                index = 0;
            }
            return getSidesCell(index, false);
        }

        /// <summary>
        /// 増減式グリッドの左/右端に位置するセルを取得する
        /// </summary>
        /// <returns></returns>
        private Cell getLeftCell()
        {
            // Both getLeftCell and getRightCell work on the active record's row and return null
            // when there is no active record.
            var record = zogenShikiGrid.ActiveRecord;
            if (record != null)
            {
                return getSidesCell(record.Index, true);
            }
            return null;
        }

        private Cell getRightCell()
        {
            var record = zogenShikiGrid.ActiveRecord;
            if (record != null)
            {
                return getSidesCell(record.Index, false);
            }
            return null;
        }

        /// <summary>
        /// 増減式グリッドのアクティブセルから指定方向にある移動可能なセルを取得する
        /// </summary>
        /// <param name="direction">検索方向 true:右 false:左</param>
        /// <returns>次のセル</returns>
        private Cell getNextCell(bool direction)
        {
            // Searches the active row's movable cells by Field.Index and wraps to the adjacent
            // row's end cell. Example: with movable indices 1, 3, 5, moving right from 3 gives 5;
            // moving right from 5 gives the leftmost cell of the next row.
            Cell nextCell = null;
            if (zogenShikiGrid.ActiveCell == null)
            {
                return nextCell;
            }
            var field = zogenShikiGrid.ActiveCell.Field;
            var dataRecord = zogenShikiGrid.ActiveCell.Record;
            var movableCells = queryMovableCells(dataRecord);

            // If the active row has no movable cells, null is returned without wrapping.
            if (movableCells.Any())
            {
                if (direction)
                {
                    // 移動可能なセルから選択中のセルより右側となる列番号のセルが存在すれば
                    // その最小列番号のセルを取得

                    nextCell = movableCells.ToList()
                        .Where(c => c.Field.Index > field.Index)
                        .OrderBy(c => c.Field.Index)
                        .FirstOrDefault();

                    // Wrapping right happens only when the active record is not the last one; on
                    // the last row the result stays null.
                    if (nextCell == null && dataRecord.Index < zogenShikiGrid.Records.Count - 1)
                    {
                        // 次の行の移動可能な一番左端のセルを取得する
                        nextCell = getSidesCell(dataRecord.Index + 1, true);
                    }
                }
                else
                {
                    // 移動可能なセルから選択中のセルより左側となる列番号のセルが存在すれば
                    // その最大列番号のセルを取得

                    nextCell = movableCells.ToList()
                        .Where(c => c.Field.Index < field.Index)
                        .OrderBy(c => c.Field.Index)
                        .LastOrDefault();

                    // Wrapping left happens only above row 0.
                    if (nextCell == null && dataRecord.Index > 0)
                    {
                        // 一つ上の行の移動可能な一番右端のセルを取得する
                        nextCell = getSidesCell(dataRecord.Index - 1, false);
                    }
                }
            }

            return nextCell;
        }

        /// <summary>
        /// 増減式グリッドの指定行で移動可能な左端または右端のセルを取得する
        /// </summary>
        /// <param name="index">行番号</param>
        /// <param name="sideKind">true:左端 false:右端</param>
        /// <returns>対象のセル</returns>
        private Cell getSidesCell(int index, bool sideKind)
        {
            DataRecord dataRecord;
            // An index outside the record range returns null.
            if (-1 < index && index < zogenShikiGrid.Records.Count)
            {   // 指定行がデータレコードに存在する場合

                dataRecord = zogenShikiGrid.Records[index] as DataRecord;
                if (dataRecord != null)
                {   // data_recordが取得できた場合

                    // 本行の移動可能なセル列挙を取得
                    var cells = queryMovableCells(dataRecord);

                    if (sideKind)
                    {   // 左端セルを取得
                        // Because queryMovableCells orders by Field.Index, the first cell is the
                        // leftmost and the last is the rightmost.
                        return cells.FirstOrDefault();
                    }
                    else
                    {   // 右端を取得
                        return cells.LastOrDefault();
                    }
                }
            }

            return null;
        }

        private IEnumerable<Cell> queryMovableCells(DataRecord dataRecord)
        {
            // The query is deferred, so it is re-evaluated each time it is enumerated against the
            // record's current cells and field settings.
            var cells = dataRecord.Cells.Cast<Cell>()
                .Where(c => isMovableCell(c.Field))
                .OrderBy(c => c.Field.Index);

            return cells;
        }

        private bool isMovableCell(Field field)
        {
            // Hidden and collapsed fields can never be reached by navigation.
            if (field.Visibility != Visibility.Visible)
            {
                return false;
            }
            // Read-only fields are skipped only while the view model allows editing. When
            // AllowEdit is false, every visible field is reachable.
            if (vmInputZogenShiki.AllowEdit && field.AllowEdit != null && field.AllowEdit.Value == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 引数で与えられたセルを増減式グリッドのアクティブセルにセットし、表示範囲に入れる
        /// </summary>
        /// <param name="cell">アクティブにするセル</param>
        private async Task setNewActiveCell(Cell cell)
        {
            // While the current cell is being edited, the active cell is left unchanged and
            // nothing scrolls.
            if (zogenShikiGrid.ActiveCell != null)
            {
                if (zogenShikiGrid.ActiveCell.IsInEditMode == true)
                {
                    return;
                }
            }
            zogenShikiGrid.ActiveCell = cell;
            try
            {
                // フォーカスを得てからスクロールするため非同期で実行する
                await Task.Delay(0);
                if (cell != null)
                {
                    zogenShikiGrid.BringCellIntoView(cell);
                }
            }
            catch (Exception ex)
            {
                LogUtility.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 次のコントロールへ移動するコマンドの処理
        /// </summary>
        /// <param name="parameter"></param>
        private void ToGoNextControlCommand_Execute(object parameter)
        {
            // The parameter must be a boxed M010_004_MOVE_DIRECTION. Moves only happen when
            // LogicalFocus is LIST_ZOGENSHIKI: right goes to ok, or to cancel when ok is disabled,
            // and left goes to heyaSizeGrid.
            if ((M010_004_MOVE_DIRECTION)parameter == M010_004_MOVE_DIRECTION.RIGHT)
            {   // 右キーの場合

                switch (vmInputZogenShiki.LogicalFocus)
                {
                    case M010_004_LOGICAL_FOCUS.LIST_ZOGENSHIKI:      // 増減式リストの場合

                        // ボタンの活性状態を見る
                        if (ok.IsEnabled)
                        {
                            ok.Focus();
                        }
                        else
                        {
                            cancel.Focus();
                        }
                        break;

                    default:
                        return;
                }

            }
            else
            {   // 左キーの場合

                switch (vmInputZogenShiki.LogicalFocus)
                {
                    case M010_004_LOGICAL_FOCUS.LIST_ZOGENSHIKI:      // 増減式リストの場合

                        heyaSizeGrid.Focus();

                        break;

                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Row 0 as the active record blocks the command whatever is selected. Otherwise it needs
        /// AllowEdit and at least one selected record.
        /// </summary>
        private bool EditCommandInsertRows_CanExecute(object parameter)
        {
            // 増減式グリッドのフォーカスレコードが0行目の場合は行挿入＆行追加不可
            if (zogenShikiGrid.ActiveRecord != null)
            {
                if (zogenShikiGrid.ActiveRecord.Index == 0)
                {
                    return false;
                }
            }

            return vmInputZogenShiki.AllowEdit && zogenShikiGrid.SelectedItems.Records.Count > 0;
        }

        private void EditCommandInsertRows_Execute(object parameter)
        {
            // One blank row is inserted for each selected record, placed before the topmost
            // selected row.
            int selectedRows = zogenShikiGrid.SelectedItems.Records.Count;
            int target = zogenShikiGrid.SelectedItems.Records
                .Cast<DataRecord>().Select(x => x.Index).Min();
            // The numbering source is the row just above the insertion point; for example, target
            // 3 reads MEISAI_NARABI_JUN from index 2. Target 0 reads row 0 itself.
            int last = target == 0 ? target : target - 1;

            // 行追加行を挿入行から見て1つ上のデータから採番
            int? katamenJun = vmInputZogenShiki.LandaniaList[last].LandaniaInf.MEISAI_NARABI_JUN;
            IList<VmZogenShikiInf> newData = new List<VmZogenShikiInf>();

            var shutokuKey = this.shutokuKey;
            VmZogenShikiInf newVm = null;
            UdtShiageLandaniaInf newLandaniaInf = null;

            // 選択行数分、空の拾い情報を追加する
            for (int i = 0; i < selectedRows; i++)
            {
                newLandaniaInf = ShiageLandaniaModeler.CreateBlankShiageLandaniaInf();
                // Each new row copies TYPE_BETSU_FLG, SHIAGE_HEYA_NO, BUI_CD_KBN and SHIAGE_CD
                // from shutokuKey, and derives SHIAGE_CD_MOJIJUN from SHIAGE_CD.
                newLandaniaInf.TYPE_BETSU_FLG = shutokuKey.TYPE_BETSU_FLG;
                newLandaniaInf.SHIAGE_HEYA_NO = shutokuKey.SHIAGE_HEYA_NO;
                newLandaniaInf.BUI_CD_KBN = shutokuKey.BUI_CD_KBN;
                newLandaniaInf.SHIAGE_CD = shutokuKey.SHIAGE_CD;
                newLandaniaInf.SHIAGE_CD_MOJIJUN = K_FN_CLIENT.Utility.ItemEditorUtility.TrimAndZeroSuppress(
                    shutokuKey.SHIAGE_CD);
                newLandaniaInf.MEISAI_NARABI_JUN = katamenJun;

                // HasTopBorder is false, so the new rows are detail rows, not heading rows. All of
                // them share the same MEISAI_NARABI_JUN.
                newVm = new VmZogenShikiInf() { HasTopBorder = false, LandaniaInf = newLandaniaInf };
                newData.Add(newVm);
            }

            // All new rows go in at once at the topmost selected index, which pushes the selected
            // rows down.
            vmInputZogenShiki.LandaniaList.insertRange(target, newData);
        }

        private bool EditCommandDeleteRows_CanExecute(object parameter)
        {
            return vmInputZogenShiki.AllowEdit && zogenShikiGrid.SelectedItems.Records.Count > 0;
        }

        private void EditCommandDeleteRows_Execute(object parameter)
        {
            // Works on the view-model items of the selected records; an empty selection does
            // nothing.
            var dataList = zogenShikiGrid.CollectSelectionData<VmZogenShikiInf>();

            if (!dataList.Any())
            {
                return;
            }

            // If any selected row has a non-blank MEMORY_KIGO, a warning is shown and nothing is
            // deleted.
            if (dataList.Where(x => !System.String.IsNullOrWhiteSpace(x.LandaniaInf.MEMORY_KIGO)).Count() > 0)
            {
                System.Windows.MessageBox.Show(this, Message.WM010_001, Display.WIN_M010_004,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Deletion goes ahead only when the user answers Yes to the confirmation.
            if (System.Windows.MessageBox.Show(this, Message.QM010_001, Display.WIN_M010_004, MessageBoxButton.YesNo,
                MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            // 削除する行範囲の先頭行
            var topIndex = zogenShikiGrid.SelectedItems.Records.Cast<DataRecord>().Select(x => x.Index).Min();

            // 見出し行を削除した場合に、直下の明細行にセットする並び順
            int? oyaMeisaiNarabiJun = null;

            // 削除する行に見出し行が含まれる場合、
            // 直下の明細行に直前の行の並び順を引き継ぐ
            IList<VmZogenShikiInf> viewList = this.vmInputZogenShiki.LandaniaList;
            // A heading inheritance is set up only when the deleted rows include a HasTopBorder
            // row and the range does not start at row 0. The order is read before any removal,
            // while topIndex - 1 still points at the row above.
            if (dataList.Where(a => a.HasTopBorder).Any() && topIndex > 0)
            {
                // 直前の要素の並び順
                oyaMeisaiNarabiJun = viewList[topIndex - 1].LandaniaInf.MEISAI_NARABI_JUN;
            }

            // 削除を実行する行の現在行（最下行から削除する）
            var deleteIndexes = zogenShikiGrid.SelectedItems.Records.Cast<DataRecord>()
                .Select(x => x.Index).OrderByDescending(x => x).ToList();
            // Indexes are removed from the bottom up so that earlier removals do not shift rows
            // still waiting to be removed. Example: for selected rows 2 and 5, row 5 is removed
            // first, then row 2.
            foreach (var index in deleteIndexes)
            {
                viewList.RemoveAt(index);
            }

            // 削除範囲の下の明細行に引き継いだ並び順を設定する
            if (oyaMeisaiNarabiJun != null)
            {

                // 現在のグリッドの行数を取得
                var rowCount = viewList.Count;
                // After removal, topIndex is the first row below the deleted range. Rows from
                // there up to the next heading take the inherited order. Example: if the row above
                // the range had order 7, each following detail row gets 7.
                for (int i = topIndex; i < rowCount; ++i)
                {
                    if (viewList[i].HasTopBorder)
                    {
                        // 次の見出し行に到達したら終了
                        break;
                    }

                    // 並び順を引き継ぎ、枝番をnullにする
                    viewList[i].LandaniaInf.MEISAI_NARABI_JUN = oyaMeisaiNarabiJun;
                    // EDA_NO is cleared on each row that receives the inherited order.
                    viewList[i].LandaniaInf.EDA_NO = null;
                }
            }

            // Set after every confirmed deletion, whether or not any order was inherited.
            this.vmInputZogenShiki.IsChanged = true;
        }
    }
}
