/*
 * Copies selections from three grids on this window to the clipboard: the MultiRow detail grid
 * (landaniaMeisaiData) and the two Infragistics grids, heyaListGrid and heyaSizeInf. Each copy
 * method first checks whether a single cell is being edited, and if so hands the copy to that
 * grid's editor helper. Otherwise it gathers the selected cells and orders them row by row, then
 * by column. It joins their values into tab-separated, CRLF-terminated text for the clipboard. The
 * detail grid also copies whole row objects when rows are selected, and swaps name columns for
 * their paired code columns. A false return means nothing was copied and the clipboard was not
 * touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using K_FN_CAD_CLIENT;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLRADOR;
using SOLREMEX.DataObject.ViewModel;
using RALVELOR;
using BRATEFEN;
using ZENRARIA.DataObject.ViewModel;
using Cell = Infragistics.Windows.DataPresenter.Cell;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region "private method"

        /// <summary>
        /// 拾い明細の選択セルを取得
        /// 名称列は対応するコード列に置き換える
        /// </summary>
        private IList<GrapeCity.Win.MultiRow.Cell> queryLandaniaCellSelection()
        {
            // With more than one cell selected, collapsed cells are dropped first. Then each of
            // five name columns is swapped for its paired code column on the same row, so the copy
            // carries codes rather than display names.
            if (landaniaMeisaiData.SelectedCellCount > 1) {
                var cnt = landaniaMeisaiData.SelectedCells.Where(x => !x.IsCollapsed).ToList();
                // Every unit-name cell is removed. ikkatsuCleared checks the whole selection, not
                // just the same row: if any unit-code cell is already selected, no replacement is
                // added for any row. For example, name+code on row 3 gives a single code cell, but
                // name on rows 3–4 with code only on row 3 gives nothing for row 4.
                var dels = cnt.Where(a => a.Name == landaniaMeisaiData.template.TaniNmColumnName).ToList();
                if (dels.Count > 0) {
                    var ikkatsuCleared = cnt.Where(a => a.Name == landaniaMeisaiData.template.TaniCdColumnName).Any();
                    foreach (var del in dels) {
                        cnt.Remove(del);
                        if (ikkatsuCleared)
                            continue;
                        // The row is looked up by the removed cell's RowIndex; if that row has no
                        // code cell, FirstOrDefault returns null and nothing is added.
                        var row = landaniaMeisaiData.MultiRow.Rows[del.RowIndex];
                        var cell2 = row.Cells.Where(x => x.Name == landaniaMeisaiData.template.TaniCdColumnName).FirstOrDefault();
                        if (cell2 != null)
                            cnt.Add(cell2);
                    }
                }
                // Same removal and replacement rule for the bui name/code pair.
                var dels2 = cnt.Where(a => a.Name == landaniaMeisaiData.template.BuiNmColumnName).ToList();
                if (dels2.Count > 0) {
                    var ikkatsuCleared = cnt.Where(a => a.Name == landaniaMeisaiData.template.BuiCdColumnName).Any();
                    foreach (var del in dels2) {
                        cnt.Remove(del);
                        if (ikkatsuCleared)
                            continue;
                        var row = landaniaMeisaiData.MultiRow.Rows[del.RowIndex];
                        var cell2 = row.Cells.Where(x => x.Name == landaniaMeisaiData.template.BuiCdColumnName).FirstOrDefault();
                        if (cell2 != null)
                            cnt.Add(cell2);
                    }
                }
                // Same rule for the shukeisaki bui name/code pair.
                var dels3 = cnt.Where(a => a.Name == landaniaMeisaiData.template.ShukeisakiBuiNmColumnName).ToList();
                if (dels3.Count > 0) {
                    var ikkatsuCleared = cnt.Where(a => a.Name == landaniaMeisaiData.template.ShukeisakiBuiCdColumnName).Any();
                    foreach (var del in dels3) {
                        cnt.Remove(del);
                        if (ikkatsuCleared)
                            continue;
                        var row = landaniaMeisaiData.MultiRow.Rows[del.RowIndex];
                        var cell2 = row.Cells.Where(x => x.Name == landaniaMeisaiData.template.ShukeisakiBuiCdColumnName).FirstOrDefault();
                        if (cell2 != null)
                            cnt.Add(cell2);
                    }
                }
                // Same rule for the jido enzan shiki column and its Cd column; here the display
                // column's name has no Nm suffix.
                var dels4 = cnt.Where(a => a.Name == landaniaMeisaiData.template.JidoEnzanShikiColumnName).ToList();
                if (dels4.Count > 0) {
                    var ikkatsuCleared = cnt.Where(a => a.Name == landaniaMeisaiData.template.JidoEnzanShikiCdColumnName).Any();
                    foreach (var del in dels4) {
                        cnt.Remove(del);
                        if (ikkatsuCleared)
                            continue;
                        var row = landaniaMeisaiData.MultiRow.Rows[del.RowIndex];
                        var cell2 = row.Cells.Where(x => x.Name == landaniaMeisaiData.template.JidoEnzanShikiCdColumnName).FirstOrDefault();
                        if (cell2 != null)
                            cnt.Add(cell2);
                    }
                }
                // Same rule for the minus bui name/code pair.
                var dels5 = cnt.Where(a => a.Name == landaniaMeisaiData.template.MinusBuiNmColumnName).ToList();
                if (dels5.Count > 0) {
                    var ikkatsuCleared = cnt.Where(a => a.Name == landaniaMeisaiData.template.MinusBuiCdColumnName).Any();
                    foreach (var del in dels5) {
                        cnt.Remove(del);
                        if (ikkatsuCleared)
                            continue;
                        var row = landaniaMeisaiData.MultiRow.Rows[del.RowIndex];
                        var cell2 = row.Cells.Where(x => x.Name == landaniaMeisaiData.template.MinusBuiCdColumnName).FirstOrDefault();
                        if (cell2 != null)
                            cnt.Add(cell2);
                    }
                }
                // Replacement code cells were appended at the end of the list. Sorting puts them
                // back in place, which makeStringFromCellSelection needs to insert line breaks
                // correctly. Example: a row-2 code cell added after the row-5 cells is moved back
                // between rows 1 and 3.
                return cnt.OrderBy(a => a.RowIndex).ThenBy(a => a.CellIndex).ToList();
            }

            // Single-cell path: the current cell and row are captured before EndEdit. If the
            // pending edit cannot be committed, null is returned and the copy reports failure.
            var ac = landaniaMeisaiData.MultiRow.CurrentCell;
            var input = landaniaMeisaiData.MultiRow.CurrentRow;
            if (!landaniaMeisaiData.MultiRow.EndEdit()) return null;
            if (ac == null) return null;
            // A name cell is swapped for the same row's code cell. If that code cell does not
            // exist, the method returns null rather than copying the name.
            if (ac.Name == landaniaMeisaiData.template.TaniNmColumnName) {
                if ((ac = input.Cells.Where(x => x.Name == landaniaMeisaiData.template.TaniCdColumnName).FirstOrDefault()) == null) {
                    return null;
                }
            }
            if (ac.Name == landaniaMeisaiData.template.BuiNmColumnName) {
                if ((ac = input.Cells.Where(x => x.Name == landaniaMeisaiData.template.BuiCdColumnName).FirstOrDefault()) == null) {
                    return null;
                }
            }
            if (ac.Name == landaniaMeisaiData.template.MinusBuiNmColumnName) {
                if ((ac = input.Cells.Where(x => x.Name == landaniaMeisaiData.template.MinusBuiCdColumnName).FirstOrDefault()) == null) {
                    return null;
                }
            }
            if (ac.Name == landaniaMeisaiData.template.ShukeisakiBuiNmColumnName) {
                if ((ac = input.Cells.Where(x => x.Name == landaniaMeisaiData.template.ShukeisakiBuiCdColumnName).FirstOrDefault()) == null) {
                    return null;
                }
            }
            if (ac.Name == landaniaMeisaiData.template.JidoEnzanShikiColumnName) {
                if ((ac = input.Cells.Where(x => x.Name == landaniaMeisaiData.template.JidoEnzanShikiCdColumnName).FirstOrDefault()) == null) {
                    return null;
                }
            }
            return new List<GrapeCity.Win.MultiRow.Cell> { ac };
        }

        /// <summary>
        /// 部屋一覧の選択セルを取得
        /// </summary>
        private IList<Cell> queryRoomEditCellSelection()
        {
            // A multi-cell selection keeps only visible fields not listed in
            // ExceptSelectionFieldNames, sorted by record index and then by field index, to match
            // the row/column layout of the copied text.
            if (heyaListGrid.SelectedItems.Cells.Count > 1) {
                return heyaListGrid.SelectedItems.Cells.Cast<Cell>().Where(x => x.Field.Visibility == Visibility.Visible && !heyaListGrid.ExceptSelectionFieldNames.Contains(x.Field.Name)).ToList().
                OrderBy(x => x.Record.Index).ThenBy(x => x.Field.Index).ToList();
            }
            var ac = heyaListGrid.ActiveCell;
            if (ac == null) return null;
            // An active cell still being edited must commit first; if EndEditMode fails, null
            // stops the copy.
            if (ac.IsInEditMode && !ac.EndEditMode()) return null;
            return new List<Cell> { ac };
        }

        /// <summary>
        /// 部屋寸法の選択セルを取得
        /// </summary>
        private IList<Cell> queryHeyaSunpoCellSelection()
        {
            // Same filtering and ordering as the room list, applied to the room size grid.
            if (heyaSizeInf.SelectedItems.Cells.Count > 1) {
                return heyaSizeInf.SelectedItems.Cells.Cast<Cell>().Where(x => x.Field.Visibility == Visibility.Visible && !heyaSizeInf.ExceptSelectionFieldNames.Contains(x.Field.Name)).ToList().
                OrderBy(x => x.Record.Index).ThenBy(x => x.Field.Index).ToList();
            }
            var ac = heyaSizeInf.ActiveCell;
            if (ac == null) return null;
            if (ac.IsInEditMode && !ac.EndEditMode()) return null;
            return new List<Cell> { ac };
        }

        /// <summary>
        /// Cell選択から文字列作成
        /// 行末には改行、行内は区切り文字としてタブ
        /// </summary>
        private string makeStringFromCellSelection(IList<Cell> cells)
        {
            // a holds the previous record index; -1 marks the first cell, so no separator goes
            // before it. Example: cells A(r0), B(r0), C(r1) give "A\tB\r\nC". Only a change of
            // record starts a new line, so gaps in the selection are not padded.
            StringBuilder sb = new StringBuilder();
            int a = -1;
            object value;
            foreach (var cell in cells) {
                value = cell.Value;
                // AllowEdit is a nullable bool, and only true counts as editable. Editable fields
                // copy the raw Value. Read-only fields prefer ConvertedValue when it is non-null,
                // falling back to Value.
                if (cell.Field.AllowEdit == true && cell.Field.AllowEdit != null) {
                    value = cell.Value;
                } else {
                    value = (cell.ConvertedValue != null) ? cell.ConvertedValue : cell.Value;
                }
                if (a != -1)
                    if (a != cell.Record.Index) {
                        sb.Append("\r\n");
                    } else {
                        sb.Append("\t");
                    }
                a = cell.Record.Index;
                // A null value adds no text, but the separators are still written, so the
                // remaining values stay in their columns.
                if (value != null)
                    if (value is string) {
                        sb.Append(value);
                    } else {
                        sb.Append(value.ToString());
                    }
            }

            return sb.ToString();
        }

        /// <summary>
        /// MultiRow overload with the same layout, keyed on RowIndex, and always copying the raw
        /// Value.
        /// </summary>
        private string makeStringFromCellSelection(IList<GrapeCity.Win.MultiRow.Cell> cells)
        {
            StringBuilder sb = new StringBuilder();
            int a = -1;
            object value;
            foreach (var cell in cells) {
                value = cell.Value;
                if (a != -1)
                    if (a != cell.RowIndex) {
                        sb.Append("\r\n");
                    } else {
                        sb.Append("\t");
                    }
                a = cell.RowIndex;
                if (value != null)
                    if (value is string) {
                        sb.Append(value);
                    } else {
                        sb.Append(value.ToString());
                    }
            }

            return sb.ToString();
        }


        /// <summary>
        /// 編集系共通:編集共通:コピー
        /// 拾い明細のコピー処理
        /// true:処理成功
        /// false:処理失敗
        /// </summary>
        private bool meisaiEditCommandCopy()
        {

            // レコード選択中なら行データをコピー
            if (landaniaMeisaiData.SelectedRowCount > 0) {
                // When rows are selected, the row view models are saved to the clipboard under
                // this window's type instead of as text; a null or empty list returns false.
                IList<VmShiageLandaniaInf> meisaiList = shiageLandaniaListCopy();
                if (meisaiList == null || meisaiList.Count == 0) {
                    return false;
                }
                Utility.CopyAndPasteUtility.SaveClipboard(GetType(), meisaiList);
            }
            else {  // レコード未選択ならセル選択範囲のテキストをコピー
                // A single cell in edit mode is copied through the editor helper, and the
                // cell-selection query is skipped.
                if(landaniaMeisaiData.MultiRow.IsCurrentCellInEditMode && landaniaMeisaiData.SelectedCells.Count() == 1) {
                    // add changing single cell in edit mode to ClipBoard
                    landaniaMeisaiDataCellValueEditorHelper.Copy();
                    return true;
                }
                // Both a null or empty selection and an empty resulting string return false before
                // SaveClipboard, so the clipboard keeps its previous content.
                var cells = queryLandaniaCellSelection();
                if (cells == null || cells.Count == 0) {
                    return false;
                }
                string copyTxt = makeStringFromCellSelection(cells);
                if (string.IsNullOrEmpty(copyTxt)) {
                    return false;
                }
                Utility.CopyAndPasteUtility.SaveClipboard(copyTxt);
            }
            return true;
        }

        /// <summary>
        /// 編集系共通:編集共通:コピー
        /// 部屋一覧のセルコピー処理
        /// true:処理成功
        /// false:処理失敗
        /// </summary>
        private bool roomEditEditCommandCopy()
        {

            // The editor helper handles the copy only when no whole records are selected and a
            // cell is being edited; record selections fall through to the cell query.
            if (heyaListGrid.SelectedItems.Records.Count <= 0 && heyaListGridCellValueEditorHelper.InEditing()) {
                // add changing single cell in edit mode to ClipBoard
                heyaListGridCellValueEditorHelper.Copy();
                return true;
            }

            // Same failure rules as the detail grid: no cells or empty text return false without
            // writing.
            var cells = queryRoomEditCellSelection();
            if (cells == null || cells.Count == 0) {
                return false;
            }
            string copyTxt = makeStringFromCellSelection(cells);
            if (string.IsNullOrEmpty(copyTxt)) {
                return false;
            }
            Utility.CopyAndPasteUtility.SaveClipboard(copyTxt);
            return true;
        }

        /// <summary>
        /// 編集系共通:編集共通:コピー
        /// 部屋寸法のセルコピー処理
        /// true:処理成功
        /// false:処理失敗
        /// </summary>
        private bool heyaSunpoEditCommandCopy()
        {

            // Same edit-mode shortcut as the room list, using the room size grid's editor helper.
            if (heyaSizeInf.SelectedItems.Records.Count <= 0 && heyaSunpoGridCellValueEditorHelper.InEditing()) {
                // add changing single cell in edit mode to ClipBoard
                heyaSunpoGridCellValueEditorHelper.Copy();
                return true;
            }

            // No cells or empty text return false and leave the clipboard untouched.
            var cells = queryHeyaSunpoCellSelection();
            if (cells == null || cells.Count == 0) {
                return false;
            }
            string copyTxt = makeStringFromCellSelection(cells);
            if (string.IsNullOrEmpty(copyTxt)) {
                return false;
            }
            Utility.CopyAndPasteUtility.SaveClipboard(copyTxt);
            return true;
        }
        #endregion
    }
}
