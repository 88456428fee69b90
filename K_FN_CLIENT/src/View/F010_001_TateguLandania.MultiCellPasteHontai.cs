/*
 * Applies spreadsheet-style edits to the fittings main grid and keeps its bound rows, totals and
 * screen in step. The main path pastes tab-separated text: it pairs pasted rows with bound rows
 * from the current row down, and pasted values with visible columns from the current cell
 * rightward. Each value is checked against the rules for its column and written into the row's
 * HontaiInfo or first KikakuList entry. Rows whose inputs changed are then recalculated through
 * calcTateguHontaiOne. Other routines clear cells or user names, recalculate rows with no area
 * yet, refresh both grids after the property timestamp is saved, and show the property panel. All
 * of them work through the shared tateguHontaiGrid, tateguMawariGrid, vmTateguLandania and
 * processMenu fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;
using GrapeCity.Win.MultiRow;
using SOLREMEX.Modeler;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject.UserDataType;
using System.Windows.Forms.Integration;

namespace K_FN_CLIENT.View
{
    public partial class F010_001_TateguLandania : IReceivableFromParent
    {
        #region 除外建具一括指定処理
        /// <summary>
        /// Returns whatever exclusionTateguAll produces, awaiting it so callers get the resulting
        /// rows and not a pending task.
        /// </summary>
        private async Task<IEnumerable<UdtTateguHontaiInf>> SetExclusionTateguAll()
        {
            return await this.exclusionTateguAll();
        }
        /// <summary>
        /// Passes the result of clearExclusionTateguAll straight through to the caller.
        /// </summary>
        private async Task<bool> ClearExclusionTateguAll()
        {
            return await this.clearExclusionTateguAll();
        }

        #endregion

        #region 表示データ更新
        /// <summary>
        /// Awaits the property timestamp update before refreshing either grid, so the redraw
        /// happens only after that save has finished.
        /// </summary>
        private async Task<bool> updateDisplayData()
        {
            // 物件データの更新日時を更新し、画面の表示データを再表示する
            await this.UpdateBukenDataTime();
            // The main grid re-reads its existing source, while the surrounding grid has its
            // source set again; both calls pass false.
            this.tateguHontaiGrid.RefreshDataSource(false);
            this.tateguMawariGrid.SetDataSource(false);
            // Returns true whatever UpdateBukenDataTime reported, so callers cannot tell from this
            // result whether the timestamp update succeeded.
            return true;
        }


        #endregion

        #region 名前クリア(ユーザ名クリア処理)

        /// <summary>
        /// なまえクリア処理
        /// 最終データ行から先頭行までの、現在行以外の名前をクリアする
        /// </summary>
        private void clearName()
        {
            // setToLastDataRow is called before lastData_Row is read, and the loop below starts
            // from that row.
            this.tateguHontaiGrid.setToLastDataRow();
            // Walks from the last data row down to row 0. For example, with lastData_Row 4 and the
            // current row at 2, rows 4, 3, 1 and 0 lose their user name and row 2 keeps its own.
            for (int i = this.lastData_Row; i >= 0; i--)
            {
                VmTateguHontaiMergeInf temp = this.tateguHontaiGrid.MultiRow.Rows[i].DataBoundItem as VmTateguHontaiMergeInf;
                if (this.tateguHontaiGrid.CurrentRow.Index != i)
                {
                    temp.USER_NM = string.Empty;
                }

            }


        }

        #endregion

        #region 計算

        /// <summary>
        /// Recalculates quantities for every non-blank row whose area (TATEGU_MENSEKI) is still
        /// null, with layout suspended on both grids so they redraw once at the end.
        /// </summary>
        public void renewCalcResult()
        {

            // Suspending layout on both grids keeps them from redrawing for each recalculated row.
            // The matching ResumeLayout and Refresh calls below must stay paired with these calls.
            tateguHontaiGrid.SuspendLayout();
            tateguMawariGrid.SuspendLayout();
            IList<VmTateguHontaiMergeInf> data = new List<VmTateguHontaiMergeInf>();
            // Rows.Count() - 1 leaves out the grid's last row. When the grid has only one row, the
            // body never runs, data stays empty and nothing is recalculated.
            foreach (var r in tateguHontaiGrid.MultiRow.Rows.Take(tateguHontaiGrid.MultiRow.Rows.Count() - 1).ToList())
            {
                data = vmTateguLandania.HontaiData.Where(x => TateguLandaniaModeler.IsBlankHontaiMergeInf(x) == false).ToList();
            }
            // Rows are picked from vmTateguLandania.HontaiData, not from the grid cells, and
            // IsBlankHontaiMergeInf drops empty rows.
            int hasData = data.Count();
            //数量系計算
            foreach (VmTateguHontaiMergeInf item in data.Where(x => x.TATEGU_MENSEKI == null))
            {
                // Both flags are false here, in contrast to the paste path, which passes
                // changedCut and true after an edit.
                this.calcTateguHontaiOne(item, false, false);
                
            }
            // Layout is resumed before Refresh so that the refresh draws the recalculated values
            // in one pass.
            tateguHontaiGrid.ResumeLayout();
            tateguMawariGrid.ResumeLayout();
            tateguHontaiGrid.Refresh();
            tateguMawariGrid.Refresh();
        }

        #endregion

        #region 複数セルへの貼り付け

        /// <summary>
        /// Pastes a grid of tab-separated values, given as rows of cell strings, starting at the
        /// current cell. It returns false when there is no current cell, the current row is not
        /// bound to a VmTateguHontaiMergeInf, or no bound row can take data. Otherwise it returns
        /// true after writing every accepted value.
        /// </summary>
        private bool setMutiCellPasteHontai(IList<IList<string>> tsvGrid)
        {
            // Without a current cell there is no anchor row or column for the paste, so nothing is
            // changed.
            if (tateguHontaiGrid.CurrentCell == null)
            {
                return false;
            }
            // changedTatguKeijo turns on the shape-dependent clearing of sizes. changedRef asks
            // for a recalculation. changedCut is passed to calcTateguHontaiOne as its second
            // argument.
            bool changedTatguKeijo = false;
            bool changedRef = false;
            bool changedCut = false;
            bool changedShuchoFlg = true;
            // Ends any edit in progress so that an open cell editor does not write its value back
            // over the pasted data.
            this.tateguHontaiGrid.MultiRow.EndEdit();
            // The column index of the current cell decides which visible columns receive the
            // pasted values.
            int currentField = this.tateguHontaiGrid.CurrentCell.CellIndex;
            Row currentRow = this.tateguHontaiGrid.CurrentRow;
            VmTateguHontaiMergeInf currentData = currentRow.DataBoundItem as VmTateguHontaiMergeInf;
            if (currentData == null)
            {
                return false;
            }
            // Each entry pairs a bound row with its grid index. The index is later passed to
            // setShuchoFromTateguKeijoChanged.
            IList<Tuple<VmTateguHontaiMergeInf, int?>> tateguList = new List<Tuple<VmTateguHontaiMergeInf, int?>>();
            // Collects bound rows from the current row downward, skipping null rows and rows whose
            // DataBoundItem is not a VmTateguHontaiMergeInf. It stops once there is one row per
            // pasted row.
            for (int idx = currentRow.Index; idx < tateguHontaiGrid.MultiRow.Rows.Count; ++idx)
            {
                Row tmpRow = this.tateguHontaiGrid.MultiRow.Rows[idx];
                VmTateguHontaiMergeInf tmpData = null;
                if (tmpRow != null)
                {
                    tmpData = tmpRow.DataBoundItem as VmTateguHontaiMergeInf;
                    if (tmpData != null)
                    {
                        tateguList.Add(Tuple.Create(tmpData, (int?)idx));
                        // For example, pasting 3 rows at row 5 of a 10-row grid collects rows 5, 6
                        // and 7 and stops there.
                        if (tsvGrid.Count == tateguList.Count)
                        {
                            break;
                        }
                    }
                }
            }

            // Can be reached when no row from the current one down is bound to a
            // VmTateguHontaiMergeInf.
            if (tateguList.Count == 0)
            {
                return false;
            }

            // Removes pasted rows that have no target row. For example, 5 pasted rows with only 2
            // bound rows remaining are cut to 2. The caller's list is changed in place.
            while (tsvGrid.Count > tateguList.Count)
            {
                tsvGrid.RemoveAt(tateguList.Count);
            }

            // Lists the target column names: visible cells at or to the right of the current cell,
            // in cell-index order. Hidden columns are skipped, so pasted values go to the next
            // visible column.
            IList<string> templateColnms = currentRow.Cells.Where(x => x.Visible && x.CellIndex >= currentField).OrderBy(x => x.CellIndex).Select(x => x.Name).ToList();
            int pasteColumn = 0;
            // The number of values pasted per row comes from the first pasted row, capped at the
            // number of target columns.
            int pasteColumnMax = tsvGrid[pasteColumn].Count;
            // For example, with the current cell at index 3 and visible columns A, B and C from
            // there on, a pasted row of 5 values fills only A, B and C. A row of 2 values fills
            // only A and B.
            if (pasteColumnMax > templateColnms.Count)
            {
                pasteColumnMax = templateColnms.Count;
            }
            foreach (Tuple<VmTateguHontaiMergeInf, int?> tateguData in tateguList)
            {
                // The row's shape code before the paste is kept so that
                // setShuchoFromTateguKeijoChanged can compare old and new. keijoType follows any
                // shape value that is accepted.
                int? reservedKeijoType = tateguData.Item1.HontaiInfo.TATEGU_KEIJO_TYPE_CD;
                int? keijoType = reservedKeijoType;
                // pasteColumn indexes pasted rows here, not columns. It moves forward once per
                // target row, so pasted row n goes to tateguList[n].
                IList<string> tuple = tsvGrid[pasteColumn++];
                for (int pasteCell = 0; pasteCell < pasteColumnMax; ++pasteCell)
                {
                    string colName = templateColnms[pasteCell];
                    string data = tuple[pasteCell];
                    // A null cell string is handled as empty text by every column branch below.
                    data = data ?? string.Empty;
                    #region 項目データ割当
                    #region 建具記号
                    if (colName == tateguHontaiGrid.template.TateguKigoColumnName)
                    {
                        // Fitting symbols are cut to 8 by CutByteStrings and written only if
                        // IsMatchTateguKigoFormat accepts the result. Otherwise the old symbol
                        // stays.
                        data = CopyAndPasteUtility.CutByteStrings(data, 8);
                        if (TateguLandaniaModeler.IsMatchTateguKigoFormat(data))
                        {
                            tateguData.Item1.HontaiInfo.TATEGU_KIGO_CD = data;
                        }
                    }
                    #endregion
                    #region 建具形状
                    if (colName == tateguHontaiGrid.template.TateguKeijoColumnName)
                    {
                        int? @value = null;
                        // A shape code is accepted only if it parses as an integer and appears as
                        // a Code in vmTateguLandania.TateguPattern. Any other text leaves the
                        // shape unchanged.
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value))
                        {
                            var comboval = vmTateguLandania.TateguPattern;
                            if (comboval.Where(i => i.Code == @value).Any() == true)
                            {
                                // A recalculation is requested only when the code actually
                                // differs. changedTatguKeijo is set for any accepted code, even an
                                // unchanged one, so the shape-dependent clearing below still runs.
                                int? preVal = tateguData.Item1.HontaiInfo.TATEGU_KEIJO_TYPE_CD;
                                if (preVal != @value)
                                {
                                    changedRef = true;
                                }
                                tateguData.Item1.HontaiInfo.TATEGU_KEIJO_TYPE_CD = @value;
                                keijoType = @value;
                                changedTatguKeijo = true;
                            }
                        }
                    }
                    #endregion
                    #region 建具寸法W
                    if (colName == tateguHontaiGrid.template.TateguWColumnName)
                    {
                        int? @value = null;

                        // Width, like the other three size columns below, is written whenever
                        // ParseIntegerValue accepts the text. A successful parse that yields null
                        // clears the stored value.
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value, 6))
                        {
                            decimal? current = tateguData.Item1.HontaiInfo.HABA;
                            if (@value.HasValue)
                            {
                                tateguData.Item1.HontaiInfo.HABA = @value.Value;
                            }
                            else
                            {
                                tateguData.Item1.HontaiInfo.HABA = null;
                            }
                            // Only a real change in width marks the row for recalculation. Pasting
                            // the same number again causes no recalculation.
                            if (current != tateguData.Item1.HontaiInfo.HABA)
                            {
                                changedRef = true;
                                changedCut = true;
                            }
                        }
                    }
                    #endregion
                    #region 建具寸法H
                    if (colName == tateguHontaiGrid.template.TateguHColumnName)
                    {
                        int? @value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value, 6))
                        {
                            decimal? current = tateguData.Item1.HontaiInfo.TAKASA;
                            if (@value.HasValue)
                            {
                                tateguData.Item1.HontaiInfo.TAKASA = @value.Value;
                            }
                            else
                            {
                                tateguData.Item1.HontaiInfo.TAKASA = null;
                            }
                            if (current != tateguData.Item1.HontaiInfo.TAKASA)
                            {
                                changedRef = true;
                                changedCut = true;
                            }
                        }
                    }
                    #endregion
                    #region 建具増減W
                    if (colName == tateguHontaiGrid.template.TateguAColumnName)
                    {
                        int? @value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value, 6))
                        {
                            decimal? current = tateguData.Item1.HontaiInfo.ZOGEN_HABA;
                            if (@value.HasValue)
                            {
                                tateguData.Item1.HontaiInfo.ZOGEN_HABA = @value.Value;
                            }
                            else
                            {
                                tateguData.Item1.HontaiInfo.ZOGEN_HABA = null;
                            }
                            if (current != tateguData.Item1.HontaiInfo.ZOGEN_HABA)
                            {
                                changedRef = true;
                                changedCut = true;
                            }
                        }
                    }
                    #endregion
                    #region 建具増減H
                    if (colName == tateguHontaiGrid.template.TateguHBColumnName)
                    {
                        int? @value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value, 6))
                        {
                            decimal? current = tateguData.Item1.HontaiInfo.ZOGEN_TAKASA;
                            if (@value.HasValue)
                            {
                                tateguData.Item1.HontaiInfo.ZOGEN_TAKASA = @value.Value;
                            }
                            else
                            {
                                tateguData.Item1.HontaiInfo.ZOGEN_TAKASA = null;
                            }
                            if (current != tateguData.Item1.HontaiInfo.ZOGEN_TAKASA)
                            {
                                changedRef = true;
                                changedCut = true;
                            }
                        }
                    }
                    #endregion

                    #region 仕上区分
                    if (colName == tateguHontaiGrid.template.TateguShiageKubunBColumnName)
                    {
                        int? @value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value, tateguHontaiGrid.GetInputtableMaxLength(colName)))
                        {
                            // The finish category is stored only when it is null or lies within
                            // SHIAGE_KUBUN_MIN to SHIAGE_KUBUN_MAX inclusive. Numbers outside that
                            // range leave the old value in place.
                            if (@value == null || (@value >= SHIAGE_KUBUN_MIN && @value <= SHIAGE_KUBUN_MAX))
                            {
                                tateguData.Item1.HontaiInfo.SHIAGE_KBN = @value;
                            }
                        }
                    }
                    #endregion
                    #region 開
                    if (colName == tateguHontaiGrid.template.TateguBrimenixColumnName)
                    {
                        // Non-empty text passes through TrimBrimenixCode before it is stored.
                        // Empty text is stored as an empty string.
                        if (!String.IsNullOrEmpty(data))
                        {
                            data = ItemEditorUtility.TrimBrimenixCode(data);
                        }
                        if (data is string)
                        {
                            tateguData.Item1.HontaiInfo.BRIMENIX_CD_S = data;
                        }

                    }
                    #endregion
                    #region タイプ
                    if (colName == tateguHontaiGrid.template.TateguTypeColumnName)
                    {
                        // The type code works the same way: non-empty text is trimmed by
                        // TrimTypeCode, and empty text is stored as an empty string.
                        if (!String.IsNullOrEmpty(data))
                        {
                            data = ItemEditorUtility.TrimTypeCode(data);
                        }
                        if (data is string)
                        {
                            tateguData.Item1.HontaiInfo.TYPE_CD = data;
                        }
                    }
                    #endregion
                    #region 内外区分
                    if (colName == tateguHontaiGrid.template.TateguNaigaiColumnName)
                    {
                        int? @value = null;
                        // Inside/outside codes are stored only when they match a HANYO_MEISHO_KBN
                        // entry of NakgaiKubunList.
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value))
                        {
                            var comboval = vmTateguLandania.NakgaiKubunList;
                            if (comboval.Where(i => i.HANYO_MEISHO_KBN == @value).Any() == true)
                            {
                                tateguData.Item1.HontaiInfo.NAIGAI_KBN = @value;
                            }
                        }
                    }
                    #endregion
                    #region 下地加工 加工場所コード
                    if (colName == tateguHontaiGrid.template.TateguKashoColumnName)
                    {
                        int? @value = null;
                        // The location code is written whenever ParseIntegerValue accepts the
                        // text, null included. Only a changed value marks the row for
                        // recalculation.
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value, 3, false))
                        {
                            int? currentValue = tateguData.Item1.HontaiInfo.KASHO;
                            tateguData.Item1.HontaiInfo.KASHO = @value;
                            if (currentValue != @value)
                            {
                                changedRef = true;
                                changedCut = true;
                            }
                        }
                    }
                    #endregion
                    #region 仕上名称（上段）
                    if (colName == tateguHontaiGrid.template.TateguShiageMeishoUpperColumnName)
                    {
                        // Name columns are cut to their byte lengths from the view model and are
                        // never rejected, so pasting always overwrites them.
                        tateguData.Item1.HontaiInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(data, vmTateguLandania.ShiageJodanLength);
                    }
                    #endregion
                    #region 仕上名称（下段）
                    if (colName == tateguHontaiGrid.template.TateguShiageMeishoLowerColumnName)
                    {
                        // When ShiageGedanLength is zero or negative, the lower finish name is
                        // always blanked, whatever was pasted.
                        tateguData.Item1.HontaiInfo.SHIAGE_NM_GEDAN = vmTateguLandania.ShiageGedanLength > 0 ?
                        CopyAndPasteUtility.CutByteStrings(data, vmTateguLandania.ShiageGedanLength) : string.Empty;
                    }
                    #endregion
                    #region 規格名称（上段）
                    if (colName == tateguHontaiGrid.template.TateguKikakuMeishoUpperColumnName)
                    {
                        // Specification names are written only to the first KikakuList entry.
                        tateguData.Item1.KikakuList[0].KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(data, vmTateguLandania.KikakuJodanLength);
                    }
                    #endregion
                    #region 規格名称（下段）
                    if (colName == tateguHontaiGrid.template.TateguKikakuMeishoLowerColumnName)
                    {
                        tateguData.Item1.KikakuList[0].KIKAKU_NM_GEDAN = vmTateguLandania.KikakuGedanLength > 0 ?
                        CopyAndPasteUtility.CutByteStrings(data, vmTateguLandania.KikakuGedanLength) : string.Empty;
                    }
                    #endregion
                    #region 科目
                    if (colName == tateguHontaiGrid.template.TateguKamokuColumnName)
                    {
                        int? @value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value, tateguHontaiGrid.GetInputtableMaxLength(colName)))
                        {
                            tateguData.Item1.HontaiInfo.KAMOKU_CD_KBN = @value;
                        }
                    }
                    #endregion
                    #region 集計
                    if (colName == tateguHontaiGrid.template.TateguShukeiCodeColumnName)
                    {
                        int? @value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(data, out @value, tateguHontaiGrid.GetInputtableMaxLength(colName)))
                        {
                            tateguData.Item1.HontaiInfo.SHUKEI_CD_KBN = @value;
                        }
                    }
                    #endregion
                    #region ハバキ食込区分
                    if (colName == tateguHontaiGrid.template.TateguHabakiKetsujoColumnName)
                    {
                        // Empty text leaves this flag unchanged. Text that bool.TryParse does not
                        // read as true or false, ignoring case, is also skipped.
                        if (!String.IsNullOrEmpty(data))
                        {
                            bool value;
                            if (bool.TryParse(data, out value))
                            {
                                bool? currentValue = tateguData.Item1.HontaiInfo.HABAKI_KETSUJO_FLG;
                                if (currentValue != value)
                                {
                                    changedRef = true;
                                }
                                tateguData.Item1.HontaiInfo.HABAKI_KETSUJO_FLG = value;
                            }
                        }
                    }
                    #endregion
                    #region 建具計算式
                    if (colName == tateguHontaiGrid.template.TateguOptionalKeisanShikiColumnName)
                    {
                        // The formula is cut to the column's input length first and then has to
                        // pass IsMatchHontaiFormulaFormat. A formula that fails the check is
                        // dropped, and the old formula stays.
                        data = CopyAndPasteUtility.CutByteStrings(data, tateguHontaiGrid.GetInputtableMaxLength(colName));
                        if (TateguLandaniaModeler.IsMatchHontaiFormulaFormat(data))
                        {
                            // RevFormulaLiteral is applied before the comparison, so a
                            // recalculation is requested only if the rewritten formula differs
                            // from the stored one.
                            data = ItemEditorUtility.RevFormulaLiteral(data, tateguHontaiGrid.GetInputtableMaxLength(colName));
                            if (tateguData.Item1.HontaiInfo.KEISAN_SHIKI != data)
                            {
                                changedRef = true;
                            }
                            tateguData.Item1.HontaiInfo.KEISAN_SHIKI = data;
                        }
                    }
                    #endregion
                    #region 備考
                    if (colName == tateguHontaiGrid.template.TateguBikoColumnName)
                    {
                        tateguData.Item1.HontaiInfo.BIKO = CopyAndPasteUtility.CutByteStrings(data, tateguHontaiGrid.GetInputtableMaxLength(colName));
                    }
                    #endregion
                    #region 担当者
                    if (colName == tateguHontaiGrid.template.TateguTanshoshaColumnName)
                    {
                        // This column is limited by character count with Substring, while the
                        // other text columns are limited by CutByteStrings.
                        if (data.Length > tateguHontaiGrid.GetInputtableMaxLength(colName))
                        {
                            data = data.Substring(0, tateguHontaiGrid.GetInputtableMaxLength(colName));
                        }
                        tateguData.Item1.HontaiInfo.TANTOSHA_NM = data;
                    }
                    #endregion
                    #endregion
                }
                // Runs once per row after all its cells are pasted, with the old and new shape
                // codes and the grid row index. A true result marks the row's sizes as changed.
                if (this.setShuchoFromTateguKeijoChanged(tateguData.Item1, reservedKeijoType, keijoType, tateguData.Item2))
                {
                    changedCut = true;
                }
                if (changedTatguKeijo == true)
                {
                    // Fixed shapes (category F) drop both adjustment sizes. Opening shapes
                    // (category K) also drop the height. Any other category keeps its sizes.
                    switch (TateguLandaniaModeler.TateguKeijoCategorize(keijoType))
                    {
                        case F010_TATEGUKEIJO_CATEGORY.F:
                            {//固定
                             //増減後の寸法を消去する
                                if (tateguData.Item1.HontaiInfo.ZOGEN_HABA != null || tateguData.Item1.HontaiInfo.ZOGEN_TAKASA != null)
                                {
                                    changedRef = true;
                                    changedCut = true;
                                }
                                tateguData.Item1.HontaiInfo.ZOGEN_HABA = null;
                                tateguData.Item1.HontaiInfo.ZOGEN_TAKASA = null;
                            }
                            break;
                        // For example, pasting an opening shape onto a row with TAKASA 2000 clears
                        // TAKASA, ZOGEN_HABA and ZOGEN_TAKASA and marks the row for recalculation.
                        case F010_TATEGUKEIJO_CATEGORY.K:
                            {//開き
                             //増減後の寸法を消去する
                             //増減高さを消去する
                                if (tateguData.Item1.HontaiInfo.TAKASA != null
                                || tateguData.Item1.HontaiInfo.ZOGEN_HABA != null
                                || tateguData.Item1.HontaiInfo.ZOGEN_TAKASA != null)
                                {
                                    changedRef = true;
                                    changedCut = true;
                                }
                                tateguData.Item1.HontaiInfo.TAKASA = null;
                                tateguData.Item1.HontaiInfo.ZOGEN_HABA = null;
                                tateguData.Item1.HontaiInfo.ZOGEN_TAKASA = null;

                            }
                            break;
                        default:
                            break;
                    }
                }

                if (changedShuchoFlg == true)
                {
                    // The row is recalculated only when changedRef is set. Edits such as remarks,
                    // names or category codes do not set it, so they alone cause no recalculation.
                    if (changedRef == true)
                    {
                        this.calcTateguHontaiOne(tateguData.Item1, changedCut, true);
                    }
                }
            }
            // Reached after every collected row has been processed. This result does not report
            // whether any value was accepted.
            return true;
        }

        /// <summary>
        /// Resets each given cell to its empty value by column kind. Numeric and code columns get
        /// null, text columns get an empty string, and the hontai's checkbox column gets false.
        /// Cells of any other column are left as they are.
        /// </summary>
        private void clearMultiCell_Hontai(IList<Cell> cells)
        {
            // Ends an edit in progress first so that the open editor does not keep a value for one
            // of the cells being cleared.
            this.tateguHontaiGrid.MultiRow.EndEdit();
            foreach (Cell item in cells)
            {
                if (item.Name == tateguHontaiGrid.template.TateguKeijoColumnName || item.Name == tateguHontaiGrid.template.TateguWColumnName
                || item.Name == tateguHontaiGrid.template.TateguHColumnName || item.Name == tateguHontaiGrid.template.TateguAColumnName
                || item.Name == tateguHontaiGrid.template.TateguHBColumnName || item.Name == tateguHontaiGrid.template.TateguShiageKubunBColumnName
                || item.Name == tateguHontaiGrid.template.TateguNaigaiColumnName || item.Name == tateguHontaiGrid.template.TateguKashoColumnName
                || item.Name == tateguHontaiGrid.template.TateguKamokuColumnName
                || item.Name == tateguHontaiGrid.template.TateguShukeiCodeColumnName)
                { item.Value = null; }
                // Text columns get string.Empty rather than null.
                if (item.Name == tateguHontaiGrid.template.TateguKigoColumnName || item.Name == tateguHontaiGrid.template.TateguBrimenixColumnName
                || item.Name == tateguHontaiGrid.template.TateguTypeColumnName || item.Name == tateguHontaiGrid.template.TateguShiageMeishoUpperColumnName
                || item.Name == tateguHontaiGrid.template.TateguShiageMeishoLowerColumnName || item.Name == tateguHontaiGrid.template.TateguKikakuMeishoUpperColumnName
                || item.Name == tateguHontaiGrid.template.TateguKikakuMeishoLowerColumnName || item.Name == tateguHontaiGrid.template.TateguOptionalKeisanShikiColumnName
                || item.Name == tateguHontaiGrid.template.TateguBikoColumnName || item.Name == tateguHontaiGrid.template.TateguTanshoshaColumnName)
                { item.Value = string.Empty; }
                // This flag column is reset to false, not null.
                if (item.Name == tateguHontaiGrid.template.TateguHabakiKetsujoColumnName)
                { item.Value = false; }
            }
            ((System.Windows.Forms.Control)tateguHontaiGrid.MultiRow).Refresh();
        }

        #endregion

        #region ユーザ名クリア

        /// <summary>
        /// Clears a row's user name only if it matches the logged-in user's name. Names held by
        /// other users, and empty names, stay unchanged.
        /// </summary>
        public void clearUserName(int index)
        {
            VmTateguHontaiMergeInf hontaiRow = this.tateguHontaiGrid.MultiRow.Rows[index].DataBoundItem as VmTateguHontaiMergeInf;
            // The IsNullOrEmpty check comes first, so an empty name is never compared with
            // LoginUserName.
            if (String.IsNullOrEmpty(hontaiRow.USER_NM) == false
            && hontaiRow.USER_NM == vmTateguLandania.LoginUserName)
            {
                hontaiRow.USER_NM = string.Empty;
            }

        }

        #endregion


        #region [物件情報]
        /// <summary>
        ///  window_01物件情報表示
        /// </summary>
        /// <param name="sender">画面要素</param>
        /// <param name="e">ルーティングイベント</param>
        private void bukenInfArea_Loaded(object sender, RoutedEventArgs e)
        {
            // When processMenu is null the area is left without content.
            if (this.processMenu != null)
            {
                // A new D010_003_BukenInfo panel is built from processMenu.vmGaiyo each time this
                // handler runs.
                D010_003_BukenInfo bukenInfo = new D010_003_BukenInfo(this.processMenu.vmGaiyo);
                bukenInfArea.Content = bukenInfo;
            }
        }

        /// <summary>
        /// 物件データの更新を行います。
        /// </summary>
        private async Task<bool> UpdateBukenDataTime()
        {
            bool result;

            // The update is tried only when a processMenu is present. Without one the method
            // reports success without saving anything.
            if (this.processMenu != null)
            {
                // 物件データの更新を行います。
                result = await this.UpdateBukenUpdateDateAsync();
            }
            else
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region 建具品名入力下の入力規格の参照を保持
        /// <summary>
        /// Stores the given input control in the inputKikaku field, replacing any control stored
        /// earlier.
        /// </summary>
        public void keepInputKikaku(F010_012_InputKikakuMultiLine inputKikaku)
        {
            this.inputKikaku = inputKikaku;
        }

        #endregion

    }
}
