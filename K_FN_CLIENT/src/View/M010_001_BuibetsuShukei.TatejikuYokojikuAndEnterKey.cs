/*
 * Routes two aggregate-table operations and Enter-key navigation for the window's grid.
 * Tatejiku_Yokojiku_Add awaits writeBuibetsuShukei and reports success when its result is zero or
 * more; GetSetUdtInf_Tatejiku_Yokojiku returns the result of getDataSetGrid(false, true). The key
 * override moves the current cell of heyaListDataGrid, choosing a horizontal or vertical step from
 * the view model's EnterMoveMode.
 */
#pragma warning disable IDE1006
#pragma warning restore IDE1006

using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using ZENRARIA.Utility;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SOLREMEX;
using System.Windows.Controls.Primitives;
using ZENRARIA.DataObject;
using Infragistics.Windows.DockManager;
using IG_CLIENT_CUSTOM;
using WinForm = System.Windows.Forms;
using ViewEnum = SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    ///     画面No.M010_001 物扱い集計表Windowクラス
    /// </summary>
    #region > M010_001 物扱い集計表Windowクラス

    /// <summary>
    ///     M010_001 物扱い集計表（<see cref="KXamRibbonWindow" />）を表します
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        ///     物扱い集計表処理から呼び出される計算を定義するメソッド
        /// </summary>
        public async Task<bool> Tatejiku_Yokojiku_Add()
        {
            // 仕上集計テーブル（縦軸・横軸）を更新する
            return await this.writeBuibetsuShukei() >= 0;
        }

        /// <summary>
        ///     科目別集計表情報を取得し、画面情報を更新する
        /// </summary>
        public async Task<bool> GetSetUdtInf_Tatejiku_Yokojiku()
        {
            // 部位別集計表を再取得し、画面情報を更新する
            return await this.getDataSetGrid(false, true);
        }

        /// <summary>
        ///     キーボードの Enter キーが押されたときに生じます。
        /// </summary>
        /// <param name="e">イベントデータが格納されている <see cref="KeyEventArgs" />。</param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Only Return is intercepted; for any other key this method leaves e unchanged.
            if (e.Key == Key.Return)
            {
                // Captured before any move, so the vertical branch steps from the cell that was
                // current when Enter was pressed.
                var currentCell = heyaListDataGrid.CurrentCell;
                var isForward = true;
                var isShift = false;
                // The comparison is exact: only Shift alone reverses direction, while Shift with
                // Ctrl or Alt counts as a forward Enter.
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    isForward = false;
                    isShift = true;
                }
                var enterModeRight = true;
                // Any mode other than HORIZONTAL_MOVE selects the vertical branch.
                if (vmBuibetsuShukei.EnterMoveMode != ViewEnum.M010_SWITCH_MOVE_ENTER_MODE.HORIZONTAL_MOVE)
                {
                    enterModeRight = false;
                }
                if(enterModeRight)
                {
                    // This branch passes the raw event to MoveNextCellAccess, so isForward and
                    // isShift play no part here. Setting Handled and returning stops default Enter
                    // processing.
                    heyaListDataGrid.CurrentCell = heyaListDataGrid.MoveNextCellAccess(e);
                    e.Handled = true;
                    return;
                }
                // With Shift held the call receives (currentCell, true, editing state, true);
                // plain Enter gives (currentCell, false, editing state, false).
                heyaListDataGrid.CurrentCell = heyaListDataGrid.MoveAboveCell2(currentCell, !isForward, heyaListDataGrid.IsInEditing(), isShift);
                e.Handled = true;
            }
        }
    }
    #endregion > M010_001 物扱い集計表Windowクラス
}
