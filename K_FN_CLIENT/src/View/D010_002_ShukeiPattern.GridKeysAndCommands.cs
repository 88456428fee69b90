using System;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_002_ShukeiPattern.xaml の相互作用ロジック（コマンド・キー操作）
    /// </summary>
    public partial class D010_002_ShukeiPattern : KXamRibbonWindow, IReceivableFromParent
    {
        #region <<< Grid >>>

        /// <summary>
        /// 科目別グリッドのアクティブレコード
        /// </summary>
        private DataRecord getActiveRecord()
        {
            return kamokubetsuGrid.ActiveRecord as DataRecord;
        }

        /// <summary>
        /// 科目別グリッドへの貼り付け（文字列は項目の最大長で切り詰める）
        /// </summary>
        private void kamokubetsuGrid_ClipboardPasting(object sender, ClipboardPastingEventArgs e)
        {
            e.Cancel = true;

            if (kamokubetsuGrid.ActiveCell != null && kamokubetsuGrid.ActiveCell.IsInEditMode)
            {
                kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            for (int r = 0; r < e.RecordCount; r++)
            {
                for (int f = 0; f < e.FieldCount; f++)
                {
                    Cell cell = e.GetTargetCell(r, f);
                    var pasteValue = e.Values[r, f].Value as string;

                    if (cell != null && pasteValue != null)
                    {
                        cell.Value = CopyAndPasteUtility.CutByteStrings(pasteValue, cell.Field.ValueConstraint.MaxLength);
                    }
                }
            }
        }

        /// <summary>
        /// 科目別グリッドの編集キー（Ctrl+C/X/V、Delete）を編集コマンドに割り当てる
        /// </summary>
        private void kamokubetsuGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ICommand keyAssignedCommand = null;
            switch (KeyOperationUtility.GetAssignDataEditKey(e.Key, Keyboard.Modifiers))
            {
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlC:
                    keyAssignedCommand = vmShukeiPatternSettei.EditCommandCopy;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlX:
                    keyAssignedCommand = vmShukeiPatternSettei.EditCommandCut;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlV:
                    keyAssignedCommand = vmShukeiPatternSettei.EditCommandPaste;
                    break;
                default:
                    if (e.Key == Key.Delete && Keyboard.Modifiers == ModifierKeys.None)
                    {
                        keyAssignedCommand = vmShukeiPatternSettei.EditCommandClear;
                    }
                    break;
            }

            if (keyAssignedCommand != null)
            {
                if (keyAssignedCommand.CanExecute(null))
                {
                    keyAssignedCommand.Execute(null);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// 次の項目（コントロール）へフォーカスを移動する
        /// </summary>
        private void onMoveNextControlKeyPressed(KeyEventArgs e)
        {
            var direction = Keyboard.Modifiers == ModifierKeys.Shift ? FocusNavigationDirection.Previous : FocusNavigationDirection.Next;
            kamokubetsuGrid.MoveFocus(new TraversalRequest(direction));
            e.Handled = true;
        }

        /// <summary>
        /// 次のセル（Shift押下時は前のセル）へ移動する
        /// </summary>
        private void onMoveNextCellKeyPressed(KeyEventArgs e)
        {
            kamokubetsuGrid.ExecuteCommand(Keyboard.Modifiers == ModifierKeys.Shift ? DataPresenterCommands.CellPreviousByTab : DataPresenterCommands.CellNextByTab);
            e.Handled = true;
        }

        /// <summary>
        /// 矢印・Home・Endキーでセルを移動する
        /// </summary>
        private void onMoveCellKeyPressed(KeyEventArgs e)
        {
            switch (KeyOperationUtility.GetAssignMoveCellKey(e.Key, Keyboard.Modifiers))
            {
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UpArrow:
                    kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.CellAbove);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DownArrow:
                    kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.CellBelow);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LeftArrow:
                    kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.CellLeft);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RightArrow:
                    kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.CellRight);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.Home:
                    kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.End:
                    kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.CellLastInRecord);
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        #endregion

        #region <<< Command >>>

        /// <summary>
        /// 画面を閉じることができるか
        /// </summary>
        private Boolean WindowToCloseCommand_CanExecute(Object parameter)
        {
            return true;
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        private void WindowToCloseCommand_Execute(Object parameter)
        {
            this.Close();
        }

        /// <summary>
        /// マスタ参照できるか（参照可能な列にアクティブセルがある場合は可）
        /// </summary>
        private Boolean KickCommandMasterReference_CanExecute(Object parameter)
        {
            FnCommonConstant.MASTER_SHUBETSU? shubetsu = null;
            int codeNo = -1;
            return settableMasterReferenceDataItem(ref shubetsu, ref codeNo) != null;
        }

        /// <summary>
        /// マスタ参照画面を呼び出す
        /// </summary>
        private void KickCommandMasterReference_Execute(Object parameter)
        {
            meishoMasterRequest();
        }

        /// <summary>
        /// 切り取りできるか
        /// </summary>
        private Boolean EditCommandCut_CanExecute(Object parameter)
        {
            return cellValueEditorHelper.InEditing() == false || cellValueEditorHelper.CanCutOrCopy();
        }

        /// <summary>
        /// 切り取り（行選択時は行を切り取る）
        /// </summary>
        private void EditCommandCut_Execute(Object parameter)
        {
            if (cellValueEditorHelper.InEditing())
            {
                cellValueEditorHelper.Cut();
            }
            else if (selectedRecordToClipboard() is bool saved)
            {
                // クリップボードに保存できない場合は行を削除しない
                if (saved) deleteRows(false);
            }
            else
            {
                kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.Copy);
                kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.ClearCellContents);
            }
        }

        /// <summary>
        /// コピーできるか
        /// </summary>
        private Boolean EditCommandCopy_CanExecute(Object parameter)
        {
            return cellValueEditorHelper.InEditing() == false || cellValueEditorHelper.CanCutOrCopy();
        }

        /// <summary>
        /// コピー（行選択時は行をコピーする）
        /// </summary>
        private void EditCommandCopy_Execute(Object parameter)
        {
            if (cellValueEditorHelper.InEditing())
            {
                cellValueEditorHelper.Copy();
            }
            else if (selectedRecordToClipboard() == null)
            {
                kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.Copy);
            }
        }

        /// <summary>
        /// 貼り付けできるか（行またはテキストがクリップボードにある場合は可）
        /// </summary>
        private Boolean EditCommandPaste_CanExecute(Object parameter)
        {
            return hasClipboardRowData() || CopyAndPasteUtility.HasClipboardTextData();
        }

        /// <summary>
        /// クリアできるか
        /// </summary>
        private Boolean EditCommandClear_CanExecute(Object parameter)
        {
            return cellValueEditorHelper.InEditing() == false || cellValueEditorHelper.CanEdit();
        }

        /// <summary>
        /// クリア
        /// </summary>
        private void EditCommandClear_Execute(Object parameter)
        {
            if (cellValueEditorHelper.InEditing())
            {
                cellValueEditorHelper.Clear();
            }
            else
            {
                kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.ClearCellContents);
            }
        }

        #endregion
    }
}
