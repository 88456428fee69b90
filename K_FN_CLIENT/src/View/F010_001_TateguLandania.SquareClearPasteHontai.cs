/*
 * Implements square clear and square paste on the main grid of this partial window, plus two thin
 * wrappers that pass row-copy insertion to PasteInserted and square-copy saving to onBtnSave.
 * Clear takes the selected, visible cells of the current row, blanks the matching fields of the
 * bound item, and recalculates only when a calculation-relevant value actually changed. Paste
 * takes tab-separated lines and applies each one from the current cell's column rightward, either
 * to the current row or, in all-edit mode with several selected rows, to every selected row. Both
 * paths need a current cell and a row bound to VmTateguHontaiMergeInf; otherwise they return
 * false.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using IG_CLIENT_CUSTOM;
using System.Windows.Threading;
using SOLREMEX.DataObject.ViewModel;
using GrapeCity.Win.MultiRow;
using System.Windows.Forms;
using TORLEFEN;
using GrapeCity.Win.Editors;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.Common;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// 手口詳細
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow , IReceivableFromParent {

        #region 内部処理

        /// <summary>
        /// 手拡張情報貼り付け（行単位で複数可）
        /// </summary>
        /// <param name="isInsertCopy"></param>
        /// <param name="copyContent"></param>
        private async Task<bool> insertTateguHontaiRowCopyData(bool isInsertCopy, IList<VmTateguLandaniaViewContent> copyContent)
        {
            // Returns whatever PasteInserted produces, unchanged.
            return await this.PasteInserted(isInsertCopy, copyContent);
        }

        /// <summary>
        /// 手情報スクエアコピー
        /// </summary>
        private async Task<bool> updateTateguHontaiSquareData(IList<VmTateguHontaiMergeInf> sandBoxData, VmTateguHontaiMergeInf editingItem, int? currentRecord, VmTateguHontaiMergeInf currentItem)
        {
            // Returns whatever onBtnSave produces, unchanged.
            return await this.onBtnSave(sandBoxData, editingItem, currentRecord, currentItem);
        }

        /// <summary>
        /// 手情報スクエアクリア
        /// </summary>
        private async Task<bool> squareClearTateguHontai()
        {
            // With no current cell there is nothing to clear, and false tells the caller no change
            // was made.
            if (tateguHontaiGrid.CurrentCell == null) {
                return false;
            }

            GrapeCity.Win.MultiRow.Row currentRow = tateguHontaiGrid.CurrentRow;
            // A row whose bound item is missing or is not a VmTateguHontaiMergeInf makes the cast
            // null and is rejected below.
            VmTateguHontaiMergeInf currentItem = currentRow.DataBoundItem as VmTateguHontaiMergeInf;
            if (currentItem == null) {
                return false;
            }
            // Only cells of the current row are used, so selected cells in other rows are ignored.
            // Hidden cells are skipped even when selected. The names are matched against the
            // template's column names in setSquareLineClearTateguHontai.
            IList<string> targetFields = currentRow.Cells.Where(x => x.Selected&&x.Visible).Select(x => x.Name).ToList();
            
            setSquareLineClearTateguHontai(currentItem, targetFields, true);

            return (true);
        }

        /// <summary>
        /// 手情報スクエアクリア
        /// </summary>
        private bool squareLineClearTateguHontai()
        {
            if (tateguHontaiGrid.CurrentCell == null) {
                return false;
            }

            GrapeCity.Win.MultiRow.Row currentRow = tateguHontaiGrid.CurrentRow;
            VmTateguHontaiMergeInf currentItem = currentRow.DataBoundItem as VmTateguHontaiMergeInf;
            if (currentItem == null) {
                return false;
            }
            // Same selection rule as squareClearTateguHontai, but this version is synchronous.
            IList<string> targetFields = currentRow.Cells.Where(x => x.Selected&&x.Visible).Select(x => x.Name).ToList();

            setSquareLineClearTateguHontai(currentItem, targetFields, true);

            return (true);
        }

        /// <summary>
        /// 手情報スクエアクリア
        /// </summary>
        private void setSquareLineClearTateguHontai(VmTateguHontaiMergeInf item, IList<string> targetFields, bool doCalc)
        {

            // The shape type is captured before any clearing so setShuchoFromTateguKeijoChanged
            // can compare the old value with the new one.
            int? currentTatKeisanType = item.HontaiInfo.TATEGU_KEIJO_TYPE_CD;
            int? newTatKeisanType = currentTatKeisanType;

            // isChangeCalcVal triggers recalculation of the row, and isChangeWHofa also requests
            // the surrounding calculation. Both are set only when a cleared field actually held a
            // value, so clearing cells that are already empty skips recalculation.
            bool isChangeCalcVal = false;
            bool isChangeWHofa = false;

            if (targetFields.Contains(tateguHontaiGrid.template.TateguKigoColumnName)) {
                // Text fields are reset to an empty string, while numeric and code fields are
                // reset to null.
                item.HontaiInfo.TATEGU_KIGO_CD = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguKeijoColumnName)) {
                //変化チェック用
                if (item.HontaiInfo.TATEGU_KEIJO_TYPE_CD != null)
                {
                    // Example: a shape type of 3 that gets cleared marks the row for
                    // recalculation, but a shape type that is already null does not.
                    // newTatKeisanType follows the cleared value for the comparison at the end.
                    isChangeCalcVal = true;
                }
                item.HontaiInfo.TATEGU_KEIJO_TYPE_CD = null;
                newTatKeisanType = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguWColumnName)) {
                // Width, height, the two increments and the count all affect both the row value
                // and the surrounding calculation, so clearing any of them sets both flags.
                if (item.HontaiInfo.HABA != null)
                {
                    isChangeCalcVal = true;
                    isChangeWHofa = true;
                }
                item.HontaiInfo.HABA = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguHColumnName)) {
                if (item.HontaiInfo.TAKASA != null)
                {
                    isChangeCalcVal = true;
                    isChangeWHofa = true;
                }
                item.HontaiInfo.TAKASA = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguAColumnName)) {
                //変化チェック用
                if (item.HontaiInfo.ZOGEN_HABA != null)
                {
                    isChangeCalcVal = true;
                    isChangeWHofa = true;
                }
                item.HontaiInfo.ZOGEN_HABA = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguHBColumnName)) {
                //変化チェック用
                if (item.HontaiInfo.ZOGEN_TAKASA != null)
                {
                    isChangeCalcVal = true;
                    isChangeWHofa = true;
                }
                item.HontaiInfo.ZOGEN_TAKASA = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguShiageKubunBColumnName)) {
                item.HontaiInfo.SHIAGE_KBN = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguBrimenixColumnName)) {
                item.HontaiInfo.BRIMENIX_CD_S = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguTypeColumnName)) {
                item.HontaiInfo.TYPE_CD = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguNaigaiColumnName)) {
                item.HontaiInfo.NAIGAI_KBN = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguKashoColumnName)) {
                if (item.HontaiInfo.KASHO != null)
                {
                    isChangeCalcVal = true;
                    isChangeWHofa = true;
                }
                item.HontaiInfo.KASHO = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguShiageMeishoUpperColumnName)) {
                item.HontaiInfo.SHIAGE_NM_JODAN = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguShiageMeishoLowerColumnName)) {
                item.HontaiInfo.SHIAGE_NM_GEDAN = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguKikakuMeishoUpperColumnName)) {
                // Only the first entry of KikakuList is cleared, and the list must have at least
                // one entry.
                item.KikakuList[0].KIKAKU_NM_JODAN = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguKikakuMeishoLowerColumnName)) {
                item.KikakuList[0].KIKAKU_NM_GEDAN = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguKamokuColumnName)) {
                item.HontaiInfo.KAMOKU_CD_KBN = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguShukeiCodeColumnName)) {
                item.HontaiInfo.SHUKEI_CD_KBN = null;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguHabakiKetsujoColumnName)) {
                //変化チェック用
                if (item.HontaiInfo.HABAKI_KETSUJO_FLG == true||item.HontaiInfo.HABAKI_KETSUJO_FLG == null)
                {
                    isChangeCalcVal = true;
                }
                item.HontaiInfo.HABAKI_KETSUJO_FLG = false;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguOptionalKeisanShikiColumnName)) {
                //変化チェック用
                if (!String.IsNullOrEmpty(item.HontaiInfo.KEISAN_SHIKI))
                {
                    isChangeCalcVal = true;
                }
                item.HontaiInfo.KEISAN_SHIKI = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguBikoColumnName)) {
                item.HontaiInfo.BIKO = string.Empty;
            }
            if (targetFields.Contains(tateguHontaiGrid.template.TateguTanshoshaColumnName)) {
                item.HontaiInfo.TANTOSHA_NM = string.Empty;
            }

            /* クリア・貼付け時の手計算種別による収集有無のセット */
            if (setShuchoFromTateguKeijoChanged(item, currentTatKeisanType, newTatKeisanType)) {
                isChangeWHofa = true;
            }
            // calcTateguHontaiOne runs only when the caller asked for calculation and at least one
            // calculation-relevant field really changed.
            if (doCalc) {
                if (isChangeCalcVal) {
                    calcTateguHontaiOne(item, doWithCalcMawari: isChangeWHofa);
                }
            }
        }

        /// <summary>
        /// 手情報スクエア貼付け
        /// </summary>
        private async Task<bool> squarePasteTateguHontai(IList<IList<string>> tsvGrid)
        {
            if (tateguHontaiGrid.CurrentCell == null) {
                return false;
            }

            GrapeCity.Win.MultiRow.Row currentRow = tateguHontaiGrid.CurrentRow;
            VmTateguHontaiMergeInf currentItem = currentRow.DataBoundItem as VmTateguHontaiMergeInf;
            if (currentItem == null) {
                return false;
            }
                      
            // Each line goes to squareLinePasteTateguHontai, which picks its own target rows from
            // the current cell and the selection. The loop stops at the first line that returns
            // false.
            foreach (IList<string> tsvLine in tsvGrid) {
                if (!squareLinePasteTateguHontai(tsvLine)) {
                    break;
                }
            }

            // Returns true even when the loop ended early.
            return (true);
        }

        /// <summary>
        /// 手情報スクエア貼付け
        /// </summary>
        private bool squareLinePasteTateguHontai(IList<string> tsvLine)
        {
            if (tateguHontaiGrid.CurrentCell == null) {
                return false;
            }

            bool ret = true;
            // Pasting starts at the current cell's column, and cells to its left are never
            // written.
            int currentField = tateguHontaiGrid.CurrentCell.CellIndex;
            List <GrapeCity.Win.MultiRow.Row> pasteRows = new List<Row>();

            // Distinct row indices of the selected cells, so a row with several selected cells
            // appears only once.
            var rows = tateguHontaiGrid.MultiRow.AscSelectedCellsRecords.Select(p => p.RowIndex).Distinct();

            // The line goes into every selected row only in all-edit mode with a selection count
            // other than one. With zero selected rows in that mode the list stays empty and
            // nothing is pasted, yet true is still returned.
            if (vmTateguLandania.IsEditModeAll && rows.Count() != 1)
            {
                //2018/04/23 貼付けレコードは選択行の対象行のみ
                foreach (int index in rows)
                {
                    pasteRows.Add(tateguHontaiGrid.MultiRow.Rows[index]);
                }
                // For multi-row pastes, false is passed as the last argument to
                // setSquareLinePasteTateguHontai.
                ret = false;
            }
            else
            {
                //通常はカレント行のみ
                pasteRows.Add(tateguHontaiGrid.CurrentRow);
            }

            foreach (Row row in pasteRows)
            {

                VmTateguHontaiMergeInf currentItem = row.DataBoundItem as VmTateguHontaiMergeInf;
                if (currentItem == null)
                {
                    // Returns on the first unbound row, so rows earlier in the list have already
                    // been pasted and the caller's loop stops.
                    return false;
                }

                // Sorting by CellIndex lines up the k-th value of the line with the k-th visible
                // cell from the current column. Hidden cells are skipped, so values never land on
                // them.
                IList<string> targetFields = row.Cells.Where(x => x.Visible && (x.CellIndex >= currentField)).OrderBy(x => x.CellIndex).Select(x => x.Name).ToList();//tsvLineと合せるため手拡張の列順でソート

                int rowLen = tsvLine.Count;
                if (rowLen > targetFields.Count)
                {
                    // Extra values are dropped. Example: 5 values with 3 target cells gives rowLen
                    // 3, while 2 values with 3 target cells gives rowLen 2 and leaves the third
                    // cell untouched.
                    rowLen = targetFields.Count;
                }
                setSquareLinePasteTateguHontai(currentItem, tsvLine, targetFields, rowLen, ret);

            }

            return (true);
        }


        #endregion
    }
}
