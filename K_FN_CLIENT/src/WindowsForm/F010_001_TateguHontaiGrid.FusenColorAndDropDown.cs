/*
 * Recolors grid rows from the sticky-note color (SHITEI_COLOR) of their bound
 * VmTateguHontaiMergeInf and handles the drop-down open and close events of combo cells.
 * SetFusenColorRow collects the target rows, paints rows that have a color, and resets rows that
 * have none. It repaints per-cell backgrounds only when a sample cell shows a changed color, then
 * paints the kikaku name cells and hands rows to the shape handlers by TATEGU_KEIJO_TYPE_CD.
 * gcCombo_DropDownOpened sets isDropDownOpend, causeCloseDropDow and oldSelectedValue, which
 * gcCombo_DropDownClosed then reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.WindowsForm {
    /// <summary>
    /// 建具本体グリッド
    /// </summary>
    public partial class F010_001_TateguHontaiGrid : System.Windows.Forms.UserControl {
        #region メソッド
        /// <summary>
        /// フセンカラーをセットする
        /// </summary>
        /// <param name="mode">モード</param>
        internal void SetFusenColorRow(F010_SET_FUSEN_COLOR_MODE mode, int beforeRowIndex) {

            // 行フセンカラーを指定されているかどうかで色を変更
            IEnumerable<Row> colorSettingRows = null;
            // With only one row, index 0 is the only valid index, so a positive beforeRowIndex
            // (for example 1) returns before Rows[beforeRowIndex] is read below.
            if (this.MultiRow.Rows.Count == 1 && beforeRowIndex > 0) {
                return;
            }
            switch (mode) {
                // 選択行
                case F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS:
                    // Whole-row selection is used when present. Otherwise rows come from the
                    // selected cells, and in both cases the previous row is added so it is
                    // recolored too.
                    if (this.SelectedRows.Any()) {
                        var list = SelectedRows.ToList();
                        list.Add(this.MultiRow.Rows[beforeRowIndex]);
                        colorSettingRows = list;
                    } else {
                        var rowIndexs = this.MultiRow.SelectedCells.Select(x => x.RowIndex);
                        // Distinct collapses several selected cells in one row: cells in rows 2, 2
                        // and 3 give rows 2 and 3, and then beforeRowIndex's row is appended.
                        var list = rowIndexs.Select(x => this.MultiRow.Rows[x]).Distinct().ToList();
                        list.Add(this.MultiRow.Rows[beforeRowIndex]);
                        colorSettingRows = list;
                    }
                    break;
                // 全行
                case F010_SET_FUSEN_COLOR_MODE.ALL:
                // ALL and any other mode leave colorSettingRows null, so the null check below
                // returns without recoloring anything.
                default:
                    break;
            }
            //編集不可なら背景色の変更は不要、背景は灰色

            if (!vmTateguLandania.AllowEditHontai) {
                return;
            }

            if (colorSettingRows == null) {
                return;
            }

            // The filters below cast DataBoundItem and read SHITEI_COLOR directly, so a row
            // without a bound item would throw; the whole call returns instead.
            if (colorSettingRows.Any(x => x.DataBoundItem == null)) {
                return;
            }
            //SHITEI_COLORに入力がある行のみ処理
            var inputSciFusenRows = colorSettingRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR != null).ToList();

            // 行フセンカラーをセット
            inputSciFusenRows.ForEach(x => x.BackColor = (x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR != null ? ColorUtility.ToDrawingColor(ColorUtility.Int24ToColor((x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR.Value)) : ColorUtility.ToDrawingColor(vmTateguLandania.EditableCellBackground.Color));

            //行フセンが指定されているセルは?
            var inputSciFusenCells = inputSciFusenRows.SelectMany(x => x.Cells).Where(x => !(x is HeaderCell) && x.Style.BackColor != Color.Transparent).ToList();
            // Only non-header cells whose style color is not already Transparent are cleared, and
            // both the normal and the disabled background are reset.
            inputSciFusenCells.ForEach(x => { x.Style.BackColor = Color.Transparent; x.Style.DisabledBackColor = Color.Transparent; });

            // 行フセンカラーをセットした行のカラーをリセットした上でカラーをセット
            inputSciFusenCells.ForEach(x => { x.Style.BackColor = Color.Transparent; x.Style.DisabledBackColor = Color.Transparent; });

            /***************************/
            //行フセン未設定は初期化
            //SHITEI_COLORに入力がない行
            var otherSciFusenRows = colorSettingRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR == null).ToList();
            // Unmarked rows get the editable background, assigned only to rows whose color differs
            // from it.
            otherSciFusenRows.Where(x => x.BackColor != ColorUtility.ToDrawingColor(vmTateguLandania.EditableCellBackground.Color)).ToList().ForEach(x => x.BackColor = ColorUtility.ToDrawingColor(vmTateguLandania.EditableCellBackground.Color));


            /***********************/

            var sampleSettingRow = otherSciFusenRows.FirstOrDefault() ?? colorSettingRows.FirstOrDefault();
            // The sample is the first unmarked row, or the first target row if every row is
            // marked. Its cells decide whether the per-cell repaint below is needed for all
            // unmarked rows.
            if (sampleSettingRow != null) {
                var sampleCells = sampleSettingRow.Cells;
                // Picks the first visible cell in one of the seven read-only columns, the same set
                // getCellBackColor2 classifies as READONLY.
                var firstCell = sampleCells.Where(x => !x.IsCollapsed && (x.Name == template.TateguKamokuMeishoColumnName || x.Name == template.TateguShukeiMeishoColumnName || x.Name == template.TateguKeijoKeisanshikiColumnName || x.Name == template.TateguKashoAtariM2ColumnName || x.Name == template.TateguSomensekiM2ColumnName || x.Name == template.TateguSeqColumnName || x.Name == template.TateguUserColumnName)).FirstOrDefault();

                // The color is compared channel by channel (A, R, G, B). Any difference from
                // ReadOnlyCellBackground repaints every non-header cell of the unmarked rows
                // through getCellBackColorReadOnlyCell.
                if (firstCell != null && (firstCell.Style.BackColor.A != vmTateguLandania.ReadOnlyCellBackground.Color.A ||
                    firstCell.Style.BackColor.G != vmTateguLandania.ReadOnlyCellBackground.Color.G ||
                    firstCell.Style.BackColor.B != vmTateguLandania.ReadOnlyCellBackground.Color.B ||
                    firstCell.Style.BackColor.R != vmTateguLandania.ReadOnlyCellBackground.Color.R)) {

                    // 柱名等は上もくる
                    inputSciFusenCells = otherSciFusenRows.SelectMany(x => x.Cells).Where(x => !(x is HeaderCell)).ToList();
                    inputSciFusenCells.ForEach(x => getCellBackColorReadOnlyCell(x));
                }
                // 仕上げ企画は上もくる
                var shiageKikakuCells = sampleCells.Where(x => !x.IsCollapsed && (x.Name == template.TateguShiageMeishoUpperColumnName || x.Name == template.TateguShiageMeishoLowerColumnName || x.Name == template.TateguKikakuMeishoUpperColumnName || x.Name == template.TateguKikakuMeishoLowerColumnName)).FirstOrDefault();
                // Same test against ShiageKikakuCellBackground, using the first visible cell of
                // the four upper/lower shiage and kikaku name columns.
                if (shiageKikakuCells != null && (shiageKikakuCells.Style.BackColor.A != vmTateguLandania.ShiageKikakuCellBackground.Color.A ||
                    shiageKikakuCells.Style.BackColor.G != vmTateguLandania.ShiageKikakuCellBackground.Color.G ||
                    shiageKikakuCells.Style.BackColor.B != vmTateguLandania.ShiageKikakuCellBackground.Color.B ||
                    shiageKikakuCells.Style.BackColor.R != vmTateguLandania.ShiageKikakuCellBackground.Color.R)) {
                    inputSciFusenCells = otherSciFusenRows.SelectMany(x => x.Cells).Where(x => !(x is HeaderCell)).ToList();
                    inputSciFusenCells.ForEach(x => getCellBackColorShiageKikakuCell(x));
                }

                // The editable sample is the first visible cell outside all eleven named columns,
                // compared against EditableCellBackground.
                var editableCells = sampleCells.Where(x => !x.IsCollapsed && (
                    x.Name != template.TateguKamokuMeishoColumnName &&
                    x.Name != template.TateguShukeiMeishoColumnName &&
                    x.Name != template.TateguKeijoKeisanshikiColumnName &&
                    x.Name != template.TateguKashoAtariM2ColumnName &&
                    x.Name != template.TateguSomensekiM2ColumnName &&
                    x.Name != template.TateguSeqColumnName &&
                    x.Name != template.TateguUserColumnName &&
                    x.Name != template.TateguShiageMeishoUpperColumnName &&
                    x.Name != template.TateguShiageMeishoLowerColumnName &&
                    x.Name != template.TateguKikakuMeishoUpperColumnName &&
                    x.Name != template.TateguKikakuMeishoLowerColumnName)).FirstOrDefault();
                if (editableCells != null && (editableCells.Style.BackColor.A != vmTateguLandania.EditableCellBackground.Color.A ||
                    editableCells.Style.BackColor.G != vmTateguLandania.EditableCellBackground.Color.G ||
                    editableCells.Style.BackColor.B != vmTateguLandania.EditableCellBackground.Color.B ||
                    editableCells.Style.BackColor.R != vmTateguLandania.EditableCellBackground.Color.R)) {

                    inputSciFusenCells = otherSciFusenRows.SelectMany(x => x.Cells).Where(x => !(x is HeaderCell)).ToList();
                    inputSciFusenCells.ForEach(x => getCellBackColorEditableCell(x));
                }
                // The indexes are taken from the sample row and then used on other rows, so this
                // relies on every row having the same cell layout. An index stays null when the
                // column is collapsed or absent.
                var saveShitei1CellIndex = sampleCells.Where(x => !x.IsCollapsed && x.Name == template.TateguKikakuMeishoUpperColumnName).FirstOrDefault()?.CellIndex;
                var saveShitei2CellIndex = sampleCells.Where(x => !x.IsCollapsed && x.Name == template.TateguKikakuMeishoLowerColumnName).FirstOrDefault()?.CellIndex;

                // 行フセンカラーを指定
                // 指定色のセルの背景色をピンクにする
                foreach(var row in colorSettingRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).SHITEI_COLOR != null)) {
                    //名称系は上下別に指定する
                    var kikakuMeishoSetting = row.DataBoundItem as VmTateguHontaiMergeInf;
                    // A row whose KikakuList has more than one entry gets both kikaku name cells
                    // painted HotPink, including the disabled color, so the mark also shows on
                    // read-only cells.
                    if(kikakuMeishoSetting != null && kikakuMeishoSetting.KikakuList.Count > 1) {
                        //企画名上下色指定
                        if (saveShitei1CellIndex != null) {
                            MultiRow.Rows[row.Index].Cells[saveShitei1CellIndex.Value].Style.BackColor = Color.HotPink;
                            MultiRow.Rows[row.Index].Cells[saveShitei1CellIndex.Value].Style.DisabledBackColor = Color.HotPink;
                        }
                        if (saveShitei2CellIndex != null) {
                            MultiRow.Rows[row.Index].Cells[saveShitei2CellIndex.Value].Style.BackColor = Color.HotPink;
                            MultiRow.Rows[row.Index].Cells[saveShitei2CellIndex.Value].Style.DisabledBackColor = Color.HotPink;
                        }
                    } else if (mode == F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS) {
                        // A marked row with zero or one KikakuList entry has its kikaku name cells
                        // restored through getCellBackColorShiageKikakuCell.
                        if (saveShitei1CellIndex != null) {
                            getCellBackColorShiageKikakuCell(MultiRow.Rows[row.Index].Cells[saveShitei1CellIndex.Value]);
                        }
                        if (saveShitei2CellIndex != null) {
                            getCellBackColorShiageKikakuCell(MultiRow.Rows[row.Index].Cells[saveShitei2CellIndex.Value]);
                        }
                    }
                }
            }

            // A type code of 13 goes to keijoIsCircle, and codes 1 to 12 go to keijoIsUneven
            // below. A null code, or one at or below 0 or above 13, matches neither.
            var circleKeijo = colorSettingRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD == 13 && (x.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD != null).ToList();
            circleKeijo.ForEach(x => keijoIsCircle(x.DataBoundItem as VmTateguHontaiMergeInf, x));

            var hizumiKeijo = colorSettingRows.Where(x => (x.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD > 0 && (x.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD < 13).ToList();
            hizumiKeijo.ForEach(x => keijoIsUneven(x.DataBoundItem as VmTateguHontaiMergeInf, x));

        }

        /// <summary>
        /// セルの種類を取得する
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private CELL_BACKCOLOR_TYPE getCellBackColor2(Cell cell) {
            // 読み取り専用セル
            if (cell.Name == template.TateguKamokuMeishoColumnName || cell.Name == template.TateguShukeiMeishoColumnName || cell.Name == template.TateguKeijoKeisanshikiColumnName || cell.Name == template.TateguKashoAtariM2ColumnName || cell.Name == template.TateguSomensekiM2ColumnName || cell.Name == template.TateguSeqColumnName || cell.Name == template.TateguUserColumnName) {

                // These seven column names match the read-only set sampled in SetFusenColorRow.
                return CELL_BACKCOLOR_TYPE.READONLY;
            }
            // 仕上げ企画表示セル
            if (cell.Name == template.TateguShiageMeishoUpperColumnName || cell.Name == template.TateguShiageMeishoLowerColumnName || cell.Name == template.TateguKikakuMeishoUpperColumnName || cell.Name == template.TateguKikakuMeishoLowerColumnName) {

                return CELL_BACKCOLOR_TYPE.SHIAGEKIKAKU;
            }
            // Any column outside both name lists, including an unnamed one, falls into DEFAULT.
            return CELL_BACKCOLOR_TYPE.DEFAULT;
        }
        /// <summary>
        /// 行編集
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="editable"></param>
        private void RowEdit(Row cell, bool editable) {
            // The lock check reads the grid's current row, not the row passed in, while the
            // ReadOnly and BackColor changes apply to the passed row.
            VmTateguHontaiMergeInf landania = MultiRow.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf;

            if (editable) {
                //他者が編集中かどうか //ロックはDB保存時にタイムスタンプで対応のため、画面ではユーザー名のみの確認
                if (landania.USER_NM != this.vmTateguLandania.LoginUserName && landania.USER_NM != string.Empty) {
                    cell.ReadOnly = true;
                    return;
                }
            } else {
                //編集権限外の色は通常と同じ色
                cell.BackColor = System.Drawing.Color.Transparent;
            }


        }
        /// <summary>
        /// Runs when a combo drop-down closes and decides whether to commit the chosen value and
        /// move to the next cell, depending on whether the cell is dirty and what closed the list.
        /// </summary>
        private void gcCombo_DropDownClosed(object sender, EventArgs e) {
            isDropDownOpend = false;
            // The value is read from the sending editing control before EndEdit can run.
            var selectedValue = (sender as GcComboBoxEditingControl).SelectedValue;
            if (this.MultiRow.IsCurrentCellDirty) {
                //マウスクリックで閉じた場合、Dirtyになっている->選択された値を登録し、次のセルをアクティブにする
                if (this.causeCloseDropDow == CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK) {
                    // EndEdit is called only while an editing control exists.
                    if (this.MultiRow.EditingControl != null) {
                        this.MultiRow.EndEdit();
                    }
                    var nextCell = this.getTateguHontaiGridNextCell(true);
                    // getTateguHontaiGridNextCell can return null, and then focus stays on the
                    // current cell.
                    if (nextCell != null) {
                        setNewHontaiActiveCell(nextCell);
                    }
                }
            } else {//なぜかクリックせず線形の変更があったときの対応で処理入れる
                if (CurrentCell.Name == template.TateguKeijoColumnName) {
                    var tateguKeijoTypeCd = (CurrentRow.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD;
                    // `as int?` turns a value that is not a boxed int into null. For example, a
                    // stored code of 5 with 13 selected writes 13 into the bound item before
                    // committing and moving on.
                    if (tateguKeijoTypeCd != selectedValue as int?) {
                        (CurrentRow.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD = selectedValue as int?;
                        //行情報を登録し、次のセルをアクティブにする
                        if (this.MultiRow.EditingControl != null) {
                            this.MultiRow.EndEdit();
                        }
                        var nextCell = this.getTateguHontaiGridNextCell(true);
                        if (nextCell != null) {
                            setNewHontaiActiveCell(nextCell);
                        }

                    }
                }
            }


        }
        /// <summary>
        /// ドロップダウンが開いた時に呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcCombo_DropDownOpened(object sender, EventArgs e) {
            // The flag and the close cause set here are read by gcCombo_DropDownClosed. The
            // selected value at opening is saved in oldSelectedValue.
            isDropDownOpend = true;
            this.causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK;
            //開いた時の選択値を取得しておく
            oldSelectedValue = (this.MultiRow.EditingControl as GcComboBoxEditingControl).SelectedValue;
        }
        #endregion
    }
}
