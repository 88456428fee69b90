using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_001_Gaiyo.xaml の相互作用ロジック（グリッドのキー操作）
    /// </summary>
    public partial class D010_001_Gaiyo : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region <<< Grid Key >>>

        /// <summary>
        /// 仕上区分グリッドの最終セル
        /// </summary>
        private Cell shiageKubunGridLastAlivedCell()
        {
            return this.gridLastAlivedCell(this.shiageKubunGrid);
        }

        /// <summary>
        /// グリッドのアクティブレコード
        /// </summary>
        private DataRecord getActiveRecord(XamDataGrid grid)
        {
            return grid.ActiveRecord as DataRecord;
        }

        /// <summary>
        /// グリッドの編集キー（Ctrl+C/X/V、Delete）を編集コマンドに割り当てる
        /// </summary>
        /// <param name="kind">グリッド種別（編集コマンドの引数）</param>
        /// <param name="e">キーイベント</param>
        private void onXamDataGridPreviewKeyDown(D010_DATAGRID_KIND kind, KeyEventArgs e)
        {
            ICommand keyAssignedCommand = null;
            switch (KeyOperationUtility.GetAssignDataEditKey(e.Key, Keyboard.Modifiers))
            {
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlC:
                    keyAssignedCommand = this.vmGaiyo.EditCommandCopy;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlX:
                    keyAssignedCommand = this.vmGaiyo.EditCommandCut;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlV:
                    keyAssignedCommand = this.vmGaiyo.EditCommandPaste;
                    break;
                default:
                    if (e.Key == Key.Delete && Keyboard.Modifiers == ModifierKeys.None)
                    {
                        keyAssignedCommand = this.vmGaiyo.EditCommandClear;
                    }
                    break;
            }

            if (keyAssignedCommand != null)
            {
                if (keyAssignedCommand.CanExecute(kind))
                {
                    keyAssignedCommand.Execute(kind);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// 次の項目（コントロール）へフォーカスを移動する
        /// </summary>
        private void onMoveNextControlKeyPressed(XamDataGrid grid, KeyEventArgs e)
        {
            var direction = Keyboard.Modifiers == ModifierKeys.Shift ? FocusNavigationDirection.Previous : FocusNavigationDirection.Next;
            grid.MoveFocus(new TraversalRequest(direction));
            e.Handled = true;
        }

        /// <summary>
        /// 次のセル（Shift押下時は前のセル）へ移動する
        /// </summary>
        private void onMoveNextCellKeyPressed(XamDataGrid grid, KeyEventArgs e)
        {
            grid.ExecuteCommand(Keyboard.Modifiers == ModifierKeys.Shift ? DataPresenterCommands.CellPreviousByTab : DataPresenterCommands.CellNextByTab);
            e.Handled = true;
        }

        /// <summary>
        /// 矢印・Home・Endキーでセルを移動する
        /// </summary>
        private void onMoveCellKeyPressed(XamDataGrid grid, KeyEventArgs e)
        {
            switch (KeyOperationUtility.GetAssignMoveCellKey(e.Key, Keyboard.Modifiers))
            {
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UpArrow:
                    grid.ExecuteCommand(DataPresenterCommands.CellAbove);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DownArrow:
                    grid.ExecuteCommand(DataPresenterCommands.CellBelow);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LeftArrow:
                    grid.ExecuteCommand(DataPresenterCommands.CellLeft);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RightArrow:
                    grid.ExecuteCommand(DataPresenterCommands.CellRight);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.Home:
                    grid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                    break;
                case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.End:
                    grid.ExecuteCommand(DataPresenterCommands.CellLastInRecord);
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        #endregion
    }
}
