/*
 * Handles the events and commands of a window with two MultiRow grids, tateguHontaiGrid and
 * tateguMawariGrid, both bound to the view model vmTateguLandania. EditModeStarting handlers
 * cancel edits that the record's state does not allow. EditModeStarted handlers save each field's
 * starting value and reserve an undo entry. Selection changes in the image pickers follow a fixed
 * order: end the grid edit, take an undo snapshot holding the old code, write the new code,
 * recalculate, then collect the redo state. When the user clicks or moves into the other grid, the
 * side losing focus is validated, and the shared undo/redo buffer is reset only if that validation
 * passes; logicalFocusChanged and LogicalFocus carry that focus state between handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Infragistics.Windows.DataPresenter.Events;

using GrapeCity.Win.MultiRow;

using SOLRADOR;
using K_FN_CLIENT.WindowsForm;

using PRINELIX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.CheckCalc;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : IReceivableFromParent
    {
        #region DataGrid events

        #region tateguHontaiGrid
        /// <summary>
        /// Runs a chain of checks on the active hontai row, and the first one that fails cancels
        /// the edit and returns: a mawari lock on the record, the H column when the keijo category
        /// is OTHER, the A and HB columns unless the category is EE, and the lower-name columns
        /// when the matching gedan length is 0. With no active record nothing is cancelled.
        /// </summary>
        private void tateguHontaiGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            var currentRecord = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

            if (currentRecord == null) return;

            if (isMawariLocked(currentRecord))
            {
                e.Cancel = true;
                return;
            }

            // The column checks compare e.Cell.Value with the column names held by the grid
            // template.
            if (e.Cell.Value == tateguHontaiGrid.template.TateguHColumnName)
            {
                // The category comes from TATEGU_KEIJO_TYPE_CD; if it is OTHER the H column is
                // locked, and any other category goes on to the next checks.
                var hColumnCategorize = TateguLandaniaModeler.TateguKeijoCategorize(currentRecord.HontaiInfo.TATEGU_KEIJO_TYPE_CD);

                if (hColumnCategorize == F010_TATEGUKEIJO_CATEGORY.OTHER)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // A and HB open only for category EE, so a row whose category is OTHER can edit none
            // of H, A or HB.
            if (e.Cell.Value == tateguHontaiGrid.template.TateguAColumnName ||
                e.Cell.Value == tateguHontaiGrid.template.TateguHBColumnName)
            {
                var hColumnCategorize = TateguLandaniaModeler.TateguKeijoCategorize(currentRecord.HontaiInfo.TATEGU_KEIJO_TYPE_CD);

                if (hColumnCategorize != F010_TATEGUKEIJO_CATEGORY.EE)
                {
                    e.Cancel = true;
                    return;
                }
            }


            // 下段名称：上段名称の継承値がない場合は編集不可
            if (vmTateguLandania.ShiageGedanLength == 0)
            {
                if (e.Cell.Value == tateguHontaiGrid.template.TateguShiageMeishoLowerColumnName)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Same rule as the shiage lower name above, here keyed on KikakuGedanLength for the
            // kikaku lower-name column.
            if ( vmTateguLandania.KikakuGedanLength == 0)
            {
                if( e.Cell.Value == tateguHontaiGrid.template.TateguKikakuMeishoLowerColumnName)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        // 編集セル開始時の値を退避
        // 空文字でなければ一番最初の state のみ保持しておく
        private void tateguHontaiGrid_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            // The dictionary indexer adds or overwrites the entry, so the saved value for a field
            // is the one from the latest edit start of that field.
            this.hontaiEditStartValues[e.Cell.Field.Name] = e.Cell.Value;

            // If the row's DataItem is not a VmTateguHontaiMergeInf, only the edited field's value
            // is saved, but the undo buffer is still reserved below.
            var currentRecord = e.Cell.Record.DataItem as VmTateguHontaiMergeInf;

            if (currentRecord != null)
            {
                // 上段名称の編集の場合は下段名称にも値を退避
                if (e.Cell.Value == tateguHontaiGrid.template.TateguShiageMeishoUpperColumnName)
                {
                    var lowerField = tateguHontaiGrid.template.TateguShiageMeishoLowerColumnName;
                    this.hontaiEditStartValues[lowerField] = currentRecord.HontaiInfo.SHIAGE_NM_GEDAN;
                }

                // 規格名称の編集の場合は下段名称にも値を退避
                if (e.Cell.Value == tateguHontaiGrid.template.TateguKikakuMeishoUpperColumnName)
                {
                    // The lower kikaku name comes from the first entry of KikakuList, so this step
                    // needs the list to hold at least one item.
                    var detailedInfo = currentRecord.KikakuList;
                    var lowerField = tateguHontaiGrid.template.TateguKikakuMeishoLowerColumnName;
                    this.hontaiEditStartValues[lowerField] = detailedInfo[0].KIKAKU_NM_GEDAN;
                }
            }

            // Undo Redo バッファーの設定
            hontaiRedoUndoBufferReserve();
        }

        // 編集セル変更時の値を最新化（固定グリッド用引継ぎ）
        private void tateguHontaiGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Pushes the editor's current value into the record at once, with the third argument
            // set to true, so the record holds the typed value before the edit is committed.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// プレビューマウスダウン・フォーカスの切り替え
        /// 編集した状態で、フォーカスする場所が違うとバリデートする！
        /// バリデートされなかったら、その時点での値をバッファに入れておく
        /// まわり入力欄にフォーカスがあったっとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tateguHontaiGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            //「定義」入力欄のフォーカスが変更になった時のみ行う
            if (this.logicalFocusChanged == true || vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
            {
                // 入力チェック結果
                var chkRslt = VALIDATE_MAWARI_RESULT.NO_ERROR;

                // The flag is cleared before validation, so a later click with no new focus change
                // and focus not on MAWARI skips this block.
                this.logicalFocusChanged = false;

                if (vmTateguLandania.AllowEditMawari)
                {
                    // 空行は除く
                    var rcrdIndx = getActiveRecord(this.tateguHontaiGrid.MultiRow);

                    // With no active record, such as an empty row, no validation runs and the
                    // buffer is reset.
                    if (rcrdIndx.HasValue)
                    {
                        Cell errorCell = null;
                        chkRslt = validationMawariData(rcrdIndx, ref errorCell);

                        // NGの場合は、設定しない（バリデートメッセージは表示必須）
                        if (chkRslt != VALIDATE_MAWARI_RESULT.NO_ERROR)
                        {
                            e.Handled = true; // 手動でキャンセルを設定
                            atMawariValidateError(chkRslt, errorCell);
                        };
                    }
                }

                // The undo/redo buffer is reset only when the click went through, so a failed
                // validation keeps the pending entries.
                if (!e.Handled)
                {
                    resetRedoUndoBuffer();
                };
            };
        }

        // アクティブレコードが切り替わった際の処理
        private void tateguHontaiGrid_ChangeActiveRecord(object sender, ChangeActiveRecordEventArgs e)
        {
            // Re-evaluates which operations are allowed each time the active hontai row changes.
            isOperatable();
        }
        #endregion

        // 3DBOX 形状切替
        private void tateguPattern_ExtendSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // 行移動時によけいな演算を行わないようにイベント抑止
            this.tateguHontaiGrid.MultiRow.RowEnter -= new EventHandler<CellEventArgs>(this.tateguHontaiGrid.MultiRow_RowEnter);

            // 対象選択行を解除した場合、処理を行わない
            if (!vmTateguLandania.AllowEditHontai || this.activeRecordIsMawariLocked()) return;

            // 解除された
            var removedItem = e.RemovedItems.Cast<object>().Select(x => x).FirstOrDefault() as VmMappedImage<int?>;
            // The first removed item supplies the old keijo code for the undo snapshot, and the
            // first added item supplies the new code that is written to the record.
            var addedItem = e.AddedItems.Cast<object>().Select(x => x).FirstOrDefault() as VmMappedImage<int?>;

            // 編集状態にしてから、行の更新をバッチ的に行う
            // 明示的に編集終了しないとイベントが動かないパターン対策
            var editModeHontai = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

            if (editModeHontai != null)
            {
                // If the keijo cell itself is being edited, the result of EndEdit is ignored.
                // Otherwise a failed EndEdit aborts the shape change, and RowEnter is attached
                // again before returning so row moves are handled once more.
                if (this.tateguHontaiGrid.CurrentCell != null & this.tateguHontaiGrid.MultiRow.IsCurrentCellInEditMode
                    && this.tateguHontaiGrid.CurrentCell.Name == this.tateguHontaiGrid.template.TateguKeijoColumnName)
                {
                    this.tateguHontaiGrid.MultiRow.EndEdit();
                }
                else
                {
                    if (this.tateguHontaiGrid.MultiRow.EndEdit() == false)
                    {
                        // 行移動イベント削除解除
                        this.tateguHontaiGrid.MultiRow.RowEnter += new EventHandler<CellEventArgs>(this.tateguHontaiGrid.MultiRow_RowEnter);
                        return;
                    }
                }

                // 変更前の制御が終わる前にRedoUndoリストに積んじゃうと、値が同一と判定されてしまうので、
                // ここで先にオブジェクト生成(値の変更前にしないと変更前の値にならない)
                var undo = this.makeHontaiRedoUndoBufferPush();
                // The snapshot is built before any value changes and its TATEGU_KEIJO_TYPE_CD is
                // set to the removed code, so undo restores the previous shape even if the grid
                // already shows the new one.
                if (undo != null)
                {
                    undo.HontaiData.HontaiInfo.TATEGU_KEIJO_TYPE_CD = removedItem.Code;
                    this.hontaiRedoUndoBuffer.UndoPushReserve(undo);
                }

                // Receives both the old and the new code and returns whether calcTateguHontaiOne
                // must also handle shucho for this change.
                var shuchoControlRequired = this.setShuchoFromTateguKeijoChanged(editModeHontai, removedItem.Code, addedItem.Code);

                // 値入れ替え
                this.calcTateguHontaiOne(editModeHontai, shuchoControlRequired);
                // The new code is written only after the recalculation above.
                // hontaiRedoUndoBufferCollect(false) then records the changed state to pair with
                // the reserved undo entry.
                editModeHontai.HontaiInfo.TATEGU_KEIJO_TYPE_CD = addedItem.Code;

                // RedoUndoリスト　値更新
                this.hontaiRedoUndoBufferCollect(false);

                // 反映
                this.tateguHontaiGrid.Refresh();

                // 行移動イベント削除解除
                this.tateguHontaiGrid.MultiRow.RowEnter += new EventHandler<CellEventArgs>(this.tateguHontaiGrid.MultiRow_RowEnter);
            };
        }

        /// <summary>
        /// Works like the keijo handler but for HABAKI_KETSUJO_FLG, with two paths. The multi-row
        /// path runs when IsEditModeAll is set and the selected cells span more than one row. The
        /// single-row path changes the active record only. This handler does not detach RowEnter.
        /// </summary>
        private void habakiKetsujo_ExtendSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // 対象選択行を解除した場合、処理を行わない
            if (!vmTateguLandania.AllowEditHontai || this.activeRecordIsMawariLocked()) return;

            // 解除された
            var removedItem = e.RemovedItems.Cast<object>().Select(x => x).FirstOrDefault() as VmMappedImage<bool>;
            var addedItem = e.AddedItems.Cast<object>().Select(x => x).FirstOrDefault() as VmMappedImage<bool>;

            // 対象行数
            var selectedRows = tateguHontaiGrid.SelectedCells.Select(cell => cell.RowIndex).Distinct();

            // 複数行編集か
            if (vmTateguLandania.IsEditModeAll && selectedRows.Distinct().Count() > 1)
            {
                // In the multi-row path, nothing happens when there is no active record.
                var editModeHontai = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

                if (editModeHontai != null)
                {
                    if (this.tateguHontaiGrid.CurrentCell != null && this.tateguHontaiGrid.CurrentCell.IsInEditMode
                        && this.tateguHontaiGrid.CurrentCell.Name == this.tateguHontaiGrid.template.TateguHabakiKetsujoColumnName)
                    {
                        this.tateguHontaiGrid.MultiRow.EndEdit();
                    }
                    else
                    {
                        // A failed EndEdit leaves every selected row unchanged.
                        if (this.tateguHontaiGrid.MultiRow.EndEdit() == false) return;
                    }


                    // Each row gets its own undo snapshot, flag change, recalculation and collect.
                    // For example, selected cells in rows 2, 2 and 5 give the distinct rows {2,
                    // 5}, so two undo entries are pushed and two records are updated.
                    foreach (int lngRow in selectedRows)
                    {
                        // This new instance is replaced by the out argument of
                        // makeHontaiRedoUndoBufferPush.
                        VmTateguHontaiMergeInf currentHontaiData = new VmTateguHontaiMergeInf();

                        // 変更前の制御が終わる前にRedoUndoリストに積んじゃうと、値が同一と判定されてしまうので、
                        // ここで先にオブジェクト生成(値の変更前にしないと変更前の値にならない)
                        var undo = this.makeHontaiRedoUndoBufferPush(lngRow, out currentHontaiData);

                        if (undo != null)
                        {
                            undo.HontaiData.HontaiInfo.HABAKI_KETSUJO_FLG = removedItem.Code;
                            this.hontaiRedoUndoBuffer.UndoPushReserve(undo);
                        }

                        // 値入れ替え
                        currentHontaiData.HontaiInfo.HABAKI_KETSUJO_FLG = addedItem.Code;
                        // calcTateguHontaiOne is always called with true after a flag change, in
                        // both paths.
                        this.calcTateguHontaiOne(currentHontaiData, true);

                        // RedoUndoリスト　値更新
                        this.hontaiRedoUndoBufferCollect(undo, false);
                    }
                    // 反映
                    this.tateguHontaiGrid.MultiRow.Refresh();

                    return;
                }
            }
            else
            {
                // 編集状態にしてから、行の更新をバッチ的に行う
                // 明示的に編集終了しないとイベントが動かないパターン対策
                var editModeHontai = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

                if (editModeHontai != null)
                {
                    if (this.tateguHontaiGrid.CurrentCell != null && this.tateguHontaiGrid.CurrentCell.IsInEditMode
                        && this.tateguHontaiGrid.CurrentCell.Name == this.tateguHontaiGrid.template.TateguHabakiKetsujoColumnName)
                    {
                        this.tateguHontaiGrid.MultiRow.EndEdit();
                    }
                    else
                    {
                        // A failed EndEdit returns before any undo entry or value change in the
                        // single-row path.
                        if (this.tateguHontaiGrid.MultiRow.EndEdit() == false) return;
                    }

                    // RedoUndoバッファー退避
                    var undo = this.makeHontaiRedoUndoBufferPush();
                    if (undo != null)
                    {
                        undo.HontaiData.HontaiInfo.HABAKI_KETSUJO_FLG = removedItem.Code;
                        this.hontaiRedoUndoBuffer.UndoPushReserve(undo);
                    }

                    // 値入れ替え
                    editModeHontai.HontaiInfo.HABAKI_KETSUJO_FLG = addedItem.Code;
                    this.calcTateguHontaiOne(editModeHontai, true);
                }

                // RedoUndoリスト　値更新
                this.hontaiRedoUndoBufferCollect(false);

                // 反映
                this.tateguHontaiGrid.MultiRow.Refresh();
            };
        }

        #region tateguMawariGrid
        private void tateguMawariGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            setLogicalFocusValue(F010_LOGICAL_FOCUS.MAWARI);
        }
        /// <summary>
        /// Besides setting MAWARI as the logical focus, records MawariOnFocus from the hontai
        /// grid's current row and cell index, so both CurrentRow and CurrentCell must be set.
        /// </summary>
        private void tateguMawariGrid_GotFocus_1(object sender, EventArgs e)
        {
            setLogicalFocusValue(F010_LOGICAL_FOCUS.MAWARI);
            MawariOnFocus = new GrapeCity.Win.MultiRow.CellPosition(tateguHontaiGrid.CurrentRow.Index, tateguHontaiGrid.CurrentCell.CellIndex);
        }

        /// <summary>
        /// Applies the same gedan-length rule as the hontai grid to the two mawari lower-name
        /// columns.
        /// </summary>
        private void tateguMawariGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            // 下段名称：上段名称の継承値がない場合は編集不可
            if (vmTateguLandania.ShiageGedanLength == 0)
            {
                if (e.Cell.Value == tateguMawariGrid.template.mawariShiageMeishoLowerColumnName)
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (vmTateguLandania.KikakuGedanLength == 0)
            {
                if (e.Cell.Value == tateguMawariGrid.template.mawariKikakuMeishoLowerColumnName)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        // 編集セル開始時の値を退避
        // 空文字でなければ一番最初の state のみ保持しておく
        private void tateguMawariGrid_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            // Saves the starting value by field name, as the hontai handler does.
            this.mawariEditStartValues[e.Cell.Field.Name] = e.Cell.Value;

            var currentRecord = e.Cell.Record.DataItem as VmTateguMawariMergeInf;

            if (currentRecord != null)
            {
                // 上段名称の編集の場合は下段名称にも値を退避
                if (e.Cell.Value == tateguMawariGrid.template.mawariShiageMeishoUpperColumnName)
                {
                    var lowerField = tateguMawariGrid.template.mawariShiageMeishoLowerColumnName;
                    mawariEditStartValues[lowerField] = currentRecord.MawariInfo.SHIAGE_NM_GEDAN;
                }

                // 規格名称の編集の場合は下段名称にも値を退避
                if (e.Cell.Value == tateguMawariGrid.template.mawariShiageMeishoUpperColumnName)
                {
                    var lowerField = tateguMawariGrid.template.mawariKikakuMeishoLowerColumnName;
                    // The mawari record holds a single KikakuInfo, whereas the hontai record holds
                    // a kikaku list.
                    mawariEditStartValues[lowerField] = currentRecord.KikakuInfo.KIKAKU_NM_GEDAN;
                }
            }

            // Undo Redo バッファーの設定
            mawariRedoUndoBufferReserve();
        }

 

        // 編集セル変更時の値を最新化（固定グリッド用引継ぎ）
        private void tateguMawariGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Same immediate write-back of the editor value as in the hontai grid.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// プレビューマウスダウン・フォーカスの切り替え
        /// 編集した状態で、フォーカスする場所が違うとバリデートする！
        /// バリデートされなかったら、その時点での値をバッファに入れておく
        /// 本体入力欄にフォーカスがあったっとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tateguMawariGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            //「まわり」入力欄のフォーカスが変更になった時のみ行う
            if (this.logicalFocusChanged == true || vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
            {
                // 入力チェック結果
                var chkRslt = VALIDATE_HONTAI_RESULT.NO_ERROR;

                this.logicalFocusChanged = false;

                if (vmTateguLandania.AllowEditHontai)
                {
                    // 空行は除く
                    var rcrdIndx = getActiveRecord(this.tateguHontaiGrid.MultiRow);

                    // Without an active record, validation is skipped and the buffer is reset.
                    if (rcrdIndx.HasValue)
                    {
                        Cell errorCell = null;
                        chkRslt = validationHontaiData(rcrdIndx, ref errorCell, false);

                        // NGの場合は、設定しない（バリデートメッセージは表示必須）
                        if (chkRslt != VALIDATE_HONTAI_RESULT.NO_ERROR)
                        {
                            e.Handled = true; // 手動でキャンセルを設定
                            atHontaiValidateError(chkRslt, errorCell);
                        };
                    }
                }
                
                if (!e.Handled)
                {
                    resetRedoUndoBuffer();
                };
            };
        }
        #endregion

        private void tateguMawariGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }
        
        #endregion

        #region その他イベント

        /// <summary>
        /// Binds the view model to the mawari grid first, then applies the fusen colours in ALL
        /// mode.
        /// </summary>
        private void tateguMawariGrid_Loaded(object sender, RoutedEventArgs e)
        {
            tateguMawariGrid.SetData(vmTateguLandania);

            tateguMawariGrid.SetFusenColor(F010_001_TateguMawariGrid.F010_SET_FUSEN_COLOR_MODE.ALL);
        }

        #endregion

        #region Commands

        /// <summary>
        /// The close command is always executable.
        /// </summary>
        private bool WindowToCloseCommand_CanExecute(object parameter)
        {
            return true;
        }

        private void WindowToCloseCommand_Execute(object parameter)
        {
            this.Close();
        }


        private bool ToGoNextControlCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Validates the side that holds the logical focus, if that side is editable and there is
        /// an active record. On failure it shows the error and keeps the focus where it is.
        /// Otherwise it moves the focus to the other grid and resets the undo/redo buffer. With no
        /// active record, the focus moves without any validation.
        /// </summary>
        private void ToGoNextControlCommand_Execute(object parameter)
        {
            var rcrdIndx = getActiveRecord(this.tateguHontaiGrid.MultiRow);

            if (rcrdIndx.HasValue)
            {
                // 本体からまわりに移動の時
                if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI && vmTateguLandania.AllowEditHontai)
                {
                    Cell errorCell = null;
                    var chkRslt = validationHontaiData(rcrdIndx, ref errorCell, false);

                    // NGの場合は、設定しない（バリデートメッセージは表示必須）
                    if (chkRslt != VALIDATE_HONTAI_RESULT.NO_ERROR)
                    {
                        atHontaiValidateError(chkRslt, errorCell);
                        return;
                    };
                }

                // まわりから本体に移動のとき
                if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI && vmTateguLandania.AllowEditMawari)
                {
                    Cell errorCell = null;
                    var chkRslt = validationMawariData(rcrdIndx, ref errorCell);

                    // NGの場合は、設定しない（バリデートメッセージは表示必須）
                    if (chkRslt != VALIDATE_MAWARI_RESULT.NO_ERROR)
                    {
                        atMawariValidateError(chkRslt, errorCell);
                        return;
                    };
                }
            }

            // Focus toggles between the two grids: from HONTAI it goes to the mawari grid, and
            // from anything else to the hontai grid.
            if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
            {
                focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
            }
            else
            {
                focusToXamDataGrid(this.tateguHontaiGrid.MultiRow);
            };

            resetRedoUndoBuffer();
        }


        /// <summary>
        /// All four mawari edit commands here share this availability check on the MAWARI side.
        /// </summary>
        private bool SetMawariJidoCommand_CanExecute(object parameter)
        {
            return this.isDataEditExecutable(F010_LOGICAL_FOCUS.MAWARI);
        }

        /// <summary>
        /// The search is awaited, and a null result inserts nothing. The glass command below makes
        /// the same call with true in place of false.
        /// </summary>
        private async void SetMawariJidoCommand_Execute(object parameter)
        {
            // 左右の建具を関連マスターから取得し、建具巻一覧に挿入する
            var mawari = await this.SearchTateguMawariMergeInf(false);
            if (mawari != null)
            {
                this.onTateguMamariSanshoInsertDataReceived(mawari);
            }
        }

        private bool SetGlassJidoCommand_CanExecute(object parameter)
        {
            return this.isDataEditExecutable(F010_LOGICAL_FOCUS.MAWARI);
        }

        /// <summary>
        /// 硝子寸法自動入力
        /// </summary>
        /// <param name="parameter"></param>
        private async void SetGlassJidoCommand_Execute(object parameter)
        {
            // 硝子の建具を関連マスターから取得し、建具巻一覧に挿入する
            var mawari = await this.SearchTateguMawariMergeInf(true);
            if (mawari != null)
            {
                this.onTateguMamariSanshoInsertDataReceived(mawari);
            }
        }

        private bool SetMensekiCommand_CanExecute(object parameter)
        {
            return this.isDataEditExecutable(F010_LOGICAL_FOCUS.MAWARI);
        }

        /// <summary>
        /// Looks up the pattern whose Code matches the active row's keijo code and gives every
        /// selected mawari row that pattern's CalcFormula, then recalculates each row against the
        /// hontai info. Reserving before the loop and collecting after it makes the whole batch one
        /// undo step.
        /// </summary>
        private void SetMensekiCommand_Execute(object parameter)
        {
            var hontai = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

            if (hontai != null)
            {
                var tateguPattern = vmTateguLandania.TateguPattern.Where(v => v.Code == hontai.HontaiInfo.TATEGU_KEIJO_TYPE_CD).FirstOrDefault();

                if (tateguPattern != null)
                {
                    var mawariList = this.tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();

                    if (mawariList.Any())
                    {
                        mawariRedoUndoBufferReserve();

                        foreach (var mawari in mawariList)
                        {
                            mawari.MawariInfo.KEISAN_SHIKI = tateguPattern.CalcFormula;
                            Tategu.CalcTateguMawari(mawari, hontai.HontaiInfo);
                        }

                        mawariRedoUndoBufferCollect(false);
                    }

                    // An active editor is ended, refreshed and restarted so that it shows the
                    // recalculated value; CurrentCell must be set here.
                    if (this.tateguMawariGrid.CurrentCell.IsInEditMode == true)
                    {
                        this.tateguMawariGrid.MultiRow.EndEdit();
                        this.tateguMawariGrid.MultiRow.Refresh();
                        this.tateguMawariGrid.MultiRow.BeginEdit(false);
                    }
                }
            }

            // The grid is refreshed in every case, even when no row was changed.
            this.tateguMawariGrid.MultiRow.Refresh();
        }

        private bool SetNagasaKeijoCommand_CanExecute(object parameter)
        {
            return this.isDataEditExecutable(F010_LOGICAL_FOCUS.MAWARI);
        }

        /// <summary>
        /// Handles only a VmMappedImage&lt;int&gt; parameter; any other parameter does nothing.
        /// Each selected mawari row gets the formula that ReturnCalcFormula gives for the hontai
        /// keijo code and the chosen code, is recalculated, and the batch is collected as one undo
        /// step. Unlike SetMenseki, the edit is ended and not restarted.
        /// </summary>
        private void SetNagasaKeijoCommand_Execute(object parameter)
        {
            var nagasaKeijoState = parameter as VmMappedImage<int>;

            if (nagasaKeijoState != null)
            {
                var hontai = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

                if (hontai != null)
                {

                    var mawariList = this.tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();

                    if (mawariList.Any())
                    {
                        mawariRedoUndoBufferReserve();

                        foreach (var mawari in mawariList)
                        {
                            mawari.MawariInfo.KEISAN_SHIKI = this.ReturnCalcFormula(hontai.TATEGU_KEIJO_TYPE_CD, nagasaKeijoState.Code);
                            Tategu.CalcTateguMawari(mawari, hontai.HontaiInfo);
                        }

                        mawariRedoUndoBufferCollect(false);
                        this.tateguMawariGrid.MultiRow.EndEdit();
                        this.tateguMawariGrid.MultiRow.Refresh();
                    }
                }
            }
        }
        #endregion
    }
}
