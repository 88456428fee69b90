/*
 * Undoes or redoes one step on shiageListGrid. pickupRedoUndoBufferPop takes an item popped from
 * the Redo/Undo buffer and, depending on its Operation, does one of the following: writes a single
 * cell value back; replaces, removes or inserts a block of rows in vmShiageList.ShiageListGridInf;
 * or rebuilds the whole list. Any row data carried by the item first goes through MakeSnapshot, so
 * the grid receives newly built row objects instead of the buffered ones. For every operation
 * except EditCell, the method then restores the cell range, row range, active cell or active
 * record described by the item's indexes, where -1 marks an unused index. It finishes by putting a
 * lone active cell into edit mode.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region Redo/Undo処理
        /// <summary>
        /// Redo/Undoバッファから取り出した内容を一覧に反映する。
        /// </summary>
        /// <param name="popData">取り出したRedo/Undo情報</param>
        private void pickupRedoUndoBufferPop(DObjShiageListRedoUndoItem popData)
        {
            // Without an item, or while the grid has no data source, there is nothing to apply.
            // Both checks return before any grid state changes, including the edit-mode discard
            // below.
            if (popData == null)
                return;
            if (shiageListGrid.DataSource == null)
                return;

            // 編集中のセルは変更を破棄して編集を終了する
            if (shiageListGrid.ActiveCell != null && shiageListGrid.ActiveCell.IsInEditMode)
                shiageListGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);

            // EditCell restores one cell value and positions the cursor itself. Unlike every other
            // operation, it skips the selection restore further down.
            if (popData.Operation == E010_OPERATION.EditCell)
            {
                #region セル値の復元
                // Only the upper bound is checked against the grid's record count. The record
                // found at that position must also be a DataRecord before anything is written.
                if (popData.RecordIndex < shiageListGrid.Records.Count)
                {
                    // Any other record type at this position leaves the grid unchanged for this
                    // step.
                    DataRecord record = shiageListGrid.Records[popData.RecordIndex] as DataRecord;
                    if (record != null)
                    {
                        // The value goes to the cell of the matching field whether or not that
                        // field is visible. CellValue must be a Dictionary<string, object> with at
                        // least one entry. Only its first value is used, and an empty dictionary
                        // makes First throw.
                        Cell cell = record.Cells.Where(x => x.Field.Index == popData.FieldIndex).FirstOrDefault();
                        if (cell != null)
                            cell.Value = ((Dictionary<string, object>)popData.CellValue).Values.First();

                        // A second lookup, which also requires a visible field, decides where the
                        // cursor goes. A visible cell becomes the active cell. If the field is
                        // hidden, getMostLeftCell picks the cell for the same record instead.
                        cell = record.Cells.Where(x => x.Field.Index == popData.FieldIndex && x.Field.Visibility == Visibility.Visible).FirstOrDefault();
                        if (cell != null)
                        {
                            // Emptying both the cell and record selections leaves zero selected
                            // records and no selected cells. That lets the final check at the end
                            // of the method put this restored cell into edit mode.
                            shiageListGrid.SelectedItems.Cells.Clear();
                            shiageListGrid.SelectedItems.Records.Clear();
                            shiageListGrid.ActiveCell = cell;
                            shiageListGrid.ActiveRecord = shiageListGrid.Records[popData.RecordIndex] as DataRecord;
                        }
                        else
                        {
                            shiageListGrid.ActiveCell = getMostLeftCell(record);
                        }
                    }
                }
                #endregion
            }
            else if (popData.Operation == E010_OPERATION.Replace)
            {
                #region 行の置き換え
                // Replace requires that the last index of the range exists in the grid and that
                // the record at RecordIndex is a DataRecord. Otherwise no row is replaced and only
                // the selection restore runs.
                if (popData.RecordIndexMax < shiageListGrid.Records.Count && shiageListGrid.Records[popData.RecordIndex] is DataRecord)
                {
                    // The buffered rows are copied before use, so later edits to the grid rows do
                    // not change the objects held in popData.Data.
                    IList<VmShiageListInf> snapshot = MakeSnapshot(popData.Data);
                    int dataIndex = 0;
                    // Rows RecordIndexMin through RecordIndexMax are overwritten in order by
                    // snapshot items starting at 0. For example, Min 2 and Max 4 put snapshot[0],
                    // [1] and [2] into rows 2, 3 and 4. Data must therefore hold at least Max -
                    // Min + 1 rows.
                    for (int index = popData.RecordIndexMin; index <= popData.RecordIndexMax; index++)
                    {
                        vmShiageList.ShiageListGridInf[index] = snapshot[dataIndex];
                        dataIndex++;
                    }
                }
                #endregion
            }
            else if (popData.Operation == E010_OPERATION.Remove)
            {
                #region 行の削除
                // The range size must be smaller than the record count, so a Remove never empties
                // the grid. With 5 records, Min 1 and Max 4 (size 4) passes, while Min 0 and Max 4
                // (size 5) removes nothing.
                if (popData.RecordIndexMax - popData.RecordIndexMin + 1 < shiageListGrid.Records.Count && shiageListGrid.Records[popData.RecordIndex] is DataRecord)
                {
                    for (int index = popData.RecordIndexMin; index <= popData.RecordIndexMax; index++)
                    {
                        // RemoveAt always uses RecordIndexMin because each removal shifts the
                        // following rows up, and the loop only counts off Max - Min + 1 removals.
                        // For example, Min 3 and Max 5 removes index 3 three times, taking out the
                        // rows originally at 3, 4 and 5.
                        vmShiageList.ShiageListGridInf.RemoveAt(popData.RecordIndexMin);
                    }
                }
                #endregion
            }
            else if (popData.Operation == E010_OPERATION.Insert)
            {
                #region 行の挿入
                // The count is read before inserting. RecordIndex may equal this count, which
                // means appending after the last record.
                int recordCount = shiageListGrid.Records.Count;
                // For a position inside the list, the record currently there must be a DataRecord.
                // For the position just past the end, the record before it must be one instead.
                if (popData.RecordIndex < recordCount + 1
                    && ((popData.RecordIndex < recordCount && shiageListGrid.Records[popData.RecordIndex] is DataRecord)
                        || (popData.RecordIndex >= recordCount && shiageListGrid.Records[popData.RecordIndex - 1] is DataRecord)))
                {
                    IList<VmShiageListInf> snapshot = MakeSnapshot(popData.Data);
                    // With 4 records, RecordIndex 2 inserts the whole snapshot before the current
                    // third row, while RecordIndex 4 appends it after the last row.
                    if (popData.RecordIndex < recordCount)
                        vmShiageList.ShiageListGridInf.insertRange(popData.RecordIndex, snapshot);
                    else
                        vmShiageList.ShiageListGridInf.AddRange(snapshot);
                }
                #endregion
            }
            else
            {
                // 一覧全体の復元
                clearActiveSeclect(shiageListGrid);
                // Any other operation value rebuilds the whole list from the buffered rows by
                // assigning a new ObservableCollection. This happens after clearActiveSeclect has
                // run on the grid.
                vmShiageList.ShiageListGridInf = new ObservableCollection<VmShiageListInf>(MakeSnapshot(popData.Data));
            }

            // For all operations except EditCell, the selection is restored from the item's
            // indexes, where -1 means an index is unused. The four patterns below are tried in
            // order and only the first match applies.
            if (popData.Operation != E010_OPERATION.EditCell)
            {
                #region 選択状態の復元
                // Clearing first means a cell-range or row-range restore ends with no active cell,
                // so the final edit-mode check does not fire for it.
                shiageListGrid.ActiveCell = null;
                shiageListGrid.ActiveRecord = null;

                // All four range indexes set means a rectangular block of cells. Each visible cell
                // whose record index and field index both fall within the bounds is added to the
                // selection.
                if (popData.RecordIndexMin != -1 && popData.FieldIndexMin != -1 && popData.RecordIndexMax != -1 && popData.FieldIndexMax != -1)
                {
                    // セル範囲の選択
                    shiageListGrid.SelectedItems.Cells.Clear();
                    // Only DataRecord entries are taken, matched by their Index property rather
                    // than by their position in the list.
                    List<DataRecord> records = shiageListGrid.Records
                        .Where(x => x is DataRecord && popData.RecordIndexMin <= x.Index && x.Index <= popData.RecordIndexMax)
                        .Select(x => x as DataRecord)
                        .ToList();
                    foreach (DataRecord record in records)
                    {
                        foreach (Cell cell in record.Cells)
                        {
                            Field field = cell.Field;
                            // Hidden fields are never selected, even when their index lies inside
                            // the field range.
                            if (field.Visibility == Visibility.Visible && popData.FieldIndexMin <= field.Index && field.Index <= popData.FieldIndexMax)
                                shiageListGrid.SelectedItems.Cells.Add(cell);
                        }
                    }
                }
                else if (popData.RecordIndexMin != -1 && popData.FieldIndexMin == -1 && popData.RecordIndexMax != -1 && popData.FieldIndexMax == -1)
                {
                    // 行範囲の選択
                    shiageListGrid.SelectedItems.Records.Clear();
                    // A record range with both field bounds at -1 selects whole rows. Only
                    // DataRecords whose Index is inside the bounds are added.
                    foreach (Record record in shiageListGrid.Records)
                    {
                        if (record is DataRecord && popData.RecordIndexMin <= record.Index && record.Index <= popData.RecordIndexMax)
                            shiageListGrid.SelectedItems.Records.Add(record);
                    }
                }
                else if (popData.RecordIndex != -1 && popData.FieldIndex != -1)
                {
                    // アクティブセルの設定
                    if (popData.RecordIndex < shiageListGrid.Records.Count)
                    {
                        // A single position is restored when RecordIndex and FieldIndex are set.
                        // Nothing happens if RecordIndex is past the last record or points at
                        // something other than a DataRecord.
                        DataRecord record = shiageListGrid.Records[popData.RecordIndex] as DataRecord;
                        if (record != null)
                        {
                            // A hidden field falls back to getMostLeftCell, as in the EditCell
                            // branch. Either way a single active cell results, which the final
                            // check then puts into edit mode.
                            Cell cell = record.Cells.Where(x => x.Field.Index == popData.FieldIndex && x.Field.Visibility == Visibility.Visible).FirstOrDefault();
                            if (cell != null)
                                shiageListGrid.ActiveCell = cell;
                            else
                                shiageListGrid.ActiveCell = getMostLeftCell(record);
                        }
                    }
                }
                else if (popData.RecordIndex != -1 && popData.FieldIndex == -1 && popData.RecordIndex < shiageListGrid.Records.Count)
                {
                    // アクティブ行の設定
                    shiageListGrid.ActiveRecord = shiageListGrid.Records[popData.RecordIndex];
                }
                #endregion
            }

            // 単一セルがアクティブの場合は編集モードにする
            if (shiageListGrid.ActiveCell != null && shiageListGrid.SelectedItems.Records.Count == 0 && shiageListGrid.SelectedItems.Cells.Count < 2)
                shiageListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        /// <summary>
        /// 一覧データの複製を作成する。
        /// </summary>
        /// <param name="baseData">複製元の一覧データ</param>
        /// <returns>複製した一覧データ</returns>
        public static IList<VmShiageListInf> MakeSnapshot(IList<VmShiageListInf> baseData)
        {
            // Every row gets a new VmShiageListInf with new ShiageInf and KikakuInf objects, whose
            // fields are copied one by one by assignment. These two members are read without a
            // null check, so each source row must have both set. A null baseData makes Select
            // throw.
            IList<VmShiageListInf> snapshot = baseData.Select(data => new VmShiageListInf()
            {
                BuiCodeKbn = data.BuiCodeKbn,
                ShiageCode = data.ShiageCode,
                ShiageInf = new UdtShiageListInf()
                {
                    BASHO_NM = data.ShiageInf.BASHO_NM,
                    BASHO_NM_CD_KBN = data.ShiageInf.BASHO_NM_CD_KBN,
                    BIKO = data.ShiageInf.BIKO,
                    BUI_CD_KBN = data.ShiageInf.BUI_CD_KBN,
                    DATA_ID = data.ShiageInf.DATA_ID,
                    EDA_NO = data.ShiageInf.EDA_NO,
                    GOSEI_FLG = data.ShiageInf.GOSEI_FLG,
                    GOSEI_SHUKEI_FLG = data.ShiageInf.GOSEI_SHUKEI_FLG,
                    GYO_NO = data.ShiageInf.GYO_NO,
                    HENKAN_KEISU = data.ShiageInf.HENKAN_KEISU,
                    KAMOKU_CD_KBN = data.ShiageInf.KAMOKU_CD_KBN,
                    KARI_SHIAGE_LIST_NO = data.ShiageInf.KARI_SHIAGE_LIST_NO,
                    KETSUGO_FLG = data.ShiageInf.KETSUGO_FLG,
                    OUTPUT_JUN = data.ShiageInf.OUTPUT_JUN,
                    SAIMOKU_LANDANIA_KBN = data.ShiageInf.SAIMOKU_LANDANIA_KBN,
                    SHIAGE_CD = data.ShiageInf.SHIAGE_CD,
                    SHIAGE_CD_MOJIJUN = data.ShiageInf.SHIAGE_CD_MOJIJUN,
                    SHIAGE_CD_SORT = data.ShiageInf.SHIAGE_CD_SORT,
                    SHIAGE_LIST_NO = data.ShiageInf.SHIAGE_LIST_NO,
                    SHIAGE_LIST_TANI_CD = data.ShiageInf.SHIAGE_LIST_TANI_CD,
                    SHIAGE_NM_CD_KBN_KAMOKU = data.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU,
                    SHIAGE_NM_CD_KBN_SHIAGE = data.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE,
                    SHIAGE_NM_GEDAN = data.ShiageInf.SHIAGE_NM_GEDAN,
                    SHIAGE_NM_JODAN = data.ShiageInf.SHIAGE_NM_JODAN,
                    SHIRYO_UMU_FLG = data.ShiageInf.SHIRYO_UMU_FLG,
                    SHITEI_COLOR = data.ShiageInf.SHITEI_COLOR,
                    SHUKEI_CD_KBN = data.ShiageInf.SHUKEI_CD_KBN,
                    SHUKEISAKI_BUI_CD_KBN = data.ShiageInf.SHUKEISAKI_BUI_CD_KBN,
                    TANI_CD = data.ShiageInf.TANI_CD,
                    TANI_NM = data.ShiageInf.TANI_NM,
                    TANKA = data.ShiageInf.TANKA,
                    UPDATE_CD = data.ShiageInf.UPDATE_CD,
                    CB_KBN_CD = data.ShiageInf.CB_KBN_CD,
                    CB_TYPE_NM = data.ShiageInf.CB_TYPE_NM,
                    CB_TANI = data.ShiageInf.CB_TANI,
                    CB_ATSU = data.ShiageInf.CB_ATSU,
                    CB_UNICLASS_CD_EF = data.ShiageInf.CB_UNICLASS_CD_EF,
                    CB_UNICLASS_CD_SS = data.ShiageInf.CB_UNICLASS_CD_SS,
                    CB_UNICLASS_CD_PR = data.ShiageInf.CB_UNICLASS_CD_PR
                },
                KikakuInf = new UdtShiageListKikakuInf()
                {
                    EDA_NO = data.KikakuInf.EDA_NO,
                    SHIAGE_LIST_NO = data.KikakuInf.SHIAGE_LIST_NO,
                    KARI_SHIAGE_LIST_NO = data.KikakuInf.KARI_SHIAGE_LIST_NO,
                    KIKAKU_NM_CD_KBN_KAMOKU = data.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU,
                    KIKAKU_NM_CD_KBN_KIKAKU = data.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU,
                    KIKAKU_NM_JODAN = data.KikakuInf.KIKAKU_NM_JODAN,
                    KIKAKU_NM_GEDAN = data.KikakuInf.KIKAKU_NM_GEDAN,
                    NARABI_JUN = data.KikakuInf.NARABI_JUN,
                    SHIAGE_LIST_SHITEI_COLOR = data.KikakuInf.SHIAGE_LIST_SHITEI_COLOR,
                    SHIAGE_LANDANIA_SHITEI_COLOR = data.KikakuInf.SHIAGE_LANDANIA_SHITEI_COLOR,
                    UPDATE_CD = data.KikakuInf.UPDATE_CD
                },
                SaimokuInf = data.SaimokuInf == null
                    ? new List<UdtShiageListSaimokuInf>()
                    : data.SaimokuInf.Select(saimoku => new UdtShiageListSaimokuInf()
                    {
                        EDA_NO = saimoku.EDA_NO,
                        LANDANIA_KBN = saimoku.LANDANIA_KBN,
                        KAMOKU_CD_KBN = saimoku.KAMOKU_CD_KBN,
                        NAIGAI_KBN = saimoku.NAIGAI_KBN,
                        SAIMOKU = saimoku.SAIMOKU,
                        SAIMOKU_BUI_CD = saimoku.SAIMOKU_BUI_CD,
                        SAIMOKU_EDA_NO = saimoku.SAIMOKU_EDA_NO,
                        SAIMOKU_KEY_1 = saimoku.SAIMOKU_KEY_1,
                        SAIMOKU_KEY_2 = saimoku.SAIMOKU_KEY_2,
                        SHIAGE_CD = saimoku.SHIAGE_CD,
                        SHIAGE_KBN = saimoku.SHIAGE_KBN,
                        SHUKEI_CD_KBN = saimoku.SHUKEI_CD_KBN,
                        UPDATE_CD = saimoku.UPDATE_CD
                    }).ToList(),
                SaveShiageInf = data.SaveShiageInf == null
                    ? new UdtShiageListInf()
                    : new UdtShiageListInf()
                    {
                        BASHO_NM = data.SaveShiageInf.BASHO_NM,
                        BASHO_NM_CD_KBN = data.SaveShiageInf.BASHO_NM_CD_KBN,
                        BIKO = data.SaveShiageInf.BIKO,
                        BUI_CD_KBN = data.SaveShiageInf.BUI_CD_KBN,
                        DATA_ID = data.SaveShiageInf.DATA_ID,
                        EDA_NO = data.SaveShiageInf.EDA_NO,
                        GOSEI_FLG = data.SaveShiageInf.GOSEI_FLG,
                        GOSEI_SHUKEI_FLG = data.SaveShiageInf.GOSEI_SHUKEI_FLG,
                        GYO_NO = data.SaveShiageInf.GYO_NO,
                        HENKAN_KEISU = data.SaveShiageInf.HENKAN_KEISU,
                        KAMOKU_CD_KBN = data.SaveShiageInf.KAMOKU_CD_KBN,
                        KARI_SHIAGE_LIST_NO = data.SaveShiageInf.KARI_SHIAGE_LIST_NO,
                        KETSUGO_FLG = data.SaveShiageInf.KETSUGO_FLG,
                        OUTPUT_JUN = data.SaveShiageInf.OUTPUT_JUN,
                        SAIMOKU_LANDANIA_KBN = data.SaveShiageInf.SAIMOKU_LANDANIA_KBN,
                        SHIAGE_CD = data.SaveShiageInf.SHIAGE_CD,
                        SHIAGE_CD_MOJIJUN = data.SaveShiageInf.SHIAGE_CD_MOJIJUN,
                        SHIAGE_CD_SORT = data.SaveShiageInf.SHIAGE_CD_SORT,
                        SHIAGE_LIST_NO = data.SaveShiageInf.SHIAGE_LIST_NO,
                        SHIAGE_LIST_TANI_CD = data.SaveShiageInf.SHIAGE_LIST_TANI_CD,
                        SHIAGE_NM_CD_KBN_KAMOKU = data.SaveShiageInf.SHIAGE_NM_CD_KBN_KAMOKU,
                        SHIAGE_NM_CD_KBN_SHIAGE = data.SaveShiageInf.SHIAGE_NM_CD_KBN_SHIAGE,
                        SHIAGE_NM_GEDAN = data.SaveShiageInf.SHIAGE_NM_GEDAN,
                        SHIAGE_NM_JODAN = data.SaveShiageInf.SHIAGE_NM_JODAN,
                        SHIRYO_UMU_FLG = data.SaveShiageInf.SHIRYO_UMU_FLG,
                        SHITEI_COLOR = data.SaveShiageInf.SHITEI_COLOR,
                        SHUKEI_CD_KBN = data.SaveShiageInf.SHUKEI_CD_KBN,
                        SHUKEISAKI_BUI_CD_KBN = data.SaveShiageInf.SHUKEISAKI_BUI_CD_KBN,
                        TANI_CD = data.SaveShiageInf.TANI_CD,
                        TANI_NM = data.SaveShiageInf.TANI_NM,
                        TANKA = data.SaveShiageInf.TANKA,
                        UPDATE_CD = data.SaveShiageInf.UPDATE_CD,
                        CB_KBN_CD = data.SaveShiageInf.CB_KBN_CD,
                        CB_TYPE_NM = data.SaveShiageInf.CB_TYPE_NM,
                        CB_TANI = data.SaveShiageInf.CB_TANI,
                        CB_ATSU = data.SaveShiageInf.CB_ATSU,
                        CB_UNICLASS_CD_EF = data.SaveShiageInf.CB_UNICLASS_CD_EF,
                        CB_UNICLASS_CD_SS = data.SaveShiageInf.CB_UNICLASS_CD_SS,
                        CB_UNICLASS_CD_PR = data.SaveShiageInf.CB_UNICLASS_CD_PR
                    },
                SaveKikakuInf = data.SaveKikakuInf == null
                    ? new UdtShiageListKikakuInf()
                    : new UdtShiageListKikakuInf()
                    {
                        EDA_NO = data.SaveKikakuInf.EDA_NO,
                        KARI_SHIAGE_LIST_NO = data.SaveKikakuInf.KARI_SHIAGE_LIST_NO,
                        KIKAKU_NM_CD_KBN_KAMOKU = data.SaveKikakuInf.KIKAKU_NM_CD_KBN_KAMOKU,
                        KIKAKU_NM_CD_KBN_KIKAKU = data.SaveKikakuInf.KIKAKU_NM_CD_KBN_KIKAKU,
                        KIKAKU_NM_GEDAN = data.SaveKikakuInf.KIKAKU_NM_GEDAN,
                        KIKAKU_NM_JODAN = data.SaveKikakuInf.KIKAKU_NM_JODAN,
                        NARABI_JUN = data.SaveKikakuInf.NARABI_JUN,
                        SHIAGE_LANDANIA_SHITEI_COLOR = data.SaveKikakuInf.SHIAGE_LANDANIA_SHITEI_COLOR,
                        SHIAGE_LIST_NO = data.SaveKikakuInf.SHIAGE_LIST_NO,
                        SHIAGE_LIST_SHITEI_COLOR = data.SaveKikakuInf.SHIAGE_LIST_SHITEI_COLOR,
                        UPDATE_CD = data.SaveKikakuInf.UPDATE_CD
                    },
                SaveSaimokuInf = data.SaveSaimokuInf == null || !data.SaveSaimokuInf.Any()
                    ? new List<UdtShiageListSaimokuInf>()
                    : data.SaveSaimokuInf.Select(saveSaimoku => new UdtShiageListSaimokuInf()
                    {
                        EDA_NO = saveSaimoku.EDA_NO,
                        LANDANIA_KBN = saveSaimoku.LANDANIA_KBN,
                        KAMOKU_CD_KBN = saveSaimoku.KAMOKU_CD_KBN,
                        NAIGAI_KBN = saveSaimoku.NAIGAI_KBN,
                        SAIMOKU = saveSaimoku.SAIMOKU,
                        SAIMOKU_BUI_CD = saveSaimoku.SAIMOKU_BUI_CD,
                        SAIMOKU_EDA_NO = saveSaimoku.SAIMOKU_EDA_NO,
                        SAIMOKU_KEY_1 = saveSaimoku.SAIMOKU_KEY_1,
                        SAIMOKU_KEY_2 = saveSaimoku.SAIMOKU_KEY_2,
                        SHIAGE_CD = saveSaimoku.SHIAGE_CD,
                        SHIAGE_KBN = saveSaimoku.SHIAGE_KBN,
                        SHUKEI_CD_KBN = saveSaimoku.SHUKEI_CD_KBN,
                        UPDATE_CD = saveSaimoku.UPDATE_CD
                    }).ToList(),
                Furikae = data.Furikae,
                FusenColor = data.FusenColor,
                HiddenSortItem = data.HiddenSortItem,
                HiddenSortRenban = data.HiddenSortRenban,
                HiddenEditFlg = data.HiddenEditFlg,
                HiddenKoSaimokuFlg = data.HiddenKoSaimokuFlg,
                FilterShiageCode = data.FilterShiageCode
            }).ToList<VmShiageListInf>();

            // The result is a List in the same order as baseData, in which each row and every
            // nested object or list it rebuilds is a new instance. A null SaimokuInf,
            // SaveShiageInf or SaveKikakuInf, and a null or empty SaveSaimokuInf, comes back as a
            // new empty object or list, never null.
            return snapshot;
        }
        #endregion
    }
}
