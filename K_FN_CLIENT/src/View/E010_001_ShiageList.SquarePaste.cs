/*
 * Pastes a rectangular block of clipboard text, already split into rows and cells, into the
 * finishing list grid at the top-left of the current selection. It first finds the anchor row and
 * column from the selected cells, then appends blank rows to the bound list when the block would
 * run past the end. After that it follows one of two paths. In CREATE_PRICE display mode only the
 * saimoku columns of eligible rows receive integers. Otherwise each target row's VmShiageListInf
 * is filled column by column, with per-field parsing, truncation and master-name lookups, writing
 * to view-model objects rather than to grid cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using Cell = Infragistics.Windows.DataPresenter.Cell;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns false when there is no active cell, no selection, no VmShiageListInf behind the
        /// first selected row, or no row that can take data; on the non-CREATE_PRICE path it may
        /// shorten the caller's tsvGrid list in place.
        /// </summary>
        private bool squarePaste(IList<IList<string>> tsvGrid)
        {
            // An active cell is required even though the anchor itself is taken from SelectedItems
            // below.
            if (this.shiageListGrid.ActiveCell == null)
            {
                return false;
            }
            if (this.shiageListGrid.SelectedItems == null || this.shiageListGrid.SelectedItems.Cells.Count == 0)
            {
                return false;
            }
            // The anchor column is the selected field with the smallest Field.Index and the anchor
            // row is the selected record with the smallest Record.Index, chosen independently, so
            // a scattered selection still anchors at its overall top-left corner.
            var currentField = this.shiageListGrid.SelectedItems.Cells
                .Cast<Cell>().OrderBy(x => x.Field.Index).Select(x => x.Field).FirstOrDefault();
            var firstRecord = this.shiageListGrid.SelectedItems.Cells
                .Cast<Cell>().OrderBy(x => x.Record.Index).Select(x => x.Record).FirstOrDefault();
            // Stops when the anchor row's DataItem is not a finishing detail row.
            var vmMeisai = (firstRecord as DataRecord).DataItem as VmShiageListInf;
            if (vmMeisai == null)
            {
                return false;
            }
            // Growth example: with the anchor at record 8, a 5-line block and 10 records, 8 + 5 =
            // 13 exceeds 9, so 50 + (8 + 5 - 10 - 1) = 52 blank lines from addBlankline are
            // appended to ShiageListGridInf.
            if (firstRecord.Index + tsvGrid.Count > this.shiageListGrid.Records.Count() - 1)
            {
                var addLineCount = 50 + (firstRecord.Index + tsvGrid.Count - this.shiageListGrid.Records.Count() - 1);
                for (var d = 0; d < addLineCount; d++)
                {
                    //貼付先の行が不足していた場合は行追加する
                    this.vmShiageList.ShiageListGridInf.Add(this.addBlankline());
                }
            }
            // Both lists are filled only on the non-CREATE_PRICE path below.
            IList<VmShiageListInf> meisais = new List<VmShiageListInf>();
            IList<Field> fields = new List<Field>();
            // In CREATE_PRICE mode only columns at or right of the saimoku column take values;
            // every other pasted cell is ignored.
            if (this.vmShiageList.DisplayMode == E010_DISPLAY_MODE.CREATE_PRICE)
            {
                // connect walks grid records in step with the TSV lines.
                var connect = firstRecord.Index;
                foreach (var tsvRecord in tsvGrid)
                {
                    // A row that cannot hold data still uses up a TSV line, because the continue
                    // also moves to the next line, so pasted lines are not shifted down past
                    // skipped rows.
                    if ((this.shiageListGrid.Records[connect] as DataRecord) == null || (this.shiageListGrid.Records[connect] as DataRecord).DataItem as VmShiageListInf == null)
                    {
                        connect++;
                        continue;
                    }
                    var vmShiageListGridInf = (this.shiageListGrid.Records[connect] as DataRecord).DataItem as VmShiageListInf;
                    // A row is also skipped, again using up its TSV line, when ORGPRICE is blank
                    // while SAIMOKU is not, or when SHIYONENDO is blank; && binds tighter than ||,
                    // so the SHIYONENDO test alone is enough to skip.
                    if (this.IsBlankShiageListGridInf(vmShiageListGridInf, FnShiageListConstant.CHK_BLANK.ORGPRICE)
                        && !this.IsBlankShiageListGridInf(vmShiageListGridInf, FnShiageListConstant.CHK_BLANK.SAIMOKU)
                        || this.IsBlankShiageListGridInf(vmShiageListGridInf, FnShiageListConstant.CHK_BLANK.SHIYONENDO))
                    {
                        connect++;
                        continue;
                    }
                    // Each TSV line restarts at the anchor column.
                    var fieldIndex = currentField.Index;
                    var record = (this.shiageListGrid.Records[connect] as DataRecord);
                    foreach (var tsvCell in tsvRecord)
                    {
                        Field field = null;
                        // Advances to the next visible cell so hidden columns take no TSV value;
                        // if none remains, fieldIndex ends at Cells.Count and field holds the last
                        // cell's field.
                        for (; fieldIndex < record.Cells.Count(); fieldIndex++)
                        {
                            field = record.Cells[fieldIndex].Field;
                            if (field.Visibility == Visibility.Visible)
                            {
                                break;
                            }
                        }
                        // Cells past the last column or left of the saimoku column are dropped but
                        // still move on to the next column.
                        if (fieldIndex >= record.Cells.Count() || field.Column < this.saimoku.Column)
                        {
                            fieldIndex++;
                            continue;
                        }
                        int? wInt = null;
                        // A value ParseIntegerValue rejects leaves SAIMOKU as it was; the slot is
                        // the column offset from the saimoku column, as in the example further
                        // down.
                        if ((wInt = (ParseIntegerValue(tsvCell, 5))).HasValue) vmShiageListGridInf.SaimokuInf[field.Column - this.saimoku.Column].SAIMOKU = wInt;
                        fieldIndex++;
                    }
                    connect++;
                }
                return true;
            }
            // Collects at most tsvGrid.Count detail rows from the anchor downward, skipping
            // records that are not DataRecords or not VmShiageListInf, so on this path skipped
            // rows do not use up TSV lines.
            for (var r = firstRecord.Index; r < this.shiageListGrid.Records.Count; r++)
            {
                if ((this.shiageListGrid.Records[r] as DataRecord) == null)
                {
                    continue;
                }
                var vmShiageListGrid = (this.shiageListGrid.Records[r] as DataRecord).DataItem as VmShiageListInf;
                if (vmShiageListGrid == null)
                {
                    continue;
                }
                meisais.Add(vmShiageListGrid);
                if (tsvGrid.Count == meisais.Count) break;
            }
            // 貼付可能な対象行が無かったら終わる
            if (meisais.Count == 0) return false;
            // Drops lines with no row to land in, e.g. 5 lines and 3 eligible rows removes entries
            // 3 and 4; this changes the caller's list and leaves tsvGrid and meisais equal in
            // length, which the index t below relies on.
            while (tsvGrid.Count > meisais.Count)
            {
                tsvGrid.RemoveAt(meisais.Count);
            }
            // Targets are the anchor row's visible cells from the anchor column rightward, minus
            // names in ExceptSelectionFieldNames, in index order; TSV cell i goes to fields[i].
            fields = firstRecord.Cells.Where(
                x => x.Field.Visibility == Visibility.Visible
                    && x.Field.Index >= currentField.Index
                    && !this.shiageListGrid.ExceptSelectionFieldNames.Contains(x.Field.Name)
            ).OrderBy(x => x.Field.Index).Select(x => x.Field).ToList();
            // 建具名を貼り付けた場合は建具コードを除外
            if (fields.Where(x => x == this.buiNmMeisai).Any())
            {
                // buiNmMeisai receives no value; buiCdMeisai is added and re-sorted by index
                // because Add appends at the end, and when it is already a target only the removal
                // happens, shifting later TSV cells one target to the left.
                fields.Remove(this.buiNmMeisai);
                if (!fields.Where(x => x == this.buiCdMeisai).Any())
                {
                    fields.Add(this.buiCdMeisai);
                    fields = fields.OrderBy(x => x.Index).ToList();
                }
            }

            // 単位名を貼り付けた場合は単位コードを除外
            if (fields.Where(x => x == this.taniNmMeisai).Any())
            {
                // Same substitution for taniNmMeisai and taniCdMeisai.
                fields.Remove(this.taniNmMeisai);
                if (!fields.Where(x => x == this.taniCdMeisai).Any())
                {
                    fields.Add(this.taniCdMeisai);
                    fields = fields.OrderBy(x => x.Index).ToList();
                }
            }

            // 集計用建具名を貼り付けた場合は集計用建具コードを除外
            if (fields.Where(x => x == this.shukeiBuiNmMeisai).Any())
            {
                // Same substitution for shukeiBuiNmMeisai and shukeiBuiCdMeisai.
                fields.Remove(this.shukeiBuiNmMeisai);
                if (!fields.Where(x => x == this.shukeiBuiCdMeisai).Any())
                {
                    fields.Add(this.shukeiBuiCdMeisai);
                    fields = fields.OrderBy(x => x.Index).ToList();
                }
            }

            int tsvGridWidth;        // TSV内容列数
            var t = 0;
            // The width comes from the first TSV line only and is capped at the number of targets,
            // so surplus cells on the right are ignored and every line is read up to this width.
            tsvGridWidth = tsvGrid[t].Count;
            if (tsvGridWidth > fields.Count)
            {
                tsvGridWidth = fields.Count;    // 貼付先の目的列数
            }
            // t pairs each row view model with its TSV line by position.
            foreach (var item in meisais)
            {
                var wRow = tsvGrid[t];
                t++;
                for (int i = 0; i < tsvGridWidth; i++)
                {
                    // Each check below compares Field references, so a target matching none of
                    // them is ignored; a continue after a rejected parse skips only the remaining
                    // checks for this cell.
                    var wField = fields[i];
                    var wVal = wRow[i];
                    // Null cells become empty so the parsers and length checks below never see
                    // null.
                    if (wVal == null) wVal = string.Empty;
                    int? wInt = null;
                    // 特別な列は判定条件付きで個別処理する
                    if (wField == this.buiCdMeisai)
                    { // 建具コード区分
                        // A rejected value leaves BuiCodeKbn unchanged.
                        if ((wInt = (ParseIntegerValue(wVal, 3))).HasValue) item.BuiCodeKbn = wInt;
                    }
                    if (wField == this.shiageCdMeisai)
                    { // 仕上ｺｰﾄﾞ
                        // ShiageCode is cut to 10 by CutByteStrings and is overwritten even by an
                        // empty cell.
                        item.ShiageCode = CopyAndPasteUtility.CutByteStrings(wVal, 10);
                        if (!String.IsNullOrWhiteSpace(wVal))
                        {
                            // A non-blank code on a row with no BuiCodeKbn takes
                            // vmShiageList.intBuiCdKbn unless that default is -1; a BuiCodeKbn
                            // already on the row, or set from an earlier target in this row, is
                            // kept.
                            if (!item.BuiCodeKbn.HasValue && (vmShiageList.intBuiCdKbn != -1 || vmShiageList.intBuiCdKbn == null))
                            {
                                item.BuiCodeKbn = vmShiageList.intBuiCdKbn;
                            }
                        }
                    }
                    if (wField == this.goseiMeisai)
                    { // 合成
                        // Convert.ToBoolean accepts only "True" or "False" in any letter case;
                        // empty or other text throws and is swallowed, so the flag becomes false
                        // rather than keeping its old value.
                        bool bWkVal1 = false;
                        try { bWkVal1 = Convert.ToBoolean(wVal); } catch { }
                        item.ShiageInf.GOSEI_FLG = bWkVal1;
                    }
                    if (wField == this.ketsugoMeisai)
                    { // 結合
                        // Parsed the same way as GOSEI_FLG.
                        bool bWkVal1 = false;
                        try { bWkVal1 = Convert.ToBoolean(wVal); } catch { }
                        item.ShiageInf.KETSUGO_FLG = bWkVal1;
                    }
                    if (wField == this.bashoCdMeisai)
                    { // 場所名区分
                        // A rejected value leaves BASHO_NM_CD_KBN unchanged.
                        if ((wInt = (ParseIntegerValue(wVal, 3))).HasValue) item.ShiageInf.BASHO_NM_CD_KBN = wInt;
                    }
                    if (wField == this.bashoNmMeisai)
                    { // 場所名
                        // Cut to the grid field's MaxLength.
                        item.ShiageInf.BASHO_NM = CopyAndPasteUtility.CutByteStrings(wVal, wField.ValueConstraint.MaxLength);
                    }
                    if (wField == this.shiageMeshoCdKmMeisai)
                    { // 仕上表名科目ｺｰﾄﾞ
                        int? wVal1 = null;
                        // A rejected code skips the rest of this cell and keeps the old subject
                        // code.
                        if (!CopyAndPasteUtility.ParseIntegerValue(wVal, ref wVal1, 3, true)) continue;
                        item.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU = wVal1;
                        // When this code and SHIAGE_NM_CD_KBN_SHIAGE are both set, the upper and
                        // lower names are refreshed from ShiageNameList, or set to empty strings
                        // when no entry matches; a name target later in fields overwrites these
                        // looked-up names.
                        if (wVal1.HasValue && (wInt = item.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE).HasValue)
                        {   // 科目区分・仕上表名区分に値がある場合は仕上表名をマスタから検索して転記する
                            var wShiageMeshoMst = this.vmShiageList.ShiageNameList.Where(x => (x.KAMOKU_CD_KBN == wVal1) && (x.SHIAGE_NM_CD_KBN == item.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE)).FirstOrDefault();
                            item.ShiageInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(wShiageMeshoMst == null ? string.Empty : wShiageMeshoMst.SHIAGE_NM_JODAN, this.shiageMeshoNmJoMeisai.ValueConstraint.MaxLength);
                            item.ShiageInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(wShiageMeshoMst == null ? string.Empty : wShiageMeshoMst.SHIAGE_NM_GEDAN, this.shiageMeshoNmGeMeisai.ValueConstraint.MaxLength);
                        }
                    }
                    if (wField == this.shiageMeshoCdMeMeisai)
                    { // 仕上表名表示ｺｰﾄﾞ
                        int? wVal1 = null;
                        if (!CopyAndPasteUtility.ParseIntegerValue(wVal, ref wVal1, 3, true)) continue;
                        // Mirror of the subject-code case: the lookup pairs the row's KAMOKU code
                        // with this pasted value.
                        item.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE = wVal1;
                        if (wVal1.HasValue && (wInt = item.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU).HasValue)
                        {   // 科目区分・仕上表名区分に値がある場合は仕上表名をマスタから検索して転記する
                            var wShiageMeshoMst = this.vmShiageList.ShiageNameList.Where(x => (x.KAMOKU_CD_KBN == item.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU) && (x.SHIAGE_NM_CD_KBN == wVal1)).FirstOrDefault();
                            item.ShiageInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(wShiageMeshoMst == null ? string.Empty : wShiageMeshoMst.SHIAGE_NM_JODAN, this.shiageMeshoNmJoMeisai.ValueConstraint.MaxLength);
                            item.ShiageInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(wShiageMeshoMst == null ? string.Empty : wShiageMeshoMst.SHIAGE_NM_GEDAN, this.shiageMeshoNmGeMeisai.ValueConstraint.MaxLength);
                        }
                    }
                    if (wField == this.shiageMeshoNmJoMeisai)
                    { // 仕上表名（上段）
                        // Direct name pastes are cut to ShiageJodanLength, not to the MaxLength
                        // used by the lookups above.
                        item.ShiageInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(wVal, this.vmShiageList.ShiageJodanLength);
                    }
                    if (wField == this.shiageMeshoNmGeMeisai)
                    { // 仕上表名（下段）
                        // Cut to ShiageGedanLength.
                        item.ShiageInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(wVal, this.vmShiageList.ShiageGedanLength);
                    }
                    if (wField == this.kikakuMeshoCdKmMeisai)
                    { // 規格名科目ｺｰﾄﾞ
                        int? wVal1 = null;
                        if (!CopyAndPasteUtility.ParseIntegerValue(wVal, ref wVal1, 3, true)) continue;
                        // Same pattern as the finishing-name codes, here against KikakuNameList.
                        item.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU = wVal1;
                        if (wVal1.HasValue && (wInt = item.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU).HasValue)
                        {   // 科目区分・規格名区分に値がある場合は規格名をマスタから検索して転記する
                            var wKikakuMeshoMst = this.vmShiageList.KikakuNameList.Where(x => (x.KAMOKU_CD_KBN == wVal1) && (x.KIKAKU_CD_KBN == item.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU)).FirstOrDefault();
                            item.KikakuInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(wKikakuMeshoMst == null ? string.Empty : wKikakuMeshoMst.KIKAKU_NM_JODAN, this.kikakuMeshoNmJoMeisai.ValueConstraint.MaxLength);
                            item.KikakuInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(wKikakuMeshoMst == null ? string.Empty : wKikakuMeshoMst.KIKAKU_NM_GEDAN, this.kikakuMeshoNmGeMeisai.ValueConstraint.MaxLength);
                        }
                    }
                    if (wField == this.kikakuMeshoCdMeMeisai)
                    { // 規格名表示ｺｰﾄﾞ
                        int? wVal1 = null;
                        if (!CopyAndPasteUtility.ParseIntegerValue(wVal, ref wVal1, 3, true)) continue;
                        // Mirror of the KIKAKU subject-code case.
                        item.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU = wVal1;
                        if (wVal1.HasValue && (wInt = item.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU).HasValue)
                        {   // 科目区分・規格名区分に値がある場合は規格名をマスタから検索して転記する
                            var wKikakuMeshoMst = this.vmShiageList.KikakuNameList.Where(x => (x.KAMOKU_CD_KBN == item.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU) && (x.KIKAKU_CD_KBN == wVal1)).FirstOrDefault();
                            item.KikakuInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(wKikakuMeshoMst == null ? string.Empty : wKikakuMeshoMst.KIKAKU_NM_JODAN, this.kikakuMeshoNmJoMeisai.ValueConstraint.MaxLength);
                            item.KikakuInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(wKikakuMeshoMst == null ? string.Empty : wKikakuMeshoMst.KIKAKU_NM_GEDAN, this.kikakuMeshoNmGeMeisai.ValueConstraint.MaxLength);
                        }
                    }
                    if (wField == this.kikakuMeshoNmJoMeisai)
                    { // 規格表名（上段）
                        // Direct pastes are cut to KikakuJodanLength rather than the field's
                        // MaxLength.
                        item.KikakuInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(wVal, this.vmShiageList.KikakuJodanLength);
                    }
                    if (wField == this.kikakuMeshoNmGeMeisai)
                    { // 規格表名（下段）
                        // Cut to KikakuGedanLength.
                        item.KikakuInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(wVal, this.vmShiageList.KikakuGedanLength);
                    }
                    if (wField == this.kamokuCdMeisai)
                    { // 科目コード区分
                        // A rejected value leaves KAMOKU_CD_KBN unchanged.
                        if ((wInt = (ParseIntegerValue(wVal, 3))).HasValue) item.ShiageInf.KAMOKU_CD_KBN = wInt;
                    }
                    if (wField == this.shukeiCdMeisai)
                    { // 集計コード区分
                        // Parsed with a limit of 2 rather than 3; a rejected value leaves
                        // SHUKEI_CD_KBN unchanged.
                        if ((wInt = (ParseIntegerValue(wVal, 2))).HasValue) item.ShiageInf.SHUKEI_CD_KBN = wInt;
                    }
                    if (wField == this.taniCdMeisai)
                    { // 単位コード
                        // A null from formatTaniCode leaves TANI_CD as it was.
                        wVal = this.formatTaniCode(wVal);
                        if (wVal != null)
                        {
                            item.ShiageInf.TANI_CD = wVal;
                        }
                    }
                    if (wField == this.henkanKeisuMeisai)
                    { // 変換係数
                        decimal? wDecVal = null;
                        // A value ParseDecimalValue rejects skips the rest of this cell, keeping
                        // HENKAN_KEISU.
                        if (!CopyAndPasteUtility.ParseDecimalValue(wVal, ref wDecVal, 3, 3, false)) continue;
                        item.ShiageInf.HENKAN_KEISU = wDecVal;
                    }
                    if (wField == this.shukeiBuiCdMeisai)
                    { // 集計先建具ｺｰﾄﾞ区分
                        if ((wInt = (ParseIntegerValue(wVal, 3))).HasValue) item.ShiageInf.SHUKEISAKI_BUI_CD_KBN = wInt;
                    }
                    if (wField == this.bikoMeisai)
                    { // 備考
                        // Cut to the grid field's MaxLength.
                        item.ShiageInf.BIKO = CopyAndPasteUtility.CutByteStrings(wVal, wField.ValueConstraint.MaxLength);
                    }
                    if (wField == this.shiryoUmuFlgMeisai)
                    { // 資料有無フラグ
                        bool bWkVal1 = false;
                        try { bWkVal1 = Convert.ToBoolean(wVal); } catch { }
                        item.ShiageInf.SHIRYO_UMU_FLG = bWkVal1;
                    }
                    if (wField == this.tankaMeisai)
                    { // 単価
                        decimal? wDecVal = null;
                        // Same rejection rule as HENKAN_KEISU, with different arguments.
                        if (!CopyAndPasteUtility.ParseDecimalValue(wVal, ref wDecVal, 10, 0, true)) continue;
                        item.ShiageInf.TANKA = wDecVal;
                    }
                    // Any target at or right of the saimoku column is treated as a detail column,
                    // whatever other check above it also matched.
                    if (wField.Column >= this.saimoku.Column)
                    { // 細目
                        if ((wInt = (ParseIntegerValue(wVal, 5))).HasValue)
                        {
                            // Example: with saimoku at column 20, a target in column 23 writes
                            // SaimokuInf[3].
                            int wIdx = wField.Column - this.saimoku.Column;
                            item.SaimokuInf[wIdx].SAIMOKU = wInt;
                        }
                    }
                    if (wField == this.cbKbnCd)
                    {
                        var mWkVal = wVal;

                        // CB_KBN_CD takes exactly one character; an empty cell or longer text
                        // clears it to null.
                        if (mWkVal != null && mWkVal.Length == 1)
                        {
                            item.ShiageInf.CB_KBN_CD = mWkVal;
                        }
                        else
                        {
                            item.ShiageInf.CB_KBN_CD = null;
                        }
                    }
                    if (wField == this.cbTypeNm)
                    {
                        var mWkVal = wVal;
                        // Text up to 1024 characters, including an empty string, is stored as is;
                        // longer text clears the value to null instead of being truncated.
                        if (mWkVal != null && mWkVal.Length <= 1024)
                        {
                            item.ShiageInf.CB_TYPE_NM = mWkVal;
                        }
                        else
                        {
                            item.ShiageInf.CB_TYPE_NM = null;
                        }
                    }
                    if (wField == this.cbTani)
                    {
                        // A rejected value leaves CB_TANI unchanged.
                        if ((wInt = (ParseIntegerValue(wVal, 2))).HasValue) item.ShiageInf.CB_TANI = wInt;
                    }
                    if (wField == this.cbAtsu)
                    {
                        decimal? wDecVal = null;
                        // A rejected value skips the rest of this cell, keeping CB_ATSU.
                        if (!CopyAndPasteUtility.ParseDecimalValue(wVal, ref wDecVal, 4, 1, false)) continue;
                        item.ShiageInf.CB_ATSU = wDecVal;
                    }
                    if (wField == this.cbUniclassCodeEF)
                    {
                        var mWkVal = wVal;
                        // Same 1024-character rule as CB_TYPE_NM.
                        if (mWkVal != null && mWkVal.Length <= 1024)
                        {
                            item.ShiageInf.CB_UNICLASS_CD_EF = mWkVal;
                        }
                        else
                        {
                            item.ShiageInf.CB_UNICLASS_CD_EF = null;
                        }
                    }
                    if (wField == this.cbUniclassCodeSs)
                    {
                        var mWkVal = wVal;
                        // Same 1024-character rule as CB_TYPE_NM.
                        if (mWkVal != null && mWkVal.Length <= 1024)
                        {
                            item.ShiageInf.CB_UNICLASS_CD_SS = mWkVal;
                        }
                        else
                        {
                            item.ShiageInf.CB_UNICLASS_CD_SS = null;
                        }
                    }
                    if (wField == this.cbUniclassCodePr)
                    {
                        var mWkVal = wVal;
                        // Same 1024-character rule as CB_TYPE_NM.
                        if (mWkVal != null && mWkVal.Length <= 1024)
                        {
                            item.ShiageInf.CB_UNICLASS_CD_PR = mWkVal;
                        }
                        else
                        {
                            item.ShiageInf.CB_UNICLASS_CD_PR = null;
                        }
                    }
                }
            }
            // Reached after every collected row is processed, even if no cell matched any target
            // field.
            return true;
        }
    }
}
