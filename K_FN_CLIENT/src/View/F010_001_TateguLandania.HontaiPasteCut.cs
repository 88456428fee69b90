/*
 * Handles paste and cut on the hontai grid, choosing a path from the selection and clipboard
 * shape. When whole rows are selected, paste inserts typed row data from the clipboard, and cut
 * saves rows to the clipboard before deleting them. Otherwise, paste sends one clipboard line to a
 * line paste and several lines to a block paste or a multi-cell paste, depending on IsEditModeAll.
 * Cut builds its text before clearing the cells. setTateguHontaiPaste writes a TSV block onto
 * sandbox copies of rows and then commits them, and refreshHontaiNarabiJun reorders rows on the
 * dispatcher.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Media;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using PRINELIX.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <seealso cref="IG_CLIENT_CUSTOM.KXamRibbonWindow" />
    /// <seealso cref="System.Windows.Markup.IComponentConnector" />
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region
        /// <summary>
        /// 方立貼付方立情報設定
        /// </summary>
        /// <param name="tsvGrid"></param>
        /// <returns>タスク</returns>
        private async Task<bool> setTateguHontaiPaste(IList<IList<string>> tsvGrid) {
            // Without a current cell there is no anchor row or column for the block, so nothing is
            // pasted.
            if (this.tateguHontaiGrid.CurrentCell == null) {
                return false;
            }
            // The current cell index and row index fix the top-left corner of the paste, and the
            // row's bound item is passed on as the first hontai.
            var currentCellIndex = this.tateguHontaiGrid.CurrentCell.CellIndex;
            var rowIndex = this.tateguHontaiGrid.CurrentRow.Index;
            var firtHontai = this.tateguHontaiGrid.MultiRow.Rows[rowIndex].DataBoundItem as VmTateguHontaiMergeInf;
            if (firtHontai == null) {
                return false;
            }

            /* 複写対象方立の取得 */
            var tateguDataCopy = new List<VmTateguHontaiMergeInf>();
            // Collects bound rows downward from the current row, skipping rows that are not Row or
            // not bound to VmTateguHontaiMergeInf. For example, with 3 clipboard lines, current
            // row 5 and row 6 unbound, rows 5, 7 and 8 are taken.
            for (var i = rowIndex; i < this.tateguHontaiGrid.RowCount; i++) {
                if (!(this.tateguHontaiGrid.MultiRow.Rows[i] is Row row)) {
                    continue;
                }

                if (!(row.DataBoundItem is VmTateguHontaiMergeInf clickedHontai)) {
                    continue;
                }

                tateguDataCopy.Add(clickedHontai);

                /* 貼り付け分取得したら終わり */
                if (tsvGrid.Count == tateguDataCopy.Count) {
                    break;
                }
            }
            // Returns false when no bound row is found below the anchor.
            if (tateguDataCopy.Count == 0) {
                return false;
            }

            /* 貼り付け行数調整 */
            /* ※クリップボードの行数が多い場合は、超えた分は切り捨てる */
            while (tsvGrid.Count > tateguDataCopy.Count) {
                tsvGrid.RemoveAt(tateguDataCopy.Count);
            }

            /* 作成対象。検索済み方立 */
            VmTateguHontaiMergeInf selectedSandBoxTateguSqInf = null;
            /* 元方立情報Copy作成 */
            var sandboxHontdaiData = this.makeSandBoxData(tateguDataCopy, firtHontai, ref selectedSandBoxTateguSqInf);


            #region フォームにある方立データ（クラス変数）を更新していく
            /* キー項目 + 可変の断面前記タグ格納項目 */
            var columnNames = this.tateguHontaiGrid.MultiRow.Rows[rowIndex].Cells.Where(x => x.Visible && x.CellIndex >= currentCellIndex)
                                                          .OrderBy(x => x.CellIndex)
                                                          .Select(x => x.Name).ToList();
            var columnsLength = 0;
            /* 現在の入力セルから先の、書き込み対象項目の位置番号 */
            var curIp = 0;
            // The width comes from the first clipboard line only and is capped at the visible
            // column count. For example, 4 fields over 2 columns gives 2.
            columnsLength = tsvGrid[curIp].Count;
            if (columnsLength > columnNames.Count) { columnsLength = columnNames.Count; }

            // curIp pairs the nth sandbox row with the nth clipboard line.
            foreach (var nowHontaiData in sandboxHontdaiData) {
                /* 検索済み方立だった場合、方立図SQ情報の方だけ貼付 */
                this.setSquareLinePasteTateguHontai(nowHontaiData, tsvGrid[curIp], columnNames, columnsLength, false);

                curIp++;
            }
            #endregion

            /* 断面情報更新確定 */
            var isSuccess = await this.updateTateguHontaiSquareData(sandboxHontdaiData, selectedSandBoxTateguSqInf, rowIndex, firtHontai);
            return isSuccess;
        }

        /// <summary>
        /// 方立の並び順を反映し、選択中の方立を再選択します。
        /// </summary>
        /// <param name="activedItem">選択中の方立</param>
        /// <param name="newNarabiJun">新しい並び順</param>
        /// <param name="blankData">空白行データ</param>
        /// <returns>タスク</returns>
        private async Task refreshHontaiNarabiJun(VmTateguHontaiMergeInf activedItem, Dictionary<int, UdtTateguHontaiNarabiJunInf> newNarabiJun, IEnumerable<VmTateguHontaiMergeInf> blankData) {
            // Runs on the UI dispatcher at SystemIdle priority. Awaiting the operation means the
            // method finishes only after the reorder and reselection have run.
            await this.Dispatcher.BeginInvoke(new Action(() => {
                this.clearActiveSeclect(this.tateguHontaiGrid.MultiRow);

                foreach (var narabiJun in newNarabiJun) {
                    // Keys of newNarabiJun are indexes into HontaiData. HontaiCopy, when present,
                    // and HontaiInfo both get the new value so they stay in step.
                    var hontai = this.vmTateguLandania.HontaiData[narabiJun.Key];
                    if (hontai.HontaiCopy != null) {
                        hontai.HontaiCopy.NARABI_JUN = narabiJun.Value.NARABI_JUN;
                    }
                    hontai.HontaiInfo.NARABI_JUN = narabiJun.Value.NARABI_JUN;
                }

                IList<VmTateguHontaiMergeInf> hontaiData = this.vmTateguLandania.HontaiData;
                // Blank rows are appended before sorting, so they take places from their own
                // NARABI_JUN values.
                if (blankData != null) {
                    hontaiData = hontaiData.Concat(blankData).ToList();
                }
                // The collection is replaced with a new sorted one rather than reordered in place.
                this.vmTateguLandania.HontaiData = new ObservableCollection<VmTateguHontaiMergeInf>(hontaiData.OrderBy(x => x.HontaiInfo.NARABI_JUN));

                /* 選択中だった方立の行を再選択 */
                foreach (Row row in this.tateguHontaiGrid.MultiRow.Rows) {
                    int? rowIndex = row.Index;
                    if (rowIndex.HasValue && this.tateguHontaiGrid.MultiRow.Rows[rowIndex.Value].DataBoundItem == activedItem) {
                        this.tateguHontaiGrid.MultiRow.CurrentCell = this.getMostLeftTateguHontaiCell(rowIndex);
                        break;
                    }
                }
            }), DispatcherPriority.SystemIdle);
        }

        /// <summary>
        /// 方立表へクリップボードの内容を貼り付けます。
        /// </summary>
        /// <returns>タスク</returns>
        private async Task<bool> pasteTateguHontai() {
            /* 行選択時は行データを挿入 */
            if (this.tateguHontaiGrid.SelectedRowCount > 0) {
                var copyData = CopyAndPasteUtility.LoadClipboard<VmTateguLandaniaViewContent>(this.GetType());
                if (copyData == null || !copyData.Any()) {
                    return false;
                }
                return await this.insertTateguHontaiRowCopyData(false, copyData.ToList());
            }

            if (this.tateguHontaiGrid.CurrentCell == null) {
                return false;
            }
            var clipboardText = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(clipboardText)) {
                return false;
            }
            // The clipboard is read a second time here, after the text check above.
            var tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(CopyAndPasteUtility.LoadClipboard());
            if (tsvGrid == null || tsvGrid.Count == 0) {
                return false;
            }

            /* 編集中の単一値は編集中セルへ貼付 */
            if (tsvGrid.Count == 1 && tsvGrid[0].Count == 1 && this.tateguHontaiGridCellValueEditorHelper.InEditing()) {
                this.tateguHontaiGridCellValueEditorHelper.Paste(tsvGrid[0][0]);
                return true;
            }
            // For every other case, an open edit is ended before cells are written.
            if (this.tateguHontaiGridCellValueEditorHelper.InEditing()) {
                this.tateguHontaiGrid.MultiRow.EndEdit();
            }

            /* クリップボードが１行の場合 */
            if (tsvGrid.Count == 1) {
                // A single line pastes across one row. The undo buffer is reserved first, and the
                // collect flag is true on failure and false on success.
                this.isScopeSelectedCell = false;
                this.hontaiRedoUndoBufferReserve();
                if (!this.squareLinePasteTateguHontai(tsvGrid[0])) {
                    this.hontaiRedoUndoBufferCollect(true);
                    return false;
                }
                this.hontaiRedoUndoBufferCollect(false);
                this.tateguHontaiGrid.MultiRow.Refresh();
                return true;
            }

            // Multi-line pastes turn on selected-cell scope and refresh before routing on
            // IsEditModeAll.
            this.isScopeSelectedCell = true;
            this.tateguHontaiGrid.MultiRow.Refresh();
            if (!this.vmTateguLandania.IsEditModeAll) {
                return await this.squarePasteTateguHontai(tsvGrid);
            }
            var result = this.setMutiCellPasteHontai(tsvGrid);
            this.tateguHontaiGrid.MultiRow.Refresh();
            return result;
        }

        /// <summary>
        /// 方立表の選択範囲を切り取ります。
        /// </summary>
        /// <returns>タスク</returns>
        private async Task<bool> cutTateguHontai() {
            /* 行選択時は行データを切り取り */
            if (this.tateguHontaiGrid.SelectedRowCount > 0) {
                // Row cut: rows are deleted only after SaveClipboard returns true, so a failed
                // save leaves the rows in place.
                var copyData = await this.readHontaiRowCopyData();
                if (copyData == null || copyData.Count == 0) {
                    this.showMessageBox(K_FN_CLIENT.Resource.Message.IF010_002, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return false;
                }
                /* クリップボードに保存できない場合は行を削除しない */
                if (CopyAndPasteUtility.SaveClipboard(this.GetType(), copyData) != true) {
                    return false;
                }
                if (!await this.deleteTateguHontaiRecord()) {
                    // isDeleteRowProcess is reset to false whether or not the delete succeeded.
                    this.isDeleteRowProcess = false;
                    return false;
                }
                this.isDeleteRowProcess = false;
                this.tateguHontaiGrid.SetDataSource(false);
                return true;
            }

            this.isScopeSelectedCell = false;
            // A single cell being edited is cut within the editor instead of clearing grid cells.
            if (this.tateguHontaiGridCellValueEditorHelper.InEditing() && this.tateguHontaiGrid.SelectedCellCount == 1) {
                this.tateguHontaiGridCellValueEditorHelper.Cut();
                return true;
            }

            var selectedCells = this.queryHontaiCellSelection();
            if (selectedCells == null || selectedCells.Count == 0) {
                return false;
            }

            string copyText = null;
            // In IsEditModeAll mode every selected cell goes into the text; otherwise only cells
            // passing isCopyableHontaiCell do.
            if (this.vmTateguLandania.IsEditModeAll) {
                copyText = this.makeStringFromCellSelection(selectedCells);
            }
            else {
                copyText = this.makeStringFromCellSelection(selectedCells.Where(this.isCopyableHontaiCell).ToList());
            }

            // When all selected cells share one row, a line clear is used with undo
            // reserve/collect. Otherwise a block clear runs with selected-cell scope on.
            if (selectedCells.Max(x => x.RowIndex) == selectedCells.Min(x => x.RowIndex)) {
                this.hontaiRedoUndoBufferReserve();
                if (!this.squareLineClearTateguHontai()) {
                    this.hontaiRedoUndoBufferCollect(true);
                    return false;
                }
                this.hontaiRedoUndoBufferCollect(false);
            }
            else {
                this.isScopeSelectedCell = true;
                if (!await this.squareClearTateguHontai()) {
                    return false;
                }
            }

            // The cells have already been cleared here, so empty text returns false with the cells
            // cleared but nothing saved.
            if (string.IsNullOrEmpty(copyText)) {
                return false;
            }
            CopyAndPasteUtility.SaveClipboard(copyText);
            this.tateguHontaiGrid.MultiRow.Refresh();
            return true;
        }

        /// <summary>
        /// 方立表のセルがコピー対象か判定します（表示中で編集可能なセル）。
        /// </summary>
        /// <param name="cell">セル</param>
        /// <returns>コピー対象のときtrue</returns>
        private bool isCopyableHontaiCell(Cell cell) {
            // A cell is copyable only if it is visible, not collapsed and not read-only.
            return cell.Visible && !cell.IsCollapsed && !cell.ReadOnly;
        }

        #endregion

    }
}
