using System;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using SOLRADOR.ValueEditor;
using MOVE_CELL_KEY_ASSIGN = SOLREMEX.Constant.FnCommonConstant.MOVE_CELL_KEY_ASSIGN;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania 部屋一覧・部屋サイズグリッドのセル移動（F010_001_TateguLandania と同じ判定）
    /// </summary>
    public partial class G100_001_ShiageLandania
    {
        /// <summary>
        /// カーソルが上下左右のキーアサインで移動可能な状態か判定します。
        /// 使用するキーは矢印キー+上下。
        /// </summary>
        /// <param name="grid">判定対象のグリッド。</param>
        /// <param name="assign">キー入力のアサイン情報。</param>
        /// <param name="source">KeyDownイベントが呼ばれた対象。</param>
        /// <returns>移動可能なキー入力アサインであればTrue、コンボエディターの場合False。</returns>
        private Boolean isMovableKeyAssign(XamDataGrid grid, MOVE_CELL_KEY_ASSIGN assign, Object source)
        {
            if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
            {
                if (
                    assign == MOVE_CELL_KEY_ASSIGN.UP ||
                    assign == MOVE_CELL_KEY_ASSIGN.DOWN ||
                    assign == MOVE_CELL_KEY_ASSIGN.ACTIVE_UP ||
                    assign == MOVE_CELL_KEY_ASSIGN.ACTIVE_DOWN ||
                    assign == MOVE_CELL_KEY_ASSIGN.UP_ARROW ||
                    assign == MOVE_CELL_KEY_ASSIGN.DOWN_ARROW)
                {
                    if (source != null)
                    {
                        CellValuePresenter cvp = Infragistics.Windows.Utilities.GetAncestorFromType(source as DependencyObject, typeof(CellValuePresenter), false, grid) as CellValuePresenter;

                        XamComboEditor editor;
                        if (cvp != null && (
                            (editor = cvp.Editor as KFnSingleColumnComboEditor) != null && editor.IsDropDownOpen ||
                            (editor = cvp.Editor as KFnMultiColumnComboEditor) != null && editor.IsDropDownOpen ||
                            (editor = cvp.Editor as XamComboEditor) != null && editor.IsDropDownOpen))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 上下キーが入力された際に、ターゲットのセルを返却します。
        /// </summary>
        /// <param name="grid">判定対象のグリッド。</param>
        /// <param name="direction">上 or 下。</param>
        /// <returns>行を移動させた後の対象のセル。</returns>
        private Cell getActiveUpDownCell(XamDataGrid grid, Boolean direction)
        {
            if (grid.ActiveCell != null)
            {
                DataRecord record = grid.ActiveCell.Record;
                Int32 index = record.Index + (direction ? 1 : -1);

                if (-1 < index && index < grid.Records.Count)
                {
                    record = grid.Records[index] as DataRecord;

                    if (record != null)
                    {
                        return record.Cells.Where(x => x.Field == grid.ActiveCell.Field).FirstOrDefault();
                    }
                }
            }

            return null;
        }
    }
}
