using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using RALVELOR;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 周りグリッドへの矩形貼付け処理
        /// </summary>
        private Boolean squarePasteTateguMawari(IList<IList<String>> tsvGrid)
        {
            if (this.tateguMawariGrid.CurrentCell == null) { return false; }
            int currentField = this.tateguMawariGrid.CurrentCell.CellIndex;

            Row row = this.tateguMawariGrid.CurrentRow;
            var base_object = row.DataBoundItem as VmTateguMawariMergeInf;
            if (base_object == null) { return false; }

            IList<VmTateguMawariMergeInf> tsvItems = new List<VmTateguMawariMergeInf>();
            // 現在行以降の貼付対象行を収集
            for (int rownum = row.Index; rownum < tateguMawariGrid.MultiRow.Rows.Count; rownum++)
            {
                var _row = tateguMawariGrid.MultiRow.Rows[rownum];
                if (_row != null)
                {
                    var i_row = _row.DataBoundItem as VmTateguMawariMergeInf;
                    if (i_row != null)
                    {
                        tsvItems.Add(i_row);

                        if (tsvGrid.Count == tsvItems.Count)
                        { 
                            break;
                        }
                    }
                }
            }
            if (tsvItems.Count == 0) { return false; }

            // 貼付情報の行数調整
            while (tsvGrid.Count > tsvItems.Count)
            {
                tsvGrid.RemoveAt(tsvItems.Count);
            }
            var columns = (from x in row.Cells
                           where x.Visible && !x.ReadOnly && x.CellIndex >= currentField
                           orderby x.CellIndex
                           select x.Name).ToList();
            if (columns.Where(x => x == this.tateguMawariGrid.template.mawariTaniColumnName).Any()) { 
                var idx = columns.IndexOf(this.tateguMawariGrid.template.mawariTaniColumnName);
                columns.Remove(this.tateguMawariGrid.template.mawariTaniColumnName);
                if (!columns.Where(x => x == this.tateguMawariGrid.template.mawariTaniKodoColumnName).Any())
                {
                    columns.Insert(idx, this.tateguMawariGrid.template.mawariTaniKodoColumnName);
                }
            }
            int skipCol = 0;
            int max = tsvGrid[skipCol].Count;
            if (max > columns.Count) { max = columns.Count; }

            IList<VmTateguMawariMergeInf> changedItems = new List<VmTateguMawariMergeInf>();

            foreach (var bef in tsvItems)
            {
                var aft = tsvGrid[skipCol];
                skipCol++;

                bool isChanged = false;

                for (int i_paste = 0; i_paste < max; i_paste++)
                {
                    var column_name = columns[i_paste];
                    var control = aft[i_paste];
                    if (control == null) { control = string.Empty; }


                    if (column_name == this.tateguMawariGrid.template.mawariBunruiColumnName)
                    {
                        int? code_i = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(control, ref code_i, 0, true) == true)
                        {
                            if (this.vmTateguLandania.MawariBunruiList.Any(i => i.HANYO_MEISHO_KBN == code_i))
                            {
                                bef.MawariInfo.BUNRUI_KBN = code_i;
                            }
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariShiageNMcdKamokuColumnName) 
                    {
                        int? code_s = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(control, ref code_s, 3, true) == true)
                        {
                            bef.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU = code_s;
                            setShiageNameFromCode(bef, bef.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU, bef.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE);
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariShiageNMcdShiageColumnName) 
                    {
                        int? code_s = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(control, ref code_s, 3, true) == true)
                        {
                            bef.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE = code_s;
                            setShiageNameFromCode(bef, bef.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU, bef.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE);
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariShiageMeishoUpperColumnName)
                    {
                        bef.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(control, this.vmTateguLandania.ShiageJodanLength);
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariShiageMeishoLowerColumnName)
                    {
                        bef.MawariInfo.SHIAGE_NM_GEDAN = (this.vmTateguLandania.ShiageGedanLength > 0) ? CopyAndPasteUtility.CutByteStrings(control, this.vmTateguLandania.ShiageGedanLength) : string.Empty;
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariKikakuMeishoKodoColumnName1)
                    {
                        int? code_k = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(control, ref code_k, 3, true) == true)
                        {
                            bef.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = code_k;
                            setKikakuNameFromCode(bef, bef.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU, bef.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU);
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariKikakuMeishoKodoColumnName2) 
                    {
                        int? code_k = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(control, ref code_k, 3, true) == true)
                        {
                            bef.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = code_k;
                            setKikakuNameFromCode(bef, bef.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU, bef.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU);
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariKikakuMeishoUpperColumnName)
                    {
                        bef.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(control, this.vmTateguLandania.KikakuJodanLength);
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariKikakuMeishoLowerColumnName)
                    {
                        bef.KikakuInfo.KIKAKU_NM_GEDAN = (this.vmTateguLandania.KikakuGedanLength > 0) ? CopyAndPasteUtility.CutByteStrings(control, this.vmTateguLandania.KikakuGedanLength) : string.Empty;
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariTaniKodoColumnName) 
                    {
                        control = formatTaniCode(control);
                        if (control != null)
                        {
                            bef.MawariInfo.TANI_CD = control;
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariKamokuKodoColumnName) 
                    {
                        int? code_k = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(control, ref code_k, tateguMawariGrid.GetInputtableMaxLength(column_name), true) == true)
                        {
                            bef.MawariInfo.KAMOKU_CD_KBN = code_k;
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariShukeiKodoColumnName) 
                    {
                        int? code_r = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(control, ref code_r, tateguMawariGrid.GetInputtableMaxLength(column_name), true) == true)
                        {
                            bef.MawariInfo.SHUKEI_CD_KBN = code_r;
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariKeisanShikiColumnName) 
                    {
                        control = CopyAndPasteUtility.CutByteStrings(control, this.tateguMawariGrid.GetInputtableMaxLength(column_name));
                        if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(control))
                        {
                            control = ItemEditorUtility.RevFormulaLiteral(control, this.tateguMawariGrid.GetInputtableMaxLength(column_name));
                            if (bef.MawariInfo.KEISAN_SHIKI != control)
                            {
                                isChanged = true;
                            }
                            bef.MawariInfo.KEISAN_SHIKI = control;
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariBaisuColumnName) 
                    {
                        decimal? baisu = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(control, ref baisu, 3, 1, true) == true)
                        {
                            if (bef.MawariInfo.TATEGU_BAISU != baisu)
                            {
                                isChanged = true;
                            }
                            bef.MawariInfo.TATEGU_BAISU = baisu;
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariKashoColumnName)
                    {
                        int? code_k = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(control, ref code_k, 3, false) == true)
                        {
                            if (bef.MawariInfo.KASHO != code_k)
                            {
                                isChanged = true;
                            }
                            bef.MawariInfo.KASHO = code_k;
                        }
                    }
                    if (column_name == this.tateguMawariGrid.template.mawariMemoColumnName) 
                    {
                        bef.MawariInfo.MEMO = CopyAndPasteUtility.CutByteStrings(control, this.tateguMawariGrid.GetInputtableMaxLength(column_name));
                    }
        
                }

                if (isChanged)
                {
                    changedItems.Add(bef);
                }
            }
            if (changedItems.Count > 0)
            {
                calcTateguMawari(changedItems);
            }

            return true;
        }
        public void setShiageNameFromCode(VmTateguMawariMergeInf item, int? kamokuCode, int? shiageCode) 
        {
            if (kamokuCode != null && shiageCode != null)
            {
                var shiageList = vmTateguLandania.ShiageNameList.Where(x => x.KAMOKU_CD_KBN == kamokuCode && x.SHIAGE_NM_CD_KBN == shiageCode).FirstOrDefault();
                if (shiageList != null)
                {
                    item.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiageList.SHIAGE_NM_JODAN ?? string.Empty, this.vmTateguLandania.ShiageJodanLength);
                    if (this.vmTateguLandania.ShiageGedanLength > 0)
                    {
                        item.MawariInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiageList.SHIAGE_NM_GEDAN ?? string.Empty, this.vmTateguLandania.ShiageGedanLength);
                    }
                }
            }
        }
        public void setKikakuNameFromCode(VmTateguMawariMergeInf item, int? kamokuCode, int? kikakuCode) 
        {
            if (kamokuCode != null && kikakuCode != null)
            {
                var kikakuList = vmTateguLandania.KikakuNameList.Where(x => x.KAMOKU_CD_KBN == kamokuCode && x.KIKAKU_CD_KBN == kikakuCode).FirstOrDefault();
                if (kikakuList != null)
                {
                    item.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikakuList.KIKAKU_NM_JODAN ?? string.Empty, this.vmTateguLandania.KikakuJodanLength);
                    if (this.vmTateguLandania.KikakuGedanLength > 0)
                    {
                        item.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(kikakuList.KIKAKU_NM_GEDAN ?? string.Empty, this.vmTateguLandania.KikakuGedanLength);
                    }
                }
            }
        } 
        private void adjustTateguMawariJoGedanLength(IList<VmTateguMawariMergeInf> mawariList)
        {
            foreach (var item in mawariList)
            {
                item.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(item.MawariInfo.SHIAGE_NM_JODAN, this.vmTateguLandania.ShiageJodanLength);
                item.MawariInfo.SHIAGE_NM_GEDAN = (this.vmTateguLandania.ShiageGedanLength > 0) ? CopyAndPasteUtility.CutByteStrings(item.MawariInfo.SHIAGE_NM_GEDAN, this.vmTateguLandania.ShiageGedanLength) : string.Empty;
                item.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(item.KikakuInfo.KIKAKU_NM_JODAN, this.vmTateguLandania.KikakuJodanLength);
                item.KikakuInfo.KIKAKU_NM_GEDAN = (this.vmTateguLandania.KikakuGedanLength > 0) ? CopyAndPasteUtility.CutByteStrings(item.KikakuInfo.KIKAKU_NM_GEDAN, this.vmTateguLandania.KikakuGedanLength) : string.Empty;
            }
        }

        /// <summary>
        /// 部分作成画面を空行挿入する
        /// </summary>
        private void insertTateguMawariBlankRows()
        {
            var outer = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            int? startRowIdx = getActiveRecord(this.tateguMawariGrid.MultiRow);
            var sels = tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();

            if (outer == null || startRowIdx == null || !sels.Any()) { return; }

            mawariRedoUndoBufferReserve();

            int startRow = startRowIdx.Value;
            int count = sels.Count();

            var toInserts = TateguLandaniaModeler.MakeBlankMawariMerge(TateguLandaniaModeler.ConvertHontaiInfToKey(outer.HontaiInfo), count);
            TateguLandaniaModeler.InsertToMawariMerge(vmTateguLandania.MawariData, startRow, toInserts);

            mawariRedoUndoBufferCollect(false);

            this.tateguMawariGrid.MultiRow.Rows[startRow].Selected = true;
            this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();
            this.tateguMawariGrid.MultiRow.BeginEdit(true);
        }
        /// <summary>
        /// 部分作成画面をコピー情報で空行挿入する
        /// </summary>
        private void insertMawariCopiedRows()
        {
            var outer = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            int? startRowIdx = getActiveRecord(this.tateguMawariGrid.MultiRow);
            var copys = CopyAndPasteUtility.LoadClipboard<VmTateguMawariMergeInf>(GetType());

            if (outer == null || startRowIdx == null || copys == null || !copys.Any()) { return; }

            foreach (var item in copys)
            {
                item.MawariInfo.GYO_NO = null;
            }
                     
            mawariRedoUndoBufferReserve();

            {
                IList<VmTateguMawariMergeInf> toInserts = copys.ToList();
                adjustTateguMawariJoGedanLength(toInserts);
                calcTateguMawari(toInserts);

                TateguLandaniaModeler.InsertToMawariMerge(vmTateguLandania.MawariData, startRowIdx.Value, toInserts);

                this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();

                mawariRedoUndoBufferCollect(false);
                this.tateguMawariGrid.MultiRow.BeginEdit(true);
                this.tateguMawariGrid.SetDataSource(false);
            }
        }

        /// <summary>
        /// 本体グリッドの選択セル取得処理
        /// </summary>
        private IList<Cell> queryHontaiCellSelection()
        {

            if (this.tateguHontaiGrid.SelectedCellCount > 1)
            {
                return (from x in this.tateguHontaiGrid.SelectedCells.Cast<Cell>()
                        where x.Visible
                        orderby x.RowIndex, x.CellIndex
                        select x).ToList();
            }
            else
            {
                var current = this.tateguHontaiGrid.CurrentCell;
                if (!this.tateguHontaiGrid.MultiRow.EndEdit())
                {   // 失敗した場合
                    return null;
                }
                else
                {
                    return new List<Cell> { current };
                }
            }

        }
        /// <summary>
        /// 周りグリッドの選択セル取得処理
        /// </summary>
        private IList<Cell> queryMawariCellSelection()
        {
            if (this.tateguMawariGrid.SelectedCellCount > 1)
            {
                var selectCells = this.tateguMawariGrid.SelectedCells.Where(x => !x.IsCollapsed).ToList();
                
                // 単位名称セルが選択されていたら、単位コードセルに置き換える
                var isTitle = selectCells.
                    Where(x => x.Name == this.tateguMawariGrid.template.mawariTaniColumnName).
                    ToList();

                if (isTitle.Count > 0)
                {
                    var others = selectCells.
                        Where(x => x.Name == this.tateguMawariGrid.template.mawariTaniKodoColumnName).
                        Any();

                    foreach (var c in isTitle)
                    {
                        selectCells.Remove(c);

                        if (!others)
                        {
                            var rc = this.tateguMawariGrid.MultiRow.Rows[c.RowIndex];
                            var cell = rc.Cells.Where(x => x.Name == this.tateguMawariGrid.template.mawariTaniKodoColumnName).FirstOrDefault();
                            if (cell != null)
                            {
                                selectCells.Add(cell);
                            }
                        }
                    }
                }

                return (from x in selectCells
                        orderby x.RowIndex, x.CellIndex
                        select x).ToList();
            }
            else
            {
                var current = this.tateguMawariGrid.CurrentCell;
                if (current == null)
                {
                    return null;
                }
                if (!this.tateguMawariGrid.MultiRow.EndEdit())
                {   // 失敗した場合
                    return null;
                }

                if (current.Name == this.tateguMawariGrid.template.mawariTaniColumnName)
                {
                    var rc = this.tateguMawariGrid.MultiRow.Rows[current.RowIndex];
                    var cell = rc.Cells.Where(x => x.Name == this.tateguMawariGrid.template.mawariTaniKodoColumnName).FirstOrDefault();
                    if (cell == null)
                    {
                        return null;
                    }

                    current = cell;
                }
                return new List<Cell> { current };
            }

        }

        /// <summary>
        /// 周りグリッドの選択範囲をコピーする
        /// </summary>
        private void mawariEditCommandCopy()
        {
            // 行選択時は行データをコピー
            if (this.tateguMawariGrid.SelectedRowCount > 0)
            {
                var copyData = this.readMawariRowCopyData();
                if (copyData == null || copyData.Count == 0)
                {
                    this.showMessageBox(K_FN_CLIENT.Resource.Message.IF010_002, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                CopyAndPasteUtility.SaveClipboard(this.GetType(), copyData);
                return;
            }

            // 編集中の単一セルは編集中の値をコピー
            if (this.tateguMawariGridCellValueEditorHelper.InEditing() && this.tateguMawariGrid.SelectedCellCount == 1)
            {
                this.tateguMawariGridCellValueEditorHelper.Copy();
                return;
            }

            var selectedCells = this.queryMawariCellSelection();
            if (selectedCells == null || selectedCells.Count == 0)
            {
                return;
            }
            var copyText = this.makeStringFromCellSelection(selectedCells);
            if (!string.IsNullOrEmpty(copyText))
            {
                CopyAndPasteUtility.SaveClipboard(copyText);
            }
        }

        /// <summary>
        /// 周りグリッドの選択範囲を切り取る
        /// </summary>
        private void mawariEditCommandCut()
        {
            // 行選択時は行データをコピーして行を削除
            if (this.tateguMawariGrid.SelectedRowCount > 0)
            {
                var copyData = this.readMawariRowCopyData();
                if (copyData == null || copyData.Count == 0)
                {
                    this.showMessageBox(K_FN_CLIENT.Resource.Message.IF010_002, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                // クリップボードに保存できない場合は行を削除しない
                if (CopyAndPasteUtility.SaveClipboard(this.GetType(), copyData) != true)
                {
                    return;
                }
                this.deleteTateguMawariRecord();
                return;
            }

            // 編集中の単一セルは編集中の値を切り取り
            if (this.tateguMawariGridCellValueEditorHelper.InEditing() && this.tateguMawariGrid.SelectedCellCount == 1)
            {
                this.tateguMawariGridCellValueEditorHelper.Cut();
                return;
            }

            this.mawariEditCommandCopy();
            this.mawariEditCommandClear();
        }

        /// <summary>
        /// 周りグリッドへクリップボードの内容を貼り付ける
        /// </summary>
        private void mawariEditCommandPaste()
        {
            // 行選択時は行データを挿入
            if (this.tateguMawariGrid.SelectedRowCount > 0)
            {
                this.insertMawariCopiedRows();
                return;
            }

            var clipboardText = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(clipboardText))
            {
                return;
            }
            var tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(clipboardText);
            if (tsvGrid == null || tsvGrid.Count == 0)
            {
                return;
            }

            // 編集中の単一値は編集中セルへ貼付
            if (tsvGrid.Count == 1 && tsvGrid[0].Count == 1 && this.tateguMawariGridCellValueEditorHelper.InEditing())
            {
                this.tateguMawariGridCellValueEditorHelper.Paste(tsvGrid[0][0]);
                return;
            }
            if (this.tateguMawariGridCellValueEditorHelper.InEditing())
            {
                this.tateguMawariGrid.MultiRow.EndEdit();
            }

            this.mawariRedoUndoBufferReserve();
            if (!this.squarePasteTateguMawari(tsvGrid))
            {
                this.mawariRedoUndoBufferCollect(true);
                return;
            }
            this.mawariRedoUndoBufferCollect(false);
            this.tateguMawariGrid.MultiRow.Refresh();
        }

        /// <summary>
        /// 周りグリッドの選択範囲をクリアする
        /// </summary>
        private void mawariEditCommandClear()
        {
            var selectedCells = this.queryMawariCellSelection();
            if (selectedCells == null || selectedCells.Count == 0)
            {
                return;
            }

            this.mawariRedoUndoBufferReserve();
            foreach (var cell in selectedCells.Where(x => !x.ReadOnly))
            {
                cell.Value = null;
            }
            this.calcTateguMawari(this.vmTateguLandania.MawariData);
            this.mawariRedoUndoBufferCollect(false);
        }
    }
}
