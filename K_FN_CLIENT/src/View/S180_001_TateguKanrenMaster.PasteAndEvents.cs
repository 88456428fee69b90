/*
 * Pastes tab-separated clipboard rows into the fittings-related grid, clears cells, normalizes a
 * cell's value after an in-grid edit, and reloads the screen's data when the body kamoku or shukei
 * code changes. The paste writes parsed values straight onto the UdtMstTateguKanrenInf items
 * behind the grid rows, while an in-grid edit corrects the edited cell and then refreshes the
 * derived shiage or kikaku names. Both lean on vmTateguKanren for lookup lists and byte-length
 * limits. The combo handlers share hontaiKamokuCode and hontaiShukeiCode, which hold the last
 * codes the database accepted, and per-combo IsDeciding flags that block re-entry while an await
 * is pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Control = System.Windows.Controls.Control;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;

using ZENRARIA;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.DataObject.UserDataType;
using RALVELOR;

using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLRADOR.XamDataGridField;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S180_001_TateguKanrenMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S180_001_TateguKanrenMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region コピペ処理

        /// <summary>
        /// Fills rows starting at the active cell's row and columns starting at its field, one TSV
        /// row per data item; returns false when there is no active cell, no item under it, or no
        /// row to fill.
        /// </summary>
        private bool squarePasteTateguKanren(IList<IList<string>> tsvGrid)
        {
            if (tateguDataInfoGrid.ActiveCell == null) return false;
            Field currentField = tateguDataInfoGrid.ActiveCell.Field;
            // The active row's cells fix the column layout, and its Index is where row collection
            // starts.
            Infragistics.Windows.DataPresenter.DataRecord dataRecord = tateguDataInfoGrid.ActiveCell.Record as Infragistics.Windows.DataPresenter.DataRecord;
            UdtMstTateguKanrenInf udtMstItm = dataRecord.DataItem as UdtMstTateguKanrenInf;
            if (udtMstItm == null) return false;
            IList<UdtMstTateguKanrenInf> udtTateguKanrenList = new List<UdtMstTateguKanrenInf>();
            // Takes rows from the active one downward, skipping non-data records and rows without
            // a UdtMstTateguKanrenInf, and stops once there is one item per TSV row.
            for (int i = dataRecord.Index; i < tateguDataInfoGrid.Records.Count; i++)
            {
                if (tateguDataInfoGrid.Records[i] is Infragistics.Windows.DataPresenter.DataRecord)
                {
                    UdtMstTateguKanrenInf tateguKanrenItem = (tateguDataInfoGrid.Records[i] as DataRecord).DataItem as UdtMstTateguKanrenInf;
                    if (tateguKanrenItem != null)
                    {
                        udtTateguKanrenList.Add(tateguKanrenItem);
                        if (tsvGrid.Count == udtTateguKanrenList.Count)
                        {
                            break;
                        }
                    }
                }

            }
            // Trims surplus TSV rows so row and item counts match; e.g. 5 pasted rows with only 3
            // items left below the active row keep rows 0 to 2. This shortens the caller's list in
            // place.
            if (udtTateguKanrenList.Count == 0) return false;
            while (tsvGrid.Count > udtTateguKanrenList.Count)
            {
                tsvGrid.RemoveAt(udtTateguKanrenList.Count);
            }
            // Target columns are the visible, selectable fields at or right of the active field,
            // in grid order, so TSV column j maps to fieldList[j].
            IList<Field> fieldList = dataRecord.Cells.Where(x => x.Field.Visibility == Visibility.Visible && x.Field.Index >= currentField.Index && !tateguDataInfoGrid.ExceptSelectionFieldNames.Contains(x.Field.Name))
                .OrderBy(x => x.Field.Index).Select(x => x.Field).ToList();

            // The tani column is never written directly; its slot is replaced by taniCode, added
            // only if not already present and re-sorted into grid order.
            if (fieldList.Any(x => x == this.tani))
            {
                fieldList.Remove(this.tani);
                if (!fieldList.Where(x => x == this.taniCode).Any())
                {
                    fieldList.Add(this.taniCode);
                    fieldList = fieldList.OrderBy(x => x.Index).ToList();
                }
            }

            int tsvRowCounter = 0;
            // The column count is the first TSV row's width, capped at the number of target
            // fields, and the same count is used for every row.
            int minColLength = tsvGrid[tsvRowCounter].Count;
            if (minColLength > fieldList.Count) minColLength = fieldList.Count;
            foreach (UdtMstTateguKanrenInf tateguKanrenInf in udtTateguKanrenList)
            {
                IList<string> rowData = tsvGrid[tsvRowCounter];
                tsvRowCounter++;
                for (int j = 0; j < minColLength; j++)
                {
                    Field field = fieldList[j];
                    string rowCell = rowData[j];

                    // A null cell is treated as empty text so each parser below gets a string.
                    if (rowCell == null) rowCell = string.Empty;

                    // Each branch writes only when its value parses or validates; otherwise the
                    // item's existing property is kept, and columns with no branch are ignored.
                    if (field == this.bunrui)
                    {
                        int? hanyoKbn = null;
                        // A bunrui value is written only if it parses and matches a
                        // HANYO_MEISHO_KBN in vmTateguKanren.BunruiInf.
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref hanyoKbn, 0, true))
                        {
                            if (vmTateguKanren.BunruiInf.Any(i => i.HANYO_MEISHO_KBN == hanyoKbn))
                            {
                                tateguKanrenInf.ZAIRYO_KBN = hanyoKbn;
                            }
                        }
                    }
                    else if (field == this.shiageCodeKamoku)
                    {
                        int? shiageCodeKamoku = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref shiageCodeKamoku, 3, true))
                        {
                            tateguKanrenInf.SHIAGE_NM_CD_KBN_KAMOKU = shiageCodeKamoku;
                        }
                    }
                    else if (field == this.shiageCodeShiage)
                    {
                        int? shiageCodeShiage = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref shiageCodeShiage, 3, true))
                        {
                            tateguKanrenInf.SHIAGE_NM_CD_KBN_SHIAGE = shiageCodeShiage;
                        }
                    }
                    else if (field == this.shiageUp)
                    {
                        // Text name fields are truncated to the byte lengths held by the view
                        // model rather than rejected when too long.
                        tateguKanrenInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(rowCell, vmTateguKanren.ShiageJodanLength);
                    }
                    else if (field == this.shiageDown)
                    {
                        tateguKanrenInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(rowCell, vmTateguKanren.ShiageGedanLength);
                    }
                    else if (field == this.KikakuCodeKamoku)
                    {
                        int? KikakuCodeKamoku = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref KikakuCodeKamoku, 3, true))
                        {
                            tateguKanrenInf.KIKAKU_NM_CD_KBN_KAMOKU = KikakuCodeKamoku;
                        }
                    }
                    else if (field == this.KikakuCodeKikaku)
                    {
                        int? KikakuCodeKikaku = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref KikakuCodeKikaku, 3, true))
                        {
                            tateguKanrenInf.KIKAKU_NM_CD_KBN_KIKAKU = KikakuCodeKikaku;
                        }
                    }
                    else if (field == this.kikakuUp)
                    {
                        tateguKanrenInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(rowCell, vmTateguKanren.KikakuJodanLength);
                    }
                    else if (field == this.kikakuDown)
                    {
                        tateguKanrenInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(rowCell, vmTateguKanren.KikakuGedanLength);
                    }
                    else if (field == this.taniCode)
                    {
                        // formatTaniCode returning null marks the unit code as unacceptable, so
                        // TANI_CD stays unchanged.
                        rowCell = formatTaniCode(rowCell);
                        if (rowCell != null)
                        {
                            tateguKanrenInf.TANI_CD = rowCell;
                        }
                    }
                    else if (field == this.kamokuCode)
                    {
                        int? kamokuCode = null;
                        // kamoku and shukei codes pass the field's own MaxLength constraint to the
                        // parser, where the other code fields pass a fixed 3.
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref kamokuCode, field.ValueConstraint.MaxLength, true))
                        {
                            tateguKanrenInf.KAMOKU_CD_KBN = kamokuCode;
                        }
                    }
                    else if (field == this.shukeiCode)
                    {
                        int? shukeiCode = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(rowCell, ref shukeiCode, field.ValueConstraint.MaxLength, true))
                        {
                            tateguKanrenInf.SHUKEI_CD_KBN = shukeiCode;
                        }
                    }
                    else if (field == this.keisanShiki)
                    {
                        // The formula is first cut to the field's MaxLength and written only if it
                        // still matches the formula format; RevFormulaLiteral then rewrites it
                        // within the same length.
                        rowCell = CopyAndPasteUtility.CutByteStrings(rowCell, field.ValueConstraint.MaxLength);
                        if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(rowCell))
                        {
                            rowCell = ItemEditorUtility.RevFormulaLiteral(rowCell, field.ValueConstraint.MaxLength);
                            tateguKanrenInf.KEISAN_SHIKI = rowCell;
                        }
                    }
                    else if (field == this.baisu)
                    {
                        decimal? baisu = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(rowCell, ref baisu, 3, 1, true))
                        {
                            tateguKanrenInf.TATEGU_BAISU = baisu;
                        }
                    }
                }
            }
            // True means the paste was applied, even if every individual value was rejected.
            return true;
        }

        /// <summary>
        /// Resets the given cells: code and multiplier fields become null, and text fields,
        /// including tani and the formula, become empty strings; cells of any other field are left
        /// alone.
        /// </summary>
        private void clearCellSelection(IList<Cell> cells)
        {
            foreach (Cell cell in cells)
            {
                if (cell.Field == this.bunrui || cell.Field == this.shiageCodeKamoku
                    || cell.Field == this.shiageCodeShiage || cell.Field == this.KikakuCodeKamoku
                    || cell.Field == this.KikakuCodeKikaku || cell.Field == this.kamokuCode
                    || cell.Field == this.shukeiCode || cell.Field == this.baisu)
                {
                    cell.Value = null;
                }
                if (cell.Field == this.shiageUp || cell.Field == this.shiageDown
                    || cell.Field == this.kikakuUp || cell.Field == this.kikakuDown
                    || cell.Field == this.taniCode || cell.Field == this.tani
                    || cell.Field == this.keisanShiki)
                {
                    cell.Value = string.Empty;
                }
            }
        }
        #endregion

        #region イベント

        /// <summary>
        /// Normalizes the committed cell value after an in-grid edit, then refreshes the shiage or
        /// kikaku names when one of their code pair changed.
        /// </summary>
        private void tateguDataInfoGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // pasteFlg is cleared before the early return, so every finished edit resets it, even
            // a rejected or unchanged one.
            this.pasteFlg = false;
            if (!e.ChangesAccepted || !e.Cell.IsDataChanged) return;
            if (e.Cell.Field == this.shiageUp || e.Cell.Field == this.shiageDown
                || e.Cell.Field == this.kikakuUp || e.Cell.Field == this.kikakuDown)
            {
                // The four name text fields keep an empty string instead of null.
                if (e.Cell.Value == null) e.Cell.Value = string.Empty;
            }
            if (e.Cell.Field == this.bunrui || e.Cell.Field == this.kamokuCode
                || e.Cell.Field == this.shukeiCode)
            {
                // A string left in a numeric code cell becomes null; this must run before the
                // bunrui cast below, which would otherwise fail on a string value.
                if (e.Cell.Value is string) e.Cell.Value = null;
            }
            if (e.Cell.Field == this.bunrui)
            {
                // A bunrui code not present in BunruiInf is cleared to null.
                int? hanyoKbn = (int?)e.Cell.Value;
                if (!vmTateguKanren.BunruiInf.Any(x => x.HANYO_MEISHO_KBN == hanyoKbn))
                {
                    e.Cell.Value = null;
                }
            }
            if (e.Cell.Field == this.taniCode || e.Cell.Field == this.tani)
            {
                // Unit cells are run through formatTaniCode, with null mapped to an empty string;
                // the cell is reassigned only when the result differs from what was typed.
                string tmpCell = (string)e.Cell.Value;
                string formatedCell = formatTaniCode(tmpCell);
                if (formatedCell == null) formatedCell = string.Empty;
                if (tmpCell != formatedCell)
                {
                    e.Cell.Value = formatedCell;
                }
            }

            UdtMstTateguKanrenInf tateguKanrenInf = e.Cell.Record.DataItem as UdtMstTateguKanrenInf;
            // The formula cell is rewritten through RevFormulaLiteral with the field's MaxLength,
            // the same step a pasted formula takes.
            if(e.Cell.Field == this.keisanShiki)
            {
                e.Cell.Value = ItemEditorUtility.RevFormulaLiteral((string)e.Cell.Value, e.Cell.Field.ValueConstraint.MaxLength);
            }

            if (tateguKanrenInf != null)
            {
                // For a two-part code, the edited half comes from the cell's new value and the
                // other half from the item's stored property, and both are passed to the name
                // lookup.
                if (e.Cell.Field == this.shiageCodeKamoku || e.Cell.Field == this.shiageCodeShiage)
                {
                    int? codeKamoku = e.Cell.Field == this.shiageCodeKamoku ? (int?)e.Cell.Value : tateguKanrenInf.SHIAGE_NM_CD_KBN_KAMOKU;
                    int? codeShiage = e.Cell.Field == this.shiageCodeShiage ? (int?)e.Cell.Value : tateguKanrenInf.SHIAGE_NM_CD_KBN_SHIAGE;
                    setShiageNameFromCode(tateguKanrenInf, codeKamoku, codeShiage);
                }
                if (e.Cell.Field == this.KikakuCodeKamoku || e.Cell.Field == this.KikakuCodeKikaku)
                {
                    int? KikakuCodeKamoku = e.Cell.Field == this.KikakuCodeKamoku ? (int?)e.Cell.Value : tateguKanrenInf.KIKAKU_NM_CD_KBN_KAMOKU;
                    int? KikakuCodeKikaku = e.Cell.Field == this.KikakuCodeKikaku ? (int?)e.Cell.Value : tateguKanrenInf.KIKAKU_NM_CD_KBN_KIKAKU;
                    setKikakuNameFromCode(tateguKanrenInf, KikakuCodeKamoku, KikakuCodeKikaku);
                }
            }
        }
        #endregion

        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            // Close raises Closing, so KXamRibbonWindow_Closing runs and may cancel the close.
            this.Close();
        }

        /// <summary>
        /// Clears isSugatazuShowing if it is set.
        /// </summary>
        private void sugatazuLoadedNotification()
        {
            if (isSugatazuShowing)
            {
                isSugatazuShowing = false;
            }
        }

        private bool naigaiKbnSelect_IsDeciding { get; set; }

        /// <summary>
        /// While kamokuSelect_IsDeciding is set, any further SelectionChanged or LostFocus on this
        /// combo is ignored, including the one raised when kamokuSelect_ResetSelection sets
        /// SelectedItem. The flag stays set across the await.
        /// </summary>
        private async void kamokuSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (kamokuSelect_IsDeciding) return;
            try
            {
                kamokuSelect_IsDeciding = true;
                await onDecidedKamokuCode(true);
            }
            finally
            {
                kamokuSelect_IsDeciding = false;
            }
        }

        /// <summary>
        /// Leaving the combo triggers a reload only if the typed code differs from the accepted
        /// one; the finally block clears the flag on every path, including the early return.
        /// </summary>
        private async void kamokuSelect_LostFocus(object sender, RoutedEventArgs e)
        {
            if (kamokuSelect_IsDeciding) return;
            try
            {
                kamokuSelect_IsDeciding = true;
                int? code = decodeInputCode(kamokuSelect);
                if (this.hontaiKamokuCode == code) return;
                await onDecidedKamokuCode(false);
            }
            finally
            {
                kamokuSelect_IsDeciding = false;
            }
        }

        private bool kamokuSelect_IsDeciding { get; set; }

        /// <summary>
        /// A null code is ignored when it comes from typing (blank or non-numeric text) but is sent
        /// to the database when it comes from a selection change. The code is stored as accepted
        /// only if writeAndReadTateguKanrenInf reports success; otherwise the combo is put back to
        /// the previous accepted code.
        /// </summary>
        private async Task onDecidedKamokuCode(bool bySelectionChanged)
        {
            int? code = decodeInputCode(kamokuSelect);
            if (!bySelectionChanged && code == null) return;
            if (this.hontaiKamokuCode == code) return;

            //データベースから型関連情報を取得
            if (await this.writeAndReadTateguKanrenInf(this.glassFlag, this.naigaiKubun, code, this.hontaiShukeiCode, this.tateguKeijoType, this.habakiKetsujoFlag))
            {
                this.hontaiKamokuCode = code;
                return;
            }

            //取得出来なかった場合元に戻す
            kamokuSelect_ResetSelection(this.hontaiKamokuCode);
        }

        /// <summary>
        /// Selects the list entry with the given code, or none if no entry matches, and shows the
        /// code as text; a null code shows empty text.
        /// </summary>
        private void kamokuSelect_ResetSelection(int? kamokuCode)
        {
            kamokuSelect.SelectedItem = vmTateguKanren.KamokuNameList.Where(x => x.KAMOKU_CD_KBN == kamokuCode).FirstOrDefault();
            kamokuSelect.Text = ((int?)kamokuCode).ToString();
        }


        /// <summary>
        /// Same re-entry guard as the kamoku combo, using shukeiSelect_IsDeciding.
        /// </summary>
        private async void shukeiSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (shukeiSelect_IsDeciding) return;
            try
            {
                shukeiSelect_IsDeciding = true;
                await onDecidedShukeiCode(true);
            }
            finally
            {
                shukeiSelect_IsDeciding = false;
            }
        }

        /// <summary>
        /// Reloads only when the typed shukei code differs from hontaiShukeiCode; the finally block
        /// clears the guard on every path.
        /// </summary>
        private async void shukeiSelect_LostFocus(object sender, RoutedEventArgs e)
        {
            if (shukeiSelect_IsDeciding) return;
            try
            {
                shukeiSelect_IsDeciding = true;
                int? code = decodeInputCode(shukeiSelect);
                if (this.hontaiShukeiCode == code) return;
                await onDecidedShukeiCode(false);

            }
            finally
            {
                shukeiSelect_IsDeciding = false;
            }
        }

        private bool shukeiSelect_IsDeciding { get; set; }

        /// <summary>
        /// Mirrors onDecidedKamokuCode, passing the new shukei code together with the current
        /// hontaiKamokuCode; a failed read restores the previous shukei code.
        /// </summary>
        private async Task onDecidedShukeiCode(bool bySelectionChanged)
        {
            int? code = decodeInputCode(shukeiSelect);
            if (!bySelectionChanged && code == null) return;
            if (this.hontaiShukeiCode == code) return;

            //データベースから型関連情報を取得
            if (await this.writeAndReadTateguKanrenInf(this.glassFlag, this.naigaiKubun, this.hontaiKamokuCode, code, this.tateguKeijoType, this.habakiKetsujoFlag))
            {
                this.hontaiShukeiCode = code;
                return;
            }

            //取得出来なかった場合元に戻す
            shukeiSelect_ResetSelection(this.hontaiShukeiCode);
        }

        private void shukeiSelect_ResetSelection(int? shukeiCode)
        {
            shukeiSelect.SelectedItem = vmTateguKanren.ShukeiNameList.Where(x => x.SHUKEI_CD_KBN == shukeiCode).FirstOrDefault();
            shukeiSelect.Text = ((int?)shukeiCode).ToString();
        }

        /// <summary>
        /// Returns the combo text as an int, or null if it is empty or not an integer; e.g. "007"
        /// gives 7 and "1.5" gives null.
        /// </summary>
        private int? decodeInputCode(ComboBox comboBox)
        {
            int code;
            if (!string.IsNullOrEmpty(comboBox.Text) && Int32.TryParse(comboBox.Text, out code))
            {
                return code;
            }
            return null;
        }

        private bool keijoList_IsDeciding { get; set; }


        private bool habakiKetsujo_IsDeciding { get; set; }


        /// <summary>
        /// Runs onWindowClosing before the window closes; per the comment below, that covers
        /// registering the related data and releasing the lock.
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ウインドウを閉じる前の処理（型関連情報の登録・排他解除）
            if (!await this.onWindowClosing())
            {
                // A false result cancels the close so the window stays open.
                e.Cancel = true;
            }
        }
    }
}
