/*
 * Reads, restores and validates rows of the hontai and mawari grids. validationHontaiData checks
 * one hontai row in a fixed order and returns the first failure as a VALIDATE_HONTAI_RESULT,
 * passing the cell to focus back through its ref parameter. atHontaiValidateError and
 * atHontaiValidateErrorMessage turn that result into a message box, then move the current cell,
 * refocus the grid and reopen editing; atHontaiValidateError2 does the same focus handling with no
 * message. The other methods fetch hontai data by key, release the current row lock, restore the
 * grids after a failed read and build detached copies of selected mawari rows. All of them work on
 * the shared tateguHontaiGrid, tateguMawariGrid, vmTateguLandania and logicalFocusChanged state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN;
using ZENRARIA;
using TORLEFEN;
using GALBELOR;
using K_FN_CLIENT;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow
                                               ,IReceivableFromParent
    {
        /// <summary>
        /// Reads the full hontai data through readHontaiData and returns the single entry whose
        /// TYPE_BETSU_FLG and TATEGU_HONTAI_NO both equal those of key, so key must not be null.
        /// </summary>
        private async Task<UdtTateguHontaiInf> readTateguHontaiInf(UdtTateguHontaiKeyInf key)
        {
            // 本体関連テーブルを取得し、キーに該当する本体を返す
            var result = await this.readHontaiData();
            // A null result or a null HontaiList means nothing was read, and the method returns
            // null instead of searching.
            if (result == null || result.HontaiList == null)
            {
                return null;
            }
            // If several entries match, the first one wins; if none match, FirstOrDefault returns
            // null, just as when nothing was read.
            return result.HontaiList.FirstOrDefault(x => x.TYPE_BETSU_FLG == key.TYPE_BETSU_FLG && x.TATEGU_HONTAI_NO == key.TATEGU_HONTAI_NO);
        }

        /// <summary>
        /// 情報が編集データとして読み込みに失敗した後の画面の表示状態を以前の状態と同じように
        /// 表示の状態を戻して、ユーザーの編集情報が残っているようにする。
        /// </summary>
        /// <returns></returns>
        private async Task<bool> atEditDataReadFail()
        {
            // 画面に残っている編集中のデータで表示を戻す
            this.tateguHontaiGrid.RefreshDataSource(false);
            this.tateguMawariGrid.SetDataSource(false);
            this.switchEnabled(true);
            // The result is always true, so callers always treat the restore as having succeeded.
            return await Task.FromResult(true);
        }

        /// <summary>
        /// Passes on the result of refreshTateguHontaiData unchanged, so its true or false is what
        /// the caller sees.
        /// </summary>
        private async Task<bool> reloadAfterCoProcess()
        {
            // 建具本体表示データを再作成する
            return await this.refreshTateguHontaiData();
        }

        /// <summary>
        /// Sends an unlock-only request for the current hontai key and reports success when
        /// readMawariData returns a non-null result.
        /// </summary>
        private async Task<bool> clearRowLock()
        {
            // 現在の建具本体の行ロックを解除する(アンロックのみ実施)
            if (this.currentHontaiKey == null)
            {
                // When there is no current key, no row is treated as locked, so the method reports
                // success without calling readMawariData.
                return true;
            }
            // The current key goes in as the only entry of the first list, the second list is
            // empty, and ROW_LOCK_MODE.ONLY_UNLOCK selects release without a new lock.
            var result = await this.readMawariData((int)ROW_LOCK_MODE.ONLY_UNLOCK,
                new List<UdtTateguHontaiKeyInf> { this.currentHontaiKey }, new List<UdtTateguHontaiKeyInf>(), false);
            return result != null;
        }

        /// <summary>
        /// 編集中の方が在ればそこに紐づいているであろう方の編集内容も添付する
        /// </summary>
        /// <param name="checkHontaiData"></param>
        /// <returns></returns>
        private async Task<bool> readMawariEditingLinkedHontai(IList<UdtTateguHontaiInf> checkHontaiData)
        {
            // Passes checkHontaiData to checkEdittingTategu and returns its result unchanged.
            return await this.checkEdittingTategu(checkHontaiData);
        }

        private async Task<IList<VmTateguLandaniaViewContent>> readHontaiRowCopyData()
        {
            // Passes null to AccessCacheTateguHontai and returns its list unchanged as the hontai
            // copy data.
            return await this.AccessCacheTateguHontai(null);
        }

        /// <summary>
        /// Builds copies of the selected mawari rows that are detached from their source hontai,
        /// for use as copy data.
        /// </summary>
        private IList<VmTateguMawariMergeInf> readMawariRowCopyData()
        {
            var wouldBeCopy = new List<VmTateguMawariMergeInf>();
            var selectionData = tateguMawariGrid.MultiRow
                                                .CollectSelectionData<VmTateguMawariMergeInf>();

            // Each selected row is copied with CommonUtility.DeepCopy, so later changes to the
            // copies do not reach the rows still bound to the grid.
            foreach (var mergeTo in selectionData)
            {
                var mergeData = new VmTateguMawariMergeInf
                                {
                                    MawariInfo = new UdtTateguMawariInf(),
                                    KikakuInfo = new UdtTateguMawariKikakuInf()
                                };

                mergeData.MawariInfo = ZENRARIA.Utility.CommonUtility.DeepCopy(mergeTo.MawariInfo);
                mergeData.KikakuInfo = ZENRARIA.Utility.CommonUtility.DeepCopy(mergeTo.KikakuInfo);
                wouldBeCopy.Add(mergeData);
            }

            // The second pass clears identity on every copy: UPDATE_CD becomes "Z", TYPE_BETSU_FLG
            // becomes false, and the hontai number and branch number become null, so no copy still
            // points at the row it came from.
            foreach (var mergeData in wouldBeCopy)
            {
                mergeData.MawariInfo.UPDATE_CD = "Z";
                mergeData.MawariInfo.TYPE_BETSU_FLG = false;

                mergeData.MawariInfo.TATEGU_HONTAI_NO = null;
                mergeData.MawariInfo.TATEGU_MAWARI_EDA_NO = null;

                mergeData.KikakuInfo.UPDATE_CD = "Z";
                mergeData.KikakuInfo.TYPE_BETSU_FLG = false;

                mergeData.KikakuInfo.TATEGU_HONTAI_NO = null;
                mergeData.KikakuInfo.TATEGU_MAWARI_EDA_NO = null;

                // The copy snapshots and the calculation result belong to the source row, so they
                // are dropped and the copies start without them.
                mergeData.KikakuInfoCopy = null;
                mergeData.MawariInfoCopy = null;

                mergeData.CalcResult = null;
            }

            return wouldBeCopy;
        }

        /// <summary>
        /// 本体のバリデーション処理
        /// </summary>
        /// <param name="record">バリデーション処理対象レコード</param>
        /// <param name="moveToCell">エラー時にフォーカスを移すセル</param>
        /// <param name="tateguDuplicationCheckAri">重複チェックを行うかどうか</param>
        /// <returns></returns>
        public VALIDATE_HONTAI_RESULT validationHontaiData(int? record, ref Cell moveToCell, bool tateguDuplicationCheckAri)
        {
            // record is a row index in the hontai grid; without a value there is no row to check.
            if (!record.HasValue)
            {
                return VALIDATE_HONTAI_RESULT.NOT_FOUND_DATA;
            }

            // A row whose bound item is not a VmTateguHontaiMergeInf also counts as
            // NOT_FOUND_DATA.
            var hontai = tateguHontaiGrid.MultiRow.Rows[record.Value]
                                         .DataBoundItem as VmTateguHontaiMergeInf;

            if (hontai == null)
            {
                return VALIDATE_HONTAI_RESULT.NOT_FOUND_DATA;
            }

            // Committing the pending cell edit first makes the checks below read the value the
            // user just typed; if the commit fails, the current cell is handed back for focus.
            var isEndEdited = tateguHontaiGrid.MultiRow.EndEdit();

            if (!(isEndEdited)) // 編集処理が成功終了したかどうか
            {
                moveToCell = tateguHontaiGrid.CurrentCell;

                return VALIDATE_HONTAI_RESULT.END_EDIT_FAIL;
            }

            // A row for which isMawariLocked returns true skips every later check and passes.
            if (isMawariLocked(hontai)) // ロック中はバリデーション処理を行わない
            {
                return VALIDATE_HONTAI_RESULT.NO_ERROR;
            }

            // Returns the name of the first cell in the list that is not collapsed, or null when
            // the list is empty or every cell in it is collapsed.
            var selectIsCollapse = new Func<IList<Cell>, string>(fields =>
                {
                    foreach (var cell in fields)
                    {
                        if (!(cell.IsCollapsed))
                        {
                            return cell.Name;
                        }
                    }
                    return null;
                });

            // Finds the cell with the given name in row record; if the name is null or no cell
            // matches, it falls back to the first cell that queryAlivedCells gives for that row,
            // which can still be null.
            var cellExtractionByName = new Func<string, Cell>(field =>
                {
                    var cell = null as Cell;

                    if (field != null)
                    {
                        cell = ((Section)tateguHontaiGrid.MultiRow.Rows[record.Value])
                                        .Cells.Where(x => x.Name == field)
                                        .FirstOrDefault();
                    }

                    if (cell == null)
                    {
                        cell = queryAlivedCells(tateguHontaiGrid.MultiRow.Rows[record.Value],
                                                ((Section)tateguHontaiGrid.CurrentRow).Cells)
                                        .FirstOrDefault();
                    }

                    return cell;
                });

            // This check runs only in edit-all mode while isModeTransition_toNormalMode is set,
            // and only when counter is below the row index of the grid's last cell and
            // TATEGU_KIGO_CD is empty.
            if (vmTateguLandania.IsEditModeAll && isModeTransition_toNormalMode)
            {
                var nCELA = tateguHontaiGrid.CurrentCell
                                            .RowIndex;
                var tateguHontaiGridLastCell = tateguHontaiGrid.getTateguHontaiGridLastCell();

                if (counter < tateguHontaiGridLastCell.RowIndex &&
                    System.String.IsNullOrEmpty(hontai.HontaiInfo
                                                      .TATEGU_KIGO_CD))
                {
                    // Each error branch collects its candidate cells by column name from the
                    // current row, picks the first one that is not collapsed, and resolves it in
                    // row record as the focus target.
                    var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                            tateguHontaiGrid.template
                                                .TateguKigoColumnName)
                                           .ToList();

                    var field = selectIsCollapse(paramList);

                    moveToCell = cellExtractionByName(field);

                    return VALIDATE_HONTAI_RESULT.TATEGU_KIGO_EMPTY;
                }
            }

            // A row with no input at all passes; the checks below apply only once something has
            // been entered.
            if (!(TateguLandaniaModeler.IsNoInputValueHontaiMergeInf(hontai)))
            {
                if (System.String.IsNullOrEmpty(hontai.HontaiInfo.TATEGU_KIGO_CD))
                {
                    var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                            tateguHontaiGrid.template
                                                .TateguKigoColumnName)
                                            .ToList();

                    var field = selectIsCollapse(paramList);

                    moveToCell = cellExtractionByName(field);

                    return VALIDATE_HONTAI_RESULT.TATEGU_KIGO_EMPTY;
                }
                else if (hontai.HontaiInfo.TATEGU_KIGO_CD.Length == 2)
                {
                    var small = hontai.HontaiInfo.TATEGU_KIGO_CD.ToCharArray();

                    if ((('a' <= small[0]) && (small[0] <= 'z'))
                       && (('a' <= small[1]) && (small[1] <= 'z')))
                    {
                        var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                                tateguHontaiGrid.template
                                                    .TateguKigoColumnName)
                                                .ToList();

                        var field = selectIsCollapse(paramList);

                        moveToCell = cellExtractionByName(field);

                        return VALIDATE_HONTAI_RESULT
                                .TATEGU_KIGO_SMALL_AA2ZZ;
                    }
                }

                // BRIMENIX_CD_S and TYPE_CD may not both be filled; for example, both codes set
                // returns BRIMENIX_TYPE_DOUBLE, while one code set alone passes.
                if (!System.String.IsNullOrEmpty(hontai.HontaiInfo.BRIMENIX_CD_S) &&
                    !System.String.IsNullOrEmpty(hontai.HontaiInfo.TYPE_CD))
                {
                    var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                            tateguHontaiGrid.template
                                                .TateguBrimenixColumnName ||
                                                a.Name == tateguHontaiGrid.template
                                                           .TateguTypeColumnName)
                                            .ToList();

                    var field = selectIsCollapse(paramList);

                    moveToCell = cellExtractionByName(field);

                    return VALIDATE_HONTAI_RESULT.BRIMENIX_TYPE_DOUBLE;
                }


                if (tateguDuplicationCheckAri)
                {
                    // The comparison set is every non-blank hontai row except this one, compared
                    // by reference so that an equal-valued row stays in the set.
                    IList<VmTateguHontaiMergeInf> aggregate = vmTateguLandania.HontaiData
                                    .Where(x => !TateguLandaniaModeler.IsBlankHontaiMergeInf(x))
                                    .ToList();

                    aggregate = aggregate.Where(x => !ReferenceEquals(x, hontai))
                                    .ToList();

                    // Only HontaiInfo is deep-copied, because AdjustHontaiInfo changes it and the
                    // bound row must stay unchanged; the other members are shared with the
                    // original row.
                    var check = new VmTateguHontaiMergeInf()
                    {
                        HontaiInfo =        ZENRARIA.Utility.CommonUtility.DeepCopy(hontai.HontaiInfo),
                        HontaiCopy =        hontai.HontaiCopy,
                        KikakuCare =        hontai.KikakuCare,
                        KikakuList =        hontai.KikakuList,
                        CalcResult =        hontai.CalcResult
                    };

                    TateguLandaniaModeler
                        .AdjustHontaiInfo(check.HontaiInfo,
                                          commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN);

                    aggregate.Add(check);
                    // The row fails only in edit-all mode and only when CheckTateguKigoChofuku's
                    // result contains this exact check object, so duplicates among other rows
                    // alone do not fail this one.
                    if (vmTateguLandania.IsEditModeAll &&
                        SOLREMEX.CheckCalc.Tategu.CheckTateguKigoChofuku(aggregate,
                                                                                commonOptionInfo)
                                            .Any(x => ReferenceEquals(x, check)))
                    {
                        var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                                tateguHontaiGrid.template
                                                    .TateguKigoColumnName ||
                                                    a.Name == tateguHontaiGrid.template
                                                                .TateguBrimenixColumnName ||
                                                    a.Name == tateguHontaiGrid.template
                                                                .TateguTypeColumnName)
                                                .ToList();

                        var field = selectIsCollapse(paramList);

                        moveToCell = cellExtractionByName(field);

                        return VALIDATE_HONTAI_RESULT.DUPLICATE_DATA;
                    }
                }
            }

            // Reached when every check that applied has passed.
            return VALIDATE_HONTAI_RESULT.NO_ERROR;
        }

        /// <summary>
        /// Maps result to a message: NOT_FOUND_DATA and END_EDIT_FAIL use the Exclamation icon, the
        /// other errors use Asterisk, and NO_ERROR or any other value shows no message but still
        /// runs the focus handling.
        /// </summary>
        public void atHontaiValidateError(VALIDATE_HONTAI_RESULT result, Cell moveToCell)
        {
            var message = null as string;
            var icon = MessageBoxImage.Asterisk;

            switch (result)
            {
                case VALIDATE_HONTAI_RESULT.NOT_FOUND_DATA:
                    message = Resource.Message.EF010_007;
                    icon = MessageBoxImage.Exclamation;
                    break;

                case VALIDATE_HONTAI_RESULT.END_EDIT_FAIL:
                    message = Resource.Message.EF010_008;
                    icon = MessageBoxImage.Exclamation;
                    break;

                case VALIDATE_HONTAI_RESULT.TATEGU_KIGO_EMPTY:
                    message = Resource.Message.IF010_004;
                    break;

                case VALIDATE_HONTAI_RESULT.TATEGU_KIGO_SMALL_AA2ZZ:
                    message = Resource.Message.IF010_029;
                    break;

                case VALIDATE_HONTAI_RESULT.BRIMENIX_TYPE_DOUBLE:
                    message = Resource.Message.IF010_005;
                    break;

                case VALIDATE_HONTAI_RESULT.DUPLICATE_DATA:
                    message = Resource.Message.IF010_007;
                    break;
                default:
                    break;
            }

            if (moveToCell != null)
            {
                // Moves the grid's current cell before focusing, so focus lands on the cell that
                // caused the error.
                tateguHontaiGrid.MultiRow.CurrentCell = moveToCell;
            }

            // logicalFocusChanged is cleared before focus moves to the grid.
            logicalFocusChanged = false;

            // The grid is refocused only while the logical focus is on the hontai area.
            if (vmTateguLandania.LogicalFocus ==
                F010_LOGICAL_FOCUS.HONTAI)
            {
                focusToXamDataGrid(tateguHontaiGrid.MultiRow);
            }

            if (message != null)
            {
                // The message box opens after the cell move and before editing begins, so the user
                // reads the message first.
                showMessageBox(message,
                               MessageBoxButton.OK,
                               icon);
            }

            // Editing restarts only when a target cell was given; without one, the current cell
            // stays where it was and no edit begins.
            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow
                                .BeginEdit(true);
            }
        }

        /// <summary>
        /// Same cell move, focus handling and edit restart as atHontaiValidateError, but shows no
        /// message, so result is not read.
        /// </summary>
        private void atHontaiValidateError2(VALIDATE_HONTAI_RESULT result, Cell moveToCell)
        {
            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow.CurrentCell = moveToCell;
            }

            logicalFocusChanged = false;

            if (vmTateguLandania.LogicalFocus ==
                F010_LOGICAL_FOCUS.HONTAI)
            {
                focusToXamDataGrid(tateguHontaiGrid.MultiRow);
            }

            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow
                                .BeginEdit(true);
            }
        }

        /// <summary>
        /// Same behaviour as atHontaiValidateError, but takes the result as an int and casts it;
        /// any value with no matching case shows no message.
        /// </summary>
        public void atHontaiValidateErrorMessage(int result, Cell moveToCell)
        {
            var message = null as string;
            var icon = MessageBoxImage.Asterisk;

            switch ((VALIDATE_HONTAI_RESULT)result)
            {
                case VALIDATE_HONTAI_RESULT.NOT_FOUND_DATA:
                    message = Resource.Message.EF010_007;
                    icon = MessageBoxImage.Exclamation;
                    break;

                case VALIDATE_HONTAI_RESULT.END_EDIT_FAIL:
                    message = Resource.Message.EF010_008;
                    icon = MessageBoxImage.Exclamation;
                    break;

                case VALIDATE_HONTAI_RESULT.TATEGU_KIGO_EMPTY:
                    message = Resource.Message.IF010_004;
                    break;

                case VALIDATE_HONTAI_RESULT.TATEGU_KIGO_SMALL_AA2ZZ:
                    message = Resource.Message.IF010_029;
                    break;

                case VALIDATE_HONTAI_RESULT.BRIMENIX_TYPE_DOUBLE:
                    message = Resource.Message.IF010_005;
                    break;

                case VALIDATE_HONTAI_RESULT.DUPLICATE_DATA:
                    message = Resource.Message.IF010_007;
                    break;

                default:
                    break;
            }

            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow.CurrentCell = moveToCell;
            }

            logicalFocusChanged = false;

            if (vmTateguLandania.LogicalFocus ==
                F010_LOGICAL_FOCUS.HONTAI)
            {
                focusToXamDataGrid(tateguHontaiGrid.MultiRow);
            }

            if (message != null)
            {
                showMessageBox(message,
                               MessageBoxButton.OK,
                               icon);
            }

            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow
                                .BeginEdit(true);
            }
        }

        /// <summary>
        /// 本体グリッドから[はい]/[いいえ]の確認ダイアログを表示する
        /// </summary>
        /// <returns>MessageBoxResult</returns>
        public MessageBoxResult ShowMessageBoxFromHontaiGrid(string message,
                                                             MessageBoxImage icon)
        {
            // Always offers Yes and No and returns the button the user chose.
            return showMessageBox(message,
                                  MessageBoxButton.YesNo,
                                  icon);
        }

    }
}
