/*
 * Copies and clears data in the main grid of the layout window, choosing the behaviour from what
 * is selected. For copying, whole selected rows are read asynchronously and saved to the clipboard
 * as typed view content keyed by the window type. A single cell in edit mode is handled by the
 * editor helper. Any other cell selection is turned into tab- and line-separated text. Clearing is
 * refused for row selections, cuts inside a single editing cell, and otherwise clears the selected
 * cells, recording the change in the undo/redo buffer when they all lie in one row.
 */
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using KEGUI = GrapeCity.Win.Editors;
using KXMI = Infragistics.Windows.Editors;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using System.Threading.Tasks;
using Cell = GrapeCity.Win.MultiRow.Cell;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010-001_立体配置図画面
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns true only when something was placed on the clipboard, and false when nothing is
        /// selected or nothing could be produced.
        /// </summary>
        private async Task<bool> copyHantaiData()
        {
            if (tateguHontaiGrid.SelectedRowCount > 0)
            {
                // onEndEditGridCellに先に飛ばす処理
                if (this.tateguHontaiGrid.CurrentCell.IsInEditMode)
                {
                    // Ending and restarting the edit commits the value being typed before the rows
                    // are read, then puts the cell back into edit mode.
                    this.tateguHontaiGrid.MultiRow.EndEdit();
                    this.tateguHontaiGrid.MultiRow.BeginEdit(false);
                }

                IList<VmTateguLandaniaViewContent> copyHontaiLst
                    = await this.readHontaiRowCopyData();

                // データを保存
                if (copyHontaiLst == null || copyHontaiLst.Count == 0)
                {
                    // B-I-3
                    // メッセージ：IF010_002 アイテムを選択してください。
                    this.showMessageBox(K_FN_CLIENT.Resource.Message.IF010_002, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return false;
                }
                else
                {
                    // The list is stored under this window's type, so it stays separate from plain
                    // text copies.
                    CopyAndPasteUtility.SaveClipboard(this.GetType(), copyHontaiLst);
                }
            }
            else if (tateguHontaiGridCellValueEditorHelper.InEditing()
                && tateguHontaiGrid.SelectedCellCount == 1)
            {
                tateguHontaiGridCellValueEditorHelper.Copy();
            }
            else
            {
                IList<Cell> cellSelectionLst = this.queryHontaiCellSelection();
                if (cellSelectionLst == null || cellSelectionLst.Count == 0)
                {
                    return false;
                }

                string copiedCellValue = null;
                // For example, cells "a" and "b" in row 0 and "c" in row 1 become "a\tb\r\nc".
                copiedCellValue = this.makeStringFromCellSelection(cellSelectionLst);
                if (string.IsNullOrEmpty(copiedCellValue))
                {
                    return false;
                }

                CopyAndPasteUtility.SaveClipboard(copiedCellValue);
            }
            return true;
        }

        /// <summary>
        /// 指定したセル選択の値を、タブ・改行区切りの文字列にする。
        /// </summary>
        /// <param name="cells">セル選択</param>
        private string makeStringFromCellSelection(IList<Cell> cells)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // A value of -1 means no cell has been seen yet, so no separator comes before the
            // first value.
            var lastRow = -1;
            foreach (var cell in cells)
            {
                var value = cell.Value;
                if (lastRow != -1)
                {
                    // A change of row index starts a new line, and cells in the same row are
                    // joined with tabs, so the cells must arrive ordered by row.
                    if (lastRow != cell.RowIndex)
                    {
                        sb.Append("\r\n");
                    }
                    else
                    {
                        sb.Append("\t");
                    }
                }

                lastRow = cell.RowIndex;

                // A null value adds no text, but its separator is still written, which keeps the
                // later columns in place.
                if (value != null)
                {
                    sb.Append(value.ToString());
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns false when whole rows are selected or no cells are found, and true after a cut
        /// or clear.
        /// </summary>
        private async Task<bool> hontaiEditCommandClear()
        {
            if (tateguHontaiGrid.SelectedRowCount > 0)
            {
                return false;
            }
            else if (tateguHontaiGridCellValueEditorHelper.InEditing()
                && tateguHontaiGrid.SelectedCells.Count() == 1)
            {
                // Cut puts the removed text on the clipboard, so the earlier clipboard text is
                // saved first and written back afterwards, leaving the clipboard unchanged.
                string clipboardString = CopyAndPasteUtility.LoadClipboard();
                tateguHontaiGridCellValueEditorHelper.Cut();
                CopyAndPasteUtility.SaveClipboard(clipboardString);
            }
            else
            {
                // This shared flag is reset on every clear, so a result from an earlier call is
                // not reused.
                isScopeSelectedCell = false;
                // 対象データを取得する
                IList<Cell> cellSelectionLst = this.queryHontaiCellSelection();
                if (cellSelectionLst == null || cellSelectionLst.Count() == 0)
                {
                    return false;
                }

                // The flag is set only when the selected cells span more than one row; cells in
                // rows 2 and 4, for example, take the multi-cell path.
                if (cellSelectionLst.Max(x => x.RowIndex) != cellSelectionLst.Min(x => x.RowIndex)) { isScopeSelectedCell = true; }
                if (isScopeSelectedCell)
                {
                    this.clearMultiCell_Hontai(cellSelectionLst);
                }
                else
                {
                    // The reserve and collect calls surround a clear within a single row, and
                    // collect is called with true when that clear fails.
                    this.hontaiRedoUndoBufferReserve();

                    if (!this.squareLineClearTateguHontai())
                    {
                        this.hontaiRedoUndoBufferCollect(true);
                        return false;
                    }

                    this.hontaiRedoUndoBufferCollect();
                }
            }
            return true;
        }
    }
}
