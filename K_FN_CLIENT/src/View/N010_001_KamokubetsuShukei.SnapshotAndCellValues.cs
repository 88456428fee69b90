/*
 * Holds snapshot copies of the summary grid's rows, turns a pasted text value into a typed value
 * for one grid cell, and opens the search and replace dialog. A paste goes through
 * setValueToDataObject, then isCellSettableValue (parse, truncate or validate the text for the
 * column), then setToCellDataObject (store it on the row's LineData). setToCellRelationDataObject
 * then clears linked code fields, recomputes totals or names, and rebuilds the row's combo
 * choices. Every step finds its record through shukeiEditGrid and dispatches on the cell's column
 * name. The search methods share the searchReplace, searchIndex and jodanSearched fields with the
 * dialog callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.ViewEnum;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.Utility;
using FnCommonConstant = SOLREMEX.Constant.FnCommonConstant;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace K_FN_CLIENT.View
{
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region "Private method"
        #region "显示模式做成"
        /// <summary>
        /// 创建显示模式集合
        /// </summary>
        /// <param name="baseData"></param>
        /// <returns></returns>
        private IList<VmKamokuBetsuShukeiInf> makeShapshotGridData(IList<VmKamokuBetsuShukeiInf> baseData)
        {
            // Builds one new row object per input row, in the same order. Only LineData goes
            // through DeepCopy, and ShukeiComboData becomes a new collection holding the same
            // elements. The remaining properties, CopyData included, are assigned as they are.
            var result = new List<VmKamokuBetsuShukeiInf>();

            // An empty baseData yields an empty list, while a null baseData throws when the
            // foreach starts.
            foreach (var data in baseData)
            {
                result.Add(new VmKamokuBetsuShukeiInf()
                {
                    LineData = CommonUtility.DeepCopy(data.LineData),
                    CopyData = data.CopyData,
                    IsSelected = data.IsSelected,
                    HasTopBorder = data.HasTopBorder,
                    IsBlankData = data.IsBlankData,
                    IsKikakuData = data.IsKikakuData,
                    LandaniaType = data.LandaniaType,
                    ShiageKubunCellBackground = data.ShiageKubunCellBackground,
                    ShukeiComboData = new ObservableCollection<UdtKamokuBetsuShukeiComboInf>(data.ShukeiComboData)
                });
            }

            return result;
        }



        #endregion

        # region "Replace operation for clipboard"
        /// <summary>
        /// Determine if the copied string is settable for the given cell.
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        /// <param name="transfer"></param>
        /// <returns></returns>
        private bool isCellSettableValue(Cell cell, string value, ref object transfer)
        {
            // The record bound to the cell's row; with no record, no value can be set and the
            // method reports false.
            var dataItem = shukeiEditGrid.QueryRecordData<VmKamokuBetsuShukeiInf>(cell.RowIndex);
            if (dataItem == null)
            {
                return false;
            }

            // Each branch matches one template column name. A column that matches no branch, or a
            // branch whose parse or check fails, falls through to the final false and leaves
            // transfer untouched.
            string columnName = cell.Name;
            if (columnName == shukeiEditGrid.Template.HYOJI_SAIMOKUColumnName)
            {
                int? transferTmp = null;
                // transfer is assigned only when ParseIntegerValue succeeds with the settings 5
                // and true; otherwise control drops to the final false.
                if (CopyAndPasteUtility.ParseIntegerValue(value, ref transferTmp, 5, true))
                {
                    transfer = transferTmp;
                    return true;
                }
            }
            else if(columnName == shukeiEditGrid.Template.BASHO_NMColumnName)
            {
                // Text columns are never rejected, only cut to the cell's MaxLength by
                // CutByteStrings, so the cell must be a GcTextBoxCell for the cast.
                transfer = CopyAndPasteUtility.CutByteStrings(value, ((GcTextBoxCell)cell).MaxLength);
                return true;
            }
            else if(columnName == shukeiEditGrid.Template.BUI_TATEGU_NMColumnName)
            {
                // For rows of type N010_LANDANIA_TYPE.鉄筋ありの廣井 the text is cut to 8 and trailing
                // whitespace is trimmed, whatever the cell's MaxLength.
                // setToCellRelationDataObject stores these rows' text in TATEGU_KIGO_CD rather
                // than BUI_NM.
                if(dataItem.LandaniaType == N010_LANDANIA_TYPE.鉄筋ありの廣井)
                {
                    transfer = CopyAndPasteUtility.CutByteStrings(value, 8).TrimEnd();
                }
                else
                {
                    transfer = CopyAndPasteUtility.CutByteStrings(value, ((GcTextBoxCell)cell).MaxLength);
                }

                return true;
            }
            else if(columnName == shukeiEditGrid.Template.SHIAGE_NM_JODANColumnName)
            {
                // Upper and lower lines of the same name have separate limits taken from the view
                // model, not from the cell.
                transfer = CopyAndPasteUtility.CutByteStrings(value, vmKamokubetsuShukei.ShiageJodanLength);
                return true;
            }
            else if(columnName == shukeiEditGrid.Template.SHIAGE_NM_GEDANColumnName)
            {
                // When the lower-line limit is 0 or less, any pasted text becomes an empty string
                // and is still accepted. The lower line is cleared rather than the paste refused.
                transfer = vmKamokubetsuShukei.ShiageGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(value, vmKamokubetsuShukei.ShiageGedanLength) : string.Empty;
                return true;
            }
            else if (columnName == shukeiEditGrid.Template.KIKAKU_NM_JODANColumnName)
            {
                transfer = CopyAndPasteUtility.CutByteStrings(value, vmKamokubetsuShukei.KikakuJodanLength);
                return true;
            }
            else if (columnName == shukeiEditGrid.Template.KIKAKU_NM_GEDANColumnName)
            {
                transfer = vmKamokubetsuShukei.KikakuGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(value, vmKamokubetsuShukei.KikakuGedanLength) : string.Empty;
                return true;
            }
            else if(columnName == shukeiEditGrid.Template.SU_2ColumnName)
            {
                decimal? transferTmp = null;
                // Parsed with the settings 10, 2, false, while TANKA below uses 10, 0, true.
                if (CopyAndPasteUtility.ParseDecimalValue(value, ref transferTmp, 10, 2, false))
                {
                    transfer = transferTmp;
                    return true;
                }
            }
            else if(columnName == shukeiEditGrid.Template.TANI_CDColumnName)
            {
                // formatTaniCode signals rejection by returning null, so a non-null result is
                // always accepted as the code.
                var taniCode = formatTaniCode(value);
                if(taniCode != null)
                {
                    transfer = taniCode;
                    return true;
                }
            }
            else if(columnName == shukeiEditGrid.Template.TANKAColumnName)
            {
                decimal? transferTmp = null;
                if (CopyAndPasteUtility.ParseDecimalValue(value, ref transferTmp, 10, 0, true))
                {
                    transfer = transferTmp;
                    return true;
                }
            }
            else if(columnName == shukeiEditGrid.Template.BIKOColumnName)
            {
                transfer = CopyAndPasteUtility.CutByteStrings(value, ((GcTextBoxCell)cell).MaxLength);
                return true;
            }
            else if(columnName == shukeiEditGrid.Template.KAMOKU_CD_KBNColumnName)
            {
                int? data = null;
                if (CopyAndPasteUtility.ParseIntegerValue(value, ref data, 0, true))
                {
                    // The parsed code must exist in the view model's KamokuNameList; a well-formed
                    // number that is not listed is refused.
                    if (vmKamokubetsuShukei.KamokuNameList.Any(i => i.KAMOKU_CD_KBN == data))
                    {
                        transfer = data;
                        return true;
                    }
                }
            }
            else if(columnName == shukeiEditGrid.Template.SHUKEI_CD＿KBNColumnName)
            {
                int? data = null;
                if (CopyAndPasteUtility.ParseIntegerValue(value, ref data, 0, true))
                {
                    // Validated against this row's own ShukeiComboData, which
                    // setToCellRelationDataObject rebuilds when KAMOKU_CD_KBN changes. A code is
                    // therefore checked against the choices of the row's current KAMOKU_CD_KBN.
                    if (dataItem.ShukeiComboData.Any(i => i.SHUKEI_CD_KBN == data))
                    {
                        transfer = data;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Set given data to target cell and update the related fields of data object.
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool setToCellDataObject(Cell cell, object data)
        {
            // The casts below assume data came from isCellSettableValue for the same column. For
            // example, SU_2 expects a boxed decimal?, and a value of another type throws
            // InvalidCastException.
            var dataItem = shukeiEditGrid.QueryRecordData<VmKamokuBetsuShukeiInf>(cell.RowIndex);
            if(dataItem == null)
            {
                return false;
            }

            string columnName = cell.Name;
            // The finally block runs after every return and after an exception from a cast.
            // Because of this, the related fields are updated whenever the cell's record was
            // found, even when no branch matched.
            try
            {
                if (columnName == shukeiEditGrid.Template.HYOJI_SAIMOKUColumnName)
                {
                    dataItem.LineData.HYOJI_SAIMOKU = (int?)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.BASHO_NMColumnName)
                {
                    dataItem.LineData.BASHO_NM = (string)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.BUI_TATEGU_NMColumnName)
                {
                    dataItem.LineData.BUI_TATEGU_NM = (string)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.SHIAGE_NM_JODANColumnName)
                {
                    dataItem.LineData.SHIAGE_NM_JODAN = (string)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.SHIAGE_NM_GEDANColumnName)
                {
                    dataItem.LineData.SHIAGE_NM_GEDAN = (string)data;
                    return true;
                }
                else if (columnName == shukeiEditGrid.Template.KIKAKU_NM_JODANColumnName)
                {
                    dataItem.LineData.KIKAKU_NM_JODAN = (string)data;
                    return true;
                }
                else if (columnName == shukeiEditGrid.Template.KIKAKU_NM_GEDANColumnName)
                {
                    dataItem.LineData.KIKAKU_NM_GEDAN = (string)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.SU_2ColumnName)
                {
                    dataItem.LineData.SU_2 = (decimal?)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.TANI_CDColumnName)
                {
                    dataItem.LineData.TANI_CD = (string)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.TANKAColumnName)
                {
                    dataItem.LineData.TANKA = (decimal?)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.BIKOColumnName)
                {
                    dataItem.LineData.BIKO = (string)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.KAMOKU_CD_KBNColumnName)
                {
                    dataItem.LineData.KAMOKU_CD_KBN = (int?)data;
                    return true;
                }
                else if(columnName == shukeiEditGrid.Template.SHUKEI_CD＿KBNColumnName)
                {
                    dataItem.LineData.SHUKEI_CD_KBN = (int?)data;
                    return true;
                }

                // Unmatched column: nothing is stored, though the finally block still calls
                // setToCellRelationDataObject.
                return false;
            }
            finally
            {
                setToCellRelationDataObject(columnName, dataItem, cell.RowIndex, data);
            }
        }
        
        /// <summary>
        /// Update the related fields of data object when setting to target cell and update the related fields of data object.
        /// </summary>
        /// <param name="field"></param>
        /// <param name="dataItem"></param>
        /// <param name="index"></param>
        /// <param name="data"></param>
        public void setToCellRelationDataObject(string field, VmKamokuBetsuShukeiInf dataItem, int index, object data)
        {
            // Each block tests the field against one or two column names and updates data that
            // depends on that column. data is cast to the column's type, as in
            // setToCellDataObject.
            if(field == shukeiEditGrid.Template.HYOJI_SAIMOKUColumnName)
            {
                // The grid applies the new HYOJI_SAIMOKU value to the row through updateSaimoku.
                shukeiEditGrid.updateSaimoku(dataItem, (int?)data);
            }

            // Pasted text is free text, so the BASHO_NM_CD_KBN code that tied the old name to a
            // choice is cleared.
            if(field == shukeiEditGrid.Template.BASHO_NMColumnName)
            {
                // Clear the code data.
                dataItem.LineData.BASHO_NM_CD_KBN = null;
            }

            if(field == shukeiEditGrid.Template.BUI_TATEGU_NMColumnName)
            {
                // The same grid column feeds two fields depending on the row type, matching the
                // special truncation in isCellSettableValue.
                if (dataItem.LandaniaType == N010_LANDANIA_TYPE.鉄筋ありの廣井)
                {
                    dataItem.LineData.TATEGU_KIGO_CD = (string)data;
                }
                else
                {
                    dataItem.LineData.BUI_NM = (string)data;
                }
            }

            if((field == shukeiEditGrid.Template.SHIAGE_NM_JODANColumnName)
            || (field == shukeiEditGrid.Template.SHIAGE_NM_GEDANColumnName))
            {
                // Clear the shiage code data.
                dataItem.LineData.SHIAGE_NM_CD_KBN_KAMOKU = null;
                // Editing either the upper or the lower line drops both code fields, since the
                // name no longer matches the coded choice.
                dataItem.LineData.SHIAGE_NM_CD_KBN_SHIAGE = null;
            }

            if ((field == shukeiEditGrid.Template.KIKAKU_NM_JODANColumnName) 
            || (field == shukeiEditGrid.Template.KIKAKU_NM_GEDANColumnName))
            {
                // Clear the kikaku code data.
                dataItem.LineData.KIKAKU_NM_CD_KBN_KAMOKU = null;
                dataItem.LineData.KIKAKU_NM_CD_KBN_KIKAKU = null;
            }

            // Uses the row index, not the record, so index must be the record's grid row.
            if(field == shukeiEditGrid.Template.SU_2ColumnName)
            {
                // Update the total values of shukei.
                shukeiEditGrid.updateSummary(index);
            }

            if(field == shukeiEditGrid.Template.TANI_CDColumnName)
            {
                string result = string.Empty;
                // Looks up the unit name for the new code and takes the first match. If TaniList
                // has no entry with that TANI_CD, TANI_NM is set to string.Empty.
                UdtMstTaniInf findTaniInf = vmKamokubetsuShukei.TaniList.Where(x => x.TANI_CD == (string)data).FirstOrDefault();
                if (findTaniInf != null)
                {
                    result = findTaniInf.TANI_NM;
                }

                dataItem.LineData.TANI_NM = result;
            }
            
            // A new KAMOKU_CD_KBN changes which SHUKEI_CD_KBN values are valid, so the row's combo
            // data is rebuilt for it.
            if (field == shukeiEditGrid.Template.KAMOKU_CD_KBNColumnName)
            {
                // Resync combobox.
                resetShukeiComboData(dataItem, (int?)data, index);
            }
        }

        /// <summary>
        /// Set given string to target cell and update the related fields of data object.
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool setValueToDataObject(Cell cell, string value)
        {
            // Not update for readonly cell.
            if (cell.ReadOnly == true)
            {
                // Read-only cells are refused before any parsing, so their data object is never
                // touched.
                return false;
            }

            // Conversion and storage are split. setToCellDataObject runs, and with it the related
            // updates, only when the text passed isCellSettableValue, so refused text changes
            // nothing.
            object transfer = null;
            if (isCellSettableValue(cell, value, ref transfer))
            {
                return setToCellDataObject(cell, transfer);
            }

            return false;
        }
        #endregion

        # region "Search Replace"
        /// <summary>
        /// Only one dialog may be open at a time, tracked by the searchReplace field that
        /// showSearchReplace assigns. Searching needs isGridOperatable, while replacing needs the
        /// stricter isGridEditable, and both are blocked while a move line is selected.
        /// </summary>
        private bool canShowSearchReplace(bool replace)
        {
            // Cannot search and replace when search and replace dialog is visible.
            if(this.searchReplace != null)
            {
                return false;
            }

            // Cannot search and replace when any move line was selected.
            if(isMoveLineSelected())
            {
                return false;
            }

            if(!replace)
            {
                return isGridOperatable();
            }
            else
            {
                return isGridEditable();
            }
        }

        private void showSearchReplace(bool replace)
        {
            // 仕上区分 is the default target when there is no current cell or the current cell is in
            // another column.
            var target = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.仕上区分;

            // The current cell's column picks the initial target. For example, a current cell in
            // either KIKAKU_NM line preselects 規格区分.
            if (this.shukeiEditGrid.MultiRow.CurrentCell != null)
            {
                // Let user choose from 場所、部位・建具、仕上区分、規格区分.
                string columnName = this.shukeiEditGrid.MultiRow.CurrentCell.Name;
                if(columnName == shukeiEditGrid.Template.BASHO_NMColumnName)
                {
                    target = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.場所;
                }
                else if(columnName == shukeiEditGrid.Template.BUI_TATEGU_NMColumnName)
                {
                    target = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.部位;
                }
                else if((columnName == shukeiEditGrid.Template.SHIAGE_NM_JODANColumnName)
                || (columnName == shukeiEditGrid.Template.SHIAGE_NM_GEDANColumnName))
                {
                    target = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.仕上区分;
                }
                else if((columnName == shukeiEditGrid.Template.KIKAKU_NM_JODANColumnName)
                || (columnName == shukeiEditGrid.Template.KIKAKU_NM_GEDANColumnName))
                {
                    target = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.規格区分;
                }
            }

            // Replace mode is always REPLACE; search mode depends on AllowEdit, giving
            // SEARCH_READONLY when editing is not allowed.
            FnCommonConstant.SEARCH_REPLACE_FLAG flag;
            if (replace)
            {
                flag = FnCommonConstant.SEARCH_REPLACE_FLAG.REPLACE;
            }
            else
            {
                flag = this.vmKamokubetsuShukei.AllowEdit ? FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH : FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH_READONLY;
            }

            // Reset search retry.
            this.searchIndex = 0;
            // Both fields are reset before the dialog is created. Each new dialog, and the
            // callbackSearchReplace calls it makes, starts with searchIndex at 0 and jodanSearched
            // null. The dialog returned is kept in searchReplace, which keeps canShowSearchReplace
            // from opening a second one.
            this.jodanSearched = null;

            // Show search replace window.
            this.searchReplace = Z650_001_SearchReplace.Execute(
                                    FnCommonConstant.SEARCH_REPLACE_TYPE.科目別集計_構造,
                                    flag,
                                    target,
                                    new Action<DObjSearchReplaceInfo>(callbackSearchReplace));

            // Redraw the grid.
            this.shukeiEditGrid.MultiRow.Refresh();
        }
        #endregion
        #endregion
    }
}
