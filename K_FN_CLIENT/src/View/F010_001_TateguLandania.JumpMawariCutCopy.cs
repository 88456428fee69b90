/*
 * Moves the user from a proof error entry to the matching rows of tateguHontaiGrid and
 * tateguMawariGrid, appends default or follow-on mawari rows, and routes cut and copy commands by
 * the logical focus held in vmTateguLandania. The jump selects the hontai row first. It then
 * searches the mawari rows at once and, if none match, polls every 100 ms until
 * tateguMawariGrid.isDataBindComplete, which it cleared before moving the hontai row, is true
 * again. Both append methods fetch rows asynchronously, then reserve the undo buffer, adjust,
 * calculate, insert into MawariData and collect the buffer, in that order. Cut and copy either
 * await the hontai operations or call the mawari edit commands directly.
 */
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DockManager;
using SOLREMEX.DataObject.ViewModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using static SOLREMEX.Modeler.TateguLandaniaModeler;
using F010_LOGICAL_FOCUS = SOLREMEX.ViewEnum.F010_LOGICAL_FOCUS;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : IReceivableFromParent
    {
        #region For mawari grid
        /// <summary>
        /// 検証エラー情報に対応する立具本体・立具間割の行へ移動する
        /// </summary>
        public async void atJumpToCorrespondingMawari(SOLREMEX.DataObject.UserDataType.UdtProofErrorInf proofErrorInf) // THIS is ASYNC because of Delay()
        {
            // isJumping blocks a second jump while this one is still awaiting in the polling loop
            // below. The finally block clears it on every exit, including the early returns.
            if (isJumping) return;
            isJumping = true;
            try
            {
                // Only C1 and C9 error entries are handled, and nothing happens while the hontai
                // grid is disabled.
                if (proofErrorInf == null) return;
                if (!(proofErrorInf.DATA_ID == "C1" || proofErrorInf.DATA_ID == "C9")) return;
                if (!tateguHontaiGrid.Enabled) return;

                // ERROR_KEY_1 is matched against TATEGU_HONTAI_NO and ERROR_KEY_2 against
                // TATEGU_MAWARI_EDA_NO in the searches below.
                var searchTypeBetsuFlag = proofErrorInf.TYPE_BETSU_FLG;
                var searchTateguHontaiNo = proofErrorInf.ERROR_KEY_1;
                var searchTateguMawariEdaNo = proofErrorInf.ERROR_KEY_2;

                #region 飛先本体を確定する
                // Set only when the hontai selection changes. The validation and focus steps below
                // run only when the jump stays on the current hontai row.
                var hontaiRowMoved = false;

                // 現在の本体キーと異なる場合は、本体グリッドの該当行へ移動する
                if (!(currentHontaiKey != null
                    && currentHontaiKey.TYPE_BETSU_FLG == searchTypeBetsuFlag
                    && currentHontaiKey.TATEGU_HONTAI_NO == searchTateguHontaiNo))
                {
                    // アクティブレコードを退避
                    var savedRecord = getActiveRecord(tateguHontaiGrid.MultiRow);

                    // 同じタイプ別フラグ＆立具本体Noでループして行位置を検出&移動
                    int? rowIdx = null;
                    // Linear scan where the first matching row wins. Rows with no index or with a
                    // bound item of another type are skipped.
                    foreach (var row in tateguHontaiGrid.MultiRow.Rows)
                    {
                        if (row.Index is int ri)
                        {
                            if (tateguHontaiGrid.MultiRow.Rows[ri].DataBoundItem is VmTateguHontaiMergeInf searchingRecord)
                            {
                                if (searchingRecord.HontaiInfo.TYPE_BETSU_FLG == searchTypeBetsuFlag
                                   && searchingRecord.HontaiInfo.TATEGU_HONTAI_NO == searchTateguHontaiNo)
                                {
                                    // 一致した行の位置を覚えて
                                    rowIdx = ri;
                                    break;
                                }
                            }
                        }
                    }


                    // アクティブレコードが退避できていない場合と飛先行位置が検出できないとき。
                    if (savedRecord == null || rowIdx == null)
                    {
                        // Shown when there is no active hontai row to leave or when no row
                        // matches. The jump then stops before any grid state is touched.
                        showMessageBox(Resource.Message.WZ999_012
                            , MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    isErrorProof = false;
                    isErrorProof = true;
                    // Cleared before the row move, so the polling loop only searches once the
                    // mawari grid sets this flag true again after the move.
                    tateguMawariGrid.isDataBindComplete = false;

                    // アクティブレコード移動
                    tateguHontaiGrid.MultiRow.CurrentCellPosition = new CellPosition((int)rowIdx, 1);
                    hontaiRowMoved = true;
                }
                #endregion

                // C1 errors point only at a hontai row, so the mawari grid is never searched for
                // them. When the hontai row did not change and focus is on the mawari grid,
                // pending mawari edits are validated and focus returns to the hontai grid.
                if (proofErrorInf.DATA_ID == "C1")
                {
                    if (!hontaiRowMoved && vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
                    {
                        #region 現在フォーカスが立具間割グリッドの場合
                        if (vmTateguLandania.AllowEditMawari)
                        {
                            var activeRecord = getActiveRecord(tateguHontaiGrid.MultiRow);
                            if (activeRecord != null)
                            {
                                Cell errorCell = null;
                                // A validation failure ends the jump and reports the failing cell,
                                // so the user must correct the current mawari row before leaving
                                // it.
                                var rc = validationMawariData(activeRecord, ref errorCell);
                                if (rc != VALIDATE_MAWARI_RESULT.NO_ERROR)
                                {
                                    atMawariValidateError(rc, errorCell);
                                    return;
                                }
                            }
                        }

                        // Undo バッファ初期化
                        resetRedoUndoBuffer();

                        // 本体グリッドにフォーカスを移す
                        focusToXamDataGrid(tateguHontaiGrid.MultiRow);

                        // 立具間割ペインのフォーカスをなくする
                        FocusManager.SetFocusedElement(tateguMawariPane, null);
                        #endregion
                    }
                    return;
                }

                // C9 path on an unchanged hontai row: when focus is on the hontai grid, its active
                // row is validated first, and a failure ends the jump the same way.
                if (!hontaiRowMoved && vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    #region 現在フォーカスが立具本体グリッドの場合
                    if (vmTateguLandania.AllowEditHontai)
                    {
                        var activeRecord = getActiveRecord(tateguHontaiGrid.MultiRow);
                        if (activeRecord != null)
                        {
                            Cell errorCell = null;
                            var rc = validationHontaiData(activeRecord, ref errorCell, false);
                            if (rc != VALIDATE_HONTAI_RESULT.NO_ERROR)
                            {
                                atHontaiValidateError(rc, errorCell);
                                return;
                            }
                        }
                    }
                    // Undo バッファ初期化
                    resetRedoUndoBuffer();
                    #endregion
                }

                // Focus moves to the mawari grid here. When the mawari pane is not docked as a
                // document, or a hontai cell is being edited, the focused element of the host's
                // focus scope is cleared.
                if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    // 立具間割グリッドへフォーカスを移す
                    focusToXamDataGrid(tateguMawariGrid.MultiRow);
                    if (tateguMawariPane.PaneLocation != PaneLocation.Document
                        || (tateguHontaiGrid.CurrentCell != null
                        && tateguHontaiGrid.MultiRow.IsCurrentCellInEditMode))
                    {
                        // 本体編集フォーカスの奪い取りを回避するためのきゃんせる
                        var focusScope = FocusManager.GetFocusScope(windowsFormHostTateguHontai);
                        if (focusScope != null)
                        {
                            FocusManager.SetFocusedElement(focusScope, null);
                        }
                    }
                }

                // まず現在の立具間割グリッドを検索する
                foreach (var row in tateguMawariGrid.MultiRow.Rows)
                {
                    if (row.Index is int ri)
                    {
                        if (tateguMawariGrid.MultiRow.Rows[ri].DataBoundItem is VmTateguMawariMergeInf searchingMawari)
                        {
                            if (searchingMawari.MawariInfo.TYPE_BETSU_FLG == searchTypeBetsuFlag
                               && searchingMawari.MawariInfo.TATEGU_HONTAI_NO == searchTateguHontaiNo
                               && searchingMawari.MawariInfo.TATEGU_MAWARI_EDA_NO == searchTateguMawariEdaNo)
                            {
                                // When no left-most cell is found, the method still returns with
                                // the match, but moves no cell and starts no edit.
                                var leftCell = getMostLeftTateguMawariCell(ri);
                                if (leftCell != null)
                                {
                                    tateguMawariGrid.MultiRow.CurrentCellPosition = new CellPosition(leftCell.RowIndex, leftCell.CellIndex);
                                    tateguMawariGrid.MultiRow.BeginEdit(true);
                                }
                                return;
                            }
                        }
                    }
                }

                // 100msごとに判定ロジックを走らせるループ。
                var counter = 0;
                while (true)
                {
                    // The counter is tested before it is incremented, so counts 0 to 49 each pass
                    // and allow 50 waits of 100 ms, about five seconds, before giving up.
                    if (counter++ >= 50) break;

                    // Awaiting yields the UI thread so the grid can finish binding. isJumping
                    // stays true meanwhile, so repeated jump requests are ignored.
                    await Task.Delay(100);

                    // データバインド完了を待ってから検索する
                    if (tateguHontaiGrid.Enabled && tateguMawariGrid.isDataBindComplete)
                    {
                        foreach (var row in tateguMawariGrid.MultiRow.Rows)
                        {
                            if (row.Index is int ri)
                            {
                                if (tateguMawariGrid.MultiRow.Rows[ri].DataBoundItem is VmTateguMawariMergeInf searchingMawari)
                                {
                                    if (searchingMawari.MawariInfo.TYPE_BETSU_FLG == searchTypeBetsuFlag
                                       && searchingMawari.MawariInfo.TATEGU_HONTAI_NO == searchTateguHontaiNo
                                       && searchingMawari.MawariInfo.TATEGU_MAWARI_EDA_NO == searchTateguMawariEdaNo)
                                    {
                                        var leftCell = getMostLeftTateguMawariCell(ri);
                                        if (leftCell != null)
                                        {
                                            tateguMawariGrid.MultiRow.CurrentCellPosition = new CellPosition(leftCell.RowIndex, leftCell.CellIndex);
                                            tateguMawariGrid.MultiRow.BeginEdit(true);
                                        }
                                        return;
                                    }
                                }
                            }

                        }
                    }
                }
                // Reached only when the polling times out without a match.
                showMessageBox(Resource.Message.WZ999_012, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                isJumping = false;
            }
        }

        /// <summary>
        /// Appends the default mawari rows after the last row reported by
        /// QueryLastAlivedMawariRowIndex. For example, a last index of 4 inserts at 5. A null or
        /// empty search result changes nothing and reserves no undo buffer.
        /// </summary>
        async void appendMawariRowFseingHontai()
        {
            var insertRowIndex = QueryLastAlivedMawariRowIndex(vmTateguLandania.MawariData, -1) + 1; // -1だったら0、存在した場合lastIndex+1返る

            // デフォルトの立具間割追加
            var appendDefaultMawari = await SearchTateguMawariMergeInf(false);
            // The adjust, calculate and insert steps sit between the reserve and collect calls on
            // the undo buffer.
            if (appendDefaultMawari != null && appendDefaultMawari.Any())
            {
                // Undoバッファを予約する
                mawariRedoUndoBufferReserve();

                var appenList = appendDefaultMawari.ToList();

                // 上下段の長さ調整
                adjustTateguMawariJoGedanLength(appenList);

                // 立具間割の計算
                calcTateguMawari(appenList);

                // 間割データへ挿入
                InsertToMawariMerge(vmTateguLandania.MawariData, insertRowIndex, appenList);

                // buffer確定
                mawariRedoUndoBufferCollect(false);

                // Redraws the grid after the buffer is collected so the inserted rows appear.
                tateguMawariGrid.MultiRow.Refresh();
            }
        }

        /// <summary>
        /// Appends rows directly below the active mawari row, so an active index of 3 inserts at 4.
        /// Without an active row it does nothing.
        /// </summary>
        async void appendMawariRowFseingLastOne()
        {
            var activeIndex = getActiveRecord(tateguMawariGrid.MultiRow);

            if (activeIndex is int index && tateguMawariGrid.MultiRow.Rows[index].DataBoundItem is VmTateguMawariMergeInf selectedMawari)
            {
                var selectedDansu = selectedMawari.MawariInfo.BUNRUI_KBN;
                // Only a selected row with BUNRUI_KBN equal to 2 allows appending. Any other value
                // shows an information message and adds nothing.
                if (selectedDansu != 2)
                {
                    showMessageBox(Resource.Message.IF010_001, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    var insertRowIndex = index + 1;
                    var appendLast = await SearchTateguMawariMergeInf(true);
                    if (appendLast != null && appendLast.Any())
                    {
                        // Undoバッファを予約する
                        mawariRedoUndoBufferReserve();

                        // Unlike the default append, this path rewrites the width and height in
                        // the new rows' formulas from the selected row before calculating, so the
                        // calculation uses the rewritten formulas.
                        var appenList = appendLast.ToList();

                        // 上下段の長さ調整
                        adjustTateguMawariJoGedanLength(appenList);

                        // 選択中の立具間割を基に、追加する立具間割の式の横幅縦幅を置換する
                        replaceWidthHeightInFormula(selectedMawari, appenList);

                        // 立具間割の計算
                        calcTateguMawari(appenList);

                        // 間割データへ挿入
                        InsertToMawariMerge(vmTateguLandania.MawariData, insertRowIndex, appenList);

                        // buffer確定
                        mawariRedoUndoBufferCollect(false);

                        tateguMawariGrid.MultiRow.Refresh();

                    }
                }
            }



        }

        #endregion
        #region CUT/COPY operation
        /// <summary>
        /// Ctrl-Xは、本体も間割も同じ
        /// </summary>
        public async void atTateguLandaniaCommandCutAsync()
        {
            // The hontai cut is awaited before isScopeSelectedCell is cleared. The mawari cut runs
            // synchronously and leaves the flag unchanged.
            if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
            {
                await cutTateguHontai();

                // フォーカスがgridにない時の「中央Main_InBody」に対するCommandBidingでのFire動作防止
                isScopeSelectedCell = false;
            }
            else
            {
                mawariEditCommandCut();
            }
        }

        /// <summary>
        /// 立具本体の切り取り
        /// </summary>
        public async void atTateguHontaiCommandCutAsync()
        {
            // Cuts hontai data whatever the logical focus, then clears isScopeSelectedCell as the
            // combined handler does.
            await cutTateguHontai();

            // フォーカスがgridにない時の「中央Main_InBody」に対するCommandBidingでのFire動作防止
            isScopeSelectedCell = false;
        }

        /// <summary>
        /// Ctrl-Cは、本体も間割も同じ
        /// </summary>
        public async void atTateguLandaniaCommandCopyAsync()
        {
            // Same routing as cut, but no flag is reset after either branch.
            if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
            {
                await copyHantaiData();
            }
            else
            {
                mawariEditCommandCopy();
            }
        }

        /// <summary>
        /// 立具本体のコピー
        /// </summary>
        public async void atTateguHontaiCommandCopyAsync()
        {
            // Copies hontai data whatever the logical focus.
            await copyHantaiData();
        }
        #endregion
    }
}
