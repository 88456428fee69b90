/*
 * Handles the result of the search/replace dialog for the summary grid, and applies the color and
 * ribbon settings. callbackSearchReplace receives each dialog result and can build a
 * half/full-width conversion regex. It takes the target columns from querySearchTargetFields and
 * reads their text through querySearchTargetFieldValue. It then either focuses the next match, or
 * rewrites the current cell (checked by activeCellIsReplacable) or every row, wrapping each write
 * in redoUndoBufferReserve and redoUndoBufferCollect. Search progress is kept between calls in
 * searchIndex and jodanSearched, so repeated "search" presses walk down the grid. The remaining
 * methods build brushes from application settings into the view model and color fields, and
 * restore the saved ribbon state.
 */
#region#####USING句#####
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Microsoft.VisualBasic;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;

using IG_CLIENT_CUSTOM;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;

using GrapeCity.Win.MultiRow;
#endregion

namespace K_FN_CLIENT.View
{
    public partial class N010_001_KamokubetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Called once per action taken in the search/replace dialog. Cancel only drops the dialog
        /// reference. Every other action needs the grid's pending edit to commit and the grid to be
        /// usable. The flag then selects one of six branches. Search branches update the stored
        /// position so the next call continues from there. Replace branches show a result message
        /// and return.
        /// </summary>
        private void callbackSearchReplace(DObjSearchReplaceInfo info)
        {
            // The later branches read this.searchReplace.Topmost, so they must not run once the
            // reference has been cleared here.
            if (info.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.CANCEL)
            {
                this.searchReplace = null;
                return;
            }
            // Replace actions require the grid to be editable, while search actions only require
            // it to be operable; this flag chooses which check applies.
            bool valueReplace = ((info.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.VALUE_REPLACE_ONCE) ||
                                 (info.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.VALUE_REPLACE_ALL) ||
                                 (info.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.VALUE_REPLACE_ONCE_BY_PATTERN) ||
                                 (info.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.VALUE_REPLACE_ALL_BY_PATTERN));

            // Commits any in-progress cell edit so that searched and replaced values include it;
            // if the commit is refused, the call ends and the search position is left as it was.
            if (!this.shukeiEditGrid.MultiRow.EndEdit())
            {
                return;
            }
            bool gridEditable = (valueReplace ? this.isGridEditable() : this.isGridOperatable());
            if ((!gridEditable) || this.isMoveLineSelected())
            {
                // Resetting the position here means the next search, once the grid is usable
                // again, starts from the first row with no pending second-field state.
                this.searchIndex = 0;
                this.jodanSearched = null;
                return;
            }

            // When the dialog asks for a counter reset, the search restarts from row 0 instead of
            // continuing after the last hit.
            if (info.CounterReset)
            {
                this.searchIndex = 0;
                this.jodanSearched = null;
            }
            Regex regex = null;
            MatchEvaluator matchEvaluator = null;
            // regex and matchEvaluator are built only when a half/full conversion is requested;
            // otherwise they stay null, and the pattern-based match and replace lambdas then find
            // and change nothing.
            if (info.HanZenReplaceKbn != FnCommonConstant.HALF_FULL_REPLACE_KBN.NONE)
            {
                var regPattern = new StringBuilder();
                bool withKana = false;
                // Each checked character class appends its resource fragment: HALF_TO_FULL uses
                // the EN fragments and the other direction uses the EM fragments. withKana is set
                // only for the HALF_TO_FULL kana case and selects a different format wrapper.
                if (info.HanZenReplaceKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.HALF_TO_FULL)
                {
                    if (info.ReplaceKanaFlg)
                    {
                        regPattern.Append(K_FN_CLIENT.Resource.Regex.PATTERN_EN_KANA);
                        withKana = true;
                    }
                    if (info.ReplaceNumFlg)
                    {
                        regPattern.Append(K_FN_CLIENT.Resource.Regex.PATTERN_EN_SUJI);
                    }
                    if (info.ReplaceEngFlg)
                    {
                        regPattern.Append(K_FN_CLIENT.Resource.Regex.PATTERN_EN_EIJI);
                    }
                    if (info.ReplaceKigoFlg)
                    {
                        regPattern.Append(K_FN_CLIENT.Resource.Regex.PATTERN_EN_KIGO);
                    }
                }
                else
                {
                    if (info.ReplaceKanaFlg)
                    {
                        regPattern.Append(K_FN_CLIENT.Resource.Regex.PATTERN_EM_KANA);
                    }
                    if (info.ReplaceNumFlg)
                    {
                        regPattern.Append(K_FN_CLIENT.Resource.Regex.PATTERN_EM_SUJI);
                    }
                    if (info.ReplaceEngFlg)
                    {
                        regPattern.Append(K_FN_CLIENT.Resource.Regex.PATTERN_EM_EIJI);
                    }
                    if (info.ReplaceKigoFlg)
                    {
                        regPattern.Append(K_FN_CLIENT.Resource.Regex.PATTERN_EM_KIGO);
                    }
                }
                // If no class flag is checked, pat is empty and regex stays null.
                string pat = regPattern.ToString();
                if (!string.IsNullOrEmpty(pat))
                {
                    var fmtPattern = (withKana ? K_FN_CLIENT.Resource.Regex.PATTERN_FORMAT_EN_KANA
                                               : K_FN_CLIENT.Resource.Regex.PATTERN_FORMAT_EN_EM_DEFAULT);
                    // The concatenated fragments fill the {0} placeholder of the chosen format
                    // pattern.
                    regex = new Regex(string.Format(fmtPattern, pat));
                    if (info.HanZenReplaceKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.HALF_TO_FULL)
                    {
                        // Converts each match to wide characters. If both the original and the
                        // converted text still contain a backslash, those backslashes are turned
                        // into the full-width '￥' in the result.
                        matchEvaluator =
                        (m) =>
                        {
                            string ret = Strings.StrConv(m.Value, VbStrConv.Wide, 1041);
                            if (m.Value.Contains("\\") && ret.Contains("\\"))
                            {
                                ret = ret.Replace('\\', '￥');
                            }
                            return ret;
                        };
                    }
                    else
                    {
                        // Converts each match to narrow characters with the same conversion call,
                        // with no extra character handling.
                        matchEvaluator =
                        (m) =>
                        {
                            return Strings.StrConv(m.Value, VbStrConv.Narrow, 1041);
                        };
                    }
                }
            }
            // Holds only the visible columns for the chosen item. That is at most one for PLACE or
            // BUILDING_MEMBER and at most two for FINISH or STANDARDS, with the JODAN column
            // before the GEDAN column.
            var fieldList = this.querySearchTargetFields(info.SearchForItem);

            // Plain substring test, case-sensitive and ordinal as string.Contains is. An empty
            // search string never matches, and a field whose value is null never matches.
            Func<VmKamokuBetsuShukeiInf, string, bool> isMatchedString =
            (VmKamokuBetsuShukeiInf dataItem, string f) =>
            {
                if (string.IsNullOrEmpty(info.SearchStr))
                {
                    return false;
                }
                string value = this.querySearchTargetFieldValue(dataItem, f);
                if (value == null)
                {
                    return false;
                }

                return value.Contains(info.SearchStr);
            };

            // Pattern test on the field's text; a null regex or a null field value never matches.
            Func<VmKamokuBetsuShukeiInf, string, bool> isMatchedRegex =
            (VmKamokuBetsuShukeiInf dataItem, string f) =>
            {
                if (regex == null)
                {
                    return false;
                }
                string value = this.querySearchTargetFieldValue(dataItem, f);
                if (value == null)
                {
                    return false;
                }
                return regex.IsMatch(value);
            };
            // Clears any selection and makes the given cell current, which is how a search hit is
            // shown to the user.
            Action<GrapeCity.Win.MultiRow.Cell> cellFocusToViewTop = (GrapeCity.Win.MultiRow.Cell cell) =>
            {
                if (shukeiEditGrid.MultiRow.Rows.Count > 0 && cell.RowIndex < shukeiEditGrid.MultiRow.Rows.Count)
                {
                    var rec = shukeiEditGrid.QueryRecordData<VmKamokuBetsuShukeiInf>(shukeiEditGrid.MultiRow.Rows.Count - 1);
                }
                shukeiEditGrid.MultiRow.ClearSelection();
                shukeiEditGrid.MultiRow.CurrentCell = cell;
            };

            // Scans rows from searchIndex onward and focuses the first hit. It updates searchIndex
            // and jodanSearched so the next call resumes after that hit. It returns false when no
            // target fields exist, when nothing matches from the position to the end, or when the
            // named cell is missing on the hit row.
            Func<Func<VmKamokuBetsuShukeiInf, string, bool>, bool> isMatchAndFocused =
            (Func<VmKamokuBetsuShukeiInf, string, bool> searchMethod) =>
            {
                if (fieldList.Count == 0)
                {
                    return false;
                }
                // Two fields means a JODAN/GEDAN pair on the same row. If one of them is hidden,
                // the list has one entry and the single-field path is used instead.
                bool modeBothField = (fieldList.Count == 2);
                bool targetIsSinkatsugo = (info.SearchForItem == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.STANDARDS);
                // True means the previous hit was the first field of the row at searchIndex. That
                // row is scanned again, but only its second field may match this time.
                bool jodanSwitched = (this.jodanSearched != null) && ((bool)this.jodanSearched == true);
                foreach (var row in this.shukeiEditGrid.MultiRow.Rows.Where(x => x.Index >= this.searchIndex))
                {
                    var record = this.shukeiEditGrid.QueryRecordData<VmKamokuBetsuShukeiInf>(row.Index);
                    if (record == null)
                    {
                        continue;
                    }
                    // Rows whose record IsKikakuData are skipped unless the search target is
                    // STANDARDS.
                    if (!targetIsSinkatsugo && record.IsKikakuData)
                    {
                        continue;
                    }

                    if (modeBothField)
                    {
                        var jodanMatch = searchMethod(record, fieldList[0]);
                        var gedanMatch = searchMethod(record, fieldList[1]);
                        // Trace: row 5 matches in both fields. First call focuses field 0 with
                        // searchIndex=5 and jodanSearched=true. The second call starts at row 5,
                        // drops the field 0 match, focuses field 1, and sets searchIndex=6 with
                        // jodanSearched=false. The third call then continues from row 6.
                        if (jodanSwitched)
                        {
                            jodanMatch = false;
                            // Cleared at once so that only the first scanned row has its
                            // first-field match suppressed.
                            jodanSwitched = false;
                        }
                        if (!jodanMatch && !gedanMatch)
                        {
                            continue;
                        }
                        string focusOn = (jodanMatch ? fieldList[0] : fieldList[1]);
                        var focusCell = row.Cells.Where(c => c.Name == focusOn).FirstOrDefault();
                        if (focusCell == null)
                        {
                            // A missing cell ends the search with false instead of moving on to
                            // later rows.
                            return false;
                        }
                        cellFocusToViewTop(focusCell);
                        if (jodanMatch)
                        {
                            this.searchIndex = focusCell.RowIndex;
                        }
                        else
                        {
                            this.searchIndex = focusCell.RowIndex + 1;
                        }
                        this.jodanSearched = jodanMatch;
                        return true;
                    }
                    else
                    {
                        // With a single field, a hit always moves the position past the row and
                        // clears the pair state.
                        if (searchMethod(record, fieldList[0]))
                        {
                            var focusOn = fieldList[0];
                            var focusCell = row.Cells.Where(c => c.Name == focusOn).FirstOrDefault();
                            if (focusCell == null)
                            {
                                return false;
                            }
                            cellFocusToViewTop(focusCell);
                            this.searchIndex = focusCell.RowIndex + 1;
                            this.jodanSearched = null;
                            return true;
                        }
                    }
                }
                return false;
            };

            // Shared by both replace lambdas and replaceAll. It becomes true when at least one
            // cell accepted a new value, and it drives the result message.
            bool doneAllReplace = false;
            // Replaces every occurrence of SearchStr with ReplaceStr in one field of one row.
            // Missing and read-only cells are skipped. The new text must pass isCellSettableValue,
            // which produces the object that setToCellDataObject writes.
            Action<VmKamokuBetsuShukeiInf, string> rplStringToCell =
            (VmKamokuBetsuShukeiInf r, string f) =>
            {
                if (string.IsNullOrEmpty(info.SearchStr))
                {
                    return;
                }
                // Relies on r.RowIndex, which replaceAll assigns just before calling this.
                var mrCell = this.shukeiEditGrid.MultiRow.Rows[r.RowIndex].Cells.Where(c => c.Name == f).FirstOrDefault();
                if (mrCell == null || mrCell.ReadOnly)
                {
                    return;
                }

                string value = this.querySearchTargetFieldValue(r, f);
                if (!string.IsNullOrEmpty(value) && value.Contains(info.SearchStr))
                {
                    string replaced = value.Replace(info.SearchStr, info.ReplaceStr);
                    object tmp = null;

                    if (this.isCellSettableValue(mrCell, replaced, ref tmp) &&
                        this.setToCellDataObject(mrCell, tmp))
                    {
                        doneAllReplace = true;
                    }
                }
            };
            // Same flow as the string version, but each regex match is rewritten through
            // matchEvaluator; with a null regex nothing changes.
            Action<VmKamokuBetsuShukeiInf, string> rplRegexToCell =
            (VmKamokuBetsuShukeiInf r, string f) =>
            {
                if (regex == null)
                {
                    return;
                }
                var mrCell = this.shukeiEditGrid.MultiRow.Rows[r.RowIndex].Cells.Where(c => c.Name == f).FirstOrDefault();
                if (mrCell == null || mrCell.ReadOnly)
                {
                    return;
                }

                string value = this.querySearchTargetFieldValue(r, f);
                if (value != null && regex.IsMatch(value))
                {
                    object tmp = null;
                    if (this.isCellSettableValue(mrCell, regex.Replace(value, matchEvaluator), ref tmp) &&
                        this.setToCellDataObject(mrCell, tmp))
                    {
                        doneAllReplace = true;
                    }
                }
            };

            // Walks every row from the top, ignoring searchIndex and not filtering IsKikakuData
            // rows. It applies the given replace method to each target field and returns whether
            // any cell changed.
            Func<Action<VmKamokuBetsuShukeiInf, string>, bool> replaceAll =
            (Action<VmKamokuBetsuShukeiInf, string> replaceMethod) =>
            {
                doneAllReplace = false;
                foreach (var row in this.shukeiEditGrid.MultiRow.Rows)
                {
                    var record = this.shukeiEditGrid.QueryRecordData<VmKamokuBetsuShukeiInf>(row.Index);
                    if (record == null)
                    {
                        continue;
                    }
                    // Stores the grid row index on the record so the replace method can locate the
                    // matching grid row and cell.
                    record.RowIndex = row.Index;
                    foreach (string f in fieldList)
                    {
                        replaceMethod(record, f);
                    }
                }
                return doneAllReplace;
            };

            // Search branches break and leave the dialog open after a hit. A miss shows IN010_017
            // and resets the position, so the next search starts again from the first row.
            switch (info.SearchReplaceFlg)
            {
                case FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.CANCEL: // 実行前にハンドリングされるので実行されることはない
                    break;
                case FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH_FORWARD:
                    {
                        if (!isMatchAndFocused(isMatchedString))
                        {
                            // The dialog is lowered and this window raised so the message box is
                            // not hidden behind the dialog; both Topmost values are swapped back
                            // afterwards.
                            this.searchReplace.Topmost = false;
                            this.Topmost = true;
                            this.showMessageBox(Resource.Message.IN010_017, MessageBoxButton.OK, MessageBoxImage.Information);
                            this.searchReplace.Topmost = true;
                            this.Topmost = false;
                            this.searchIndex = 0;
                            this.jodanSearched = null;
                            return;
                        }
                    }
                    break;
                // Acts only on the grid's current cell. The message is IN010_018 unless the write
                // succeeds, in which case it is IN010_020.
                case FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.VALUE_REPLACE_ONCE:
                    {
                        string shisetsuMessage = Resource.Message.IN010_018;
                        object tmpTransferObj = null;
                        if (this.activeCellIsReplacable(info.SearchStr, info.ReplaceStr, ref tmpTransferObj))
                        {
                            // Reserve comes before the write and Collect after it. The flag passed
                            // to Collect is true when nothing was written.
                            this.redoUndoBufferReserve();
                            bool replaced = this.setToCellDataObject(this.shukeiEditGrid.MultiRow.CurrentCell, tmpTransferObj);
                            this.redoUndoBufferCollect(!replaced);
                            if (replaced)
                            {
                                shisetsuMessage = Resource.Message.IN010_020;
                            }
                        }
                        this.searchReplace.Topmost = false;
                        this.Topmost = true;
                        this.showMessageBox(shisetsuMessage, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.searchReplace.Topmost = true;
                        this.Topmost = false;
                        return;
                    }
                // Replaces across all rows. The message is IN010_019 unless some cell changed, in
                // which case it is IN010_020. With no target fields, no undo buffer is reserved
                // and nothing is touched.
                case FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.VALUE_REPLACE_ALL:
                    {
                        string shisetsuMessage = Resource.Message.IN010_019;
                        if (fieldList.Count > 0)
                        {
                            this.redoUndoBufferReserve();
                            bool replaced = replaceAll(rplStringToCell);
                            if (replaced)
                            {
                                shisetsuMessage = Resource.Message.IN010_020;
                            }
                            this.redoUndoBufferCollect(!replaced);
                        }
                        this.searchReplace.Topmost = false;
                        this.Topmost = true;
                        this.showMessageBox(shisetsuMessage, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.searchReplace.Topmost = true;
                        this.Topmost = false;
                        return;
                    }
                // Same flow as SEARCH_FORWARD, but matching uses the conversion regex instead of
                // the plain search string.
                case FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH_FORWARD_BY_PATTERN:
                    {
                        if (!isMatchAndFocused(isMatchedRegex))
                        {
                            this.searchReplace.Topmost = false;
                            this.Topmost = true;
                            this.showMessageBox(Resource.Message.IN010_017, MessageBoxButton.OK, MessageBoxImage.Information);
                            this.searchReplace.Topmost = true;
                            this.Topmost = false;
                            this.searchIndex = 0;
                            this.jodanSearched = null;
                            return;
                        }
                    }
                    break;
                // Uses the regex overload of activeCellIsReplacable, which returns false when no
                // regex was built, leaving the IN010_019 message.
                case FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.VALUE_REPLACE_ONCE_BY_PATTERN:
                    {
                        string shisetsuMessage = Resource.Message.IN010_019;
                        object tmpTransferObj = null;
                        if (this.activeCellIsReplacable(regex, matchEvaluator, ref tmpTransferObj))
                        {
                            this.redoUndoBufferReserve();
                            bool replaced = this.setToCellDataObject(this.shukeiEditGrid.MultiRow.CurrentCell, tmpTransferObj);
                            this.redoUndoBufferCollect(!replaced);
                            if (replaced)
                            {
                                shisetsuMessage = Resource.Message.IN010_020;
                            }
                        }
                        this.searchReplace.Topmost = false;
                        this.Topmost = true;
                        this.showMessageBox(shisetsuMessage, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.searchReplace.Topmost = true;
                        this.Topmost = false;
                        return;
                    }
                // Same flow as VALUE_REPLACE_ALL, but each cell is rewritten by the conversion
                // regex.
                case FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.VALUE_REPLACE_ALL_BY_PATTERN:
                    {
                        string shisetsuMessage = Resource.Message.IN010_019;
                        if (fieldList.Count > 0)
                        {
                            this.redoUndoBufferReserve();
                            bool replaced = replaceAll(rplRegexToCell);
                            if (replaced)
                            {
                                shisetsuMessage = Resource.Message.IN010_020;
                            }
                            this.redoUndoBufferCollect(!replaced);
                        }
                        this.searchReplace.Topmost = false;
                        this.Topmost = true;
                        this.showMessageBox(shisetsuMessage, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.searchReplace.Topmost = true;
                        this.Topmost = false;
                        return;
                    }
            }
        }

        /// <summary>
        /// Builds the column list for a target item using the template's column names. Visibility
        /// is read from the cells of the first grid row. JODAN is added before GEDAN, and
        /// isMatchAndFocused depends on that order. Any other item value yields an empty list, so
        /// search and replace-all do nothing.
        /// </summary>
        private IList<string> querySearchTargetFields(FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM searchItem)
        {
            IList<string> searchTargetFields = new List<string>();
            Action<string> addVisibleColumnName =
            (string f) =>
            {
                if (this.shukeiEditGrid.MultiRow.Rows.FirstOrDefault().Cells[f].Visible)
                {
                    searchTargetFields.Add(f);
                }
            };
            switch (searchItem)
            {
                case FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.PLACE:
                    addVisibleColumnName(this.shukeiEditGrid.Template.BASHO_NMColumnName);
                    break;
                case FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.BUILDING_MEMBER:
                    addVisibleColumnName(this.shukeiEditGrid.Template.BUI_TATEGU_NMColumnName);
                    break;
                case FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.FINISH:
                    addVisibleColumnName(this.shukeiEditGrid.Template.SHIAGE_NM_JODANColumnName);
                    addVisibleColumnName(this.shukeiEditGrid.Template.SHIAGE_NM_GEDANColumnName);
                    break;
                case FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.STANDARDS:
                    addVisibleColumnName(this.shukeiEditGrid.Template.KIKAKU_NM_JODANColumnName);
                    addVisibleColumnName(this.shukeiEditGrid.Template.KIKAKU_NM_GEDANColumnName);
                    break;
            }
            return searchTargetFields;
        }

        /// <summary>
        /// Maps a column name to the matching LineData text property. An unknown name returns null,
        /// which the match and replace lambdas treat as no match.
        /// </summary>
        private string querySearchTargetFieldValue(VmKamokuBetsuShukeiInf dataItem, string f)
        {
            if (f == this.shukeiEditGrid.Template.BASHO_NMColumnName)
            {
                return dataItem.LineData.BASHO_NM;
            }
            else if (f == this.shukeiEditGrid.Template.BUI_TATEGU_NMColumnName)
            {
                return dataItem.LineData.BUI_TATEGU_NM;
            }
            else if (f == this.shukeiEditGrid.Template.SHIAGE_NM_JODANColumnName)
            {
                return dataItem.LineData.SHIAGE_NM_JODAN;
            }
            else if (f == this.shukeiEditGrid.Template.SHIAGE_NM_GEDANColumnName)
            {
                return dataItem.LineData.SHIAGE_NM_GEDAN;
            }
            else if (f == this.shukeiEditGrid.Template.KIKAKU_NM_JODANColumnName)
            {
                return dataItem.LineData.KIKAKU_NM_JODAN;
            }
            else if (f == this.shukeiEditGrid.Template.KIKAKU_NM_GEDANColumnName)
            {
                return dataItem.LineData.KIKAKU_NM_GEDAN;
            }

            return null;
        }

        /// <summary>
        /// Renders the current cell's value as text in a per-column format and applies the
        /// replacement. It only continues when the text actually changed, and then lets
        /// isCellSettableValue validate the result and fill transfer. An empty search string, a
        /// missing current cell or a read-only current cell gives false.
        /// </summary>
        private bool activeCellIsReplacable(string search, string replace, ref object transfer)
        {
            if (string.IsNullOrEmpty(search))
            {
                return false;
            }
            var mrCell = this.shukeiEditGrid.MultiRow.CurrentCell;
            if (mrCell == null || mrCell.ReadOnly)
            {
                return false;
            }
            // Integer columns use the default ToString. Example: value 120 with search "2" and
            // replace "5" gives "150", which is then validated.
            if (mrCell.Name == this.shukeiEditGrid.Template.HYOJI_SAIMOKUColumnName ||
                mrCell.Name == this.shukeiEditGrid.Template.KAMOKU_CD_KBNColumnName ||
                mrCell.Name == this.shukeiEditGrid.Template.SHUKEI_CD＿KBNColumnName)
            {

                var intVal = mrCell.Value as int?;
                if (intVal == null)
                {
                    return false;
                }

                string strVal = intVal.ToString();
                string replaced = strVal.Replace(search, replace);
                if (strVal == replaced)
                {
                    return false;
                }
                return this.isCellSettableValue(mrCell, replaced, ref transfer);
            }
            else if (mrCell.Name == this.shukeiEditGrid.Template.SUColumnName ||
                     mrCell.Name == this.shukeiEditGrid.Template.TANKAColumnName)
            {
                // Decimal columns: TANKA is formatted with thousands separators and no decimals,
                // and SU with two decimals. Example: TANKA 12345 becomes "12,345"; with search "3"
                // and replace "9" this gives "12,945", which becomes "12945" before validation.
                var decVal = mrCell.Value as decimal?;
                if (decVal == null)
                {
                    return false;
                }

                string strVal = string.Format((mrCell.Name == this.shukeiEditGrid.Template.TANKAColumnName ? "{0:#,##0}" : "{0:0.00}"), decVal);
                string replaced = strVal.Replace(search, replace);
                if (strVal == replaced)
                {
                    return false;
                }
                if (mrCell.Name == this.shukeiEditGrid.Template.TANKAColumnName)
                {
                    // The separators were only needed so the search could see the displayed form;
                    // they are removed so the value can be converted back to a number.
                    replaced = replaced.Replace(",", "");
                }

                return this.isCellSettableValue(mrCell, replaced, ref transfer);
            }
            else
            {
                // Any other column is handled only when it holds a string. Null, empty text, or
                // text without the search string gives false, as does any non-string value.
                if (mrCell.Value is string)
                {
                    string strVal = (string)mrCell.Value;
                    if (string.IsNullOrEmpty(strVal) || !strVal.Contains(search))
                    {
                        return false;
                    }
                    string replaced = strVal.Replace(search, replace);
                    if (strVal == replaced)
                    {
                        return false;
                    }
                    return this.isCellSettableValue(mrCell, replaced, ref transfer);
                }
                return false;
            }

        }

        /// <summary>
        /// Pattern version for the current cell. The cell must hold a non-empty string, be
        /// editable, and match the regex. All matches are rewritten through matchEvaluator, and the
        /// result goes through the same validation as the text replace.
        /// </summary>
        private bool activeCellIsReplacable(Regex regex, MatchEvaluator matchEvaluator, ref object transfer)
        {
            var mrCell = this.shukeiEditGrid.MultiRow.CurrentCell;
            if (mrCell == null || mrCell.ReadOnly || !(mrCell.Value is string))
            {
                return false;
            }
            string val = (string)mrCell.Value;
            if (regex == null || string.IsNullOrEmpty(val) || !regex.IsMatch(val))
            {
                return false;
            }
            return this.isCellSettableValue(mrCell, regex.Replace(val, matchEvaluator), ref transfer);
        }

        /// <summary>
        /// Creates a new brush from each color setting and assigns it to the view model's cell
        /// background and foreground properties, so a repeated call replaces the previous brushes.
        /// </summary>
        private void loadApplyColorConfig()
        {
            // 数量やセルへのアプライ状況を色で表示する機能のセル背景色
            this.vmKamokubetsuShukei.InterlockLandaniaDataCellBackground = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_INTERLOCK);
            this.vmKamokubetsuShukei.NotLinkedLandaniaDataCellBackground = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_NOT_LINKED);
            this.vmKamokubetsuShukei.ReadOnlyCellBackground = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_READONLY);
            this.vmKamokubetsuShukei.MoveLineCellBackground = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_MOVELINE);
            this.vmKamokubetsuShukei.MoveLineCellForeground = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_FONTCOLOR_MOVELINE);
            this.vmKamokubetsuShukei.GaibuCellBackground = new SolidColorBrush(Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_GAIBU);
            this.vmKamokubetsuShukei.NaibuCellBackground = new SolidColorBrush(Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_NAIBU);
        }

        /// <summary>
        /// Fills nine brushes from settings and maps each SHIAGE_KBN value to its position in
        /// ascending key order. Example: keys 3, 1, 7 give the map {1:0, 3:1, 7:2}. A duplicate key
        /// makes Dictionary.Add throw, and a null SHIAGE_KBN throws on .Value.
        /// </summary>
        private void configureShiageKubunCellColor(IEnumerable<UdtShiageKbnSeteiInf> shiageKubunList)
        {
            // 仕上げ区分ごとの色の設定
            this.shiageKubunCellBackgrounds = new List<SolidColorBrush>
            {
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_1ST),
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_2ND),
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_3RD),
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_4TH),
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_5TH),
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_6TH),
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_7TH),
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_8TH),
                new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_9TH)
            };
            this.shiageKubunColorIndexMap = new Dictionary<int, int>();
            int kiIdx = 0;
            foreach (var ki in shiageKubunList.OrderBy(x => x.SHIAGE_KBN))
            {
                this.shiageKubunColorIndexMap.Add(ki.SHIAGE_KBN.Value, kiIdx);
                ++kiIdx;
            }
        }

        /// <summary>
        /// Uses the saved ribbon state, or the default state when none is saved. If both are empty,
        /// nothing is loaded. A failure inside LoadState is swallowed, so the ribbon keeps whatever
        /// state it had before.
        /// </summary>
        private void loadApplyStatusConfig()
        {
            // 前回終了時のリボン状態取得
            var status = K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_RIBBON_STATUS;
            if (string.IsNullOrEmpty(status))
            {
                status = K_FN_CLIENT.Properties.Settings.Default.KAMOKUSHUKEI_RIBBON_STATUS_DEFAULT;
            }
            if (!string.IsNullOrEmpty(status))
            {
                try
                {
                    new RibbonUtility(this.ribbon).LoadState(status);
                }
                catch
                {
                    // 読込に失敗してもそのまま起動しても大丈夫
                }
            }
        }
    }
}
