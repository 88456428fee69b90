/*
 * Implements the paste, clear, row-edit and master-reference commands for the tateguMawariGrid,
 * which is bound to the view model's MawariData list of VmTateguMawariMergeInf items. Paste and
 * clear each branch on the selection: whole selected rows are handled as bound row objects, and
 * otherwise individual cells are handled as text or through the cell value editor helper. Row
 * copies built by readMawariRowCopyData have their record keys stripped, and
 * updateTateguMawariRowCopyData puts the target rows' keys back when those copies are pasted.
 * Master reference opens the name master in view mode, and SelectDataReceived writes the chosen
 * master data into the current row. Commands finish with SetDataSource when items or their info
 * objects are replaced, or with MultiRow.Refresh when only values change.
 */
namespace K_FN_CLIENT.View
{
    using GrapeCity.Win.MultiRow;
    using IG_CLIENT_CUSTOM;
    using ZENRARIA.Utility;
    using BRATEFEN;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.Modeler;
    using SOLREMEX.ViewEnum;
    using K_FN_CLIENT.Resource;
    using K_FN_CLIENT.Utility;
    using K_FN_CLIENT.WindowsForm;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows;
    using Util = ZENRARIA.Utility.CommonUtility;
    using FnCommonConstant = SOLREMEX.Constant.FnCommonConstant;
    using F010_MASTER_SHUBETSU = SOLREMEX.ViewEnum.F010_MASTER_SHUBETSU;
    using CopyAndPasteUtility = K_FN_CLIENT.Utility.CopyAndPasteUtility;

    /// <summary>
    /// 建具一括入力画面
    /// </summary>
    public partial class F010_006_TateguIkatsuInput : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns true when something was pasted. With whole rows selected, row objects from the
        /// clipboard overwrite the rows. Otherwise clipboard text is pasted into cells. Returns
        /// false when there is no selected row and no current cell, when the clipboard is empty, or
        /// when the paste step fails.
        /// </summary>
        private bool editCommandPaste()
        {
            if (this.tateguMawariGrid.SelectedRowCount > 0)
            {
                // The clipboard is read with this window's type and the item type, so only row
                // data saved in that form is used here.
                var tsvCopiedRowData = CopyAndPasteUtility.LoadClipboard<VmTateguMawariMergeInf>(this.GetType());
                if (tsvCopiedRowData == null || !tsvCopiedRowData.Any())
                {
                    return false;
                }
                // Row data overwrites rows in place, starting at the topmost selected row.
                if (!this.updateTateguMawariRowCopyData(tsvCopiedRowData.ToList()))
                {
                    return false;
                }
                // The rows now hold new MawariInfo and KikakuInfo objects, so the grid is rebound
                // to show them.
                tateguMawariGrid.SetDataSource();   // グリッドに反映
                return true;
            }
            else if (this.tateguMawariGrid.CurrentCell == null)
            {
                return false;
            }
            var clipboardText = CopyAndPasteUtility.LoadClipboard();       // クリップボード取得
            if (string.IsNullOrEmpty(clipboardText))
            {
                return false;
            }
            // The text is split into rows of cell strings. A single copied value gives one row
            // with one cell, which is the case tested below.
            var rows = CopyAndPasteUtility.ConvertToTsvGrid(CopyAndPasteUtility.LoadClipboard());     // 文字列スプレッド化（対角張り付け）

            if (rows == null || rows.Count == 0)
            {
                return false;
            }


            // A single value pasted while a cell editor is open goes into the editor's text. Any
            // larger block ends the edit first, so the rectangular paste works on committed cells
            // rather than an open editor.
            if (rows.Count == 1 && rows[0].Count == 1 && this.tateguMawariGridCellValueEditorHelper.InEditing())
            {
                this.tateguMawariGridCellValueEditorHelper.Paste(rows[0][0]);
                return true;
            }
            else
            {
                if (this.tateguMawariGridCellValueEditorHelper.InEditing())
                {
                    this.tateguMawariGrid.MultiRow.EndEdit();
                }
                if (!this.squarePasteTateguMawari(rows))
                {
                    return false;
                }
            }
            this.tateguMawariGrid.MultiRow.Refresh();
            return true;
        }

        private bool EditCommandInsertBlankRow_CanExecute(object parameter)
        {
            // Only enabled when at least one whole row is selected.
            return this.tateguMawariGrid.SelectedRowCount > 0;
        }

        private void EditCommandInsertBlankRow_Execute(object parameter)
        {
            this.insertTateguMawariBlankRows();
            // Rebinds the grid so that the newly inserted items are displayed.
            this.tateguMawariGrid.SetDataSource();
        }

        private bool EditCommandInsertCopiedRows_CanExecute(object parameter)
        {
            // Needs both a row selection and clipboard data stored for this window type and
            // VmTateguMawariMergeInf, the same pairing that editCommandPaste reads.
            return this.tateguMawariGrid.SelectedRowCount > 0
                && CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(VmTateguMawariMergeInf));
        }

        private void EditCommandInsertCopiedRows_Execute(object parameter)
        {
            this.insertMawariCopiedRows();
        }

        /// <summary>
        /// 選択中のマルチロウの行をクリアする
        /// </summary>
        private void EditCommandClear_Execute(object parameter)
        {
            this.editCommandClear();
            // Cell values were changed directly, so a refresh is enough and no rebind is needed.
            this.tateguMawariGrid.MultiRow.Refresh();
        }

        /// <summary>
        /// 選択中のマルチロウの行、もしくはセルをクリアする
        /// </summary>
        private bool editCommandClear()
        {
            IList<GrapeCity.Win.MultiRow.Cell> cellSelection = null;
            if (this.tateguMawariGrid.SelectedRowCount > 0)
            {
                cellSelection = new List<GrapeCity.Win.MultiRow.Cell>();
                foreach (Row row in this.tateguMawariGrid.SelectedRows)
                {
                    // The Row is read through its Section base to enumerate its cells.
                    Section r = row;
                    if (r != null)
                    {
                        foreach (GrapeCity.Win.MultiRow.Cell c in r.Cells)
                        {
                            // Hidden and read-only cells keep their values even when their row is
                            // selected.
                            if (!c.Visible || c.ReadOnly)
                            {
                                continue;
                            }
                            cellSelection.Add(c);
                        }
                    }
                }
                this.tateguMawariGrid.MultiRow.Refresh();
            }
            else if (this.tateguMawariGridCellValueEditorHelper.InEditing() && this.tateguMawariGrid.SelectedCells.Count() == 1)
            {
                // セル内の文字列を編集中であれば、文字列の編集を行う
                // クリップボードの復帰
                var clipboardText = CopyAndPasteUtility.LoadClipboard();
                // Cut also puts the removed text on the clipboard, so the text saved just before
                // is written back afterwards. Clearing therefore leaves the clipboard as it was.
                this.tateguMawariGridCellValueEditorHelper.Cut();
                CopyAndPasteUtility.SaveClipboard(clipboardText);
                return true;
            }
            else
            {
                cellSelection = this.queryMawariCellSelection();
            }

            if (cellSelection == null || cellSelection.Count == 0)
            {
                return false;
            }

            // Only cells whose names match the columns listed in clearMawariCellSelection change;
            // other cells in the list are left alone.
            this.clearMawariCellSelection(cellSelection);
            return true;
        }

        private bool EditCommandDeleteRows_CanExecute(object parameter)
        {
            return this.tateguMawariGrid.SelectedRowCount > 0;
        }

        private void EditCommandDeleteRows_Execute(object parameter)
        {
            // Deletion asks for confirmation first. The grid is rebound even when the user answers
            // No.
            this.deleteTateguMawariRecord();
            this.tateguMawariGrid.SetDataSource();
        }

        /// <summary>
        /// 行の追加実行メソッド
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandAppendRows_Execute(object parameter)
        {
            // Appends the number of blank items set in TATEGU_MAWARI_BLANK_LINES to MawariData,
            // then rebinds the grid so they appear.
            TateguLandaniaModeler.AddBlankMawariMerge(
                null, this.vmTateguIkatsuInput.MawariData, Properties.Settings.Default.TATEGU_MAWARI_BLANK_LINES);
            this.tateguMawariGrid.SetDataSource();
        }

        private bool KickCommandMasterReference_CanExecute(object parameter)
        {
            // The command is only available when referenceMasterType yields a master type for the
            // current position.
            if (!referenceMasterType().HasValue)
            {
                return false;
            }
            return true;
        }

        private async void KickCommandMasterReference_Execute(object parameter)
        {
            await this.executeMasterReference();
        }

        private async Task executeMasterReference()
        {
            // 編集コントロールのフォーカスが外れてデータが確定するよう、
            // データグリッドにフォーカスを強制的に移す
             this.tateguMawariGrid.MultiRow.Focus();

            // 参照するマスタを名称マスタ種別に変換して名称マスタを参照モードで開く（F010_001 と同じ）
            var masterType = this.referenceMasterType();
            if (masterType.HasValue)
            {
                // A master type with no name-master equivalent gives null, and then no reference
                // window opens.
                var shubetsu = this.convertToMeishoMasterShubetsu(masterType.Value);
                if (shubetsu != null)
                {
                    // Opens the name master in VIEW mode with kick options built for the same
                    // shubetsu.
                    await this.processMenu.MeishoMasterRequest(shubetsu.Value, FnCommonConstant.YOBIDASHI_MODE.VIEW, this.queryMasterReferenceKickOption(shubetsu.Value));
                }
            }
        }

        /// <summary>
        /// マスタ参照画面で選択されたデータを現在行に反映する
        /// </summary>
        /// <param name="masterShubetsu">マスタ種別</param>
        /// <param name="selectData">選択データ</param>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            // Any other kind of selected data is ignored before the grid is touched.
            if (!(selectData is UdtMstShiageNmInf) && !(selectData is UdtMstKikakuNmInf) && !(selectData is UdtMstTaniInf))
            {
                return;
            }
            var masterType = this.referenceMasterType();
            if (!masterType.HasValue)
            {
                return;
            }

            // The master type is worked out again at receipt time from referenceMasterType, and
            // the column group to update follows from that.
            switch (masterType.Value)
            {
                case F010_MASTER_SHUBETSU.TateguShiageMaster:
                // Both master types share one branch; the runtime type of selectData decides
                // whether the finish fields or the kikaku fields are written. A UdtMstTaniInf
                // arriving here changes nothing.
                case F010_MASTER_SHUBETSU.TateguKikakuMaster:
                    {
                        var shiage = selectData as UdtMstShiageNmInf;
                        var kikaku = selectData as UdtMstKikakuNmInf;
                        if (shiage != null)
                        {
                            this.setActiveRecordDataItem<VmTateguMawariMergeInf>(this.tateguMawariGrid, item =>
                            {
                                item.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU = shiage.KAMOKU_CD_KBN;
                                item.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE = shiage.SHIAGE_NM_CD_KBN;
                                // CutByteStrings trims each name to the byte limits held by the
                                // view model, ShiageJodanMaxLength and ShiageGedanMaxLength,
                                // before storing it.
                                item.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(
                                    shiage.SHIAGE_NM_JODAN, this.vmTateguIkatsuInput.ShiageJodanMaxLength);
                                item.MawariInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(
                                    shiage.SHIAGE_NM_GEDAN, this.vmTateguIkatsuInput.ShiageGedanMaxLength);
                            });
                        }
                        if (kikaku != null)
                        {
                            this.setActiveRecordDataItem<VmTateguMawariMergeInf>(this.tateguMawariGrid, item =>
                            {
                                item.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = kikaku.KAMOKU_CD_KBN;
                                item.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = kikaku.KIKAKU_CD_KBN;
                                // Kikaku names are trimmed the same way, to KikakuJodanMaxLength
                                // and KikakuGedanMaxLength.
                                item.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(
                                    kikaku.KIKAKU_NM_JODAN, this.vmTateguIkatsuInput.KikakuJodanMaxLength);
                                item.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(
                                    kikaku.KIKAKU_NM_GEDAN, this.vmTateguIkatsuInput.KikakuGedanMaxLength);
                            });
                        }
                        break;
                    }
                case F010_MASTER_SHUBETSU.UnitPriceMaster:
                    {
                        var tani = selectData as UdtMstTaniInf;
                        if (tani == null)
                        {
                            return;
                        }
                        this.setActiveRecordDataItem<VmTateguMawariMergeInf>(this.tateguMawariGrid, item =>
                        {
                            // Only the unit code is written; no name value is set here.
                            item.MawariInfo.TANI_CD = tani.TANI_CD;
                        });
                        break;
                    }
            }
            // Item values changed without the items being replaced, so a refresh shows them.
            this.tateguMawariGrid.MultiRow.Refresh();
        }

        public void Jump(UdtProofErrorInf proofErrorInf)
        {
        }

        public void UpdateMeishoData()
        {
        }

        private void ResetGridFieldWidthCommand_Execute(object parameter)
        {
            // The stored widths are reset before applyColumnConfig, so the configuration that gets
            // applied uses the reset widths.
            this.resetColumnWidthSetting();
            this.applyColumnConfig();
        }

        /// <summary>
        /// 表示モード切替ボタン押下時の処理
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        private async void SwitchDisplayModeCommand_Execute(object parameter)
        {
            // 表示モードの切替は親からの通知と同じ処理で行う
            this.ReceiveFromParent(parameter, this.displayModeSetting);
            await Task.CompletedTask;
        }

        /// <summary>
        /// 選択行から立軸明細データ(コピー用）を作成する
        /// </summary>
        /// <returns></returns>
        private IList<VmTateguMawariMergeInf> readMawariRowCopyData()
        {
            IList<VmTateguMawariMergeInf> tsvCopiedRowData = new List<VmTateguMawariMergeInf>();
            IEnumerable<VmTateguMawariMergeInf> sources = this.tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();
            foreach (VmTateguMawariMergeInf item in sources)
            {
                VmTateguMawariMergeInf rowData = new VmTateguMawariMergeInf();
                rowData.MawariInfo = new UdtTateguMawariInf();
                rowData.KikakuInfo = new UdtTateguMawariKikakuInf();
                // Deep copies keep the clipboard data apart from the live grid rows, so later
                // edits to either one do not affect the other.
                rowData.MawariInfo = Util.DeepCopy(item.MawariInfo);
                rowData.KikakuInfo = Util.DeepCopy(item.KikakuInfo);
                tsvCopiedRowData.Add(rowData);
            }
            foreach (VmTateguMawariMergeInf rowData in tsvCopiedRowData)
            {
                // These values are overwritten with the target row's own values when
                // updateTateguMawariRowCopyData pastes the copies.
                rowData.MawariInfo.UPDATE_CD = "Z";
                rowData.MawariInfo.TYPE_BETSU_FLG = false;
                rowData.MawariInfo.TATEGU_HONTAI_NO = null;
                rowData.MawariInfo.TATEGU_MAWARI_EDA_NO = null;
                rowData.KikakuInfo.UPDATE_CD = "Z";
                rowData.KikakuInfo.TYPE_BETSU_FLG = false;
                rowData.KikakuInfo.TATEGU_HONTAI_NO = null;
                rowData.KikakuInfo.TATEGU_MAWARI_EDA_NO = null;
                rowData.KikakuInfoCopy = null;
                rowData.MawariInfoCopy = null;
                rowData.CalcResult = null;
            }

            return tsvCopiedRowData;
        }
        
        /// <summary>
        /// (立軸明細)選択行を削除する
        /// </summary>
        private void deleteTateguMawariRecord()
        {
            // Gathers the bound items of the selected rows.
            var selectionData = this.tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();
            if (selectionData.Any())
            {
                // Any answer other than Yes returns at once, which also skips the blank-row top-up
                // below.
                MessageBoxResult result = MessageBox.Show(
                        this
                        , Message.QD010_010
                        , this.Title
                        , MessageBoxButton.YesNo
                        , MessageBoxImage.Question);
                if (result != MessageBoxResult.Yes)
                {
                    return;
                }

                foreach (VmTateguMawariMergeInf rowData in selectionData)
                {
                    this.vmTateguIkatsuInput.MawariData.Remove(rowData);
                }
                // After removal, the current cell moves to the top cell and editing starts there.
                this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();
                this.tateguMawariGrid.MultiRow.BeginEdit(true);
            }
            // This top-up also runs when no row was selected. Example: with the setting at 10,
            // deleting 3 of 12 rows leaves 9, which is at most 10, so 10 blank rows are appended
            // for a total of 19.
            if (this.vmTateguIkatsuInput.MawariData.Count <= Properties.Settings.Default.TATEGU_MAWARI_BLANK_LINES)
            {
                this.EditCommandAppendRows_Execute(null);
            }
        }

        /// <summary>
        /// コピーされた行データを、選択行の先頭から順に上書きする。
        /// （F010専用）
        /// </summary>
        /// <param name="content">遷移元データグリッド行</param>
        /// <returns></returns>
        private bool updateTateguMawariRowCopyData(IList<VmTateguMawariMergeInf> content)
        {
            // 選択行なし
            if (this.tateguMawariGrid.SelectedRowCount == 0)
            {
                return false;
            }

            // 表示データの更新
            int idx = 0;
            // The lowest index is used, so the order in which rows were selected does not matter.
            int startRow = this.tateguMawariGrid.SelectedRows.Cast<Row>().Select(x => x.Index).Min();

            for (int i = startRow; i < this.tateguMawariGrid.RowCount; i++)
            {
                Row row = this.tateguMawariGrid.MultiRow.Rows[i];
                if (row == null)
                {
                    continue;
                }
                VmTateguMawariMergeInf rowData = row.DataBoundItem as VmTateguMawariMergeInf;
                if (rowData == null)
                {
                    continue;
                }
                // When the rows run out before the items do, the remaining items are not pasted.
                if (idx >= content.Count)
                {
                    break;
                }
                VmTateguMawariMergeInf copySource = content[idx];
                idx++;
                // The target's UPDATE_CD, flag and keys are copied into the source before the
                // swap, so the row keeps its record identity and only takes the copied content.
                copySource.MawariInfo.UPDATE_CD = rowData.MawariInfo.UPDATE_CD;
                copySource.MawariInfo.TYPE_BETSU_FLG = rowData.MawariInfo.TYPE_BETSU_FLG;
                copySource.MawariInfo.TATEGU_HONTAI_NO = rowData.MawariInfo.TATEGU_HONTAI_NO;
                copySource.MawariInfo.TATEGU_MAWARI_EDA_NO = rowData.MawariInfo.TATEGU_MAWARI_EDA_NO;
                // The source object itself becomes the row's info object, so the content list ends
                // up shared with the grid.
                rowData.MawariInfo = copySource.MawariInfo;
                copySource.KikakuInfo.UPDATE_CD = rowData.KikakuInfo.UPDATE_CD;
                copySource.KikakuInfo.TYPE_BETSU_FLG = rowData.KikakuInfo.TYPE_BETSU_FLG;
                copySource.KikakuInfo.TATEGU_HONTAI_NO = rowData.KikakuInfo.TATEGU_HONTAI_NO;
                copySource.KikakuInfo.TATEGU_MAWARI_EDA_NO = rowData.KikakuInfo.TATEGU_MAWARI_EDA_NO;
                rowData.KikakuInfo = copySource.KikakuInfo;
            }

            return true;
        }


        /// <summary>
        /// 選択されたセル選択を有効な値を持つセル情報リストを作成する
        /// </summary>
        /// <returns>おおよそ矩形に配置されたセル選択</returns>
        private IList<GrapeCity.Win.MultiRow.Cell> queryMawariCellSelection()
        {
            if (this.tateguMawariGrid.SelectedCellCount > 1)
            {
                var points =
                    this.tateguMawariGrid.SelectedCells
                    .Where(x => !x.IsCollapsed)
                    .ToList();

                var vanishedTaniCells = points
                    .Where(x => x.Name == this.tateguMawariGrid.template.TaniColumnName)
                    .ToList();

                if (vanishedTaniCells.Count > 0)
                {
                    // This check runs once over the whole selection. Example: with Tani selected
                    // in row 2 and TaniCd selected in row 4, the Tani cell in row 2 is dropped and
                    // no substitute is added for it.
                    var hasTaniCdColumn = points.Where(x => x.Name == this.tateguMawariGrid.template.TaniCdColumnName).Any();
                    foreach (var key in vanishedTaniCells)
                    {
                        points.Remove(key);

                        if (!hasTaniCdColumn)
                        {
                            var siblingCell = this.tateguMawariGrid.MultiRow.Rows[key.RowIndex].Cells
                            .Where(x => x.Name == this.tateguMawariGrid.template.TaniCdColumnName)
                            .FirstOrDefault();
                            if (siblingCell != null)
                            {
                                points.Add(siblingCell);
                            }
                        }
                    }
                }
                // The sort groups cells by row, which makeStringFromCellSelection needs in order
                // to place its line breaks correctly.
                return points.OrderBy(a => a.RowIndex).ThenBy(a => a.CellIndex).ToList();
            }

            /*
             * 現在のセルが単位列ならば
             * 単位コード列へフォーカスを当てて、
             * 選択されたセルリストを作成する。
             * 単位名称列は値を計算しているだけなので、
             * 除外する。
             */
            var currentCell = this.tateguMawariGrid.CurrentCell;
            if (currentCell == null)
            {
                return null;
            }
            // If the pending edit cannot be committed, null is returned and the clear stops.
            if (!this.tateguMawariGrid.MultiRow.EndEdit())
            {
                return null;
            }
            // As the block comment above says, the Tani column only holds a computed value, so the
            // TaniCd cell of the same row is used in its place.
            if (currentCell.Name == this.tateguMawariGrid.template.TaniColumnName)
            {
                currentCell = this.tateguMawariGrid.MultiRow.Rows[currentCell.RowIndex].Cells
                    .Where(x => x.Name == this.tateguMawariGrid.template.TaniCdColumnName)
                    .FirstOrDefault();
                if (currentCell == null)
                {
                    return null;
                }
            }

            return new List<GrapeCity.Win.MultiRow.Cell>() { currentCell };
        }


        /// <summary>
        /// 指定したセル選択の値を、タブ・改行区切りの文字列にする。
        /// </summary>
        /// <param name="cells">セル選択</param>
        private string makeStringFromCellSelection(IList<GrapeCity.Win.MultiRow.Cell> cells)
        {
            StringBuilder sb = new StringBuilder();
            var lastRow = -1;
            foreach (var cell in cells)
            {
                var value = cell.Value;
                if (lastRow != -1)
                {
                    if (lastRow != cell.RowIndex)
                    {
                        sb.Append("\r\n");
                    }
                    else
                    {
                        sb.Append("\t");
                    }
                }

                lastRow = cell.RowIndex;

                if (value != null)
                {
                    if (value is string)
                    {
                        sb.Append((string)value);
                    }
                    else
                    {
                        sb.Append(value.ToString());
                    }
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// 指定したセル選択に含まれるセルはクリアする。
        /// ただし管理情報を保管するセルはセル属性により除外される。
        /// </summary>
        /// <param name="cells">セル選択</param>
        private void clearMawariCellSelection(IList<GrapeCity.Win.MultiRow.Cell> cells)
        {
            foreach (var cell in cells)
            {
                if (cell.Name == this.tateguMawariGrid.template.BunruiColumnName ||
                    cell.Name == this.tateguMawariGrid.template.ShiageKamokuColumnName ||
                    cell.Name == this.tateguMawariGrid.template.ShiageKikakuColumnName ||
                    cell.Name == this.tateguMawariGrid.template.KikakuKamokuColumnName ||
                    cell.Name == this.tateguMawariGrid.template.KikakuKikakuColumnName ||
                    cell.Name == this.tateguMawariGrid.template.KamokuCdColumnName ||
                    cell.Name == this.tateguMawariGrid.template.SyukeiCdColumnName ||
                    cell.Name == this.tateguMawariGrid.template.BaisuColumnName ||
                    cell.Name == this.tateguMawariGrid.template.KasyoColumnName)
                {
                    cell.Value = null;
                }

                if (cell.Name == this.tateguMawariGrid.template.ShiageUeColumnName ||
                    cell.Name == this.tateguMawariGrid.template.ShiageShitaColumnName ||
                    cell.Name == this.tateguMawariGrid.template.KikakuUeColumnName ||
                    cell.Name == this.tateguMawariGrid.template.KikakuShitaColumnName ||
                    cell.Name == this.tateguMawariGrid.template.TaniCdColumnName ||
                    cell.Name == this.tateguMawariGrid.template.KeisanColumnName ||
                    cell.Name == this.tateguMawariGrid.template.MemoColumnName)
                {
                    cell.Value = string.Empty;
                }

                /*
                 * 科目CD列をクリアすると、科目名称もクリア（空文字設定）する必要がでてくる
                 */
                if (cell.Name == this.tateguMawariGrid.template.KamokuCdColumnName)
                {
                    this.tateguMawariGrid.MultiRow.Rows[cell.RowIndex].Cells
                        .Where(x => x.Name == this.tateguMawariGrid.template.KamokuNmColumnName)
                        .FirstOrDefault()
                        .Value = string.Empty;
                }

                // Clearing the SyukeiCd column also sets the SyukeiNm cell in the same row to an
                // empty string, in the same way as the kamoku code and name pair above.
                if (cell.Name == this.tateguMawariGrid.template.SyukeiCdColumnName)
                {
                    this.tateguMawariGrid.MultiRow.Rows[cell.RowIndex].Cells
                        .Where(x => x.Name == this.tateguMawariGrid.template.SyukeiNmColumnName)
                        .FirstOrDefault()
                        .Value = string.Empty;
                }
            }
        }
    }
}
