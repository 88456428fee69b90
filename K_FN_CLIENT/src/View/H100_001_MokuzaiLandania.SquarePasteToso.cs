/*
 * Pastes a tab-separated block of clipboard text into the painting grid, starting at the current
 * cell and writing parsed values onto the bound row objects rather than into the cells. Target
 * rows are taken from the current row downward, and target columns are the visible, editable cells
 * at or right of the current cell. Three passes share the same row and column order: record the
 * values before the paste, apply the parsed values, then record the values after it. Both
 * snapshots go to the undo buffer, and the painting calculation reruns only when a width or height
 * value actually changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using RALVELOR;
using IG_CLIENT_CUSTOM;
using ZENRARIA;
using GrapeCity.Win.MultiRow;
using ZENRARIA.Utility;
using BRATEFEN;
using TORLEFEN;
using DRAROVO;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;

using K_FN_CLIENT.Utility;

using K_FN_CLIENT.Resource;


using GALBELOR;
using GALBELOR.DataObject;

using SOLREMEX.ViewEnum;
using SOLREMEX.CheckCalc;
using SOLREMEX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 木材比較表(H100_001_MokuzaiLandania.xaml) の相互作用ロジック
    /// </summary>
    /// <SIName>K-FN_木材比較表</SIName>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region メソッド

        #region クリップボード貼り付け（スクエア形式）

        /// <summary>
        /// スクエア貼り付け処理（塗装）
        /// </summary>
        /// <param name="tsvGrid"></param>
        /// <returns></returns>
        private bool squarePasteToso(IList<IList<string>> tsvGrid)
        {
            #region 貼り付け範囲を取得

            // Without a current cell there is no anchor for the paste, so nothing is changed and
            // the caller gets false.
            if (this.tosoGrid.CurrentCell == null)
                return false;

            // Only cells whose CellIndex is at or above this index can receive values, so the
            // paste fills rightward from the selected cell.
            int currentField = this.tosoGrid.CurrentCell.CellIndex;

            // 貼り付け先行
            Row pasteStartRow = this.tosoGrid.CurrentRow;

            // The paste works on VmMokuzaiTosoMergeInf objects; if the starting row is bound to
            // anything else, nothing is written.
            var pasteStartItem = pasteStartRow.DataBoundItem as VmMokuzaiTosoMergeInf;
            if (pasteStartItem == null)
                return false;

            // 貼り付け行リスト
            IList<VmMokuzaiTosoMergeInf> pasteRowList = new List<VmMokuzaiTosoMergeInf>();

            // Walks from the starting row to the end of the grid and collects bound items until
            // there is one per TSV row. Rows with no matching bound item are skipped, so their
            // data moves to the next bound row instead of being lost; for example, 3 TSV rows
            // starting at index 5 with row 6 unbound collect rows 5, 7 and 8.
            for (int i = pasteStartRow.Index; i < this.tosoGrid.MultiRow.Rows.Count; i++)
            {
                Row row = this.tosoGrid.MultiRow.Rows[i];

                // Null rows are skipped without using up a TSV row.
                if (row == null)
                    continue;

                var item = row.DataBoundItem as VmMokuzaiTosoMergeInf;
                if (item == null)
                    continue;

                pasteRowList.Add(item);

                // Stops as soon as every TSV row has a target, so rows further down are left
                // untouched.
                if (tsvGrid.Count == pasteRowList.Count)
                    break;
            }

            // Right after this check, extra TSV rows are removed from the caller's own list so
            // that tsvGrid and pasteRowList have the same length; for example, 10 TSV rows pasted
            // with only 4 bound rows left keeps the first 4. Later passes rely on this to index
            // tsvGrid by row position.
            if (pasteRowList.Count == 0)
                return false;

            // 貼り付け行リスト数とTSVリスト数が異なる場合はTSVリストを減らして辻褄を合わせる
            while (tsvGrid.Count > pasteRowList.Count)
                tsvGrid.RemoveAt(pasteRowList.Count);

            // 貼り付け列リスト
            IList<Cell> pasteCellList = pasteStartRow.Cells
                .Where(x =>
                    x.Visible &&
                    !x.ReadOnly &&
                    x.CellIndex >= currentField).OrderBy(x => x.CellIndex).ToList();

            // If no visible, editable cell lies at or right of the current cell, there is nowhere
            // to paste, so false is returned before any undo data is built.
            if (!pasteCellList.Any())
                return false;

            // 単位列が選択対象の場合には、選択項目から単位列を外す
            if (pasteCellList.Where(x => x.Name == this.tosoGrid.template.TaniNmColNm).Any())
            {
                // The unit name column never takes pasted text directly. Its position in the paste
                // is given to the unit code column, which is converted through FormatTaniCode in
                // the write pass.
                pasteCellList = pasteCellList.Where(x => x.Name != this.tosoGrid.template.TaniNmColNm).ToList();

                // 単位列に対応するため「選択項目に単位コードを追加」
                if (!pasteCellList.Where(x => x.Name == this.tosoGrid.template.TaniCdColNm).Any())
                {
                    // The unit code cell is taken from the starting row by name, whether or not it
                    // is visible or editable, so a unit value can still be pasted when only the
                    // unit name column was in range.
                    pasteCellList.Add(pasteStartRow.Cells.Where(x => x.Name == this.tosoGrid.template.TaniCdColNm).First());
                    // Re-sorting keeps the list in grid order, because TSV column i goes to
                    // pasteCellList[i]. If the unit code cell has a lower index than the current
                    // cell, it moves to the front and takes the first pasted column.
                    pasteCellList = pasteCellList.OrderBy(x => x.CellIndex).ToList();
                }
            }

            #endregion

            #region Redo/Undo バッファリング準備
            // rowIndex is one counter shared by all three passes; it is reset to 0 before each
            // pass so that it points into tsvGrid and gives the row offset from startIndex.
            int rowIndex = 0;
            // The column count comes from the first TSV row only and is used for every row. It is
            // capped at the number of target cells; for example, 5 pasted columns with 3 target
            // cells gives 3, and the extra 2 columns are ignored.
            int colMaxCount = tsvGrid[rowIndex].Count();

            if (colMaxCount > pasteCellList.Count)
                colMaxCount = pasteCellList.Count;

            // The active record of the detail grid is the parent whose painting rows are being
            // edited; it is stored in the undo item with the paste position.
            VmMokuzaiLandaniaMergeInf parent = this.meisaiGrid.QueryActiveRecordData<VmMokuzaiLandaniaMergeInf>();

            int startIndex = pasteStartRow.Index;

            // Describes the paste for the undo buffer: the painting grid as the source, the PASTE
            // operation, the parent record, and the first row and first target cell index.
            var redoUndo = new DObjMokuzaiLandaniaRedoUndoItem()
            {
                Provider = H100_LOGICAL_FOCUS.H100_002_MOKUZAI_TOSO,
                Operation = H100_OPERATION.PASTE,
                Parent = parent,
                StartIndex = startIndex,
                StartFieldIndex = pasteCellList[0].CellIndex
            };

            // The copy is taken before the three lists are assigned. It therefore shares the
            // header values but later gets its own lists, which hold the values after the paste.
            var redoUndoTemp = CommonUtility.DeepCopy<DObjMokuzaiLandaniaRedoUndoItem>(redoUndo);

            // RowIndex, FieldIndex and CellValue are parallel lists, and entry k in each describes
            // the same cell.
            redoUndo.RowIndex = new List<int>();
            redoUndo.FieldIndex = new List<int>();
            redoUndo.CellValue = new List<object>();

            // First pass: captures each target cell's current value before anything is
            // overwritten, using the same row and column order as the write pass.
            foreach (VmMokuzaiTosoMergeInf x in pasteRowList)
            {
                // 貼り付け予定データ列リストをデフォルト値としてセット
                var dataRow = tsvGrid[rowIndex];

                // 書き込みデータ数分ループ（例外アクセスを避けるためmin分ループ）
                for (int i = 0; i < colMaxCount; i++)
                {
                    // The column name picks which property of the bound item holds the value for
                    // this cell.
                    var columnName = pasteCellList[i].Name;

                    // The row index is recorded as the starting row index plus the position in
                    // pasteRowList.
                    redoUndo.RowIndex.Add(startIndex + rowIndex);
                    // FieldIndex stores the grid cell index, not the TSV column position.
                    redoUndo.FieldIndex.Add(pasteCellList[i].CellIndex);

                    // Cellの種類別
                    if (columnName == this.tosoGrid.template.ShiageNmCdKamokuColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU);

                    else if (columnName == this.tosoGrid.template.ShiageNmCdNmColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE);

                    else if (columnName == this.tosoGrid.template.ShiageNmJodanColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.SHIAGE_NM_JODAN);

                    else if (columnName == this.tosoGrid.template.ShiageNmGedanColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.SHIAGE_NM_GEDAN);

                    else if (columnName == this.tosoGrid.template.KikakuNmCdKamokuColNm)
                        redoUndo.CellValue.Add(x.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU);

                    else if (columnName == this.tosoGrid.template.KikakuNmCdNmColNm)
                        redoUndo.CellValue.Add(x.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU);

                    else if (columnName == this.tosoGrid.template.KikakuNmJodanColNm)
                        redoUndo.CellValue.Add(x.TosoKikaku.KIKAKU_NM_JODAN);

                    else if (columnName == this.tosoGrid.template.KikakuNmGedanColNm)
                        redoUndo.CellValue.Add(x.TosoKikaku.KIKAKU_NM_GEDAN);

                    else if (columnName == this.tosoGrid.template.KamokuCdColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.KAMOKU_CD_KBN);

                    else if (columnName == this.tosoGrid.template.ShukeiCdColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.SHUKEI_CD_KBN);

                    else if (columnName == this.tosoGrid.template.TaniCdColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.TANI_CD);

                    else if (columnName == this.tosoGrid.template.HabaColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.TOSO_SUNPO_CHO);

                    else if (columnName == this.tosoGrid.template.TakasaColNm)
                        redoUndo.CellValue.Add(x.TosoInfo.TOSO_SUNPO_TAKA);
                }
                // Moves to the next TSV row together with the next target item.
                rowIndex++;
            }
            #endregion

            #region 貼り付け処理

            // calc becomes true only when a width or height value changes; it decides whether the
            // painting calculation runs after the paste.
            bool calc = false;
            // Resets the shared counter so that the write pass starts again at the first TSV row.
            rowIndex = 0;

            // Second pass: parses each TSV value and writes it onto the bound objects. A value
            // that fails to parse leaves that property unchanged and moves on to the next column.
            foreach (VmMokuzaiTosoMergeInf row in pasteRowList)
            {
                // 貼り付け予定データ列リストをデフォルト値としてセット
                var dataRow = tsvGrid[rowIndex];

                // 書き込みデータ数分ループ（例外アクセスを避けるためmin分ループ）
                for (int i = 0; i < colMaxCount; i++)
                {
                    // TSV column i is paired with target cell i by position.
                    var columnName = pasteCellList[i].Name;

                    // dataRow is the TSV row matching this item, because pasteRowList and tsvGrid
                    // were aligned to the same length.
                    var sValue = dataRow[i];

                    // A null value is treated as empty text before it is parsed.
                    if (sValue == null)
                        sValue = string.Empty;

                    // 仕上名称

                    if (row.IsShiageRow)
                    {
                        // Finish name, code, unit and size columns are applied only to rows where
                        // IsShiageRow is true; other rows accept only the spec name columns below.
                        if (columnName == this.tosoGrid.template.ShiageNmCdKamokuColNm)
                        {
                            int? cd = null;

                            // On a failed parse, continue skips to the next column and leaves the
                            // old code in place.
                            if (!CopyAndPasteUtility.ParseIntegerValue(sValue, ref cd, 3, true))
                                continue;

                            // The parsed result is assigned even when it is null, so an accepted
                            // empty value clears the code.
                            row.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU = cd;

                            // When the code is cleared, the upper and lower name texts are left as
                            // they were.
                            if (cd == null)
                                continue;

                            // The name lookup runs only when both codes are set. The first
                            // ShiageNameList entry matching both codes supplies the names, and
                            // when none matches, null is passed to CutByteStrings for both names.
                            if (row.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE != null)
                            {
                                var x = vmMokuzaiLandania.ShiageNameList.Where(a => a.KAMOKU_CD_KBN == (int)cd && a.SHIAGE_NM_CD_KBN == row.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE).FirstOrDefault();
                                // Names taken from the master list are cut to the MaxLength
                                // limits, while typed names below use the plain Length limits.
                                row.TosoInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(x?.SHIAGE_NM_JODAN, vmMokuzaiLandania.ShiageJodanMaxLength);
                                row.TosoInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(x?.SHIAGE_NM_GEDAN, vmMokuzaiLandania.ShiageGedanMaxLength);
                            }
                        }
                        else if (columnName == this.tosoGrid.template.ShiageNmCdNmColNm)
                        {
                            int? cd = null;

                            // Mirror of the subject code branch: sets the finish code, then looks
                            // the names up with the subject code already on the row.
                            if (!CopyAndPasteUtility.ParseIntegerValue(sValue, ref cd, 3, true))
                                continue;

                            row.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE = cd;

                            if (cd == null)
                                continue;

                            if (row.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU != null)
                            {
                                var x = vmMokuzaiLandania.ShiageNameList.Where(a => a.KAMOKU_CD_KBN == row.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU && a.SHIAGE_NM_CD_KBN == (int)cd).FirstOrDefault();
                                row.TosoInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(x?.SHIAGE_NM_JODAN, vmMokuzaiLandania.ShiageJodanMaxLength);
                                row.TosoInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(x?.SHIAGE_NM_GEDAN, vmMokuzaiLandania.ShiageGedanMaxLength);
                            }
                        }
                        else if (columnName == this.tosoGrid.template.ShiageNmJodanColNm)
                        {
                            // Pasted upper name text is cut by CutByteStrings to ShiageJodanLength
                            // before it is stored.
                            row.TosoInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(sValue, vmMokuzaiLandania.ShiageJodanLength);
                        }
                        else if (columnName == this.tosoGrid.template.ShiageNmGedanColNm)
                        {
                            // Pasted lower name text is cut to ShiageGedanLength.
                            row.TosoInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(sValue, vmMokuzaiLandania.ShiageGedanLength);
                        }
                        else if (columnName == this.tosoGrid.template.KamokuCdColNm)
                        {
                            int? data = null;
                            // The subject code is replaced only when parsing succeeds; otherwise
                            // it keeps its value.
                            if (CopyAndPasteUtility.ParseIntegerValue(sValue, ref data, 3, true))
                            {
                                row.TosoInfo.KAMOKU_CD_KBN = data;
                            }
                        }
                        else if (columnName == this.tosoGrid.template.ShukeiCdColNm)
                        {
                            int? data = null;
                            // Parsed like the other codes but with 2 as the second argument
                            // instead of 3.
                            if (CopyAndPasteUtility.ParseIntegerValue(sValue, ref data, 2, true))
                            {
                                row.TosoInfo.SHUKEI_CD_KBN = data;
                            }
                        }
                        else if (columnName == this.tosoGrid.template.TaniCdColNm)
                        {
                            // The unit text is converted by FormatTaniCode first; a null result
                            // leaves TANI_CD unchanged.
                            sValue = ItemEditorUtility.FormatTaniCode(sValue);
                            if (sValue != null)
                            {
                                row.TosoInfo.TANI_CD = sValue;
                            }
                        }
                        else if (columnName == this.tosoGrid.template.HabaColNm)
                        {
                            // 形状区分が未設定の場合
                            if (string.IsNullOrEmpty(row.TosoInfo.TOSO_KEIJO_TYPE_CD))
                            {
                                // Width is accepted only when the row has no shape type code; when
                                // a shape type is set, the pasted width is ignored.
                                decimal? chowaku = null;

                                if (CopyAndPasteUtility.ParseDecimalValue(sValue, ref chowaku, 3, 3, true))
                                {
                                    // Assigning an equal value does not set calc, so pasting the
                                    // same width again does not trigger a recalculation.
                                    if (row.TosoInfo.TOSO_SUNPO_CHO != chowaku)
                                    {
                                        calc = true;
                                        row.TosoInfo.TOSO_SUNPO_CHO = chowaku;
                                    }
                                }
                            }
                        }
                        else if (columnName == this.tosoGrid.template.TakasaColNm)
                        {
                            // 形状区分が未設定の場合
                            if (string.IsNullOrEmpty(row.TosoInfo.TOSO_KEIJO_TYPE_CD))
                            {
                                // Height follows the same rules as width: it is accepted only
                                // without a shape type and sets calc only when the value differs.
                                decimal? tokei = null;

                                if (CopyAndPasteUtility.ParseDecimalValue(sValue, ref tokei, 3, 3, true))
                                {
                                    if (row.TosoInfo.TOSO_SUNPO_TAKA != tokei)
                                    {
                                        calc = true;
                                        row.TosoInfo.TOSO_SUNPO_TAKA = tokei;
                                    }
                                }
                            }
                        }
                    }

                    // 規格名称

                    if (columnName == this.tosoGrid.template.KikakuNmCdKamokuColNm)
                    {
                        // Spec name columns are applied to every row, whether or not it is a
                        // finish row.
                        int? cd = null;

                        // A failed parse skips this column and leaves the spec subject code
                        // unchanged.
                        if (!CopyAndPasteUtility.ParseIntegerValue(sValue, ref cd, 3, true))
                            continue;

                        row.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU = cd;

                        if (cd == null)
                            continue;

                        // The spec name lookup needs both codes. The first KikakuNameList entry
                        // matching them fills both names, cut to the MaxLength limits.
                        if (row.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU != null)
                        {
                            var x = vmMokuzaiLandania.KikakuNameList.Where(a => a.KAMOKU_CD_KBN == (int)cd && a.KIKAKU_CD_KBN == row.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU).FirstOrDefault();
                            row.TosoKikaku.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(x?.KIKAKU_NM_JODAN, vmMokuzaiLandania.KikakuJodanMaxLength);
                            row.TosoKikaku.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(x?.KIKAKU_NM_GEDAN, vmMokuzaiLandania.KikakuGedanMaxLength);
                        }
                    }
                    else if (columnName == this.tosoGrid.template.KikakuNmCdNmColNm)
                    {
                        int? cd = null;

                        // Mirror of the spec subject branch: sets the spec code, then looks the
                        // names up with the subject code already on the row.
                        if (!CopyAndPasteUtility.ParseIntegerValue(sValue, ref cd, 3, true))
                            continue;

                        row.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU = cd;

                        if (cd == null)
                            continue;

                        if (row.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU != null)
                        {
                            var x = vmMokuzaiLandania.KikakuNameList.Where(a => a.KAMOKU_CD_KBN == row.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU && a.KIKAKU_CD_KBN == (int)cd).FirstOrDefault();
                            row.TosoKikaku.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(x?.KIKAKU_NM_JODAN, vmMokuzaiLandania.KikakuJodanMaxLength);
                            row.TosoKikaku.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(x?.KIKAKU_NM_GEDAN, vmMokuzaiLandania.KikakuGedanMaxLength);
                        }
                    }
                    else if (columnName == this.tosoGrid.template.KikakuNmJodanColNm)
                    {
                        // Pasted spec upper name is cut to KikakuJodanLength.
                        row.TosoKikaku.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(sValue, vmMokuzaiLandania.KikakuJodanLength);
                    }
                    else if (columnName == this.tosoGrid.template.KikakuNmGedanColNm)
                    {
                        // Pasted spec lower name is cut to KikakuGedanLength.
                        row.TosoKikaku.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(sValue, vmMokuzaiLandania.KikakuGedanLength);
                    }

                }

                // Keeps the TSV row position in step with the item being written.
                rowIndex++;
            }

            #endregion

            #region Redo/Undo　貼り付け値取得

            // Third pass: fills the copy's own lists with values read after the paste, in the same
            // order as the first pass, so entry k in each item refers to the same cell.
            redoUndoTemp.RowIndex = new List<int>();
            redoUndoTemp.FieldIndex = new List<int>();
            redoUndoTemp.CellValue = new List<object>();

            rowIndex = 0;

            foreach (VmMokuzaiTosoMergeInf x in pasteRowList)
            {
                // 貼り付け予定データ列リストをデフォルト値としてセット
                var dataRow = tsvGrid[rowIndex];

                // 書き込みデータ数分ループ（例外アクセスを避けるためmin分ループ）
                for (int i = 0; i < colMaxCount; i++)
                {
                    var columnName = pasteCellList[i].Name;

                    redoUndoTemp.RowIndex.Add(startIndex + rowIndex);
                    redoUndoTemp.FieldIndex.Add(pasteCellList[i].CellIndex);

                    // Cellの種類別
                    if (columnName == this.tosoGrid.template.ShiageNmCdKamokuColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU);

                    else if (columnName == this.tosoGrid.template.ShiageNmCdNmColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE);

                    else if (columnName == this.tosoGrid.template.ShiageNmJodanColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.SHIAGE_NM_JODAN);

                    else if (columnName == this.tosoGrid.template.ShiageNmGedanColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.SHIAGE_NM_GEDAN);

                    else if (columnName == this.tosoGrid.template.KikakuNmCdKamokuColNm)
                        redoUndoTemp.CellValue.Add(x.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU);

                    else if (columnName == this.tosoGrid.template.KikakuNmCdNmColNm)
                        redoUndoTemp.CellValue.Add(x.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU);

                    else if (columnName == this.tosoGrid.template.KikakuNmJodanColNm)
                        redoUndoTemp.CellValue.Add(x.TosoKikaku.KIKAKU_NM_JODAN);

                    else if (columnName == this.tosoGrid.template.KikakuNmGedanColNm)
                        redoUndoTemp.CellValue.Add(x.TosoKikaku.KIKAKU_NM_GEDAN);

                    else if (columnName == this.tosoGrid.template.KamokuCdColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.KAMOKU_CD_KBN);

                    else if (columnName == this.tosoGrid.template.ShukeiCdColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.SHUKEI_CD_KBN);

                    else if (columnName == this.tosoGrid.template.TaniCdColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.TANI_CD);

                    else if (columnName == this.tosoGrid.template.HabaColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.TOSO_SUNPO_CHO);

                    else if (columnName == this.tosoGrid.template.TakasaColNm)
                        redoUndoTemp.CellValue.Add(x.TosoInfo.TOSO_SUNPO_TAKA);
                }
                rowIndex++;
            }
            #endregion

            // 塗装計算
            var findData = this.meisaiGrid.QueryActiveRecordData<VmMokuzaiLandaniaMergeInf>();

            // settingTosoMark runs on the first painting entry of the active detail record after
            // every value has been written; the record is read again in the same way as parent.
            this.settingTosoMark(findData.TosoList[0]);

            // The calculation covers the whole LandaniaList, and it runs only when a pasted width
            // or height changed.
            if (calc)
                MokuzaiLandania.MokuzaiTosoCalc(vmMokuzaiLandania.LandaniaList);

            // スタック/バッファへのプッシュ
            this.mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { redoUndo });
            // The item holding the values before the paste goes in through UndoPushReserve, and
            // the copy holding the values after the paste goes in here, as a matched pair of one
            // item each.
            this.mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { redoUndoTemp });

            // true is returned once the paste has run, even if every pasted value failed to parse
            // and nothing changed.
            return true;
        }

        #endregion

        #endregion
    }
}
