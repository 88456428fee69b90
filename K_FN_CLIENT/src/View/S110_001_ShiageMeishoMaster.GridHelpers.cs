/*
 * Grid helpers for a master-maintenance screen whose active table is chosen by screenCode: the
 * Shiage and Kikaku codes send work to referGrid and its editor helper, and every other code goes
 * to masterGrid. Copy and delete act on the ObservableCollection fields bound to the grids, and
 * copying keeps the selected rows in a copy list for each code. The generic paste and insert
 * helpers then write such lists back into a collection at an index. After a delete, the collection
 * is topped up with blank rows from the makeNew factories until it holds 100 rows. A selectCombo
 * change adds blank rows tagged with the selected value and filters masterGrid on it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using SOLRADOR;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;

using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : IReceivableFromParent
    {
        /// <summary>
        /// Picks one row's data item by priority: the active cell's record, then the active record,
        /// then the lowest-index record among selected cells, then the lowest-index selected
        /// record. Returns null when the grid has none of these.
        /// </summary>
        private object getCurrentDataItem(XamDataGrid grid)
        {
            // The active cell wins over any selection, so a click inside a multi-row selection
            // returns the clicked row rather than the top one.
            if (grid.ActiveCell != null)
            {
                return grid.ActiveCell.Record.DataItem;
            }
            if (grid.ActiveRecord != null)
            {
                // An active record that is not a DataRecord yields null here rather than falling
                // through to the selection checks.
                return (grid.ActiveRecord as DataRecord)?.DataItem;
            }
            if (grid.SelectedItems.Cells.Count > 0)
            {
                return grid.SelectedItems.Cells.OfType<Cell>().Select(x => x.Record).OrderBy(x => x.Index).FirstOrDefault()?.DataItem;
            }
            if (grid.SelectedItems.Records.Count > 0)
            {
                return grid.SelectedItems.Records.OfType<DataRecord>().OrderBy(x => x.Index).FirstOrDefault()?.DataItem;
            }
            return null;
        }

        private XamDataGrid queryCurrentDataGrid()
        {
            // The same two codes are tested in queryCurrentDataGridHelper, isOneGridViewMode and
            // isTwoGridViewMode, so a grid and its editor helper always come from the same side.
            if (screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage || screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku)
            {
                return referGrid;
            }
            return masterGrid;
        }

        private CellValueEditorUtility queryCurrentDataGridHelper()
        {
            if (screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage || screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku)
            {
                return referGridCellValueEditorHelper;
            }
            return masterGridCellValueEditorHelper;
        }

        private bool isOneGridViewMode()
        {
            // A screenCode of zero or less is neither one-grid nor two-grid mode, so both
            // predicates return false before a screen is chosen.
            return screenCode > 0 && screenCode != ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage && screenCode != ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku;
        }

        private bool isTwoGridViewMode()
        {
            return screenCode > 0 && (screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage || screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku);
        }

        private bool isGridEditable(XamDataGrid grid)
        {
            // AllowEdit is compared with true, so an unset (null) AllowEdit counts as not
            // editable.
            return grid.Visibility == Visibility.Visible && grid.IsEnabled && grid.FieldSettings.AllowEdit == true;
        }

        private bool isGridEditing(XamDataGrid grid)
        {
            // Any active or selected cell or record counts, which is the same set of cases that
            // getCurrentDataItem can resolve.
            return grid.ActiveCell != null || grid.ActiveRecord != null || grid.SelectedItems.Cells.Count > 0 || grid.SelectedItems.Records.Count > 0;
        }

        #region クリップボード

        private bool isExceptNaigai()
        {
            return screenCode != ConstantsScreenCode.S110_001_ShiageMeishoMaster_NaigaiKbn;
        }

        private bool hasCopyRowData()
        {
            // Maps each screen code to its copy-available flag; any code outside 1 to 12 reports
            // no copied data.
            switch (screenCode)
            {
                case 1: return hasCopyUdtMstShumokuNmInf;
                case 2: return hasCopyUdtMstKamokuNmInf;
                case 3: return hasCopyUdtMstBuiNmInf;
                case 4: return hasCopyUdtMstShukeiNmInf;
                case 5: return hasCopyUdtMstNaigaiNmInf;
                case 6: return hasCopyUdtMstShiageKbnNmInf;
                case 7: return hasCopyUdtMstHeyaTypeNmInf;
                case 8: return hasCopyUdtMstHeyaNmInf;
                case 9: return hasCopyUdtMstBashoNmInf;
                case 12: return hasCopyUdtMstShiageMeishoGrpInf;
                case 10: return hasCopyUdtMstShiageNmInf;
                case 11: return hasCopyUdtMstKikakuNmInf;
            }
            return false;
        }

        private void copyToClipboardSelectedRows(XamDataGrid grid)
        {
            // The grid must be a KFnXamDataGrid, because the cast result is used directly and
            // AscSelectedItemsRecords exists only on that type.
            var dataItems = (grid as KFnXamDataGrid).AscSelectedItemsRecords.Select(x => x.DataItem).ToArray();
            // Only items of the type for the current code are kept, so rows of another type are
            // dropped. Nothing is stored for an unmatched code, and the previous copy list stays
            // in place.
            switch (screenCode)
            {
                case 1:
                    copyUdtMstShumokuNmInf = dataItems.OfType<UdtMstShumokuNmInf>().ToList();
                    break;
                case 2:
                    copyUdtMstKamokuNmInf = dataItems.OfType<UdtMstKamokuNmInf>().ToList();
                    break;
                case 3:
                    copyUdtMstBuiNmInf = dataItems.OfType<UdtMstBuiNmInf>().ToList();
                    break;
                case 4:
                    copyUdtMstShukeiNmInf = dataItems.OfType<UdtMstShukeiNmInf>().ToList();
                    break;
                case 5:
                    copyUdtMstNaigaiNmInf = dataItems.OfType<UdtMstNaigaiNmInf>().ToList();
                    break;
                case 6:
                    copyUdtMstShiageKbnNmInf = dataItems.OfType<UdtMstShiageKbnNmInf>().ToList();
                    break;
                case 7:
                    copyUdtMstHeyaTypeNmInf = dataItems.OfType<UdtMstHeyaTypeNmInf>().ToList();
                    break;
                case 8:
                    copyUdtMstHeyaNmInf = dataItems.OfType<UdtMstHeyaNmInf>().ToList();
                    break;
                case 9:
                    copyUdtMstBashoNmInf = dataItems.OfType<UdtMstBashoNmInf>().ToList();
                    break;
                case 12:
                    copyUdtMstShiageMeishoGrpInf = dataItems.OfType<UdtMstShiageMeishoGrpInf>().ToList();
                    break;
                case 10:
                    copyUdtMstShiageNmInf = dataItems.OfType<UdtMstShiageNmInf>().ToList();
                    break;
                case 11:
                    copyUdtMstKikakuNmInf = dataItems.OfType<UdtMstKikakuNmInf>().ToList();
                    break;
            }
        }

        private void deleteSelectedRows(XamDataGrid grid)
        {
            // This uses whole selected records only, so cells selected without their records are
            // not deleted.
            var dataItems = grid.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem);
            switch (screenCode)
            {
                case 1:
                    // ToList takes a snapshot of the selection before removal starts, so the lazy
                    // query is not re-read while the bound collection changes.
                    deleteRows(udtMstShumokuNmInf, dataItems.OfType<UdtMstShumokuNmInf>().ToList());
                    break;
                case 2:
                    deleteRows(udtMstKamokuNmInf, dataItems.OfType<UdtMstKamokuNmInf>().ToList());
                    break;
                case 3:
                    deleteRows(udtMstBuiNmInf, dataItems.OfType<UdtMstBuiNmInf>().ToList());
                    break;
                case 4:
                    deleteRows(udtMstShukeiNmInf, dataItems.OfType<UdtMstShukeiNmInf>().ToList());
                    break;
                case 6:
                    deleteRows(udtMstShiageKbnNmInf, dataItems.OfType<UdtMstShiageKbnNmInf>().ToList());
                    break;
                case 7:
                    deleteRows(udtMstHeyaTypeNmInf, dataItems.OfType<UdtMstHeyaTypeNmInf>().ToList());
                    break;
                case 8:
                    deleteRows(udtMstHeyaNmInf, dataItems.OfType<UdtMstHeyaNmInf>().ToList());
                    break;
                case 9:
                    deleteRows(udtMstBashoNmInf, dataItems.OfType<UdtMstBashoNmInf>().ToList());
                    break;
                case 12:
                    deleteRows(udtMstShiageMeishoGrpInf, dataItems.OfType<UdtMstShiageMeishoGrpInf>().ToList());
                    break;
                case 10:
                    deleteRows(udtMstShiageNmInf, dataItems.OfType<UdtMstShiageNmInf>().ToList());
                    break;
                case 11:
                    deleteRows(udtMstKikakuNmInf, dataItems.OfType<UdtMstKikakuNmInf>().ToList());
                    break;
            }
            // Code 5 has no case in either switch, so deletion neither removes nor refills rows on
            // that screen.
            switch (screenCode)
            {
                case 1:
                    addSpaceRows(udtMstShumokuNmInf, makeNewUdtMstShumokuNmInf);
                    break;
                case 2:
                    addSpaceRows(udtMstKamokuNmInf, makeNewUdtMstKamokuNmInf);
                    break;
                case 3:
                    addSpaceRows(udtMstBuiNmInf, makeNewUdtMstBuiNmInf);
                    break;
                case 4:
                    addSpaceRows(udtMstShukeiNmInf, makeNewUdtMstShukeiNmInf);
                    break;
                case 6:
                    addSpaceRows(udtMstShiageKbnNmInf, makeNewUdtMstShiageKbnNmInf);
                    break;
                case 7:
                    addSpaceRows(udtMstHeyaTypeNmInf, makeNewUdtMstHeyaTypeNmInf);
                    break;
                case 8:
                    addSpaceRows(udtMstHeyaNmInf, makeNewUdtMstHeyaNmInf);
                    break;
                case 9:
                    addSpaceRows(udtMstBashoNmInf, makeNewUdtMstBashoNmInf);
                    break;
                case 12:
                    addSpaceRows(udtMstShiageMeishoGrpInf, makeNewUdtMstShiageMeishoGrpInf);
                    break;
                case 10:
                    addSpaceRows(udtMstShiageNmInf, makeNewUdtMstShiageNmInf);
                    break;
                case 11:
                    addSpaceRows(udtMstKikakuNmInf, makeNewUdtMstKikakuNmInf);
                    break;
            }
        }

        /// <summary>
        /// Each item is removed by its first equal occurrence. An item not in the collection is
        /// skipped by ObservableCollection.Remove.
        /// </summary>
        private void deleteRows<TDataObject>(ObservableCollection<TDataObject> data, IList<TDataObject> removes)
        {
            foreach (var remove in removes)
            {
                data.Remove(remove);
            }
        }

        /// <summary>
        /// Overwrites rows from index onward with the copied items. Items that run past the end are
        /// appended when grown is true and dropped otherwise, and a null copy is a no-op.
        /// </summary>
        private void pasteRows<TDataObject>(bool grown, int index, ObservableCollection<TDataObject> data, IEnumerable<TDataObject> copy)
        {
            if (copy == null)
            {
                return;
            }
            var copyList = copy.ToList();

            // 拡張カラムへ余分にペースト
            int extraNum = copyList.Count - (data.Count - index);
            // Example: with data.Count 10, index 8 and 5 copied items, extraNum is 3 and
            // removeIndex is 2. Items 2, 3 and 4 are appended in order if grown, then removed from
            // copyList. Items 0 and 1 then overwrite rows 8 and 9, giving 13 rows.
            if (extraNum > 0)
            {
                int removeIndex = copyList.Count - extraNum;
                for (int i = 0; i < extraNum; i++)
                {
                    if (grown)
                    {
                        data.Add(copyList[removeIndex]);
                    }
                    // Removing at the same removeIndex each pass walks through the tail in order,
                    // because later items shift down into that slot.
                    copyList.RemoveAt(removeIndex);
                }
            }

            // 通常ペースト
            for (int i = 0; i < copyList.Count; i++)
            {
                // Indexed assignment needs index to be within the collection, so index must not
                // exceed data.Count.
                data[index] = copyList[i];
                index++;
            }
        }

        private void insertSpaceRows<TDataObject>(int index, int count, ObservableCollection<TDataObject> data, Func<TDataObject> itemMaker)
        {
            // Inserting at successive positions keeps the new blank rows in order before the row
            // that was at index. A count of zero or less inserts nothing.
            for (int index_end = index + count, i = index; i < index_end; i++)
            {
                data.Insert(i, itemMaker());
            }
        }

        private void addSpaceRows<TDataObject>(ObservableCollection<TDataObject> data, Func<TDataObject> itemMaker)
        {
            // The refill target is a total row count, not a count of blank rows. For example, 37
            // rows get 63 blank rows appended, and 100 or more rows get none.
            const int DEFAULT_ROWS = 100;

            var index = data.Count;
            for (int i = index; i < DEFAULT_ROWS; i++)
            {
                data.Add(itemMaker());
            }
        }

        private void insertCopyRows<TDataObject>(int index, ObservableCollection<TDataObject> data, IEnumerable<TDataObject> copy)
        {
            if (copy == null)
            {
                return;
            }

            var curIndex = index;
            // Inserting at an increasing position keeps the copied order and pushes the existing
            // rows at index down by the number of items. A null copy inserts nothing.
            foreach (TDataObject value in copy)
            {
                data.Insert(curIndex, value);
                ++curIndex;
            }
        }

        #endregion

        #region DataItem->DataObject

        private UdtMstShumokuNmInf makeNewUdtMstShumokuNmInf()
        {
            return new UdtMstShumokuNmInf() { SHUMOKU_NM = string.Empty };
        }

        private UdtMstKamokuNmInf makeNewUdtMstKamokuNmInf()
        {
            // New rows take the current selectCombo value, so they pass the SHUMOKU_CD_KBN filter
            // that setFilter applies. The cast requires SelectedValue to be null or a boxed int.
            return new UdtMstKamokuNmInf() { KAMOKU_NM = string.Empty, SHUMOKU_CD_KBN = (int?)selectCombo.SelectedValue };
        }

        private UdtMstShukeiNmInf makeNewUdtMstShukeiNmInf()
        {
            return new UdtMstShukeiNmInf() { SHUKEI_NM = string.Empty };
        }

        private UdtMstBuiNmInf makeNewUdtMstBuiNmInf()
        {
            return new UdtMstBuiNmInf() { BUI_NM = string.Empty };
        }

        private UdtMstNaigaiNmInf makeNewUdtMstNaigaiNmInf()
        {
            return new UdtMstNaigaiNmInf() { NAIGAI_NM = string.Empty };
        }

        private UdtMstShiageKbnNmInf makeNewUdtMstShiageKbnNmInf()
        {
            return new UdtMstShiageKbnNmInf() { SHIAGE_KBN_NM = string.Empty };
        }

        private UdtMstHeyaTypeNmInf makeNewUdtMstHeyaTypeNmInf()
        {
            return new UdtMstHeyaTypeNmInf() { HEYA_TYPE_NM = string.Empty };
        }

        private UdtMstHeyaNmInf makeNewUdtMstHeyaNmInf()
        {
            return new UdtMstHeyaNmInf() { HEYA_NM = string.Empty };
        }

        private UdtMstBashoNmInf makeNewUdtMstBashoNmInf()
        {
            return new UdtMstBashoNmInf() { BASHO_NM = string.Empty };
        }

        private UdtMstShiageMeishoGrpInf makeNewUdtMstShiageMeishoGrpInf()
        {
            return new UdtMstShiageMeishoGrpInf() { SHIAGE_NM_GRP_NM = string.Empty };
        }

        private UdtMstShiageNmInf makeNewUdtMstShiageNmInf()
        {
            // Both the JODAN and GEDAN texts start empty, as does KIKAKU in the next factory.
            return new UdtMstShiageNmInf() { SHIAGE_NM_JODAN = string.Empty, SHIAGE_NM_GEDAN = string.Empty };
        }

        private UdtMstKikakuNmInf makeNewUdtMstKikakuNmInf()
        {
            return new UdtMstKikakuNmInf() { KIKAKU_NM_JODAN = string.Empty, KIKAKU_NM_GEDAN = string.Empty };
        }

        #endregion

        #region Execute状態に関係なく強制処理

        private void immediateExecuteRoutedCommand(Action<object, ExecutedRoutedEventArgs> process, Func<bool> executable, XamDataGrid grid)
        {
            // masterGrid runs only in one-grid mode, and any other grid runs only in two-grid
            // mode. executable is called only after the mode check passes.
            if ((grid == masterGrid ? isOneGridViewMode() : isTwoGridViewMode()) && executable())
            {
                // The grid is passed as the sender and the event args are null, so any process
                // used here must not read its ExecutedRoutedEventArgs.
                process(grid, null);
            }
        }

        #endregion

        #region 勘定科目機能

        private void selectCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Counts blank-name rows that carry the selected SHUMOKU_CD_KBN. A null selection
            // matches rows whose value is null.
            var emptys = udtMstKamokuNmInf.Where(x => x.SHUMOKU_CD_KBN == (int?)selectCombo.SelectedValue && string.IsNullOrWhiteSpace(x.KAMOKU_NM));
            // The lazy query is counted once, before rows are added, so the rows added below do
            // not change the count used by the loop.
            var emptysNum = emptys.Count();
            if (emptysNum < 100)
            {
                // Tops up blank rows for this value to 100. For example, 30 existing blank rows
                // lead to 70 new ones, and 100 or more lead to none.
                for (int i = 0; i < 100 - emptysNum; i++)
                {
                    udtMstKamokuNmInf.Add(makeNewUdtMstKamokuNmInf());
                }
            }
            // The filter is applied after the rows are added, so the new blank rows show as soon
            // as the filter takes effect.
            setFilter((int?)selectCombo.SelectedValue);
        }

        private void setFilter(int? filVal = null)
        {
            // Only the first field layout of masterGrid is filtered, so that layout must exist.
            FieldLayout fieldLayout = masterGrid.FieldLayouts[0];

            //既定のフィルターをクリア
            fieldLayout.RecordFilters.Clear();

            // ComboBoxの選択が空欄でなければ。
            if (filVal.HasValue == true)
            {
                // With no value, the filters stay cleared and every record is shown.
                RecordFilter recordFilter = new RecordFilter();

                // フィールド指定
                recordFilter.FieldName = "SHUMOKU_CD_KBN";

                // フィルター追加
                recordFilter.Conditions.Add(new Infragistics.Windows.Controls.ComparisonCondition(Infragistics.Windows.Controls.ComparisonOperator.Equals, filVal));
                fieldLayout.RecordFilters.Add(recordFilter);
            }
        }

        #endregion

        /// <summary>
        /// Completes with true and does no other work.
        /// </summary>
        private async Task<bool> UpdateBukenDataTime()
        {
            return true;
        }
    }
}
