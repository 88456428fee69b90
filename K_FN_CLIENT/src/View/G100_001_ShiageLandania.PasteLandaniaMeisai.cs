/*
 * Pastes a tab-separated block, given as rows of strings, into the detail MultiRow grid starting
 * at the current row, writing parsed values into the bound VmShiageLandaniaInf rows. The method
 * first grows the bound list with blank rows if the block would run past the grid, collects the
 * bound rows it will fill, and picks the editable visible cells of the current row as the target
 * columns. It snapshots the old values into an undo record before writing anything, then parses
 * each pasted value into the matching field and records the results in a redo record. Afterwards
 * it reprocesses rows whose 仕上コード was pasted, runs the duplication check when needed, and pushes
 * the undo/redo pair onto shiageRedoUndoBuffer.
 */
namespace K_FN_CLIENT.View
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Controls;
    using GrapeCity.Win.MultiRow;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.ViewEnum;
    using ZENRARIA.Utility;

    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// ペースト処理（アイテムエディタ数値・部位コード）
        /// </summary>
        /// <param name="tsvGrid">ペーストストリング</param>
        /// <returns>処理結果(True:成功　False:失敗)</returns>
        /// <remarks><br>
        /// Note        :  ペースト処理（アイテムエディタ数値・部位コード）<br>
        /// </remarks>
        private async Task<bool> PasteFromLandaniaMeisaiData(List<List<string>> tsvGrid)
        {
            int currentField;

            // Without a current cell there is no starting point, so the paste is refused and
            // nothing is changed or recorded; the same happens below when the current row is not
            // bound to a VmShiageLandaniaInf.
            if (this.landaniaMeisaiData.CurrentCell == null) return false;
            currentField = this.landaniaMeisaiData.CurrentCell.CellIndex;

            Row currentRow = this.landaniaMeisaiData.CurrentRow;
            VmShiageLandaniaInf currentCellRow = currentRow.DataBoundItem as VmShiageLandaniaInf;
            if (currentCellRow == null) return false;

            #region 行追加処理
            // Worked example: current row index 10, 5 pasted rows, RowCount 12 gives 15 > 11, so
            // tmpAddRowCount is 15 - 12 - 1 = 2 and the loop appends 52 blank rows.
            if (currentRow.Index + tsvGrid.Count > this.landaniaMeisaiData.MultiRow.RowCount - 1)
            {
                int tmpAddRowCount = currentRow.Index + tsvGrid.Count - this.landaniaMeisaiData.MultiRow.RowCount - 1;
                for (int tmpAddRowCounter = 0; tmpAddRowCounter < (50 + tmpAddRowCount); tmpAddRowCounter++)
                {
                    // Each new row is a deep copy of the blank template, so the appended rows do
                    // not share nested info objects with each other.
                    this.vmShiageLandania.LandaniaListData.Add(
                        ZENRARIA.Utility.CommonUtility.DeepCopy<VmShiageLandaniaInf>(
                        SOLREMEX.Modeler.ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
                }
            }
            #endregion 行追加処理

            #region 行コレクション取得
            List<VmShiageLandaniaInf> cellRows = new List<VmShiageLandaniaInf>();
            // Walks down from the current row and skips rows that are null or not bound to a
            // VmShiageLandaniaInf, stopping as soon as one bound row has been collected for each
            // pasted row.
            for (int rowIndexCounter = currentRow.Index; rowIndexCounter < this.landaniaMeisaiData.MultiRow.Rows.Count; rowIndexCounter++)
            {
                Row rowItem = this.landaniaMeisaiData.MultiRow.Rows[rowIndexCounter];
                if (rowItem != null)
                {
                    VmShiageLandaniaInf viewRowData = rowItem.DataBoundItem as VmShiageLandaniaInf;
                    if (viewRowData != null)
                    {
                        cellRows.Add(viewRowData);
                        if (tsvGrid.Count == cellRows.Count)
                        {
                            break;
                        }
                    }
                }
            }

            // If no bound row could be collected, the paste ends here before anything is written
            // or recorded.
            if (cellRows.Count == 0) return false;

            // 行数を調整
            while (tsvGrid.Count > cellRows.Count)
            {
                // Trims the caller's tsvGrid in place so that it has no more rows than there are
                // target rows; for example, 5 pasted rows and 3 collected rows remove the entries
                // at index 3 twice, leaving 3.
                tsvGrid.RemoveAt(cellRows.Count);
            }
            #endregion 行コレクション取得

            #region セルコレクション取得
            // 貼り付け可能なセルの対象を抽出
            List<Cell> targetCells = currentRow.Cells.Where(cell =>
                   cell.Enabled
                && cell.Visible
                && cell.ReadOnly == false
                && cell.Visible
            ).OrderBy(cell => cell.CellIndex).ToList();

            // Columns are matched by position, not by header: the nth pasted column goes to the
            // nth target cell in CellIndex order, so pasting starts at the leftmost editable cell
            // whatever column the cursor is in.
            if (targetCells.Count() == 0) return false;

            // マルチロウの表示範囲から漏れてしまう列を対象から除外
            // まず表示列の開始位置より前の列の一つ左側の可視列を対象とする
            if (targetCells.Any(cell => cell.CellIndex < this.landaniaMeisaiData.MultiRow.FirstDisplayedCellPosition.CellIndex))
            {
                // Worked example: first displayed index 5 and targets 2, 3, 6, 7 become 6, 7; if
                // the current row has a cell with index 4, it is added and the list re-sorted to
                // 4, 6, 7.
                targetCells = targetCells.Where(cell => cell.CellIndex >= this.landaniaMeisaiData.MultiRow.FirstDisplayedCellPosition.CellIndex).ToList();
                if (!targetCells.Any(cell => cell.CellIndex == this.landaniaMeisaiData.MultiRow.FirstDisplayedCellPosition.CellIndex - 1))
                {
                    if (currentRow.Cells.Where(cell => cell.CellIndex == this.landaniaMeisaiData.MultiRow.FirstDisplayedCellPosition.CellIndex - 1).Any())
                    {
                        // This cell is taken from all cells of the current row, so the Enabled,
                        // Visible and ReadOnly filter applied above is not checked for it.
                        targetCells.Add(currentRow.Cells.Where(cell => cell.CellIndex == this.landaniaMeisaiData.MultiRow.FirstDisplayedCellPosition.CellIndex - 1).First());
                        targetCells = targetCells.OrderBy(cell => cell.CellIndex).ToList();
                    }
                }
            }
            #endregion セルコレクション取得

            #region 貼り付け処理
            // 貼り付け時に取得する列数は、貼り付け範囲の幅と貼り付け対象の列数の小さい方にする
            int colCntForPaste = 0;
            // The paste width comes from the first pasted row only and is capped at the number of
            // target cells, so surplus pasted columns to the right are dropped.
            colCntForPaste = tsvGrid[0].Count;
            if (colCntForPaste > targetCells.Count) colCntForPaste = targetCells.Count;

            // RedoUndo用に、貼り付け時のメッセージを作る
            int rowIndex = currentRow.Index;
            // StartIndex and StartFieldIndex mark the top-left cell of the paste, using the first
            // target cell rather than the cursor column.
            DObjShiageLandaniaRedoUndoItem tmpLogUndo = new DObjShiageLandaniaRedoUndoItem()
            {
                Provider = G100_FOCUS_POSITION.InputData_LANDANIA_MEISAI,
                Operation = G100_OPERATION.Paste,
                StartIndex = rowIndex,
                StartFieldIndex = targetCells[0].CellIndex,
            };
            // The copy is taken before the lists are created, so undo and redo share Provider,
            // Operation and start positions, while each receives its own RowIndex, FieldIndex and
            // CellValue lists afterwards.
            DObjShiageLandaniaRedoUndoItem tmpLogRedo = ZENRARIA.Utility.CommonUtility.DeepCopy<DObjShiageLandaniaRedoUndoItem>(tmpLogUndo);
            tmpLogUndo.RowIndex = new List<int>();
            tmpLogUndo.FieldIndex = new List<int>();
            tmpLogUndo.CellValue = new List<object>();

            int rowCounter = 0;

            #region UNDO
            // UNDO
            foreach (VmShiageLandaniaInf cr in cellRows)
            {
                List<string> row = tsvGrid[rowCounter];

                for (int colCounter = 0; colCounter < colCntForPaste; colCounter++)
                {
                    string field = targetCells[colCounter].Name;
                    // RowIndex and FieldIndex are recorded for every pasted cell before the column
                    // is identified, and CellValue receives the current value of the field the
                    // column name maps to.
                    tmpLogUndo.RowIndex.Add(rowIndex + rowCounter);
                    tmpLogUndo.FieldIndex.Add(targetCells[colCounter].CellIndex);

                    // 部位コード
                    if (field == this.landaniaMeisaiData.template.BuiCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.BuiCodeKbn);
                    }
                    // 仕上コード
                    else if (field == this.landaniaMeisaiData.template.ShiageCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageCode);
                    }
                    // 合成
                    else if (field == this.landaniaMeisaiData.template.GoseiColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.GOSEI_FLG);
                    }
                    // 結合
                    else if (field == this.landaniaMeisaiData.template.KetsugoColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.KETSUGO_FLG);
                    }
                    // 場所
                    else if (field == this.landaniaMeisaiData.template.BashoCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.BASHO_NM_CD_KBN);
                    }
                    else if (field == this.landaniaMeisaiData.template.BashoNmColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.BASHO_NM);
                    }
                    // 仕上Ｎｍ科目
                    else if (field == this.landaniaMeisaiData.template.ShiageNmCdKamokuColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU);
                    }
                    // 仕上Ｎｍ仕上
                    else if (field == this.landaniaMeisaiData.template.ShiageNmCdNmColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE);
                    }
                    // 仕上Ｎｍ上段
                    else if (field == this.landaniaMeisaiData.template.ShiageNmJodanColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.SHIAGE_NM_JODAN);
                    }
                    // 仕上Ｎｍ下段
                    else if (field == this.landaniaMeisaiData.template.ShiageNmGedanColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.SHIAGE_NM_GEDAN);
                    }
                    // 規格Ｎｍ科目
                    else if (field == this.landaniaMeisaiData.template.KikakuNmCdKamokuColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU);
                    }
                    // 規格Ｎｍ規格
                    else if (field == this.landaniaMeisaiData.template.KikakuNmCdNmColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU);
                    }
                    // 規格Ｎｍ上段
                    else if (field == this.landaniaMeisaiData.template.KikakuNmJodanColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.KikakuInfo.KIKAKU_NM_JODAN);
                    }
                    // 規格Ｎｍ下段
                    else if (field == this.landaniaMeisaiData.template.KikakuNmGedanColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.KikakuInfo.KIKAKU_NM_GEDAN);
                    }
                    // 科目コード
                    else if (field == this.landaniaMeisaiData.template.KamokuCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.KAMOKU_CD_KBN);
                    }
                    // 集計コード
                    else if (field == this.landaniaMeisaiData.template.ShukeiCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.SHUKEI_CD_KBN);
                    }
                    // 単位コード
                    else if (field == this.landaniaMeisaiData.template.TaniCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.TANI_CD);
                    }
                    // 変換係数
                    else if (field == this.landaniaMeisaiData.template.HenkanKeisuColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.HENKAN_KEISU);
                    }
                    // 集計先部位コード
                    else if (field == this.landaniaMeisaiData.template.ShukeisakiBuiCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.ShiageInfo.SHUKEISAKI_BUI_CD_KBN);
                    }
                    // 自動演算式コード
                    else if (field == this.landaniaMeisaiData.template.JidoEnzanShikiCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.MeisaiInfo.AUTO_ENZAN_NO);
                    }
                    // メモ
                    else if (field == this.landaniaMeisaiData.template.MemoColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.MeisaiInfo.MEMO);
                    }
                    // 増減式
                    else if (field == this.landaniaMeisaiData.template.ZogenShikiColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.MeisaiInfo.ZOGEN_SHIKI);
                    }
                    // メモリ記号
                    else if (field == this.landaniaMeisaiData.template.MemoryKigoColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.MeisaiInfo.MEMORY_KIGO);
                    }
                    // －部位コード
                    else if (field == this.landaniaMeisaiData.template.MinusBuiCdColumnName)
                    {
                        tmpLogUndo.CellValue.Add(cr.MeisaiInfo.MINUS_BUI_CD_KBN);
                    }
                    // －仕上コード
                    else if (field == this.landaniaMeisaiData.template.MinusShiageCdColumnName)
                    {
                        // The old value is stored trimmed and zero-suppressed, the same form the
                        // REDO branch writes, so undo restores a value in the same shape.
                        tmpLogUndo.CellValue.Add(Utility.ItemEditorUtility.TrimAndZeroSuppress(cr.MeisaiInfo.MINUS_SHIAGE_CD));
                    }
                }
                rowCounter++;
            }
            #endregion UNDO

            #region REDO
            // REDO
            rowCounter = 0;
            tmpLogRedo.RowIndex = new List<int>();
            tmpLogRedo.FieldIndex = new List<int>();
            tmpLogRedo.CellValue = new List<object>();

            List<int> needCalcIndex = new List<int>();

            // 貼り付け処理
            foreach (VmShiageLandaniaInf cr in cellRows)
            {
                #region 変換後データ作成
                {
                    // item is the same reference as cr, so every assignment below changes the
                    // bound row directly.
                    VmShiageLandaniaInf item = cr;
                    List<string> row = tsvGrid[rowCounter];

                    for (int colCounter = 0; colCounter < colCntForPaste; colCounter++)
                    {
                        #region 初期化
                        string field = targetCells[colCounter].Name;
                        tmpLogRedo.RowIndex.Add(rowIndex + rowCounter);
                        tmpLogRedo.FieldIndex.Add(targetCells[colCounter].CellIndex);

                        string value = row[colCounter];
                        // A null entry is treated as an empty string so the string handling below
                        // never sees null.
                        if (value == null) value = string.Empty;
                        #endregion 初期化
                        // 部位コード
                        if (field == this.landaniaMeisaiData.template.BuiCdColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            // Parse failure leaves the field unchanged, and the redo record then
                            // holds the existing value; the same pattern is used by every numeric
                            // column below.
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 3, true))
                            {
                                // The 部位コード is mirrored into MeisaiInfo and ShiageInfo when they
                                // exist, keeping the three copies equal.
                                item.BuiCodeKbn = intValue;

                                if (item.MeisaiInfo != null)
                                    item.MeisaiInfo.BUI_CD_KBN = intValue;

                                if (item.ShiageInfo != null)
                                    item.ShiageInfo.BUI_CD_KBN = intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.BuiCodeKbn);
                        }
                        // 仕上コード
                        else if (field == this.landaniaMeisaiData.template.ShiageCdColumnName)
                        {
                            // The code is cut to the grid's inputtable length for this column and
                            // then mirrored into MeisaiInfo and ShiageInfo like the 部位コード.
                            item.ShiageCode = Utility.CopyAndPasteUtility.CutByteStrings(value, this.landaniaMeisaiData.GetInputtableMaxLength(field));

                            if (item.MeisaiInfo != null)
                                item.MeisaiInfo.SHIAGE_CD = item.ShiageCode;
                            
                            if (item.ShiageInfo != null)
                                item.ShiageInfo.SHIAGE_CD = item.ShiageCode;

                            tmpLogRedo.CellValue.Add(item.ShiageCode);
                            // A row is queued for the post-paste step only when it has a 部位コード; a
                            // 部位コード pasted in an earlier column of the same row is already set
                            // here.
                            if (item.BuiCodeKbn.HasValue)
                                needCalcIndex.Add(rowIndex + rowCounter);
                        }
                        // 合成
                        else if (field == this.landaniaMeisaiData.template.GoseiColumnName)
                        {
                            // Convert.ToBoolean accepts only text such as "True" or "false"; for
                            // "1" or an empty string it throws FormatException, which is caught,
                            // leaving the flag false.
                            bool? valb = false;
                            try
                            {
                                valb = Convert.ToBoolean(value);
                            }
                            catch
                            {
                                ;
                            }
                            item.ShiageInfo.GOSEI_FLG = valb;
                            tmpLogRedo.CellValue.Add(item.ShiageInfo.GOSEI_FLG);
                        }
                        // 結合
                        else if (field == this.landaniaMeisaiData.template.KetsugoColumnName)
                        {
                            // Same handling as the 合成 flag: any text that is not a boolean literal
                            // stores false.
                            bool? valb2 = false;
                            try
                            {
                                valb2 = Convert.ToBoolean(value);
                            }
                            catch
                            {
                                ;
                            }
                            item.ShiageInfo.KETSUGO_FLG = valb2;
                            tmpLogRedo.CellValue.Add(item.ShiageInfo.KETSUGO_FLG);
                        }
                        // 場所コード
                        else if (field == this.landaniaMeisaiData.template.BashoCdColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 3, true))
                            {
                                item.ShiageInfo.BASHO_NM_CD_KBN = intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.ShiageInfo.BASHO_NM_CD_KBN);
                        }
                        // 場所
                        else if (field == this.landaniaMeisaiData.template.BashoNmColumnName)
                        {
                            // The place name is cut to the grid's inputtable length for its
                            // column; no parsing or master check is done.
                            item.ShiageInfo.BASHO_NM = Utility.CopyAndPasteUtility.CutByteStrings(value, this.landaniaMeisaiData.GetInputtableMaxLength(field));
                            tmpLogRedo.CellValue.Add(item.ShiageInfo.BASHO_NM);
                        }
                        // 仕上Ｎｍ科目
                        else if (field == this.landaniaMeisaiData.template.ShiageNmCdKamokuColumnName)
                        {
                            // 数値チェック
                            int? data = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref data, 3, true))
                            {
                                // Only a changed code reloads the names, so pasting the same code
                                // again keeps any edited 上段/下段 text.
                                if (item.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU != data)
                                {
                                    item.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU = data;
                                    // The names are reloaded only when both the 科目 and 仕上 codes
                                    // have values; otherwise the 上段/下段 text is left as it is.
                                    if (data.HasValue && item.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE.HasValue)
                                    {
                                        UdtMstShiageNmInf shiageNmMst = this.vmShiageLandania.ShiageNameList.FirstOrDefault(inf => 
                                               inf.SHIAGE_NM_CD_KBN_KAMOKU == data
                                            && inf.SHIAGE_NM_CD_KBN_SHIAGE == item.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE);
                                        // With no matching master entry the null-conditional
                                        // access passes null to CutByteStrings; master names are
                                        // cut to ShiageJodanMaxLength and ShiageGedanMaxLength,
                                        // not the lengths used for directly pasted text.
                                        item.ShiageInfo.SHIAGE_NM_JODAN = Utility.CopyAndPasteUtility.CutByteStrings(shiageNmMst?.SHIAGE_NM_JODAN, vmShiageLandania.ShiageJodanMaxLength);
                                        item.ShiageInfo.SHIAGE_NM_GEDAN = Utility.CopyAndPasteUtility.CutByteStrings(shiageNmMst?.SHIAGE_NM_GEDAN, vmShiageLandania.ShiageGedanMaxLength);
                                    }
                                }
                            }

                            tmpLogRedo.CellValue.Add(item.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU);
                        }
                        // 仕上Ｎｍ仕上
                        else if (field == this.landaniaMeisaiData.template.ShiageNmCdNmColumnName)
                        {
                            // 数値チェック
                            int? data = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref data, 3, true))
                            {
                                // Mirror of the 科目 branch: the names are looked up with the row's
                                // existing 科目 code and the newly pasted 仕上 code.
                                if (item.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE != data)
                                {
                                    item.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE = data;
                                    if (data.HasValue && item.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU.HasValue)
                                    {
                                        UdtMstShiageNmInf shiageNmMst = vmShiageLandania.ShiageNameList.FirstOrDefault(inf => inf.SHIAGE_NM_CD_KBN_KAMOKU == item.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU && inf.SHIAGE_NM_CD_KBN_SHIAGE == data);
                                        item.ShiageInfo.SHIAGE_NM_JODAN = Utility.CopyAndPasteUtility.CutByteStrings(shiageNmMst?.SHIAGE_NM_JODAN, vmShiageLandania.ShiageJodanMaxLength);
                                        item.ShiageInfo.SHIAGE_NM_GEDAN = Utility.CopyAndPasteUtility.CutByteStrings(shiageNmMst?.SHIAGE_NM_GEDAN, vmShiageLandania.ShiageGedanMaxLength);
                                    }
                                }
                            }

                            tmpLogRedo.CellValue.Add(item.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE);
                        }
                        // 仕上Ｎｍ上段
                        else if (field == this.landaniaMeisaiData.template.ShiageNmJodanColumnName)
                        {
                            // Directly pasted 上段 text is cut to ShiageJodanLength, and 下段 below to
                            // ShiageGedanLength.
                            item.ShiageInfo.SHIAGE_NM_JODAN = Utility.CopyAndPasteUtility.CutByteStrings(value, vmShiageLandania.ShiageJodanLength);

                            tmpLogRedo.CellValue.Add(item.ShiageInfo.SHIAGE_NM_JODAN);
                        }
                        // 仕上Ｎｍ下段
                        else if (field == this.landaniaMeisaiData.template.ShiageNmGedanColumnName)
                        {
                            item.ShiageInfo.SHIAGE_NM_GEDAN = Utility.CopyAndPasteUtility.CutByteStrings(value, vmShiageLandania.ShiageGedanLength);

                            tmpLogRedo.CellValue.Add(item.ShiageInfo.SHIAGE_NM_GEDAN);
                        }
                        // 規格Ｎｍ科目
                        else if (field == this.landaniaMeisaiData.template.KikakuNmCdKamokuColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 3, true))
                            {
                                item.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = (int)intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU);
                        }
                        // 規格Ｎｍ規格
                        else if (field == this.landaniaMeisaiData.template.KikakuNmCdNmColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 3, true))
                            {
                                item.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU);
                        }
                        // 規格Ｎｍ上段
                        else if (field == this.landaniaMeisaiData.template.KikakuNmJodanColumnName)
                        {
                            // 規格 上段 and 下段 text is cut to the view-model lengths rather than the
                            // grid's inputtable length.
                            item.KikakuInfo.KIKAKU_NM_JODAN = Utility.CopyAndPasteUtility.CutByteStrings(value, vmShiageLandania.KikakuJodanLength);

                            tmpLogRedo.CellValue.Add(item.KikakuInfo.KIKAKU_NM_JODAN);
                        }
                        // 規格Ｎｍ下段
                        else if (field == this.landaniaMeisaiData.template.KikakuNmGedanColumnName)
                        {
                            item.KikakuInfo.KIKAKU_NM_GEDAN = Utility.CopyAndPasteUtility.CutByteStrings(value, vmShiageLandania.KikakuGedanLength);

                            tmpLogRedo.CellValue.Add(item.KikakuInfo.KIKAKU_NM_GEDAN);
                        }
                        // 科目コード
                        else if (field == this.landaniaMeisaiData.template.KamokuCdColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 3, true))
                            {
                                item.ShiageInfo.KAMOKU_CD_KBN = intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.ShiageInfo.KAMOKU_CD_KBN);
                        }
                        // 集計コード
                        else if (field == this.landaniaMeisaiData.template.ShukeiCdColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            // Parsed with 2 as the third argument where the other code columns
                            // pass 3.
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 2, true))
                            {
                                item.ShiageInfo.SHUKEI_CD_KBN = intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.ShiageInfo.SHUKEI_CD_KBN);
                        }
                        // 単位コード
                        else if (field == this.landaniaMeisaiData.template.TaniCdColumnName)
                        {
                            #region 単位コードが１桁ならば、ゼロ埋めを行う
                            // 値があって２桁未満の場合、頭にゼロを追加する
                            if (!string.IsNullOrEmpty(value))
                            {
                                // Worked example: "5" becomes "05", while "12" and "123" stay as
                                // they are.
                                if (value.Length < 2)
                                {
                                    value = value.PadLeft(2, '0');
                                }
                            }

                            // 値が空の場合、string.Empty代入
                            if (value == null) value = string.Empty;

                            #endregion 単位コードが１桁ならば、ゼロ埋めを行う

                            // コードが単位マスタに存在する場合のみコードをセットする
                            if (vmShiageLandania.TaniList
                                .Where(inf => inf.TANI_CD == value)
                                .Any())
                            {
                                // A code not found in TaniList leaves the existing 単位コード
                                // unchanged, and that old value is what the redo record receives.
                                item.ShiageInfo.TANI_CD = value;
                            }

                            tmpLogRedo.CellValue.Add(item.ShiageInfo.TANI_CD);
                        }
                        // 変換係数
                        else if (field == this.landaniaMeisaiData.template.HenkanKeisuColumnName)
                        {
                            // 数値チェック
                            decimal? decValue = null;
                            // A value that ParseDecimalValue rejects leaves the existing
                            // coefficient in place.
                            if (Utility.CopyAndPasteUtility.ParseDecimalValue(value, ref decValue, 3, 3, false))
                            {
                                item.ShiageInfo.HENKAN_KEISU = decValue;
                            }
                            tmpLogRedo.CellValue.Add(item.ShiageInfo.HENKAN_KEISU);
                        }
                        // 集計先部位コード
                        else if (field == this.landaniaMeisaiData.template.ShukeisakiBuiCdColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 3, true))
                            {
                                item.ShiageInfo.SHUKEISAKI_BUI_CD_KBN = intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.ShiageInfo.SHUKEISAKI_BUI_CD_KBN);
                        }
                        // 自動演算式コード
                        else if (field == this.landaniaMeisaiData.template.JidoEnzanShikiCdColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 3, true))
                            {
                                item.MeisaiInfo.AUTO_ENZAN_NO = intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.MeisaiInfo.AUTO_ENZAN_NO);
                        }
                        // メモ
                        else if (field == this.landaniaMeisaiData.template.MemoColumnName)
                        {
                            item.MeisaiInfo.MEMO = Utility.CopyAndPasteUtility.CutByteStrings(value, this.landaniaMeisaiData.GetInputtableMaxLength(field));
                            tmpLogRedo.CellValue.Add(item.MeisaiInfo.MEMO);
                        }
                        // 増減式
                        else if (field == this.landaniaMeisaiData.template.ZogenShikiColumnName)
                        {
                            // Unlike the other text columns, a rejected 増減式 is not kept: any value
                            // with a double-byte character clears the field.
                            if (this.isContains2ByteChar(value))    // 2バイト文字を含む場合は空文字とする
                            {
                                item.MeisaiInfo.ZOGEN_SHIKI = string.Empty;
                            }
                            else
                            {
                                item.MeisaiInfo.ZOGEN_SHIKI = Utility.CopyAndPasteUtility.CutByteStrings(value, this.landaniaMeisaiData.GetInputtableMaxLength(field));
                            }

                            tmpLogRedo.CellValue.Add(item.MeisaiInfo.ZOGEN_SHIKI);
                        }
                        // メモリ記号
                        else if (field == this.landaniaMeisaiData.template.MemoryKigoColumnName)
                        {
                            // The value is cut to the grid's inputtable length first, and only a
                            // cut value that judgeMemoryKigo accepts replaces the existing 記号.
                            string memoryKigo = Utility.CopyAndPasteUtility.CutByteStrings(value, this.landaniaMeisaiData.GetInputtableMaxLength(field));

                            // マスタ存在チェック
                            if (landaniaMeisaiData.judgeMemoryKigo(memoryKigo))
                            {
                                item.MeisaiInfo.MEMORY_KIGO = memoryKigo;
                            }
                            tmpLogRedo.CellValue.Add(item.MeisaiInfo.MEMORY_KIGO);
                        }
                        // －部位コード
                        else if (field == this.landaniaMeisaiData.template.MinusBuiCdColumnName)
                        {
                            // 数値チェック
                            int? intValue = null;
                            if (Utility.CopyAndPasteUtility.ParseIntegerValue(value, ref intValue, 3, true))
                            {
                                item.MeisaiInfo.MINUS_BUI_CD_KBN = intValue;
                            }
                            tmpLogRedo.CellValue.Add(item.MeisaiInfo.MINUS_BUI_CD_KBN);
                        }
                        // －仕上コード
                        else if (field == this.landaniaMeisaiData.template.MinusShiageCdColumnName)
                        {
                            string shiageCd = Utility.CopyAndPasteUtility.CutByteStrings(value, this.landaniaMeisaiData.GetInputtableMaxLength(field));
                            // The cut code is trimmed and zero-suppressed before storing, which is
                            // the form the UNDO snapshot also used.
                            item.MeisaiInfo.MINUS_SHIAGE_CD = Utility.ItemEditorUtility.TrimAndZeroSuppress(shiageCd);
                            tmpLogRedo.CellValue.Add(item.MeisaiInfo.MINUS_SHIAGE_CD);
                        }
                    }
                    rowCounter++;
                }
                #endregion 変換後データ作成
            }
            #endregion REDO

            #region PostProc
            // Rows queued by the 仕上コード branch are reprocessed one at a time in ascending row
            // order, each awaited before the next, passing the grid's current cell index.
            foreach (var targetIndex in needCalcIndex.OrderBy(rrk => rrk).ToList())
            {
                await this.InputShiageCdRegisticFromLandaniaMeisaiData(targetIndex, this.landaniaMeisaiData.MultiRow.CurrentCell.CellIndex);
            }             
            #endregion PostProc

            // 重複チェック
            if (this.needCalcCells(targetCells))
            {
                this.DuplicationCheckProcFromLandaniaMeisaiData(true);
            }

            #region UndoRedo Record Add

            // The undo snapshot is reserved first and then collected together with the redo
            // record, so this order must be kept for the paste to be stored as one undo step.
            this.shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[]{tmpLogUndo});  // UNDO予約登録
            this.shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[]{tmpLogRedo});  // 予約登録してあるUNDOを記録

            #endregion

            // True is returned only after the values are written and the undo/redo pair is
            // recorded.
            return true;
            #endregion 貼り付け処理
        }
    }
}
