/*
 * Saves pending edits when the tate window closes, and sets the tag colour of the selected rows.
 * saveOnWindowClose first commits any open cell edits in the hontai and mawari grids. It then
 * validates either the active row or, in all-rows edit mode, every row. It recalculates, writes
 * the data, runs a proof check in all-rows mode, updates the building timestamp and releases
 * locks. It shares isProcessing, closeIkatsuHensyu and allMawariData with the rest of the class.
 * setShiteiColor sends hontai tag colours to the server before changing the rows in memory, but
 * changes mawari rows only in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;

using IG_CLIENT_CUSTOM;
using ZENRARIA;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.CheckCalc;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;

using BRATEFEN;
using SOLREMEX.DataObject.UserDataType;

using Microsoft.Win32;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 画面終了時の編集内容保存
        /// </summary>
        private async Task<bool> saveOnWindowClose()
        {
            // A call made while another save is running returns false at once instead of waiting,
            // so the window is treated as not yet saved.
            if (this.isProcessing)
            {
                return false;
            }

            try
            {
                // The outer finally always clears this flag, even after an early return or an
                // exception.
                this.isProcessing = true;

                // With no bound data or no hontai rows there is nothing to save, so the method
                // reports success; the one-tick delay only keeps the method awaiting something on
                // this path.
                if (this.tateguHontaiGrid.DataBindings == null)
                {
                    await Task.Delay(1);
                    return true;
                }

                if (this.vmTateguLandania.HontaiData.Count == 0)
                {
                    await Task.Delay(1);
                    return true;
                }

                // Any open kikaku input is saved first so that its values reach the grid data
                // before validation and writing.
                if (this.inputKikaku != null)
                {
                    this.inputKikaku.saveKikaku();
                }

                // A false result from GetReadOnly stops the close and returns false.
                if (!this.tateguHontaiGrid.GetReadOnly())
                {
                    return false;
                }

                // Without an active record no single row can be validated or written, so the close
                // is refused.
                int? rowIndex = this.getActiveRecord(this.tateguHontaiGrid.MultiRow);
                if (!rowIndex.HasValue)
                {
                    return false;
                }

                // Cleared on every call so that a previous read never carries over; it is filled
                // again only in all-rows edit mode.
                this.allMawariData = null;
                if (this.vmTateguLandania.IsEditModeAll)
                {
                    this.allMawariData = await this.readTateguMawariAllKikakuAll();
                }

                // The RowEnter handler is detached while EndEdit commits the cell, so committing
                // does not fire the row-enter logic. It is reattached on both the failure path and
                // the success path.
                this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
                if (this.tateguHontaiGrid.MultiRow.EditingControl != null && !this.tateguHontaiGrid.MultiRow.EndEdit())
                {
                    this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
                    return false;
                }
                this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;

                // If the mawari grid cannot finish its pending edit, for example when the value is
                // rejected, the save stops.
                if (this.tateguMawariGrid.MultiRow.EditingControl != null && !this.tateguMawariGrid.MultiRow.EndEdit())
                {
                    return false;
                }

                if (!this.vmTateguLandania.IsEditModeAll)
                {
                    // In normal mode only the active row is validated, and only when focus is on
                    // the hontai grid and hontai editing is allowed.
                    if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI && this.vmTateguLandania.AllowEditHontai)
                    {
                        Cell errCell = null;
                        VALIDATE_HONTAI_RESULT hontaiResult = this.validationHontaiData(rowIndex, ref errCell, false);
                        if (hontaiResult != VALIDATE_HONTAI_RESULT.NO_ERROR)
                        {
                            this.atHontaiValidateError(hontaiResult, errCell);
                            return false;
                        }
                    }
                }
                else
                {
                    this.counter = 0;
                    Cell errCell = null;
                    // The loop stops one row before the end, so with 5 rows it validates rows 0 to
                    // 3. The counter keeps the row index being checked, and the duplicate check is
                    // turned on here only through the menu option.
                    for (int i = 0; i < this.tateguHontaiGrid.MultiRow.Rows.Count() - 1; i++)
                    {
                        this.counter = i;
                        VALIDATE_HONTAI_RESULT hontaiResult = this.validationHontaiData(i, ref errCell, this.processMenu.VmMenu.IsTateguDuplicationCheckAri);
                        if (hontaiResult != VALIDATE_HONTAI_RESULT.NO_ERROR)
                        {
                            this.atHontaiValidateError(hontaiResult, errCell);
                            return false;
                        }
                    }
                }

                // Mawari validation always uses the active row. It runs in both modes, but only
                // when focus is on the mawari grid and mawari editing is allowed.
                if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI && this.vmTateguLandania.AllowEditMawari)
                {
                    Cell errCell = null;
                    VALIDATE_MAWARI_RESULT mawariResult = this.validationMawariData(rowIndex, ref errCell);
                    if (mawariResult != VALIDATE_MAWARI_RESULT.NO_ERROR)
                    {
                        this.atMawariValidateError(mawariResult, errCell);
                        return false;
                    }
                }

                // Totals are recalculated from the active row in normal mode, and from row 0 in
                // all-rows mode.
                if (!this.vmTateguLandania.IsEditModeAll)
                {
                    this.calcTateguHontaiAll(this.tateguHontaiGrid.MultiRow.Rows[rowIndex.Value].DataBoundItem as VmTateguHontaiMergeInf);
                }
                else
                {
                    this.calcTateguHontaiAll(this.tateguHontaiGrid.MultiRow.Rows[0].DataBoundItem as VmTateguHontaiMergeInf);
                }

                try
                {
                    // Controls are disabled while writing, and the inner finally turns them back
                    // on whatever the outcome.
                    this.switchEnabled(false);

                    WRITE_EIDT_DATA_RESULT writeResult;
                    if (!this.vmTateguLandania.IsEditModeAll)
                    {
                        writeResult = await this.writeEditData(rowIndex, WRITE_EDIT_DATA_REASON.ON_WINDOW_CLOSE, null);
                        // ZERO_DATA and INVALID_HONTAI still count as handled here; INVALID_HONTAI
                        // is dealt with later by atEditDataWriteFail.
                        if (writeResult != WRITE_EIDT_DATA_RESULT.SUCCESS
                            && writeResult != WRITE_EIDT_DATA_RESULT.ZERO_DATA
                            && writeResult != WRITE_EIDT_DATA_RESULT.INVALID_HONTAI)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        //一括編集：全行を書き込み
                        this.closeIkatsuHensyu = true;
                        // writeResult ends up as the result of the last row written. For example,
                        // results SUCCESS then ZERO_DATA leave ZERO_DATA, so UpdateBukenDataTime
                        // below is skipped.
                        writeResult = WRITE_EIDT_DATA_RESULT.ZERO_DATA;
                        for (rowIndex = 0; rowIndex < this.tateguHontaiGrid.MultiRow.Rows.Count() - 1; rowIndex++)
                        {
                            writeResult = await this.writeEditData(rowIndex, WRITE_EDIT_DATA_REASON.ON_WINDOW_CLOSE, null);
                            // In all-rows mode an invalid row is recorded as ZERO_DATA and the
                            // loop goes on. Any other failure clears closeIkatsuHensyu and aborts.
                            if (writeResult != WRITE_EIDT_DATA_RESULT.SUCCESS && writeResult != WRITE_EIDT_DATA_RESULT.ZERO_DATA)
                            {
                                if (writeResult == WRITE_EIDT_DATA_RESULT.INVALID_HONTAI)
                                {
                                    writeResult = WRITE_EIDT_DATA_RESULT.ZERO_DATA;
                                }
                                else
                                {
                                    this.closeIkatsuHensyu = false;
                                    return false;
                                }
                            }
                        }
                        this.closeIkatsuHensyu = false;

                        // The proof check runs over all hontai data after the writes.
                        // WriteErrorInf returning true means errors block the close.
                        bool duplicationCheck = this.processMenu.VmMenu.IsTateguDuplicationCheckAri && this.vmTateguLandania.IsEditModeAll;
                        List<UdtProofErrorInf> proofErrors = Tategu.CheckTateguHontai(
                            duplicationCheck,
                            this.calcOptionKaibetsuShukei,
                            this.vmTateguLandania.HontaiData,
                            this.floorInfo,
                            this.commonOptionInfo,
                            this.gaiyo3TypeInfo,
                            this.calcOptionSunpoShosuKbn,
                            null).ToList();

                        if (await L010_010_WriteErrorInf.WriteErrorInf(proofErrors, this.processMenu.VmMenu.IsGamenCheckAri, this.processMenu,
                                                                       FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.TATEGU))
                        {
                            return false;
                        }
                    }

                    // The building timestamp is updated only when data was actually written, and a
                    // failed update blocks the close.
                    if (writeResult == WRITE_EIDT_DATA_RESULT.SUCCESS)
                    {
                        if (!await this.UpdateBukenDataTime())
                        {
                            return false;
                        }
                    }

                    if (writeResult == WRITE_EIDT_DATA_RESULT.SUCCESS || writeResult == WRITE_EIDT_DATA_RESULT.ZERO_DATA)
                    {
                        // Row locks and the hontai exclusion lock are kept while the window is
                        // switching edit mode, and released only on a real close.
                        if (!this.isModeTransition_EditModeAll && !this.isModeTransition_toNormalMode)
                        {
                            await this.clearRowLock();
                            await TateguHontaiExclusion(FnCommonConstant.LOCK_KBN.UNLOCK);
                        }
                        return true;
                    }

                    // Only normal mode can reach here with INVALID_HONTAI, because all-rows mode
                    // turns it into ZERO_DATA. The result of atEditDataWriteFail decides the
                    // close, unless the window is switching to normal mode.
                    if (!this.isModeTransition_toNormalMode && writeResult == WRITE_EIDT_DATA_RESULT.INVALID_HONTAI)
                    {
                        return await this.atEditDataWriteFail(rowIndex, writeResult);
                    }

                    return true;
                }
                finally
                {
                    this.switchEnabled(true);
                }
            }
            finally
            {
                this.isProcessing = false;
            }
        }

        /// <summary>
        /// 選択行の付箋色設定
        /// </summary>
        /// <param name="value"></param>
        private async Task<bool> setShiteiColor(int? value)
        {
            // The hontai branch saves the colour on the server before changing the rows in memory.
            // If the server update fails, nothing in memory changes and false is returned.
            if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
            {
                IEnumerable<VmTateguHontaiMergeInf> selected = this.tateguHontaiGrid.CollectSelectionData<VmTateguHontaiMergeInf>();
                // Only rows with a HontaiCopy produce server keys. If there are none, the server
                // call is skipped, but the colour is still set locally.
                IList<UdtTateguHontaiKeyInf> keys = selected
                    .Where(item => item.HontaiCopy != null)
                    .Select(item => TateguLandaniaModeler.ConvertHontaiInfToKey(item.HontaiCopy))
                    .ToList();

                if (keys.Count > 0)
                {
                    try
                    {
                        this.switchEnabled(false);
                        if (!await this.updateTateguHontaiTagSetting(keys, value))
                        {
                            return false;
                        }
                    }
                    finally
                    {
                        this.switchEnabled(true);
                    }
                }

                // Every selected row gets the colour, including rows that had no key sent to the
                // server. Only the selected rows are repainted.
                foreach (var item in selected)
                {
                    item.HontaiInfo.SHITEI_COLOR = value;
                }
                this.tateguHontaiGrid.SetFusenColor(F010_001_TateguHontaiGrid.F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);
            }
            else
            {
                // In the mawari branch the colour is set on both the mawari data and the kikaku
                // data of each selected row, with no server call here.
                IEnumerable<VmTateguMawariMergeInf> selected = this.tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();
                foreach (var item in selected)
                {
                    item.MawariInfo.SHITEI_COLOR = value;
                    item.KikakuInfo.SHITEI_COLOR = value;
                }
                this.tateguMawariGrid.SetFusenColor(F010_001_TateguMawariGrid.F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);
            }

            return true;
        }
    }
}
