/*
 * Handles commands for a form with two grids: requesting name-master data, opening the list screen
 * for the current shiageListGrid row, deleting a row, and pasting into or clearing the grid that
 * has focus. vmBuibetsuShukei.LogicalFocus decides which grid a command acts on. SHIAGE_LIST
 * selects shiageListGrid (a MultiRow grid) and its editor helper; any other value selects
 * heyaListDataGrid and heyaListGridCellValueEditorHelper. Paste and clear first try to act on the
 * cell being edited, and otherwise work on the grid as a whole. Room-grid pastes, and clears that
 * change KASHO, end by awaiting updateHeyaKasho.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using MessageBoxResult = System.Windows.MessageBoxResult;
using TextBox = System.Windows.Controls.TextBox;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 部位別集計画面
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region ViewModel用メソッド

        #region 初期化処理

        #region データ登録同期

        /// <summary>
        /// 参照するマスタの名称マスタ情報を要求する
        /// </summary>
        private async void KickCommandMasterReference_Execute(object parameter)
        {
            // referenceMasterType returns a nullable value; when it is null, no request is sent.
            var masterType = this.referenceMasterType();

            FnCommonConstant.MASTER_SHUBETSU? meishoMasterShubetsu = null;
            // Because && short-circuits, convertToMeishoMasterShubetsu runs only when masterType
            // has a value. MeishoMasterRequest is awaited only when that conversion also yields a
            // value, using list mode and the option's code category.
            if (masterType.HasValue && (meishoMasterShubetsu = this.convertToMeishoMasterShubetsu(masterType.Value)).HasValue)
            {
                // 名称マスタの要求
                await this.paramProcessMenu.MeishoMasterRequest(
                    meishoMasterShubetsu.Value,
                    FnCommonConstant.YOBIDASHI_MODE.ICHIRAN,
                    this.commonOptionInfo.COM_SHIAGE_LANDANIA_KMK_CD_KBN);
            }
        }

        #endregion データ登録同期

        #endregion 初期化処理

        #region 検索

        /// <summary>
        /// 選択行の部位別仕上リスト画面を表示する
        /// </summary>
        private async void DispShiageListCommand_Execute(object parameter)
        {
            // The current row's bound item is cast with as, so any other item type arrives as
            // null. onCloseBuibetsuShiageList is passed in as the close callback.
            M010_002_BuibetsuShiageList screen = await M010_002_BuibetsuShiageList.Execute(this, this.shiageListGrid.CurrentRow.DataBoundItem as VmBuibetsuShiageList, this.onCloseBuibetsuShiageList);

            // The opened screen is kept in a field, and only after Execute completes, so other
            // members can reach it later.
            this.buibetsuShiageList = screen;
        }

        #endregion 検索

        #region 登録処理

        #region 指定行削除ボタン

        /// <summary>
        /// 選択行削除ボタン押下時の処理
        /// </summary>
        private void DeleteShiageListCommand_Execute(object parameter)
        {
            // 表削除（現在行の仕上を削除する）
            this.OnClickDeleteTateYokoData(null, null);
        }

        #endregion 指定行削除ボタン

        #endregion 登録処理

        #endregion ViewModel用メソッド

        #region クリップボード操作

        /// <summary>
        /// クリップボードの内容をフォーカスのあるグリッドに貼り付ける
        /// </summary>
        private async void EditCommandPaste_Execute(object parameter)
        {
            try
            {
                // The editor helper follows the focused grid, so a single-cell paste goes into the
                // right editor.
                CellValueEditorUtility editorHelper = this.vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST
                    ? this.shiageListGridCellValueEditorHelper
                    : this.heyaListGridCellValueEditorHelper;

                // 部位列・仕上CD列には貼り付けない
                var currentCellName = this.vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST
                    ? this.shiageListGrid.MultiRow.CurrentCell?.Name
                    : null;
                // currentCellName is always null when heyaListDataGrid has focus, so only
                // shiageListGrid's BuiCell and ShiageCdCell block pasting. The return still runs
                // the finally block below.
                if (currentCellName == "BuiCell" || currentCellName == "ShiageCdCell")
                {
                    return;
                }

                if (this.vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST)
                {
                    // Empty clipboard text ends the command with nothing changed.
                    string shiageText = CopyAndPasteUtility.LoadClipboard();
                    if (string.IsNullOrEmpty(shiageText))
                    {
                        return;
                    }

                    // The text is split as tab-separated rows and columns. A null or row-less
                    // result is ignored.
                    IList<IList<string>> shiageGrid = CopyAndPasteUtility.ConvertToTsvGrid(shiageText);
                    if (shiageGrid == null || !shiageGrid.Any())
                    {
                        return;
                    }

                    // 単一セルの貼り付けは編集中のセルに直接行う
                    if (shiageGrid.Count == 1 && shiageGrid[0].Count == 1 && editorHelper.CanPaste(shiageText))
                    {
                        // A single value, for example text "12.5" giving [["12.5"]], goes through
                        // the editor helper. Unlike the room grid, this path does not require the
                        // cell to be in edit mode.
                        editorHelper.Paste(shiageGrid[0][0]);
                        return;
                    }

                    // Any open cell edit is ended before the grid-wide paste, so the editor's
                    // pending value is settled before MultiRow's paste action writes cells.
                    if (this.shiageListGrid.MultiRow.IsCurrentCellInEditMode)
                    {
                        this.shiageListGrid.MultiRow.EndEdit();
                    }

                    // Multi-cell text is handed to MultiRow's built-in paste action on
                    // shiageListGrid.
                    EditingActions.Paste.Execute(this.shiageListGrid.MultiRow);
                    return;
                }

                string heyaText = CopyAndPasteUtility.LoadClipboard();
                if (string.IsNullOrEmpty(heyaText))
                {
                    return;
                }

                IList<IList<string>> heyaGrid = CopyAndPasteUtility.ConvertToTsvGrid(heyaText);
                if (heyaGrid == null || !heyaGrid.Any())
                {
                    return;
                }

                // 単一セルの貼り付けは編集中のセルに直接行う
                if (heyaGrid.Count == 1 && heyaGrid[0].Count == 1 && this.heyaListDataGrid.IsInEditing() && editorHelper.CanPaste(heyaText))
                {
                    // Here a single value goes through the editor only while heyaListDataGrid is
                    // editing. Otherwise it falls through to the grid-wide paste below.
                    editorHelper.Paste(heyaGrid[0][0]);
                    return;
                }

                if (this.heyaListDataGrid.IsInEditing())
                {
                    // The pending edit is committed so heyaListGrid_ClipboardPasting sees the
                    // edited value.
                    this.heyaListDataGrid.CommitEdit();
                }

                this.heyaListGrid_ClipboardPasting();
                // After every room-grid paste, updateHeyaKasho is awaited so the KASHO-dependent
                // data follows the pasted cells.
                await this.updateHeyaKasho();
            }
            finally
            {
                // The focus is checked again here, after any await, and shiageListGrid is
                // repainted on every exit path when that grid has focus.
                if (this.vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST)
                {
                    this.shiageListGrid.MultiRow.Refresh();
                }
            }
        }

        /// <summary>
        /// フォーカスのあるグリッドの選択セルをクリアする
        /// </summary>
        private async void EditCommandClear_Execute(object parameter)
        {
            CellValueEditorUtility editorHelper = this.vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST
                ? this.shiageListGridCellValueEditorHelper
                : this.heyaListGridCellValueEditorHelper;

            // 編集中の場合は編集中の値のみクリアする
            if (editorHelper.InEditing())
            {
                // While a cell is being edited, only the editor's text is cleared, and the
                // selection is left alone.
                editorHelper.Clear();
                return;
            }

            if (this.vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST)
            {
                // Selected cells are cleared except BuiCell, ShiageCdCell, OutPutOrderCell,
                // TaniCell, GokeiCell and read-only cells. Each cleared cell marks its row through
                // setUpdateCdShiageList.
                foreach (Cell cell in this.shiageListGrid.MultiRow.SelectedCells)
                {
                    if (cell.Name != this.shiageListGrid.Template.BuiCell.Name
                        && cell.Name != this.shiageListGrid.Template.ShiageCdCell.Name
                        && cell.Name != this.shiageListGrid.Template.OutPutOrderCell.Name
                        && cell.Name != this.shiageListGrid.Template.TaniCell.Name
                        && cell.Name != this.shiageListGrid.Template.GokeiCell.Name
                        && !cell.ReadOnly)
                    {
                        cell.Value = null;
                        var shiageList = this.shiageListGrid.MultiRow.Rows[cell.RowIndex].DataBoundItem as VmBuibetsuShiageList;
                        this.setUpdateCdShiageList(cell, shiageList, false);
                    }
                }

                return;
            }

            // 部屋番号列が選択されている場合はクリアしない
            bool containsHeyaNo = false;
            // If any cell returned by GetIndexedCells(null) is in the heyaNoMeisai column, the
            // whole clear is refused with warning EM010_017 and nothing is changed.
            foreach (GridCellInfo cellInfo in this.heyaListDataGrid.GetIndexedCells(null))
            {
                if (cellInfo.DataGridCell.Column == this.heyaNoMeisai)
                {
                    containsHeyaNo = true;
                }
            }

            if (containsHeyaNo)
            {
                System.Windows.MessageBox.Show(Resource.Message.EM010_017, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            bool isKashoChanged = false;
            foreach (GridCellInfo cellInfo in this.heyaListDataGrid.GetIndexedCells(null))
            {
                // brimenixMeisai and every column at or beyond firstDynamicColIndex are skipped.
                // For example, with firstDynamicColIndex 4, only columns 0 to 3 can be cleared.
                if (cellInfo.DataGridCell.Column != this.brimenixMeisai && cellInfo.ColumnIndex < this.firstDynamicColIndex)
                {
                    var heyaList = this.heyaListDataGrid.Items[cellInfo.RowIndex] as VmBuibetsuHeyaList;
                    // Rows whose SHIAGE_MEISAI_NO is negative are left untouched.
                    if (!(heyaList.HeyaInf.SHIAGE_MEISAI_NO < 0))
                    {
                        if (cellInfo.DataGridCell.Column == this.kashoMeisai)
                        {
                            // 箇所数は1に戻す
                            heyaList.HeyaInf.KASHO = 1;
                            // The row is flagged only when the reset really changes the value. For
                            // example, BEFORE_HENKO_KASHO 3 becomes KASHO 1 and gets UPDATE_CD
                            // "!", while BEFORE_HENKO_KASHO 1 gets no flag.
                            if (heyaList.HeyaInf.KASHO != heyaList.HeyaInf.BEFORE_HENKO_KASHO)
                            {
                                heyaList.HeyaInf.UPDATE_CD = "!";
                                isKashoChanged = true;
                            }
                        }
                        else
                        {
                            // A cell can hold a TextBlock, a TextBox or both. Each one found is
                            // emptied and also sets HEYA_NM to null.
                            TextBlock textBlock = ClientUtility.FindVisualChild<TextBlock>(cellInfo.DataGridCell);
                            if (textBlock != null)
                            {
                                textBlock.Text = null;
                                heyaList.HeyaInf.HEYA_NM = null;
                            }

                            TextBox textBox = ClientUtility.FindVisualChild<TextBox>(cellInfo.DataGridCell);
                            if (textBox != null)
                            {
                                textBox.Text = null;
                                heyaList.HeyaInf.HEYA_NM = null;
                            }

                            // The row's update code is set for the cleared column whether or not a
                            // text element was found.
                            this.setUpdateCdHeyaList(cellInfo.DataGridCell.Column, heyaList, false);
                        }
                    }
                }
            }

            if (isKashoChanged)
            {
                // updateHeyaKasho runs once, only when at least one KASHO reset differed from its
                // pre-change value.
                await this.updateHeyaKasho();
            }
        }

        #endregion クリップボード操作
    }
}
